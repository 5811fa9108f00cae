// Stand-in for the maker's product-key check, which cannot be had here. It accepts no key, and its
// licence facts keep fixed unlicensed values; only a test's own call may change them.
using System;

namespace RALDALIN.HrCalendar
{
    public static class License
    {
        public static bool IsDemo { get; internal set; }
        public static bool DemoExpired { get; internal set; }
        public static DateTime DemoExpire { get; internal set; }
        public static bool IsStandalone { get; internal set; }
        internal static int maximumYear;

        public static bool checkKey()
        {
            return false;
        }

        public static int MaximumYear()
        {
            return maximumYear;
        }

        /// <summary>
        /// Hands a product key to the check. No key is accepted.
        /// </summary>
        public static bool enterKey(string key)
        {
            return false;
        }
    }
}
