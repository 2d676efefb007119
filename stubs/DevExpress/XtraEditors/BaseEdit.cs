// Stand-in for DevExpress.XtraEditors.BaseEdit (DevExpress is not served here): a Windows Forms control
// that holds an edit value, its settings (Properties) and the events the editors share.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class BaseEdit : Control, ISupportInitialize
    {
        private readonly RepositoryItem properties;
        private object editValue;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
            // The tab key goes to the parts (the text box), not to the editor itself.
            SetStyle(ControlStyles.Selectable, false);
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

        public BorderStyles BorderStyle { get { return Properties.BorderStyle; } set { Properties.BorderStyle = value; } }

        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }

        public string ToolTip { get; set; } = "";

        public string ToolTipTitle { get; set; } = "";

        public ToolTipIconType ToolTipIconType { get; set; }

        public SuperToolTip SuperTip { get; set; }

        /// <summary>True while the user is in the editor, or while a value the user picked is set.</summary>
        public bool IsEditorActive { get { return ContainsFocus || userEdit; } }

        private bool userEdit;

        /// <summary>Sets a value that the user picked (from a drop-down): the handlers see the editor active.</summary>
        internal void SetUserValue(object value)
        {
            userEdit = true;
            try
            {
                EditValue = value;
            }
            finally
            {
                userEdit = false;
            }
        }

        /// <summary>True while the editor, or a part of it, has the input focus.</summary>
        public override bool Focused { get { return ContainsFocus; } }

        /// <summary>True while the editor does not have the input focus.</summary>
        public bool IsNeedFocus { get { return !ContainsFocus; } }

        /// <summary>Gives the focus to the editor (its text box); true when it has it.</summary>
        public new bool Focus()
        {
            base.Focus();
            return ContainsFocus;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            OnPropertiesChanged();
        }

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
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && e.Modifiers == Keys.None)
            {
                SelectNextOutside();
                e.Handled = true;
            }
        }

        /// <summary>Moves the focus to the next control in tab order that is not a part of this editor.</summary>
        private void SelectNextOutside()
        {
            Form form = FindForm();
            if (form == null)
                return;
            Control next = this;
            for (int guard = 0; guard < 10000; guard++)
            {
                next = form.GetNextControl(next, true);
                if (next == null || next == this)
                    return;
                if (!Contains(next) && next.CanSelect && next.TabStop)
                {
                    next.Focus();
                    return;
                }
            }
        }
    }
}
