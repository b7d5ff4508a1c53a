using System;
using System.Collections.Generic;
using System.IO;

namespace ProcessUtilities
{
    /// <summary>
    /// Finds the odexed apps and jars of a system folder, and moves their files into and out of
    /// WORKING_PATH. Each method logs and returns false where its step fails.
    /// </summary>
    public static class FileOperations
    {
        private static readonly string[] ARCH_FOLDERS = { "arm64", "arm" };

        /// <summary>
        /// The odex of name in the arm64 or arm folder of folder, plain or compressed as .odex.xz; null
        /// when there is none.
        /// </summary>
        private static FileInfo FindOdex(DirectoryInfo folder, string name)
        {
            foreach (string arch in ARCH_FOLDERS)
            {
                foreach (string odexName in new[] { name + ".odex", name + ".odex.xz" })
                {
                    FileInfo odex = new FileInfo(Path.Combine(folder.FullName, arch, odexName));
                    if (odex.Exists)
                        return odex;
                }
            }
            return null;
        }

        public static bool CopyBootOat(FileInfo bootOat)
        {
            try
            {
                bootOat.CopyTo(ToolPaths.BOOT_OAT_PATH, true);
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// The app folders of app\ or priv-app\ that hold an odex; an empty list for none or a missing
        /// folder.
        /// </summary>
        public static List<DirectoryInfo> GetAllApps(DirectoryInfo appsDirectory)
        {
            List<DirectoryInfo> apps = new List<DirectoryInfo>();
            if (appsDirectory.Exists)
            {
                foreach (DirectoryInfo app in appsDirectory.GetDirectories())
                {
                    if (FindOdex(app, app.Name) != null)
                        apps.Add(app);
                }
            }
            return apps;
        }

        /// <summary>
        /// { jar, odex } for each framework jar with an odex in framework\arm64 or framework\arm.
        /// </summary>
        public static List<FileInfo[]> GetAllFrameworkApps(DirectoryInfo frameworkDirectory)
        {
            List<FileInfo[]> frameworkApps = new List<FileInfo[]>();
            if (frameworkDirectory.Exists)
            {
                foreach (FileInfo jar in frameworkDirectory.GetFiles("*.jar"))
                {
                    FileInfo odex = FindOdex(frameworkDirectory, Path.GetFileNameWithoutExtension(jar.Name));
                    if (odex != null)
                        frameworkApps.Add(new FileInfo[] { jar, odex });
                }
            }
            return frameworkApps;
        }

        /// <summary>
        /// { jar, dex } for each framework jar whose dex was decoded from boot.oat.
        /// </summary>
        public static List<FileInfo[]> GetAllBootFrameworkApps(DirectoryInfo frameworkDirectory)
        {
            List<FileInfo[]> frameworkApps = new List<FileInfo[]>();
            if (frameworkDirectory.Exists)
            {
                foreach (FileInfo jar in frameworkDirectory.GetFiles("*.jar"))
                {
                    FileInfo dex = new FileInfo(Path.Combine(ToolPaths.BOOT_OAT_DEX_PATH, Path.GetFileNameWithoutExtension(jar.Name) + ".dex"));
                    if (dex.Exists)
                        frameworkApps.Add(new FileInfo[] { jar, dex });
                }
            }
            return frameworkApps;
        }

        /// <summary>
        /// Copies the app's apk and its odex into WORKING_PATH\&lt;app name&gt;.
        /// </summary>
        public static bool CopyToWorkingDirectory(DirectoryInfo app)
        {
            FileInfo apk = new FileInfo(Path.Combine(app.FullName, app.Name + ".apk"));
            return CopyFiles(app.Name, apk, FindOdex(app, app.Name));
        }

        /// <summary>
        /// Copies the array's files into WORKING_PATH\&lt;name of the first file less its extension&gt;.
        /// </summary>
        public static bool CopyFrameworkAppToWorkingDirectory(FileInfo[] frameworkApp)
        {
            string name = frameworkApp[0].Name.Substring(0, frameworkApp[0].Name.Length - 4);
            return CopyFiles(name, frameworkApp);
        }

        private static bool CopyFiles(string name, params FileInfo[] files)
        {
            try
            {
                DirectoryInfo appWorkingDirectory = Directory.CreateDirectory(Path.Combine(ToolPaths.WORKING_PATH, name));
                foreach (FileInfo file in files)
                {
                    if (file == null)
                        throw new FileNotFoundException("The odex of " + name + " was not found");
                    file.CopyTo(Path.Combine(appWorkingDirectory.FullName, file.Name), true);
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// &lt;name&gt;.dex becomes classes.dex.
        /// </summary>
        public static bool RenameFile(string name)
        {
            return RenameDex(name, name + ".dex", "classes.dex");
        }

        /// <summary>
        /// &lt;name&gt;-classes2.dex becomes classes2.dex.
        /// </summary>
        public static bool RenameClasses2(string name)
        {
            return RenameDex(name, name + "-classes2.dex", "classes2.dex");
        }

        private static bool RenameDex(string name, string dexName, string classesName)
        {
            string appWorkingPath = Path.Combine(ToolPaths.WORKING_PATH, name);
            string classesFile = Path.Combine(appWorkingPath, classesName);

            try
            {
                if (File.Exists(classesFile))
                    File.Delete(classesFile);
                File.Move(Path.Combine(appWorkingPath, dexName), classesFile);
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Puts the deodexed apk over the app's own and removes the app's odex folders.
        /// </summary>
        public static bool MoveDeodexedApp(DirectoryInfo app)
        {
            try
            {
                File.Copy(Path.Combine(ToolPaths.WORKING_PATH, app.Name, app.Name + ".apk"), Path.Combine(app.FullName, app.Name + ".apk"), true);
                return CleanArmFolders(app);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Puts the deodexed jar over the first file of the array.
        /// </summary>
        public static bool MoveDeodexedFrameworkApp(FileInfo[] frameworkApp, string name)
        {
            try
            {
                File.Copy(Path.Combine(ToolPaths.WORKING_PATH, name, name + ".jar"), frameworkApp[0].FullName, true);
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex.StackTrace);
                return false;
            }
        }

        public static bool CleanFrameworkArmFolders(DirectoryInfo frameworkDirectory)
        {
            return CleanArmFolders(frameworkDirectory);
        }

        private static bool CleanArmFolders(DirectoryInfo directory)
        {
            try
            {
                foreach (string arch in ARCH_FOLDERS)
                {
                    string archPath = Path.Combine(directory.FullName, arch);
                    if (Directory.Exists(archPath))
                        Directory.Delete(archPath, true);
                }
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex.StackTrace);
                return false;
            }
        }

        public static bool CleanWorkingFolderAppDirectory(string name)
        {
            try
            {
                string appWorkingPath = Path.Combine(ToolPaths.WORKING_PATH, name);
                if (Directory.Exists(appWorkingPath))
                    Directory.Delete(appWorkingPath, true);
                return true;
            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex.StackTrace);
                return false;
            }
        }
    }
}
