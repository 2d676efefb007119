// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem (DevExpress is not served here): the
// settings and events of an editor, shared by a standalone editor and by grid columns.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            AppearanceFocused.Changed += (s, e) => OnPropertiesChanged();
        }

        public event EventHandler EditValueChanged;

        public event KeyEventHandler KeyDown;

        public string Name { get; set; } = "";

        public bool AutoHeight { get; set; } = true;

        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }

        public BorderStyles BorderStyle { get; set; } = BorderStyles.Default;

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();

        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();

        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>The editor these settings belong to (none for a grid column's item).</summary>
        internal BaseEdit OwnerEdit { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnPropertiesChanged();
        }

        /// <summary>The text shown for a value (a grid cell uses it too).</summary>
        internal virtual string GetDisplayText(object value)
        {
            return value == null || value is DBNull ? "" : Convert.ToString(value);
        }

        internal virtual void OnPropertiesChanged()
        {
            OwnerEdit?.OnPropertiesChanged();
        }

        internal void RaiseEditValueChanged(object sender)
        {
            EditValueChanged?.Invoke(sender, EventArgs.Empty);
        }

        internal void RaiseKeyDown(object sender, KeyEventArgs e)
        {
            KeyDown?.Invoke(sender, e);
        }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items)
        {
            foreach (RepositoryItem item in items)
                Add(item);
        }
    }
}
