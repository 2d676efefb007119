// Stand-in for DevExpress.XtraEditors.CheckEdit (DevExpress is not served here): a Windows Forms check
// box whose caption and appearance come from its settings and whose edit value is the check state.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties.PropertiesChanged += (s, e) => ApplyProperties();
            AutoSize = false;
        }

        public event EventHandler EditValueChanged;

        public RepositoryItemCheckEdit Properties { get; } = new RepositoryItemCheckEdit();

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && !(value is DBNull) && Convert.ToBoolean(value); }
        }

        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value ?? ""; }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseEditValueChanged(this);
        }

        private void ApplyProperties()
        {
            BaseEdit.ApplyAppearance(this, Properties.Appearance);
            base.Text = Properties.Caption;
            AutoCheck = !Properties.ReadOnly;
        }
    }
}
