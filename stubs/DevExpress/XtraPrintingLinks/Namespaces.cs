// Stand-in for the namespace DevExpress.XtraPrintingLinks, which the project's files name in using
// lines but take no type from (DevExpress is not served here); it holds one internal marker.
namespace DevExpress.XtraPrintingLinks
{
    internal static class NamespaceMarker { }
}
