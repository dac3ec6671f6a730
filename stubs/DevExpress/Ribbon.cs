// Stand-in for the DevExpress WinForms ribbon (commercial, not served by any registry): the
// ribbon, its pages, bar manager, view infos and painters, holding their values. A view info
// creates its header and panel infos through its factory methods, a header info its painter,
// and a painter's DrawObject calls DrawPage for each page, as the ribbon does when it paints; the
// stand-in draws no default look of its own.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraBars.Ribbon.Drawing;
using DevExpress.XtraBars.Ribbon.ViewInfo;

namespace DevExpress.XtraBars.ViewInfo
{
    public class BarSelectionInfo
    {
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control
    {
        public RibbonBarManager Manager { get; set; }
    }

    public class RibbonPage
    {
        public object Tag { get; set; }
        public string Text { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class RibbonBarManager
    {
        public RibbonBarManager(RibbonControl ribbon) { }

        public DevExpress.XtraBars.ViewInfo.BarSelectionInfo SelectionInfo { get; } = new DevExpress.XtraBars.ViewInfo.BarSelectionInfo();
    }
}

namespace DevExpress.XtraBars.Ribbon.ViewInfo
{
    public class RibbonViewInfo
    {
        RibbonPageHeaderViewInfo header;
        RibbonPanelViewInfo panel;

        public RibbonViewInfo(RibbonControl ribbon) { Ribbon = ribbon; }

        public RibbonControl Ribbon { get; }
        public RibbonBarManager Manager => Ribbon.Manager;
        public RibbonPageHeaderViewInfo Header => header ?? (header = CreateHeaderInfo());
        public RibbonPanelViewInfo Panel => panel ?? (panel = CreatePanelInfo());

        protected virtual RibbonPanelViewInfo CreatePanelInfo() => new RibbonPanelViewInfo(this);
        protected virtual RibbonPageHeaderViewInfo CreateHeaderInfo() => new RibbonPageHeaderViewInfo(this);
    }

    public class RibbonPageHeaderViewInfo
    {
        RibbonHeaderPainter painter;

        public RibbonPageHeaderViewInfo(RibbonViewInfo viewInfo) { ViewInfo = viewInfo; }

        public RibbonViewInfo ViewInfo { get; }
        public List<RibbonPageViewInfo> Pages { get; } = new List<RibbonPageViewInfo>();
        public RibbonHeaderPainter Painter => painter ?? (painter = CreateHeaderPainter());

        protected virtual RibbonHeaderPainter CreateHeaderPainter() => new RibbonHeaderPainter();
    }

    public class RibbonPageViewInfo
    {
        public RibbonPageViewInfo(RibbonPage page, Rectangle bounds) { Page = page; Bounds = bounds; }

        public RibbonPage Page { get; }
        public Rectangle Bounds { get; set; }
    }

    public class RibbonPanelViewInfo
    {
        public RibbonPanelViewInfo(RibbonViewInfo viewInfo) { }
    }
}

namespace DevExpress.XtraBars.Ribbon.Drawing
{
    public class RibbonHeaderPainter
    {
        /// <summary>Paints a page header: each of its pages in turn.</summary>
        public void DrawObject(GraphicsCache cache, RibbonPageHeaderViewInfo header)
        {
            foreach (RibbonPageViewInfo page in header.Pages)
                DrawPage(cache, header.ViewInfo, page);
        }

        protected virtual void DrawPage(GraphicsCache cache, RibbonViewInfo vi, RibbonPageViewInfo pageInfo)
        {
        }
    }

    public class RibbonPanelGroupPainter
    {
    }
}
