// Stand-in for DevExpress.XtraEditors.DropDownButton (DevExpress is not served here): a button that
// shows its pop-up menu below itself when clicked.
using System;
using System.Drawing;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraEditors
{
    public class DropDownButton : SimpleButton
    {
        public DXPopupMenu DropDownControl { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            DropDownControl?.ShowAt(this, new Point(0, Height));
        }
    }
}
