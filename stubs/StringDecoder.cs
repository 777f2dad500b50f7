// Stand-in for the program's hidden-string decoder, which this project does not hold.
// It decodes nothing: each id gives a placeholder name made from the id alone, distinct and
// non-empty, so that the dependency properties register under placeholder names.
using System.Globalization;

namespace Installer
{
    internal static class StringDecoder
    {
        internal static string az(int id)
        {
            return id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
