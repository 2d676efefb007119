// Stand-in for WPF's System.Windows.MessageBox (PresentationFramework is not shipped by mono): shown by Windows Forms.
namespace System.Windows
{
    /// <summary>
    /// The one call the project makes (MyConnectAPI, BOtblPrice, RealTimeMsg): a message with an OK button.
    /// </summary>
    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText)
        {
            return System.Windows.Forms.MessageBox.Show(messageBoxText) == System.Windows.Forms.DialogResult.OK ? MessageBoxResult.OK : MessageBoxResult.None;
        }
    }
}
