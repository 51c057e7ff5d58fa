// Stand-in for the shared CSCommon library, which this project does not hold: only the members it calls.
using System.Reflection;

namespace CSCommon
{
    public static class SystemUtilities
    {
        // Full path of the running program's exe
        public static string GetExePath()
        {
            return Assembly.GetEntryAssembly().Location;
        }
    }
}
