// Stand-in for DevExpress.XtraBars.Navigation.TabPane and TabNavigationPage (DevExpress is not served
// here): the fast-sale screen only declares them, so they are the plain tab control and tab page.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    public class TabPane : TabControl
    {
    }

    public class TabNavigationPage : TabPage
    {
    }
}
