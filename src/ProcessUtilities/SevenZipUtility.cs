using System;
using System.IO;

namespace ProcessUtilities
{
    /// <summary>
    /// Works on the files in WORKING_PATH\&lt;name&gt; with 7-Zip (Tools\7za.exe).
    /// </summary>
    public static class SevenZipUtility
    {
        /// <summary>
        /// Extracts &lt;name&gt;.odex.xz when the odex came compressed. True when &lt;name&gt;.odex is there.
        /// </summary>
        public static bool UnzipOdex(string name)
        {
            string appWorkingPath = Path.Combine(ToolPaths.WORKING_PATH, name);
            string odexXz = Path.Combine(appWorkingPath, name + ".odex.xz");

            try
            {
                if (File.Exists(odexXz))
                    ProcessRunner.Run(ToolPaths.SEVEN_ZIP_PATH, appWorkingPath, "x", "-y", "-o" + appWorkingPath, odexXz);

                if (File.Exists(Path.Combine(appWorkingPath, name + ".odex")))
                    return true;

                Logger.LogException(name + ".odex not found", null);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex.StackTrace);
            }
            return false;
        }

        public static bool CompressDeodexedApk(string name)
        {
            return AddToZip(name, name + ".apk", "classes.dex");
        }

        public static bool CompressDeodexedJar(string name)
        {
            return AddToZip(name, name + ".jar", "classes.dex");
        }

        public static bool CompressDeodexedClasses2(string name)
        {
            return AddToZip(name, name + ".jar", "classes2.dex");
        }

        /// <summary>
        /// Adds (or replaces) dexFile in the archive, both in WORKING_PATH\&lt;name&gt;.
        /// </summary>
        private static bool AddToZip(string name, string archive, string dexFile)
        {
            string appWorkingPath = Path.Combine(ToolPaths.WORKING_PATH, name);

            try
            {
                if (ProcessRunner.Run(ToolPaths.SEVEN_ZIP_PATH, appWorkingPath, "a", "-tzip", archive, dexFile) == 0)
                    return true;

                Logger.LogException("7za could not add " + dexFile + " to " + archive, null);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex.StackTrace);
            }
            return false;
        }
    }
}
