// Stand-in for GalvoRix's licence service, which is not here: it refuses every key.
namespace GalvoRix
{
    public class LicenseManager
    {
        public static readonly LicenseManager Instance = new LicenseManager();

        public bool ValidateKey(string product)
        {
            return false;
        }
    }
}
