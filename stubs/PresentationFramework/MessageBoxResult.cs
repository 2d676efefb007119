// Stand-in for WPF's System.Windows.MessageBoxResult (PresentationFramework is not shipped by mono).
namespace System.Windows
{
    public enum MessageBoxResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 6,
        No = 7
    }
}
