// Stand-in for namespaces of DevExpress.XtraPrinting that the project's files name in using lines
// but take no type from (DevExpress is not served here); each holds one internal marker.
namespace DevExpress.XtraPrinting.Control
{
    internal static class NamespaceMarker { }
}

namespace DevExpress.XtraPrinting.Drawing
{
    internal static class NamespaceMarker { }
}
