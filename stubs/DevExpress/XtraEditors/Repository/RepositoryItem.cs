// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem (DevExpress is not served here): the
// settings and events of an editor, shared by a standalone editor and by grid columns.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool readOnly;
        private BorderStyles borderStyle = BorderStyles.Default;

        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
            AppearanceFocused.Changed += (s, e) => OnPropertiesChanged();
        }

        public event EventHandler EditValueChanged;

        public event EventHandler Leave;

        public string Name { get; set; } = "";

        public bool AutoHeight { get; set; } = true;

        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }

        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        /// <summary>Tells the editor these settings belong to (if any) that one of them changed.</summary>
        internal event EventHandler PropertiesChanged;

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
            PropertiesChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseLeave(object sender)
        {
            Leave?.Invoke(sender, EventArgs.Empty);
        }

        internal void RaiseEditValueChanged(object sender)
        {
            EditValueChanged?.Invoke(sender, EventArgs.Empty);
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
