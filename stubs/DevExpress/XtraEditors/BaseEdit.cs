// Stand-in for DevExpress.XtraEditors.BaseEdit (DevExpress is not served here): a Windows Forms control
// that holds an edit value, its settings (Properties) and the events the editors share.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control
    {
        private readonly RepositoryItem properties;
        private object editValue;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            SetStyle(ControlStyles.Selectable, true);
        }

        public event EventHandler EditValueChanged;

        public RepositoryItem Properties { get { return properties; } }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value))
                    return;
                editValue = value;
                OnEditValueChanged();
            }
        }

        public bool EnterMoveNextControl { get; set; }

        public string ToolTip { get; set; } = "";

        public string ToolTipTitle { get; set; } = "";

        public ToolTipIconType ToolTipIconType { get; set; }

        public SuperToolTip SuperTip { get; set; }

        /// <summary>True while the user is in the editor.</summary>
        public bool IsEditorActive { get { return ContainsFocus; } }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItem();
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        /// <summary>Applies the settings after one of them changed.</summary>
        internal virtual void OnPropertiesChanged()
        {
            ApplyAppearance(this, properties.Appearance);
        }

        internal static void ApplyAppearance(Control c, AppearanceObject a)
        {
            if (a.Options.UseFont && a.Font != null)
                c.Font = a.Font;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty && a.BackColor != Color.Transparent)
                c.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty)
                c.ForeColor = a.ForeColor;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled)
                properties.RaiseKeyDown(this, e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && e.Modifiers == Keys.None)
            {
                Form form = FindForm();
                if (form != null)
                    form.SelectNextControl(this, true, true, true, true);
                e.Handled = true;
            }
        }
    }
}
