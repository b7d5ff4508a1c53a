/*
 * Holds fixed folder paths beside the running executable; each is built once, when the class is
 * first used.
 */
namespace BelvaVio
{
    class PathDirectory
    {
        public PathDirectory() { }
        /// <summary>
        /// An executable at C:\Tools\app.exe gives C:\Tools\Bootimg_Workimg_1. The fields are
        /// static but not readonly, so any code can reassign them.
        /// </summary>
        public static string bootimg_working1 = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Bootimg_Workimg_1";
        public static string bootimg_working2 = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Bootimg_Workimg_2";

        public static string recovery_working1 = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Recovery_Workimg_1";
        public static string recovery_working2 = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\Recovery_Workimg_2";
        
        public static string DeodexLog = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\DeodexLog";

    }
}
