// Stand-in for DevExpress.XtraBars.Navigation.TabPane and TabNavigationPage (DevExpress is not served
// here): the fast-sale screen only declares them, so they are the plain tab control and tab page.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class TabPane : TabControl, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class TabNavigationPage : TabPage
    {
    }
}
