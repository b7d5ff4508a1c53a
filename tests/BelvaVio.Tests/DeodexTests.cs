using System;
using System.IO;
using System.Linq;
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
        private readonly string system = TestFiles.NewFolder();

        public DeodexTests()
        {
            // As the Deodex page does at the start of a run.
            if (Directory.Exists(ToolPaths.WORKING_PATH))
                Directory.Delete(ToolPaths.WORKING_PATH, true);
            Directory.CreateDirectory(ToolPaths.WORKING_PATH);
        }

        public void Dispose()
        {
            Directory.Delete(system, true);
        }

        private static Tuple<string, byte[]> DexAt(string location, byte[] dex)
        {
            return Tuple.Create(location, dex);
        }

        /// <summary>
        /// app\&lt;name&gt;\&lt;name&gt;.apk with its odex in arm.
        /// </summary>
        private string MakeApp(string name, byte[] odex)
        {
            string app = Path.Combine(system, "app", name);
            Directory.CreateDirectory(Path.Combine(app, "arm"));
            TestFiles.Zip(Path.Combine(app, name + ".apk"));
            File.WriteAllBytes(Path.Combine(app, "arm", name + ".odex"), odex);
            return app;
        }

        private static void AssertAligned(string zipPath)
        {
            string output;
            Assert.True(TestFiles.Run("zipalign", "-c 4 \"" + zipPath + "\"", ToolPaths.WORKING_PATH, out output) == 0, output);
        }

        [Fact]
        public void AppOdexBecomesClassesDexOfTheAlignedApk()
        {
            byte[] dex = TestFiles.Dex("Calc code", 3);
            string app = MakeApp("Calc", TestFiles.Oat(DexAt("/system/app/Calc/Calc.apk", dex)));
            Directory.CreateDirectory(Path.Combine(system, "app", "Deodexed"));

            var apps = FileOperations.GetAllApps(new DirectoryInfo(Path.Combine(system, "app")));
            Assert.Equal(new[] { "Calc" }, apps.Select(a => a.Name));
            Assert.Empty(FileOperations.GetAllApps(new DirectoryInfo(Path.Combine(system, "priv-app"))));

            Assert.Equal(0, DeOdexer.DeodexApp(apps[0]));

            Assert.Equal(dex, TestFiles.ReadEntry(Path.Combine(app, "Calc.apk"), "classes.dex"));
            AssertAligned(Path.Combine(app, "Calc.apk"));
            Assert.False(Directory.Exists(Path.Combine(app, "arm")));
        }

        [Fact]
        public void BootFrameworkJarGetsClassesAndClasses2FromBootOat()
        {
            byte[] frameworkDex = TestFiles.Dex("framework code");
            byte[] classes2Dex = TestFiles.Dex("framework code, second part", 2);
            string framework = Path.Combine(system, "framework");
            Directory.CreateDirectory(Path.Combine(framework, "arm"));
            File.WriteAllBytes(Path.Combine(framework, "arm", "boot.oat"), TestFiles.Oat(
                DexAt("/system/framework/framework.jar", frameworkDex),
                DexAt("/system/framework/framework.jar:classes2.dex", classes2Dex),
                DexAt("/system/framework/core-libart.jar", TestFiles.Dex("libart code"))));
            TestFiles.Zip(Path.Combine(framework, "framework.jar"));
            TestFiles.Zip(Path.Combine(framework, "core-libart.jar"));

            Assert.True(FileOperations.CopyBootOat(new FileInfo(Path.Combine(framework, "arm", "boot.oat"))));
            Assert.True(JarRunner.DecodeBootOat());
            var bootApps = FileOperations.GetAllBootFrameworkApps(new DirectoryInfo(framework));
            Assert.Equal(new[] { "core-libart.jar", "framework.jar" }, bootApps.Select(a => a[0].Name).OrderBy(n => n));

            FileInfo[] frameworkApp = bootApps.Single(a => a[0].Name == "framework.jar");
            Assert.Equal(0, DeOdexer.DeodexBootFrameworkApp(frameworkApp));
            FileOperations.CleanWorkingFolderAppDirectory("framework");
            FileInfo classes2 = new FileInfo(Path.Combine(ToolPaths.BOOT_OAT_DEX_PATH, "framework-classes2.dex"));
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
            TestFiles.Run(ToolPaths.SEVEN_ZIP_PATH, "a -txz services.odex.xz services.odex", arm);
            File.Delete(Path.Combine(arm, "services.odex"));

            var frameworkApps = FileOperations.GetAllFrameworkApps(new DirectoryInfo(framework));
            Assert.Equal(new[] { "services.jar", "services.odex.xz" }, frameworkApps.Single().Select(f => f.Name));

            Assert.Equal(0, DeOdexer.DeodexFrameworkApp(frameworkApps[0]));
            Assert.True(FileOperations.CleanFrameworkArmFolders(new DirectoryInfo(framework)));

            Assert.Equal(dex, TestFiles.ReadEntry(Path.Combine(framework, "services.jar"), "classes.dex"));
            AssertAligned(Path.Combine(framework, "services.jar"));
            Assert.False(Directory.Exists(arm));
        }

        [Fact]
        public void FailingStepGivesItsCodeAndLeavesTheAppAlone()
        {
            string app = MakeApp("Broken", new byte[64]);
            Assert.Equal(3, DeOdexer.DeodexApp(new DirectoryInfo(app)));
            Assert.Equal("Oat2Dex Conversion Failed", DeOdexer.GetDeodexMessage(3));
            Assert.Null(TestFiles.ReadEntry(Path.Combine(app, "Broken.apk"), "classes.dex"));
            Assert.True(Directory.Exists(Path.Combine(app, "arm")));

            File.Delete(Path.Combine(app, "Broken.apk"));
            Assert.Equal(1, DeOdexer.DeodexApp(new DirectoryInfo(app)));
        }
    }
}
