using System;
using System.IO;

namespace ProcessUtilities
{
    /// <summary>
    /// Runs Tools\oat2dex.jar with java from PATH.
    /// </summary>
    public static class JarRunner
    {
        /// <summary>
        /// Decodes the boot.oat in WORKING_PATH into one dex a boot jar in BOOT_OAT_DEX_PATH. True when
        /// that folder then holds dex files.
        /// </summary>
        public static bool DecodeBootOat()
        {
            try
            {
                ProcessRunner.Run(ToolPaths.JAVA_PATH, ToolPaths.WORKING_PATH, "-jar", ToolPaths.OAT2DEX_PATH, "boot", ToolPaths.BOOT_OAT_PATH);

                if (Directory.Exists(ToolPaths.BOOT_OAT_DEX_PATH) && Directory.GetFiles(ToolPaths.BOOT_OAT_DEX_PATH, "*.dex").Length > 0)
                    return true;

                Logger.LogException("oat2dex wrote no dex file from boot.oat", null);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex.StackTrace);
            }
            return false;
        }

        /// <summary>
        /// Turns WORKING_PATH\&lt;name&gt;\&lt;name&gt;.odex into &lt;name&gt;.dex beside it. True when that exists.
        /// </summary>
        public static bool Oat2Dex(string name)
        {
            string appWorkingPath = Path.Combine(ToolPaths.WORKING_PATH, name);

            try
            {
                ProcessRunner.Run(ToolPaths.JAVA_PATH, appWorkingPath, "-jar", ToolPaths.OAT2DEX_PATH, Path.Combine(appWorkingPath, name + ".odex"), ToolPaths.BOOT_OAT_DEX_PATH);

                if (File.Exists(Path.Combine(appWorkingPath, name + ".dex")))
                    return true;

                Logger.LogException("oat2dex wrote no " + name + ".dex", null);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex.StackTrace);
            }
            return false;
        }
    }
}
