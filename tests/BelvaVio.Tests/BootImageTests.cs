using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace BelvaVio.Tests
{
    /// <summary>
    /// ExecuteBoot and ExecuteRecovery with the real scripts, run by the cmd.exe stand-in with the
    /// tools that test.sh lays in bin beside the tests.
    /// </summary>
    public class BootImageTests : IDisposable
    {
        private readonly string images = TestFiles.NewFolder();
        private readonly string workingDir = TestFiles.NewFolder();
        private readonly List<string> output = new List<string>();
        private DataReceivedEventHandler handler;

        public void Dispose()
        {
            Directory.Delete(images, true);
            Directory.Delete(workingDir, true);
        }

        /// <summary>
        /// Makes &lt;name&gt;.img with mkbootimg, from a kernel and a ramdisk holding init.rc.
        /// </summary>
        private void MakeImage(string name)
        {
            string ramdisk = Path.Combine(images, "ramdisk");
            Directory.CreateDirectory(ramdisk);
            File.WriteAllText(Path.Combine(ramdisk, "init.rc"), "on init\n");
            byte[] kernel = new byte[5000];
            new Random(1).NextBytes(kernel);
            File.WriteAllBytes(Path.Combine(images, "kernel"), kernel);
            TestFiles.Run("sh", "-c \"find . | cpio -o -H newc | gzip > ../ramdisk.gz\"", ramdisk);
            TestFiles.Run("mkbootimg", "--kernel kernel --ramdisk ramdisk.gz --base 0x80000000 --pagesize 2048 -o " + name + ".img", images);
            File.Copy(Path.Combine(images, name + ".img"), Path.Combine(workingDir, name + ".img"));
        }

        /// <summary>
        /// Runs unpack or repack and waits until the script has closed both of its streams.
        /// </summary>
        private void RunScript(Action run)
        {
            lock (output)
                output.Clear();
            using (CountdownEvent streamsClosed = new CountdownEvent(2))
            {
                handler = (sender, e) =>
                {
                    if (e.Data == null)
                        streamsClosed.Signal();
                    else
                        lock (output)
                            output.Add(e.Data);
                };
                run();
                Assert.True(streamsClosed.Wait(TimeSpan.FromSeconds(60)), "the script did not end");
            }
        }

        private ExecuteBoot NewExecuteBoot(string dirKernel)
        {
            ExecuteBoot executeBoot = new ExecuteBoot();
            executeBoot.DirKernel = dirKernel;
            executeBoot.BaseBinDir = Path.Combine(TestFiles.PROGRAM_PATH, "bin");
            executeBoot.WorkingBinDir = Path.Combine(workingDir, "bin");
            executeBoot.WorkingDir = workingDir;
            executeBoot.bootDir = Path.Combine(workingDir, "boot");
            executeBoot.outputDir = Path.Combine(workingDir, "output");
            executeBoot.Process_OutputDataReceived = (sender, e) => handler(sender, e);
            return executeBoot;
        }

        /// <summary>
        /// The kernel and ramdisk that abootimg takes out of an image.
        /// </summary>
        private string Extract(string image)
        {
            string extracted = Path.Combine(images, "extracted");
            Directory.CreateDirectory(extracted);
            TestFiles.Run("abootimg", "-x \"" + image + "\" cfg kernel ramdisk.gz", extracted);
            return extracted;
        }

        private void AssertSameKernelAndRamdisk(string repacked)
        {
            string extracted = Extract(repacked);
            Assert.Equal(File.ReadAllBytes(Path.Combine(images, "kernel")), File.ReadAllBytes(Path.Combine(extracted, "kernel")));
            Assert.Equal(File.ReadAllBytes(Path.Combine(images, "ramdisk.gz")), File.ReadAllBytes(Path.Combine(extracted, "ramdisk.gz")));
        }

        [Fact]
        public void BootUnpackThenRepackKeepsKernelAndRamdisk()
        {
            MakeImage("boot");
            ExecuteBoot executeBoot = NewExecuteBoot("OLD");

            RunScript(executeBoot.unpack);
            foreach (string file in new[] { "bootimg.cfg", "zImage", "initrd.img" })
                Assert.True(File.Exists(Path.Combine(workingDir, "boot", file)), file + " missing; script said: " + string.Join("\n", output));
            Assert.Contains(output, line => line.Contains("zImage"));

            RunScript(executeBoot.repack);
            AssertSameKernelAndRamdisk(Path.Combine(workingDir, "output", "boot.img"));
        }

        [Fact]
        public void RennoviaRepackTakesTheEditedRamdisk()
        {
            MakeImage("boot");
            ExecuteBoot executeBoot = NewExecuteBoot("RENNOVIA");

            RunScript(executeBoot.unpack);
            string initRc = Path.Combine(workingDir, "boot", "ramdisk", "init.rc");
            Assert.True(File.Exists(initRc), "ramdisk not unpacked; script said: " + string.Join("\n", output));
            File.AppendAllText(initRc, "    setprop edited 1\n");

            RunScript(executeBoot.repack);
            string extracted = Extract(Path.Combine(workingDir, "output", "boot.img"));
            TestFiles.Run("sh", "-c \"gzip -dc ramdisk.gz | cpio -i -d\"", extracted);
            Assert.Equal("on init\n    setprop edited 1\n", File.ReadAllText(Path.Combine(extracted, "init.rc")));
        }

        [Fact]
        public void RecoveryUnpackThenRepackKeepsKernelAndRamdisk()
        {
            MakeImage("recovery");
            ExecuteRecovery executeRecovery = new ExecuteRecovery();
            executeRecovery.DirKernel = "OLD";
            executeRecovery.BaseBinDir = Path.Combine(TestFiles.PROGRAM_PATH, "bin");
            executeRecovery.WorkingBinDir = Path.Combine(workingDir, "bin");
            executeRecovery.WorkingDir = workingDir;
            executeRecovery.recoveryDir = Path.Combine(workingDir, "recovery");
            executeRecovery.outputDir = Path.Combine(workingDir, "output");
            executeRecovery.Process_OutputDataReceived = (sender, e) => handler(sender, e);

            RunScript(executeRecovery.unpack);
            RunScript(executeRecovery.repack);
            AssertSameKernelAndRamdisk(Path.Combine(workingDir, "output", "recovery.img"));
        }
    }
}
