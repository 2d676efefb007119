using System.Windows.Forms;

namespace JaldeZa
{
    /// <summary>
    /// Names some forms give to the codes of cSystemLib.NewMsgBox. Each is a constant of the type
    /// that NewMsgBox takes or gives back: an int code (2 = OK and Cancel, the answer 1 = OK), or
    /// the Windows Forms buttons and result.
    /// </summary>
    public static class DevMessage
    {
        public static class typeMessageBox
        {
            public const int messageBoxOkCancel = 2;
        }
    }

    public static class MessageBoxStatus
    {
        public const DialogResult OK = DialogResult.OK;
    }

    public static class LorvevikMessageBoxButtons
    {
        public const MessageBoxButtons YesNo = MessageBoxButtons.YesNo;
    }
}

// Five files say "using JaldeZa.Classes;". The old copies in Classes/ are left out of the build, so
// the namespace is declared here.
namespace JaldeZa.Classes { }
