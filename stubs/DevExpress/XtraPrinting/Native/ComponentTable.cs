// Stand-in part of DevExpress printing (DevExpress is not served here): reads the column captions and
// the displayed cell texts of a component that a PrintableComponentLink prints.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraPrinting.Native
{
    internal static class ComponentTable
    {
        public static bool TryRead(IComponent component, out string[] columns, out List<string[]> rows)
        {
            columns = new string[0];
            rows = new List<string[]>();
            return false;
        }
    }
}
