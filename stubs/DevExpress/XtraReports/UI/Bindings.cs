// Stand-in for the data bindings of DevExpress.XtraReports.UI (DevExpress is not served here): which
// column of the report's rows fills a control's text, and with what format.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraReports.UI
{
    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember)
            : this(propertyName, dataSource, dataMember, null)
        {
        }

        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataSource = dataSource;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        /// <summary>"column" or "table.column".</summary>
        public string DataMember { get; private set; }
        public string FormatString { get; set; }

        /// <summary>
        /// Only the part after the last dot is kept, and DataSource is never read when binding, so
        /// the value always comes from the report's own rows, unlike XtraReports, which resolves
        /// the member in the given source.
        /// </summary>
        internal string ColumnName
        {
            get
            {
                string m = DataMember ?? "";
                int dot = m.LastIndexOf('.');
                return dot >= 0 ? m.Substring(dot + 1) : m;
            }
        }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding this[string propertyName]
        {
            get
            {
                foreach (XRBinding b in this)
                    if (string.Equals(b.PropertyName, propertyName, StringComparison.OrdinalIgnoreCase))
                        return b;
                return null;
            }
        }

        public void AddRange(XRBinding[] bindings)
        {
            foreach (XRBinding b in bindings) Add(b);
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember)
        {
            return Add(propertyName, dataSource, dataMember, null);
        }

        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var b = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(b);
            return b;
        }
    }
}
