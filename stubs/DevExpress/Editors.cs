// Stand-in for DevExpress.XtraEditors.SplitContainerControl (commercial, not served by any
// registry): two panels, holding the orientation, splitter position and panel to collapse.
using System.Windows.Forms;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors
{
    public enum SplitCollapsePanel { None, Panel1, Panel2 }

    public class SplitGroupPanel : Panel
    {
    }

    public class SplitContainerControl : Control
    {
        public SplitContainerControl()
        {
            Controls.Add(Panel1);
            Controls.Add(Panel2);
        }

        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public bool Horizontal { get; set; } = true;
        public int SplitterPosition { get; set; }
        public SplitCollapsePanel CollapsePanel { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public void SetPanelCollapsed(bool collapsed) { }
    }
}
