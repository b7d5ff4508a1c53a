using System;
using System.IO;

namespace ProcessUtilities
{
    public static class ZipAlignUtility
    {
        /// <summary>
        /// Aligns WORKING_PATH\&lt;name&gt;\&lt;name&gt;.apk, or &lt;name&gt;.jar where there is no apk, on 4 bytes
        /// with Tools\zipalign.exe and puts the aligned file in its place.
        /// </summary>
        public static bool ZipAlignApk(string name)
        {
            string appWorkingPath = Path.Combine(ToolPaths.WORKING_PATH, name);
            string archive = Path.Combine(appWorkingPath, name + ".apk");
            if (!File.Exists(archive))
                archive = Path.Combine(appWorkingPath, name + ".jar");
            string alignedArchive = archive + ".aligned";

            try
            {
                if (ProcessRunner.Run(ToolPaths.ZIPALIGN_PATH, appWorkingPath, "-f", "4", archive, alignedArchive) == 0 && File.Exists(alignedArchive))
                {
                    File.Delete(archive);
                    File.Move(alignedArchive, archive);
                    return true;
                }

                Logger.LogException("zipalign failed on " + archive, null);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex.StackTrace);
            }
            return false;
        }
    }
}
