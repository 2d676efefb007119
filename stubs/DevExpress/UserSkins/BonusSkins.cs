// Stand-in for DevExpress.UserSkins.BonusSkins (DevExpress is not served here): there are no extra
// skins to register, as skins only change looks.
namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register()
        {
        }
    }
}
