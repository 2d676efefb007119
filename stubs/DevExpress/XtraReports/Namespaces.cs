// Stand-in for namespaces of DevExpress.XtraReports that the project's files name in using lines
// but take no type from (DevExpress is not served here); each holds one internal marker.
namespace DevExpress.XtraReports.Templates
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraReports.UI.Design
{
    internal static class NamespaceMarker { }
}
