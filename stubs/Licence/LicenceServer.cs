// Stand-in for the maker's licence server, which can't be had here. It knows no licence, so it
// refuses every e-mail and code; nothing may make it accept one.
using System;

namespace Licence
{
    public static class LicenceServer
    {
        /// <summary>
        /// Always false, with no expiry date.
        /// </summary>
        public static bool Check(string email, string code, out DateTime expiry)
        {
            expiry = DateTime.MinValue;
            return false;
        }
    }
}
