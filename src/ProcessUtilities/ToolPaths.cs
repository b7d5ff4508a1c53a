using System;
using System.IO;

namespace ProcessUtilities
{
    /// <summary>
    /// Fixed paths beside the program: the Tools folder with 7za.exe, zipalign.exe and oat2dex.jar,
    /// and the working folder that one deodex run fills and empties.
    /// </summary>
    public static class ToolPaths
    {
        public static readonly string PROGRAM_PATH = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string TOOLS_PATH = Path.Combine(PROGRAM_PATH, "Tools");
        public static readonly string SEVEN_ZIP_PATH = Path.Combine(TOOLS_PATH, "7za.exe");
        public static readonly string ZIPALIGN_PATH = Path.Combine(TOOLS_PATH, "zipalign.exe");
        public static readonly string OAT2DEX_PATH = Path.Combine(TOOLS_PATH, "oat2dex.jar");
        public static readonly string JAVA_PATH = "java";

        public static readonly string WORKING_PATH = Path.Combine(PROGRAM_PATH, "DeodexWorking");
        /// <summary>
        /// boot.oat is copied into WORKING_PATH, and oat2dex writes its dex files into "dex" beside it.
        /// </summary>
        public static readonly string BOOT_OAT_PATH = Path.Combine(WORKING_PATH, "boot.oat");
        public static readonly string BOOT_OAT_DEX_PATH = Path.Combine(WORKING_PATH, "dex");
    }
}
