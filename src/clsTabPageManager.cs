/*
 * Hides and shows tab pages of a TabControl by remembering every page present at construction and
 * rebuilding the page list from that record. Indices refer to positions at construction time, not
 * in the visible list, and pages keep their original order when shown again.
 */
using System.Windows.Forms;

namespace SV_SensorSettingTool
{
    public class clsTabPageManager
    {
        TabPageInfo[] _tabPageInfos;
        TabControl _tabControl;

        public clsTabPageManager(TabControl crl)
        {
            _tabControl = crl;

            _tabPageInfos = new TabPageInfo[_tabControl.TabPages.Count];
            for (int i = 0; i < _tabControl.TabPages.Count; i++)
            {
                // Every page starts as visible.
                _tabPageInfos[i] = new TabPageInfo(_tabControl.TabPages[i], true);
            }
        }

        public void ChangeTabPageVisible(int index, bool v)
        {
            // A call that changes nothing skips the rebuild.
            if (_tabPageInfos[index].Visible == v)
            {
                return;
            }
            _tabPageInfos[index].Visible = v;

            // Layout is suspended so the control lays out once after the rebuild.
            _tabControl.SuspendLayout();

            // Re-adding in stored order keeps the original order; for example, hiding index 1 of
            // A,B,C leaves A,C, and showing it again gives A,B,C.
            _tabControl.TabPages.Clear();
            for (int i = 0; i < _tabPageInfos.Length; i++)
            {
                if (_tabPageInfos[i].Visible)
                {
                    _tabControl.TabPages.Add(_tabPageInfos[i].TabPage);
                }
            }

            _tabControl.ResumeLayout();
        }

        class TabPageInfo
        {
            public TabPage TabPage;
            public bool Visible;

            public TabPageInfo(TabPage page, bool v)
            {
                TabPage = page;
                Visible = v;
            }
        }
    }
}
