/*
 * Runs a fixed chain of steps on an app folder or on a set of framework files and turns the first
 * failing step into an integer code. Each Deodex method stops at the first step that returns
 * false, so no later step runs after a failure. After the copy, most steps identify their files
 * only by a base name: the folder name, or a file name without its last four characters. Code 0
 * means every step succeeded, and GetDeodexMessage turns a code into short display text.
 */
using ProcessUtilities;
using System.IO;

namespace BelvaVio
{
    public static class DeOdexer
    {
        /// <summary>
        /// Steps run in this order: copy, odex unzip, Oat2Dex, rename, APK compression, zipalign,
        /// move back. The code names the step that failed: 1 copy, 2 unzip, 3 Oat2Dex, 6 rename, 4
        /// compression, 5 zipalign or move. Rename reports 6 even though it runs before
        /// compression, which reports 4.
        /// </summary>
        public static int DeodexApp(DirectoryInfo appDirectory)
        {
            // Every branch below assigns a code, so -1 is never returned.
            int deodexStatus = -1;

            bool copyStatus = FileOperations.CopyToWorkingDirectory(appDirectory);
            if(copyStatus)
            {
                // From here on, the copy is identified only by appDirectory.Name, the last path
                // segment. For example, a folder ending in \app\Settings gives "Settings".
                bool unzipOdexStatus = SevenZipUtility.UnzipOdex(appDirectory.Name);
                if(unzipOdexStatus)
                {
                    bool convert2DexStatus = JarRunner.Oat2Dex(appDirectory.Name);
                    if(convert2DexStatus)
                    {
                        bool renameStatus = FileOperations.RenameFile(appDirectory.Name);
                        if(renameStatus)
                        {
                            bool compressStatus = SevenZipUtility.CompressDeodexedApk(appDirectory.Name);
                            if(compressStatus)
                            {
                                // The app is moved only when zipalign succeeds. Either failure
                                // gives code 5.
                                bool zipAlignStatus = ZipAlignUtility.ZipAlignApk(appDirectory.Name);
                                bool moveAppStatus = zipAlignStatus && FileOperations.MoveDeodexedApp(appDirectory);
                                if(zipAlignStatus && moveAppStatus)
                                {
                                    deodexStatus = 0;
                                }
                                else
                                {
                                    deodexStatus = 5;
                                }
                            }
                            else
                            {
                                deodexStatus = 4;
                            }
                        }
                        else
                        {
                            deodexStatus = 6;
                        }
                    }
                    else
                    {
                        deodexStatus = 3;
                    }
                }
                else
                {
                    deodexStatus = 2;
                }
            }
            else
            {
                deodexStatus = 1;
            }

            return deodexStatus;

        }
        /// <summary>
        /// Runs the same chain as DeodexApp, but for framework files. The copy takes the whole
        /// array, compression uses the JAR variant, and the move gets both the array and the base
        /// name. frameworkApp must hold at least one element, and its first name must be at least
        /// four characters long; otherwise the indexing or Substring throws.
        /// </summary>
        public static int DeodexFrameworkApp(FileInfo[] frameworkApp)
        {

            int deodexStatus = -1;
            // Strips the last four characters, such as a ".jar" extension, so "services.jar" gives
            // "services". The first element alone sets the name used by every later step.
            string file_name = frameworkApp[0].Name.Substring(0, frameworkApp[0].Name.Length - 4);

            bool copyStatus = FileOperations.CopyFrameworkAppToWorkingDirectory(frameworkApp);
            if (copyStatus)
            {
                bool unzipOdexStatus = SevenZipUtility.UnzipOdex(file_name);
                if (unzipOdexStatus)
                {
                    bool convert2DexStatus = JarRunner.Oat2Dex(file_name);
                    if (convert2DexStatus)
                    {
                        bool renameStatus = FileOperations.RenameFile(file_name);
                        if (renameStatus)
                        {
                            bool compressStatus = SevenZipUtility.CompressDeodexedJar(file_name);
                            if (compressStatus)
                            {
                                // ZipAlignApk is called here too, with the stripped JAR name. As
                                // in DeodexApp, the && keeps the move from running once zipalign
                                // has failed, and both failures give 5.
                                bool zipAlignStatus = ZipAlignUtility.ZipAlignApk(file_name);
                                bool moveAppStatus = zipAlignStatus && FileOperations.MoveDeodexedFrameworkApp(frameworkApp,file_name);
                                if (zipAlignStatus && moveAppStatus)
                                {
                                    deodexStatus = 0;
                                }
                                else
                                {
                                    deodexStatus = 5;
                                }
                            }
                            else
                            {
                                deodexStatus = 4;
                            }
                        }
                        else
                        {
                            deodexStatus = 6;
                        }
                    }
                    else
                    {
                        deodexStatus = 3;
                    }
                }
                else
                {
                    deodexStatus = 2;
                }
            }
            else
            {
                deodexStatus = 1;
            }

            return deodexStatus;

        }

        /// <summary>
        /// A shorter chain with no odex unzip, no Oat2Dex and no zipalign: copy, rename, compress,
        /// move. Codes 2 and 3 never come from this method, and 5 here means only that the move
        /// failed.
        /// </summary>
        public static int DeodexBootFrameworkApp(FileInfo[] frameworkApp)
        {
            int deodexStatus = -1;
            string file_name = frameworkApp[0].Name.Substring(0, frameworkApp[0].Name.Length - 4);

            bool copyStatus = FileOperations.CopyFrameworkAppToWorkingDirectory(frameworkApp);
            if (copyStatus)
            {
                bool renameStatus = FileOperations.RenameFile(file_name);
                if (renameStatus)
                {
                    bool compressStatus = SevenZipUtility.CompressDeodexedJar(file_name);
                    if (compressStatus)
                    {
                        bool moveAppStatus = FileOperations.MoveDeodexedFrameworkApp(frameworkApp, file_name);
                        if (moveAppStatus)
                        {
                            deodexStatus = 0;
                        }
                        else
                        {
                            deodexStatus = 5;
                        }
                    }
                    else
                    {
                        deodexStatus = 4;
                    }
                }
                else
                {
                    deodexStatus = 6;
                }
            }
            else
            {
                deodexStatus = 1;
            }
            return deodexStatus;
        }
        /// <summary>
        /// Works like DeodexBootFrameworkApp, but renaming and compression use their classes2
        /// variants. The move step is shared with the other framework methods, and the same
        /// precondition on the array holds.
        /// </summary>
        public static int DeodexClasses2(FileInfo[] frameworkApp)
        {
            int deodexStatus = -1;
            string file_name = frameworkApp[0].Name.Substring(0, frameworkApp[0].Name.Length - 4);

            bool copyStatus = FileOperations.CopyFrameworkAppToWorkingDirectory(frameworkApp);
            if (copyStatus)
            {
                bool renameStatus = FileOperations.RenameClasses2(file_name);
                if (renameStatus)
                {
                    bool compressStatus = SevenZipUtility.CompressDeodexedClasses2(file_name);
                    if (compressStatus)
                    {
                        bool moveAppStatus = FileOperations.MoveDeodexedFrameworkApp(frameworkApp, file_name);
                        if (moveAppStatus)
                        {
                            deodexStatus = 0;
                        }
                        else
                        {
                            deodexStatus = 5;
                        }
                    }
                    else
                    {
                        deodexStatus = 4;
                    }
                }
                else
                {
                    deodexStatus = 6;
                }
            }
            else
            {
                deodexStatus = 1;
            }
            return deodexStatus;
        }

        /// <summary>
        /// Maps a code from the Deodex methods to a label. 0 has no case and falls to default, so a
        /// success code yields "Unknown Error", as do -1 and any value above 6.
        /// </summary>
        public static string GetDeodexMessage(int errorCode)
        {
            string errorMessage = string.Empty;

            switch (errorCode)
            {
                case 1 : errorMessage = "Copy Error";
                        break;

                case 2 : errorMessage = "Odex Unzip Failed";
                        break;

                case 3 : errorMessage = "Oat2Dex Conversion Failed";
                        break;

                case 4 : errorMessage = "Re-Compression Failed";
                        break;

                case 5 : errorMessage =  "Move Failed";
                        break;

                case 6 : errorMessage = "Rename Failed";
                        break;

                default : errorMessage = "Unknown Error";
                          break;

             }
            return errorMessage;
        }
    }

}
