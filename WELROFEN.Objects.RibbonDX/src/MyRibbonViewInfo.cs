/*
 * Customises ribbon drawing by substituting derived view-info and painter objects. The ribbon view
 * info creates its own panel and page-header view infos, the header view info creates a custom
 * header painter, and that painter draws each page header normally and then may paint over it. The
 * overpaint runs only when a page's Tag holds a string, an int array and an int.
 */
using System;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraBars.Ribbon;

using System.Drawing;

namespace WELROFEN.Objects.RibbonDX
{
    public class MyRibbonViewInfo : RibbonViewInfo
    {
        public MyRibbonViewInfo(RibbonControl ribbonControl) : base (ribbonControl) { }

        /// <summary>
        /// The base manager is cast with as, so this returns null whenever the ribbon uses a
        /// manager that is not a MyRibbonBarManager.
        /// </summary>
        public new MyRibbonBarManager Manager
        {
            get
            {
                return base.Manager as MyRibbonBarManager;
            }
        }
        protected override DevExpress.XtraBars.Ribbon.ViewInfo.RibbonPanelViewInfo CreatePanelInfo()
        {
            return new MyRibbonPanelViewInfo(this);
        }

        protected override RibbonPageHeaderViewInfo CreateHeaderInfo()
        {
            return new MyRibbonPageHeaderViewInfo(this);
        }



    }


    public class MyRibbonBarManager : RibbonBarManager
    {
        public MyRibbonBarManager(RibbonControl ribbonControl)
            : base(ribbonControl)
        {
        }

        /// <summary>
        /// This re-exposes the inherited selection info with internal access, and the new modifier
        /// hides the base member rather than overriding it.
        /// </summary>
        new internal DevExpress.XtraBars.ViewInfo.BarSelectionInfo SelectionInfo
        {
            get
            {
                return base.SelectionInfo;
            }
        }

    }

	public class MyRibbonPageHeaderViewInfo : RibbonPageHeaderViewInfo
	{
		public MyRibbonPageHeaderViewInfo(MyRibbonViewInfo viewInfo): base(viewInfo) { }

		protected override DevExpress.XtraBars.Ribbon.Drawing.RibbonHeaderPainter CreateHeaderPainter()
		{
			return new MyRibbonPagePainter();
		}
	}

	public class MyRibbonPagePainter : DevExpress.XtraBars.Ribbon.Drawing.RibbonHeaderPainter
	{
		public MyRibbonPagePainter() : base() { }

		protected override void DrawPage(DevExpress.Utils.Drawing.GraphicsCache cache, DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo vi, DevExpress.XtraBars.Ribbon.ViewInfo.RibbonPageViewInfo pageInfo)
		{
			// Base drawing runs first so that the fill and text below paint over the default
			// header.
			base.DrawPage(cache, vi, pageInfo);

			if (pageInfo.Page.Tag is object[])
			{
				object[] ar = (object[])pageInfo.Page.Tag;
				// Any other Tag shape, such as a two-element array or an alpha stored as a string,
				// leaves the default header as drawn.
				if (ar.Length == 3 && ar[0] is string && ar[1] is int[] && ar[2] is int)
				{
					// First, fill the background
					string ribbonPageType = (string) ar[0];
					int[] rgbArray = (int[]) ar[1];
					int alpha = (int) ar[2];

					// Get Color
					if (ribbonPageType == "ApplicationMenu")
					{
						// An alpha of 100 selects the three-argument FromArgb, which is fully
						// opaque. Any other value becomes the alpha byte and, like each RGB entry,
						// must lie between 0 and 255.
						if (alpha == 100)
							cache.FillRectangle(cache.GetSolidBrush(System.Drawing.Color.FromArgb(rgbArray[0], rgbArray[1], rgbArray[2])), pageInfo.Bounds);
						else
							cache.FillRectangle(cache.GetSolidBrush(System.Drawing.Color.FromArgb(alpha, rgbArray[0], rgbArray[1], rgbArray[2])), pageInfo.Bounds);


						// Second, calculate left offset of text
						int widthOfRibbonPageText = System.Convert.ToInt32(cache.CalcTextSize(pageInfo.Page.Text, pageInfo.Page.Appearance.Font, System.Drawing.StringFormat.GenericDefault, pageInfo.Bounds.Width).Width);
						System.Drawing.Rectangle textBounds = pageInfo.Bounds;
						// Centres the text and drops it 5 pixels: with bounds 120 wide and text 80
						// wide the shift is 20, and a gap of 41 gives 20.5, which Convert.ToInt32
						// rounds to 20.
						textBounds.Offset(System.Convert.ToInt32(0.5 * (pageInfo.Bounds.Width - widthOfRibbonPageText)), 5);

						// Write text left offset.
						cache.DrawString(pageInfo.Page.Text, pageInfo.Page.Appearance.Font, System.Drawing.Brushes.White, textBounds, System.Drawing.StringFormat.GenericDefault);
					}
				}
			}
		}

	}

	public class MyRibbonPanelGroupPainter : DevExpress.XtraBars.Ribbon.Drawing.RibbonPanelGroupPainter
	{
		public MyRibbonPanelGroupPainter() : base() { }


	}


	public class MyRibbonPanelViewInfo : DevExpress.XtraBars.Ribbon.ViewInfo.RibbonPanelViewInfo
	{

		public MyRibbonPanelViewInfo(DevExpress.XtraBars.Ribbon.ViewInfo.RibbonViewInfo viewInfo)
			: base(viewInfo) { }


		protected DevExpress.XtraBars.Ribbon.Drawing.RibbonPanelGroupPainter CreatePanelGroupPainter()
		{
			return new MyRibbonPanelGroupPainter();
		}


	}
}
