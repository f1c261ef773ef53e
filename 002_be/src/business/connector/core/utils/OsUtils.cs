/*
 * Reads the os.name system property once and caches it; Windows is reported when that name begins
 * with "Windows", a case-sensitive prefix test.
 */
using System;
using IKVM.Runtime;

namespace be.business.connector.core.utils
{
    public class OsUtils : java.lang.Object
    {
        private static String OS;

        public static String getOsName()
        {
            if (OS == null)
            {
                OS = java.lang.System.getProperty("os.name");
            }
            return OS;
        }
        public static bool isWindows()
        {
            return getOsName().StartsWith("Windows");
        }
    }

}
