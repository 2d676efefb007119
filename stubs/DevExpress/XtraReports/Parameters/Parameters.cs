// Stand-in for DevExpress.XtraReports.Parameters (DevExpress is not served here): report parameters and
// the editors that the preview window shows for them.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; } = "";
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public void AddRange(Parameter[] parameters)
        {
            foreach (Parameter p in parameters) Add(p);
        }
    }

    /// <summary>A parameter and the editor the preview shows for it; a handler may set another editor.</summary>
    public class ParameterInfo
    {
        internal ParameterInfo(Parameter parameter, Control editor)
        {
            Parameter = parameter;
            Editor = editor;
        }

        public Parameter Parameter { get; private set; }
        public Control Editor { get; set; }
    }

    public class ParametersRequestEventArgs : EventArgs
    {
        internal ParametersRequestEventArgs(IList<ParameterInfo> infos)
        {
            ParametersInformation = infos;
        }

        public IList<ParameterInfo> ParametersInformation { get; private set; }
    }
}
