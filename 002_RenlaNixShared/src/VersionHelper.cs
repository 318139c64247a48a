/*
 * Reads the file version string of the executing assembly from its file on disk.
 */
using System.Diagnostics;
using System.Reflection;

namespace RenlaNix.Shared
{
    public static class VersionHelper
    {
        public static string GetFileFVersion()
        {
            return FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location)
                 .FileVersion;
        }
    }
}
