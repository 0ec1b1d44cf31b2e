// Stand-in for the licence service that add-ins ask at start-up. It always refuses: no package licenses
// any software here.
namespace Ac.Licensing
{
    public static class LicenceService
    {
        public static bool IsSoftwareLicensed(string packageName, string softwareName)
        {
            return false;
        }
    }
}
