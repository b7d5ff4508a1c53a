/*
 * Drives the deodex job end to end in two ways. Helpers build a per-test system folder with
 * build.prop, a boot.oat and odexed apps or jars. Tests then either click the Deodex page of a
 * shown Form1 or call DeOdexer and FileOperations directly, and read the apk or jar back to
 * compare its classes.dex. The constructor empties the shared working folder before every test and
 * Dispose deletes the system folder, so the tests depend on running one at a time. Click keeps the
 * UI pumping while a timer answers dialogs, and a run counts as over once the start button is
 * enabled again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ProcessUtilities;
using Xunit;

namespace BelvaVio.Tests
{
    /// <summary>
    /// The deodex job through DeOdexer and the real ProcessUtilities, with 7za, zipalign and the
    /// oat2dex stand-in laid in Tools beside the tests.
    /// </summary>
    public class DeodexTests : IDisposable
    {
        /// <summary>
        /// xUnit makes one instance per test, so every test gets its own temp folder, and Dispose
        /// deletes it.
        /// </summary>
        private readonly string system = TestFiles.NewFolder();

        public DeodexTests()
        {
            // As the Deodex page does at the start of a run.
            if (Directory.Exists(ToolPaths.WORKING_PATH))
                Directory.Delete(ToolPaths.WORKING_PATH, true);
            // Starting from an empty working folder keeps files from an earlier test, such as
            // decoded boot.oat dex files, out of this one.
            Directory.CreateDirectory(ToolPaths.WORKING_PATH);
        }

        public void Dispose()
        {
            // Only the system folder is removed; the working folder is left for the next
            // constructor to clear.
            Directory.Delete(system, true);
        }

        /// <summary>
        /// Pairs a dex location, as OAT records name it, with its bytes, the shape TestFiles.Oat
        /// takes.
        /// </summary>
        private static Tuple<string, byte[]> DexAt(string location, byte[] dex)
        {
            return Tuple.Create(location, dex);
        }

        /// <summary>
        /// app\&lt;name&gt;\&lt;name&gt;.apk of the rom folder with its odex in arm.
        /// </summary>
        private static string MakeApp(string rom, string name, byte[] odex)
        {
            string app = Path.Combine(rom, "app", name);
            // The odex goes in the arm subfolder, which a successful DeodexApp removes.
            Directory.CreateDirectory(Path.Combine(app, "arm"));
            // The apk holds only a manifest, so any classes.dex found in it later came from the
            // deodex.
            TestFiles.Zip(Path.Combine(app, name + ".apk"));
            File.WriteAllBytes(Path.Combine(app, "arm", name + ".odex"), odex);
            return app;
        }

        /// <summary>
        /// A system folder named name: build.prop with the sdk, boot.oat in framework\&lt;arch&gt; and
        /// the odexed app Calc.
        /// </summary>
        private string MakeRom(string name, string arch, int sdk)
        {
            string rom = Path.Combine(system, name);
            Directory.CreateDirectory(Path.Combine(rom, "framework", arch));
            // The sdk value decides the check: the tests below expect 22 to be accepted and 19
            // refused.
            File.WriteAllText(Path.Combine(rom, "build.prop"), "ro.build.version.sdk=" + sdk + "\nro.product.model=" + name + "\n");
            // boot.oat lives only under framework\<arch>, so a 64-bit rom has it in arm64 and a
            // 32-bit one in arm.
            File.WriteAllBytes(Path.Combine(rom, "framework", arch, "boot.oat"),
                TestFiles.Oat(DexAt("/system/framework/framework.jar", TestFiles.Dex("framework code"))));
            MakeApp(rom, "Calc", TestFiles.Oat(DexAt("/system/app/Calc/Calc.apk", TestFiles.Dex("Calc code"))));
            return rom;
        }

        private static byte[] CalcDex(string rom)
        {
            // Null means the apk still has no classes.dex, so Calc was not deodexed.
            return TestFiles.ReadEntry(Path.Combine(rom, "app", "Calc", "Calc.apk"), "classes.dex");
        }

        /// <summary>
        /// Clicks a button of the Deodex page and waits for the run it starts. The folder dialog
        /// answers folder; each message box is closed and its title added to titles.
        /// </summary>
        private static void Click(Form1 form, string button, string folder, List<string> titles)
        {
            // HashSet.Add returns false for a form already seen, so a box that is still visible
            // while closing is not handled or counted twice.
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer())
            {
                // A WinForms Timer ticks on the UI thread, so it runs during the message pumping
                // below and during any modal dialog loop the click enters.
                timer.Interval = 100;
                timer.Tick += (sender, e) =>
                {
                    // ToList takes a snapshot, because closing dialogs changes
                    // Application.OpenForms while the loop runs.
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != form && f.Visible && answered.Add(f)).ToList())
                    {
                        if (dialog.GetType().Name == "DialogForm")
                        {
                            // The folder dialog appears as a form whose private owner field holds
                            // the FolderBrowserDialog. Setting SelectedPath and then DialogResult
                            // OK ends it as if folder had been picked.
                            var owner = dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic);
                            ((FolderBrowserDialog)owner.GetValue(dialog)).SelectedPath = folder;
                            dialog.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            titles.Add(dialog.Text);
                            // Close is posted, so it runs on a later message after this tick
                            // handler has returned.
                            dialog.BeginInvoke(new Action(dialog.Close));
                        }
                    }
                };
                timer.Start();
                // The start button's Enabled state is the end signal. If the click opens a modal
                // dialog, PerformClick returns only once the timer has answered it.
                Control start = form.Controls.Find("btn_start_deodex", true)[0];
                ((Button)form.Controls.Find(button, true)[0]).PerformClick();
                DateTime end = DateTime.Now.AddSeconds(60);
                while (!start.Enabled && DateTime.Now < end)
                    Application.DoEvents();
                // The test fails instead of hanging when the run is still going after 60 seconds.
                Assert.True(start.Enabled, "the run did not end");
            }
        }

        private static Form1 ShowDeodexPage()
        {
            Form1 form = new Form1();
            // The form must be shown and switched to the Deodex page before its buttons are
            // clicked.
            form.Show();
            ((Button)form.Controls.Find("btn_deodex", true)[0]).PerformClick();
            return form;
        }

        [Fact]
        public void RomFolderThatFailsTheSdkCheckIsNotDeodexedNorThePreviousOne()
        {
            // Only the sdk differs: 22 passes the check and 19 fails it.
            string lollipop = MakeRom("lollipop", "arm", 22);
            string kitkat = MakeRom("kitkat", "arm", 19);
            List<string> titles = new List<string>();
            using (Form1 form = ShowDeodexPage())
            {
                // The second selection replaces the first, so start must not fall back to the
                // lollipop folder chosen earlier.
                Click(form, "btn_select_dir", lollipop, titles);
                Click(form, "btn_select_dir", kitkat, titles);
                Click(form, "btn_start_deodex", null, titles);
            }

            // The titles arrive in click order: choosing the sdk-19 folder shows "Not support",
            // and starting after that shows "Error". Neither rom gets a classes.dex.
            Assert.Equal(new[] { "Not support", "Error" }, titles);
            Assert.Null(CalcDex(lollipop));
            Assert.Null(CalcDex(kitkat));
        }

        [Fact]
        public void RomOf32BitAfterOneOf64BitIsDeodexedWithItsOwnBootOat()
        {
            List<string> titles = new List<string>();
            using (Form1 form = ShowDeodexPage())
            {
                // One form and one working folder serve both runs, with the 64-bit rom first. The
                // 32-bit run must then use the boot.oat from its own arm folder.
                foreach (string rom in new[] { MakeRom("rom64", "arm64", 22), MakeRom("rom32", "arm", 22) })
                {
                    Click(form, "btn_select_dir", rom, titles);
                    Click(form, "btn_start_deodex", null, titles);
                    Assert.NotNull(CalcDex(rom));
                }
            }
        }

        private static void AssertAligned(string zipPath)
        {
            string output;
            // zipalign -c 4 only checks that entries are 4-byte aligned and changes nothing. Its
            // output becomes the failure message.
            Assert.True(TestFiles.Run("zipalign", "-c 4 \"" + zipPath + "\"", ToolPaths.WORKING_PATH, out output) == 0, output);
        }

        [Fact]
        public void AppOdexBecomesClassesDexOfTheAlignedApk()
        {
            // Three class defs put three 4-byte class offsets in the OAT record, so the dex bytes
            // lie past them.
            byte[] dex = TestFiles.Dex("Calc code", 3);
            string app = MakeApp(system, "Calc", TestFiles.Oat(DexAt("/system/app/Calc/Calc.apk", dex)));
            // Deodexed is a folder with no odex; the assertion below shows GetAllApps leaves it
            // out.
            Directory.CreateDirectory(Path.Combine(system, "app", "Deodexed"));

            var apps = FileOperations.GetAllApps(new DirectoryInfo(Path.Combine(system, "app")));
            Assert.Equal(new[] { "Calc" }, apps.Select(a => a.Name));
            // priv-app was never created, and the expected result is an empty list, not an error.
            Assert.Empty(FileOperations.GetAllApps(new DirectoryInfo(Path.Combine(system, "priv-app"))));

            // 0 means success; other codes name the step that failed.
            Assert.Equal(0, DeOdexer.DeodexApp(apps[0]));

            Assert.Equal(dex, TestFiles.ReadEntry(Path.Combine(app, "Calc.apk"), "classes.dex"));
            AssertAligned(Path.Combine(app, "Calc.apk"));
            // After success the arm folder with the odex is gone.
            Assert.False(Directory.Exists(Path.Combine(app, "arm")));
        }

        [Fact]
        public void BootFrameworkJarGetsClassesAndClasses2FromBootOat()
        {
            byte[] frameworkDex = TestFiles.Dex("framework code");
            // The second dex of a jar is stored in boot.oat under the jar location with
            // ":classes2.dex" appended.
            byte[] classes2Dex = TestFiles.Dex("framework code, second part", 2);
            string framework = Path.Combine(system, "framework");
            Directory.CreateDirectory(Path.Combine(framework, "arm"));
            File.WriteAllBytes(Path.Combine(framework, "arm", "boot.oat"), TestFiles.Oat(
                DexAt("/system/framework/framework.jar", frameworkDex),
                DexAt("/system/framework/framework.jar:classes2.dex", classes2Dex),
                DexAt("/system/framework/core-libart.jar", TestFiles.Dex("libart code"))));
            TestFiles.Zip(Path.Combine(framework, "framework.jar"));
            TestFiles.Zip(Path.Combine(framework, "core-libart.jar"));

            // DecodeBootOat works on the copied boot.oat. The framework-classes2.dex later taken
            // from BOOT_OAT_DEX_PATH is not written by this test, so these calls must come first.
            Assert.True(FileOperations.CopyBootOat(new FileInfo(Path.Combine(framework, "arm", "boot.oat"))));
            Assert.True(JarRunner.DecodeBootOat());
            var bootApps = FileOperations.GetAllBootFrameworkApps(new DirectoryInfo(framework));
            // Each entry is an array whose first file is the boot jar, and both jars named in
            // boot.oat are found.
            Assert.Equal(new[] { "core-libart.jar", "framework.jar" }, bootApps.Select(a => a[0].Name).OrderBy(n => n));

            FileInfo[] frameworkApp = bootApps.Single(a => a[0].Name == "framework.jar");
            Assert.Equal(0, DeOdexer.DeodexBootFrameworkApp(frameworkApp));
            FileOperations.CleanWorkingFolderAppDirectory("framework");
            FileInfo classes2 = new FileInfo(Path.Combine(ToolPaths.BOOT_OAT_DEX_PATH, "framework-classes2.dex"));
            // The pair is the jar and the classes2 dex to add to it as classes2.dex.
            Assert.Equal(0, DeOdexer.DeodexClasses2(new[] { frameworkApp[0], classes2 }));

            string frameworkJar = Path.Combine(framework, "framework.jar");
            Assert.Equal(frameworkDex, TestFiles.ReadEntry(frameworkJar, "classes.dex"));
            Assert.Equal(classes2Dex, TestFiles.ReadEntry(frameworkJar, "classes2.dex"));
            AssertAligned(frameworkJar);
        }

        [Fact]
        public void FrameworkJarWithCompressedOdexIsDeodexed()
        {
            byte[] dex = TestFiles.Dex("services code");
            string framework = Path.Combine(system, "framework");
            string arm = Path.Combine(framework, "arm");
            Directory.CreateDirectory(arm);
            TestFiles.Zip(Path.Combine(framework, "services.jar"));
            File.WriteAllBytes(Path.Combine(arm, "services.odex"), TestFiles.Oat(DexAt("/system/framework/services.jar", dex)));
            // 7za packs the odex as services.odex.xz; the plain odex is then deleted, so only the
            // compressed one remains.
            TestFiles.Run(ToolPaths.SEVEN_ZIP_PATH, "a -txz services.odex.xz services.odex", arm);
            File.Delete(Path.Combine(arm, "services.odex"));

            var frameworkApps = FileOperations.GetAllFrameworkApps(new DirectoryInfo(framework));
            // The pair lists the jar first and its compressed odex second.
            Assert.Equal(new[] { "services.jar", "services.odex.xz" }, frameworkApps.Single().Select(f => f.Name));

            Assert.Equal(0, DeOdexer.DeodexFrameworkApp(frameworkApps[0]));
            // The arm folder is removed by this separate call; the last assertion checks that it
            // is gone.
            Assert.True(FileOperations.CleanFrameworkArmFolders(new DirectoryInfo(framework)));

            Assert.Equal(dex, TestFiles.ReadEntry(Path.Combine(framework, "services.jar"), "classes.dex"));
            AssertAligned(Path.Combine(framework, "services.jar"));
            Assert.False(Directory.Exists(arm));
        }

        [Fact]
        public void FailingStepGivesItsCodeAndLeavesTheAppAlone()
        {
            // The odex is 64 zero bytes with none of the ELF or oat headers TestFiles.Oat writes.
            // The run stops with code 3.
            string app = MakeApp(system, "Broken", new byte[64]);
            Assert.Equal(3, DeOdexer.DeodexApp(new DirectoryInfo(app)));
            Assert.Equal("Oat2Dex Conversion Failed", DeOdexer.GetDeodexMessage(3));
            // The failed run neither adds classes.dex nor removes the arm folder.
            Assert.Null(TestFiles.ReadEntry(Path.Combine(app, "Broken.apk"), "classes.dex"));
            Assert.True(Directory.Exists(Path.Combine(app, "arm")));

            // With the apk gone, the same folder gives code 1 instead.
            File.Delete(Path.Combine(app, "Broken.apk"));
            Assert.Equal(1, DeOdexer.DeodexApp(new DirectoryInfo(app)));
        }
    }
}
