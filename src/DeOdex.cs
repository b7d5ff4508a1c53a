/*
 * Hosts the deodex screen. Choosing a system folder reads build.prop to fill the chipset, SDK and
 * model labels, and rejects anything below SDK 21; an accepted folder gets its app, priv-app,
 * framework and boot.oat references. Starting a run validates those references, which also sets
 * GlobalVariables.isRom64Bit, then disables the inputs and hands DeOdexMain to the background
 * worker. On that thread boot.oat is copied and decoded first, and the checked groups are deodexed
 * one app at a time only if that succeeds. Log lines and progress reach the UI through Invoke, and
 * the completion handler re-enables the inputs and writes the log.
 */
using ProcessUtilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace BelvaVio
{
    public partial class Deodex : UserControl
    {
        /// <summary>
        /// These references are set together in btn_select_dir_Click, only when the folder reports
        /// SDK 21 or higher; RomFolderIsValid and the deodex steps read them, so they stay null
        /// until a folder passes that check.
        /// </summary>
        private DirectoryInfo di_SysApps = null;
        private DirectoryInfo di_SysPrivApps = null;
        private DirectoryInfo di_SysFramework = null;
        /// <summary>
        /// The 32-bit and 64-bit boot.oat references under framework\arm and framework\arm64;
        /// RomFolderIsValid decides which one is used by setting GlobalVariables.isRom64Bit.
        /// </summary>
        private FileInfo fi_SysFrameworkBoot = null;
        private FileInfo fi_SysFramework64Boot = null;

        public Deodex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the chosen folder in ROM_PATH and then calls getSDK_Version, which as a side
        /// effect also fills the chipset, SDK and model labels and sets up the folder checkboxes.
        /// </summary>
        private void btn_select_dir_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog projectSelectionDialog = new FolderBrowserDialog();
            //open folder if opening project is selected
            if (projectSelectionDialog.ShowDialog() == DialogResult.OK)
            {
                ROM_PATH = projectSelectionDialog.SelectedPath;
                textBox_dir.Text = ROM_PATH;

                // A missing build.prop makes getSDK_Version show its own message and return 0, so
                // such a folder is rejected here as well and gets a second message box.
                if (getSDK_Version(ROM_PATH) >= 21)
                {
                    di_SysApps = new DirectoryInfo(ROM_PATH + "\\app");
                    di_SysPrivApps = new DirectoryInfo(ROM_PATH + "\\priv-app");
                    di_SysFramework = new DirectoryInfo(ROM_PATH + "\\framework");  //Gets a reference to the Framework Directory
                    fi_SysFrameworkBoot = new FileInfo(ROM_PATH + "\\framework\\arm\\boot.oat");    //Gets a reference to the 32-Bit Boot file
                    fi_SysFramework64Boot = new FileInfo(ROM_PATH + "\\framework\\arm64\\boot.oat");   //Gets a reference to the 64-Bit Boot file
                }
                else
                {
                    ShowErrorMessage("Deodext tool support Android Lollipop or more", "Not support");
                    textBox_dir.Text = "";
                    // Clearing ROM_PATH is what makes RomFolderIsValid reject this folder later,
                    // since the DirectoryInfo fields may still point at an earlier accepted
                    // selection.
                    ROM_PATH = string.Empty;
                }
            }
        }

        private void btn_start_deodex_Click(object sender, EventArgs e)
        {
            // At least one group must be checked before the folder is validated or the worker is
            // started.
            if (check_framework.Checked == false && checkBox_priv_app.Checked == false && checkBox_app.Checked == false)
            {
                MessageBox.Show("Please select folder for deodex");
            }
            else
            {
                // RomFolderIsValid shows its own error box for a missing framework folder or
                // boot.oat, so such a folder gets that message and then this one.
                if (RomFolderIsValid())
                {
                    // Disabling the inputs first keeps the checkbox states fixed while DeOdexMain
                    // reads them from the worker thread; backgroundDeOdexWorker_RunWorkerCompleted
                    // turns them back on.
                    EnableControls(false);
                    backgroundDeOdexWorker.RunWorkerAsync(logListBox.Text);
                }
                else
                {
                    ShowErrorMessage("Invalid Rom Folder\n\nที่อยู่ของโฟล์เดอร์รอมไม่ถูกต้อง", "Error");
                }
            }

        }


        /// <summary>
        /// Toggles the wait cursor and every input a run depends on; it is called with false before
        /// the worker starts and with true when the worker completes.
        /// </summary>
        private void EnableControls(bool enable)
        {
            if (enable == true)
                Cursor.Current = Cursors.Default;
            else
                Cursor.Current = Cursors.WaitCursor;

            btn_select_dir.Enabled = enable;
            btn_start_deodex.Enabled = enable;
            checkBox_app.Enabled = enable;
            checkBox_priv_app.Enabled = enable;
            check_framework.Enabled = enable;
            button1.Enabled = enable;
        }

        /// <summary>
        /// Scans build.prop line by line, updating the chipset, SDK and model labels as matching
        /// keys appear, and returns the parsed SDK level, or 0 when build.prop is missing. The
        /// paths are built from ROM_PATH.
        /// </summary>
        private int getSDK_Version(string path)
        {


            int SDK_VERSION = 0;
            string line;
            string sdk_archit = null;
            System.IO.StreamReader file = null;
            if (!new FileInfo(ROM_PATH + "\\build.prop").Exists)
                ShowErrorMessage("Please select system folder", "Fail system folder");
            else
            {
                // The architecture text is decided before reading because it is appended to the
                // SDK label; a boot.oat under framework\arm64 counts as 64 bit.
                try
                {

                    //check device is 64 bit or 32 bit architecture.
                    if (new FileInfo(ROM_PATH + "\\framework\\arm64\\boot.oat").Exists)
                        sdk_archit = "Architecture 64 Bit";
                    else
                        sdk_archit = "Architecture 32 Bit";

                    file = new System.IO.StreamReader(ROM_PATH + "/build.prop");
                    while ((line = file.ReadLine()) != null)
                    {
                        // Each Substring skips the key plus its '=' sign; for example,
                        // "ro.board.platform=" is 18 characters, so a line "ro.board.platform=abc"
                        // leaves "abc", which is shown as "ABC".
                        if (line.StartsWith("ro.board.platform"))
                            cpu.Text = "Chipset              : " + line.Substring(18).ToUpper();

                        // Substring(21) skips "ro.mediatek.platform=".
                        if (line.StartsWith("ro.mediatek.platform"))
                            cpu.Text = "Chipset              : " + line.Substring(21).ToUpper();

                        // "ro.build.version.sdk=" is 21 characters, so a line
                        // "ro.build.version.sdk=23" shows "23" followed by the architecture text.
                        if (line.StartsWith("ro.build.version.sdk"))
                            sdk.Text = "Android SDK    : " + line.Substring(21) + " " + sdk_archit;

                        // "ro.product.model=" is 17 characters, and whatever follows it becomes
                        // the ROM label.
                        if (line.StartsWith("ro.product.model"))
                            rom.Text = "ROM                   : " + line.Substring(17);

                        // int.Parse throws on a non-numeric value. The catch below then logs it,
                        // the finally closes the file, and the method returns whatever SDK_VERSION
                        // held at that point, 0 if nothing had been parsed yet.
                        if (line.StartsWith("ro.build.version.sdk"))
                            SDK_VERSION = int.Parse(line.Substring(21));
                    }
                    // After the scan, each of app, priv-app and framework has its checkbox enabled
                    // and checked when its folder exists, and disabled and unchecked when it does
                    // not, so every existing group is selected by default.
                    file.Close();

                    //check support file exist or not.
                    if (Directory.Exists(ROM_PATH + "\\app")) checkBox_app.Enabled = true; else checkBox_app.Enabled = false;
                    if (Directory.Exists(ROM_PATH + "\\priv-app")) checkBox_priv_app.Enabled = true; else checkBox_priv_app.Enabled = false;
                    if (Directory.Exists(ROM_PATH + "\\framework")) check_framework.Enabled = true; else check_framework.Enabled = false;

                    if (Directory.Exists(ROM_PATH + "\\app")) checkBox_app.Checked = true; else checkBox_app.Checked = false;
                    if (Directory.Exists(ROM_PATH + "\\priv-app")) checkBox_priv_app.Checked = true; else checkBox_priv_app.Checked = false;
                    if (Directory.Exists(ROM_PATH + "\\framework")) check_framework.Checked = true; else check_framework.Checked = false;

                }
                catch (Exception ex)
                {
                    // Any read or parse failure is logged and swallowed, and the method still
                    // returns SDK_VERSION for the caller to compare with 21.
                    Logger.LogException(ex.Message, ex.StackTrace);
                }
                finally
                {
                    if (file != null)
                        file.Close();
                }
            }
            return SDK_VERSION;
        }

        private void ShowErrorMessage(string Message, string Title)
        {
            MessageBox.Show(Message, Title, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Adds one entry to the on-screen log and to Logger. It is called from the worker thread
        /// and also from the UI thread through RomFolderIsValid; Control.Invoke blocks the caller
        /// until the UI thread has added the entry, and runs the delegate directly when already on
        /// the UI thread.
        /// </summary>
        private void UpdateUILog(string logEntry)
        {

            logListBox.Invoke(new Action(() => //We want to return the scan results to the GUI, which runs on a separate thread. Use Invoke to do that
            {
                logListBox.Items.Add(logEntry);
                logListBox.TopIndex = logListBox.Items.Count - 1; //This scrolls the log view to the bottom
            }));
            Logger.Log(logEntry);
        }

        /// <summary>
        /// Product name of the running application, read once when the class is first used.
        /// </summary>
        public static string appVersionText = Application.ProductName;
        public ListBox logListBox;
        private ProgressBar progressBar1;
        private Label cpu;
        private Label sdk;
        private Label rom;
        private CheckBox checkBox_app;
        private CheckBox checkBox_priv_app;
        private CheckBox check_framework;
        private BackgroundWorker backgroundDeOdexWorker;
        private FolderBrowserDialog folderBrowserDialog1;
        private Label label1;
        private Button button1;

        /// <summary>
        /// The selected system folder; empty means no folder has been accepted, and
        /// RomFolderIsValid and button1_Click both treat it that way.
        /// </summary>
        private string ROM_PATH = string.Empty;

        /// <summary>
        /// Returns true only when the folder, its framework folder and at least one boot.oat exist,
        /// logging what it finds along the way. An empty ROM_PATH or a missing folder returns false
        /// without a message of its own.
        /// </summary>
        private bool RomFolderIsValid()
        {
            bool returnResult = false;

            if (!string.IsNullOrEmpty(ROM_PATH))
            {
                DirectoryInfo di = new DirectoryInfo(ROM_PATH);
                if (di.Exists)
                {
                    if (di_SysFramework != null && di_SysFramework.Exists)     //Framework Folder Exists
                    {
                        UpdateUILog("Framework Folder Exists");

                        // fi_SysFrameworkBoot and fi_SysFramework64Boot are assigned in the same
                        // branch as di_SysFramework, so both are set whenever this point is
                        // reached.
                        if (fi_SysFrameworkBoot.Exists || fi_SysFramework64Boot.Exists) //Boot.oat File Exists
                        {
                            UpdateUILog("boot.oat Exists");

                            // When both boot.oat files exist the 64-bit one wins; DecodeBootOat
                            // reads this flag to pick the file to copy, so this method must run
                            // before the worker starts.
                            if (fi_SysFramework64Boot.Exists)   //64-Bit Boot.oat File Exists
                            {
                                UpdateUILog("64-bit Rom Detected");
                                GlobalVariables.isRom64Bit = true;
                            }
                            else
                            {
                                GlobalVariables.isRom64Bit = false;
                            }

                            // The app and priv-app folders are only reported here; their absence
                            // does not fail the check.
                            if (di_SysApps.Exists)   //App Folder Exists
                            {
                                UpdateUILog("App Folder Exists");
                            }

                            if (di_SysPrivApps.Exists)   //Priv-App Folder Exists
                            {
                                UpdateUILog("Priv-App Folder Exists");
                            }
                            returnResult = true;
                        }
                        else
                        {
                            ShowErrorMessage("Boot.oat not found", "Invalid Directory");
                        }
                    }
                    else
                    {
                        ShowErrorMessage("Framework folder not found", "Invalid Directory");
                    }
                }
            }

            return returnResult;
        }

        /// <summary>
        /// Deletes the working folder with all its contents and, unless isExit is true, creates it
        /// again empty; any file-system error is logged and swallowed, so a failed delete does not
        /// stop a run.
        /// </summary>
        private static void CleanWorkingDirectory(bool isExit)
        {
            DirectoryInfo di = new DirectoryInfo(ToolPaths.WORKING_PATH);

            try
            {
                if (di.Exists)
                {
                    di.Delete(true);
                }

                if (!isExit)
                {
                    di.Create();
                }

            }
            catch (Exception ex)
            {
                Logger.LogException(ex.Message, ex.StackTrace);
            }
        }

        /// <summary>
        /// Runs on the worker thread. boot.oat is decoded first, and the app groups are processed
        /// only when that succeeds, in the order app, priv-app, then framework; a failing app is
        /// logged without stopping the rest.
        /// </summary>
        private void DeOdexMain()
        {
            UpdateUILog("Deodexing Started");

            // The run starts from an empty working folder, so output left from an earlier run is
            // gone.
            CleanWorkingDirectory(false);


            bool bootOatDecodeSuccess = DecodeBootOat();


            if (bootOatDecodeSuccess)
            {
                if (checkBox_app.Checked)
                    DeodexSystemApps();

                if (checkBox_priv_app.Checked)
                    DeOdexPrivateApps();

                if (check_framework.Checked)
                {
                    DeOdexFrameworkApps();
                    DeOdexBootFrameworkApps();
                    // This arm folder cleanup runs only after both framework passes have finished.
                    FileOperations.CleanFrameworkArmFolders(di_SysFramework);
                }


                UpdateUILog(string.Empty);
                UpdateUILog("Deodexing Completed");
                MessageBox.Show("Deodexing Completed", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Opens the ROM folder in Explorer once the user closes the message box.
                Process.Start("explorer", ROM_PATH);
            }
            else
            {
                UpdateUILog(string.Empty);
                UpdateUILog("Deodexing Failed");

                MessageBox.Show("Deodexing Failed", "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the boot.oat chosen by GlobalVariables.isRom64Bit into the working area and
        /// decodes it with JarRunner. The decode is skipped when the copy fails, and the method
        /// returns false if either step fails.
        /// </summary>
        private bool DecodeBootOat()
        {
            bool decodeBootOatSuccess = false;
            UpdateUILog("Extracting Boot.oat");
            bool bootOatCopySuccess = false;
            if (GlobalVariables.isRom64Bit) //Is 64-bit Rom
            {
                bootOatCopySuccess = FileOperations.CopyBootOat(fi_SysFramework64Boot);
            }
            else
            {
                bootOatCopySuccess = FileOperations.CopyBootOat(fi_SysFrameworkBoot);
            }

            if (bootOatCopySuccess)
            {
                UpdateUILog("Copying Boot.oat to Working Directory - SUCCESS");
                decodeBootOatSuccess = JarRunner.DecodeBootOat();
            }

            if (decodeBootOatSuccess)
            {
                UpdateUILog("Boot.oat Extraction Complete");
            }
            else
            {
                UpdateUILog("Boot.oat Extraction Failed");
            }

            return decodeBootOatSuccess;
        }
        /// <summary>
        /// Uses di_SysApps, while the priv-app and framework steps build their DirectoryInfo from
        /// ROM_PATH again; both ways point at the same folders.
        /// </summary>
        private void DeodexSystemApps()
        {
            List<DirectoryInfo> SysApp = FileOperations.GetAllApps(di_SysApps);
            DeodexApps(SysApp, "System");
        }

        private void DeOdexPrivateApps()
        {
            var sysPrivAppDir = new DirectoryInfo(ROM_PATH + "\\priv-app");
            List<DirectoryInfo> SysPrivApp = FileOperations.GetAllApps(sysPrivAppDir);
            DeodexApps(SysPrivApp, "Private");
        }

        private void DeOdexFrameworkApps()
        {
            var SysFW = new DirectoryInfo(ROM_PATH + "\\framework");
            // Each array groups the files of one framework app; its first element's name, minus
            // four characters, becomes the app name used for logging and cleanup.
            List<FileInfo[]> FrameworkApps = FileOperations.GetAllFrameworkApps(SysFW);

            if (FrameworkApps.Count > 0)
            {
                UpdateUILog(string.Empty);
                UpdateUILog(string.Format("Odexed Framework Apps Count: {0}", FrameworkApps.Count));
                UpdateUILog("Deodexing Framework Apps");
                UpdateUILog(string.Empty);
                DeodexFrameworkApp(FrameworkApps);
            }
        }



        /// <summary>
        /// Boot framework apps use their own list and their own DeOdexer call, and DeodexClasses2
        /// runs only when that list is not empty.
        /// </summary>
        private void DeOdexBootFrameworkApps()
        {

            var sysFW = new DirectoryInfo(ROM_PATH + "\\framework");
            List<FileInfo[]> FrameworkApps = FileOperations.GetAllBootFrameworkApps(sysFW);

            if (FrameworkApps.Count > 0)
            {
                UpdateUILog(string.Empty);
                UpdateUILog(string.Format("Odexed Boot Framework Apps Count: {0}", FrameworkApps.Count));
                UpdateUILog("Deodexing Boot Framework Apps");
                UpdateUILog(string.Empty);
                DeodexBootFrameworkApp(FrameworkApps);
                DeodexClasses2();
            }
        }

        /// <summary>
        /// Deodexes framework.jar together with framework-classes2.dex from the boot.oat dex
        /// folder; when either file is missing it does nothing and logs nothing.
        /// </summary>
        private void DeodexClasses2()
        {
            string bootFrameworkClassDex = ToolPaths.BOOT_OAT_DEX_PATH + "\\framework-classes2.dex";
            string sysFrameworkJar = ROM_PATH + "\\framework\\framework.jar";
            FileInfo fi_bootClassFile = new FileInfo(bootFrameworkClassDex);
            FileInfo fi_sysFrameworkJar = new FileInfo(sysFrameworkJar);


            if (fi_bootClassFile.Exists && fi_sysFrameworkJar.Exists)
            {
                FileInfo[] FrameworkApp = new FileInfo[2] { fi_sysFrameworkJar, fi_bootClassFile };
                // Drops the last four characters, so "framework.jar" gives "framework", the name
                // whose working folder is cleaned afterwards.
                string appName = FrameworkApp[0].Name.Substring(0, FrameworkApp[0].Name.Length - 4);
                int deodexCode = DeOdexer.DeodexClasses2(FrameworkApp);

                if (deodexCode == 0)
                {
                    UpdateUILog("Deodexing Classes2 => SUCCESS");
                }
                else
                {
                    string deodexFailReason = DeOdexer.GetDeodexMessage(deodexCode);
                    UpdateUILog(string.Format("Deodexing Classes2 => FAILED - {0}", deodexFailReason));
                }
                FileOperations.CleanWorkingFolderAppDirectory(appName);
            }
        }

        /// <summary>
        /// Deodexes each app folder in turn, logging "n of total" with a 1-based counter. A return
        /// code of 0 means success, and any other code is turned into a message by
        /// DeOdexer.GetDeodexMessage. An empty list logs nothing.
        /// </summary>
        private void DeodexApps(List<DirectoryInfo> AppList, string AppTypeLabel)
        {
            int appCounter = 1;
            string deodexFailReason = string.Empty;
            if (AppList.Count > 0)
            {
                UpdateUILog(string.Empty);
                UpdateUILog(string.Format("Odexed {0} Apps Count: {1}", AppTypeLabel, AppList.Count));
                UpdateUILog(string.Format("Deodexing {0} Apps", AppTypeLabel));
                UpdateUILog(string.Empty);

                foreach (var appDirectory in AppList)
                {
                    int deodexCode = DeOdexer.DeodexApp(appDirectory);

                    if (deodexCode == 0)
                    {
                        UpdateUILog(string.Format("{0} of {1} - {2} => SUCCESS", appCounter, AppList.Count, appDirectory.Name));

                        // The bar's maximum is reset to the list size for each group, and the bar
                        // advances only on successes; with 10 apps where app 4 fails, it stays at
                        // 3 until app 5 succeeds and sets it to 5.
                        this.Invoke(new Action(() => progressBar1.Maximum = AppList.Count)); //Thread Safe
                        this.Invoke(new Action(() => progressBar1.Value = appCounter)); //Thread Safe
                    }
                    else
                    {
                        deodexFailReason = DeOdexer.GetDeodexMessage(deodexCode);
                        UpdateUILog(string.Format("{0} of {1} - {2} => FAILED - {3}", appCounter, AppList.Count, appDirectory.Name, deodexFailReason));
                    }

                    appCounter++;
                    // The app's working folder is cleaned whatever the result, so each app starts
                    // without the previous app's output.
                    FileOperations.CleanWorkingFolderAppDirectory(appDirectory.Name);
                }


            }
        }

        /// <summary>
        /// Same loop as DeodexApps, but for framework apps given as file arrays and without the
        /// header lines, which DeOdexFrameworkApps writes.
        /// </summary>
        private void DeodexFrameworkApp(List<FileInfo[]> FrameworkApps)
        {
            int appCounter = 1;
            string deodexFailReason = string.Empty;
            foreach (var appFiles in FrameworkApps)
            {
                // For example, "services.jar" becomes "services".
                string appName = appFiles[0].Name.Substring(0, appFiles[0].Name.Length - 4);
                int deodexCode = DeOdexer.DeodexFrameworkApp(appFiles);

                if (deodexCode == 0)
                {
                    UpdateUILog(string.Format("{0} of {1} - {2} => SUCCESS", appCounter, FrameworkApps.Count, appName));

                    this.Invoke(new Action(() => progressBar1.Maximum = FrameworkApps.Count)); //Thread Safe
                    this.Invoke(new Action(() => progressBar1.Value = appCounter)); //Thread Safe
                }
                else
                {
                    deodexFailReason = DeOdexer.GetDeodexMessage(deodexCode);
                    UpdateUILog(string.Format("{0} of {1} - {2} => FAILED - {3}", appCounter, FrameworkApps.Count, appName, deodexFailReason));
                }

                appCounter++;
                FileOperations.CleanWorkingFolderAppDirectory(appName);
            }
        }

        /// <summary>
        /// Same loop again, for boot framework apps, going through DeOdexer.DeodexBootFrameworkApp.
        /// </summary>
        private void DeodexBootFrameworkApp(List<FileInfo[]> FrameworkApps)
        {
            int appCounter = 1;
            foreach (var appFiles in FrameworkApps)
            {
                string appName = appFiles[0].Name.Substring(0, appFiles[0].Name.Length - 4);
                int deodexCode = DeOdexer.DeodexBootFrameworkApp(appFiles);

                if (deodexCode == 0)
                {
                    UpdateUILog(string.Format("{0} of {1} - {2} => SUCCESS", appCounter, FrameworkApps.Count, appName));

                    this.Invoke(new Action(() => progressBar1.Maximum = FrameworkApps.Count)); //Thread Safe
                    this.Invoke(new Action(() => progressBar1.Value = appCounter)); //Thread Safe
                }
                else
                {
                    string deodexFailReason = DeOdexer.GetDeodexMessage(deodexCode);
                    UpdateUILog(string.Format("{0} of {1} - {2} => FAILED - {3}", appCounter, FrameworkApps.Count, appName, deodexFailReason));
                }


                appCounter++;
                FileOperations.CleanWorkingFolderAppDirectory(appName);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread; an exception that escapes DeOdexMain ends the run and
        /// arrives in RunWorkerCompleted as e.Error.
        /// </summary>
        private void backgroundDeOdexWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            DeOdexMain();
        }

        /// <summary>
        /// Raised on the UI thread, so the controls can be touched directly. Order: re-enable
        /// input, delete the working folder without recreating it, log and show an exception that
        /// ended the run, then write the log.
        /// </summary>
        private void backgroundDeOdexWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            EnableControls(true);
            CleanWorkingDirectory(true);
            if (e.Error != null)
            {
                Logger.LogException(e.Error.Message, e.Error.StackTrace);
                ShowErrorMessage(e.Error.Message, "Deodexing Failed");
            }
            Logger.WriteLog();
            // Resets the bar to 0 so the next run starts from empty.
            this.Invoke(new Action(() => progressBar1.Value = 0)); //Thread Safe
        }

        /// <summary>
        /// Opens the selected folder in Explorer; an empty ROM_PATH fails the Directory.Exists
        /// check and shows the prompt instead.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(ROM_PATH))
                Process.Start("explorer.exe", ROM_PATH);
            else
                MessageBox.Show("Please select folder for deodex");
        }
    }
}
