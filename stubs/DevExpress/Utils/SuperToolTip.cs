// Stand-in for DevExpress.Utils.SuperToolTip (DevExpress is not served here): tooltip content kept as
// plain data.
using System.Collections.Generic;

namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public List<object> Items { get; } = new List<object>();
    }
}
