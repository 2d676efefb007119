// Stand-in for DevExpress.Skins.SkinManager (DevExpress is not served here): skins only change looks,
// so turning on form skins records the wish and changes nothing else.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        internal static bool FormSkinsEnabled { get; private set; }

        public static void EnableFormSkins()
        {
            FormSkinsEnabled = true;
        }
    }
}
