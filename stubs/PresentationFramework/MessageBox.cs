// Stand-in for WPF's System.Windows.MessageBox (PresentationFramework is not shipped by mono): shows the Windows Forms box.
namespace System.Windows
{
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            System.Windows.Forms.MessageBox.Show(messageBoxText);
            return MessageBoxResult.OK;
        }
    }
}
