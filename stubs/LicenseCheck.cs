// STAND-IN: PelleTra Systems' licence check, which tells whether a licence code belongs to a
// licensee, is the maker's own and is not in this repository. This stand-in takes its place so
// that the program builds and runs: it refuses every licensee and code, so no copy is licensed.

namespace DCB
{
    internal static class LicenseCheck
    {
        public static bool Verify(string licensee, string code)
        {
            return false;
        }
    }
}
