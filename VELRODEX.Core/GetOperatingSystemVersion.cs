/*
 * Reports whether the process runs on Windows NT of an exact major.minor version.
 */
using System;

namespace VELRODEX.Core
{
    /// <summary>
    /// 当前操作系统的版本
    /// </summary>
    public static class GetOperatingSystemVersion
    {
        /// <summary>
        /// 是否Windows Vista(NT 6.0)
        /// </summary>
        public static bool IsWindowsVista
        {
            get { return IsWindowsNT(6, 0); }
        }

        /// <summary>
        /// 是否Windows 7(NT 6.1)
        /// </summary>
        public static bool IsWindows7
        {
            get { return IsWindowsNT(6, 1); }
        }

        private static bool IsWindowsNT(int major, int minor)
        {
            OperatingSystem os = Environment.OSVersion;
            // Both parts must match, so Windows 7 (6.1) is not Vista, and any non-NT platform such
            // as Mono on Unix gives false.
            return os.Platform == PlatformID.Win32NT && os.Version.Major == major && os.Version.Minor == minor;
        }
    }
}
