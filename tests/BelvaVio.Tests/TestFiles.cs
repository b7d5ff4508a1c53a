/*
 * Builds the deodex tests' inputs in temp folders: minimal dex files, OAT data holding them inside
 * an ELF file, and zip archives used as apks and jars. It also reads entries back out of zips. Run
 * starts tools such as 7za and zipalign and collects both output streams. Oat reads
 * class_defs_size from each dex header, so its dex arrays must come from Dex or follow its layout.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Text;
using Xunit;

// The tests that show windows would share Mono's WinForms from two threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelvaVio.Tests
{
    /// <summary>
    /// Makes the small files the tests work on, and runs the Linux tools on them.
    /// </summary>
    static class TestFiles
    {
        public static readonly string PROGRAM_PATH = AppDomain.CurrentDomain.BaseDirectory;

        public static string NewFolder()
        {
            // A GUID in N format keeps the folders of different tests apart.
            string folder = Path.Combine(Path.GetTempPath(), "belvavio-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Runs a program to its end; its output, both streams, goes into output.
        /// </summary>
        public static int Run(string fileName, string arguments, string workingDirectory, out string output)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo(fileName, arguments);
            startInfo.WorkingDirectory = workingDirectory;
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            using (Process process = Process.Start(startInfo))
            {
                // stderr is read asynchronously while stdout is read to its end, so a tool that
                // fills the stderr pipe cannot stall both sides.
                var error = process.StandardError.ReadToEndAsync();
                // All of stdout comes before all of stderr; the two are not interleaved.
                output = process.StandardOutput.ReadToEnd() + error.Result;
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        public static void Run(string fileName, string arguments, string workingDirectory)
        {
            string output;
            // Any nonzero exit code throws, with the tool's output in the message.
            if (Run(fileName, arguments, workingDirectory, out output) != 0)
                throw new Exception(fileName + " " + arguments + " failed: " + output);
        }

        /// <summary>
        /// A dex file as far as its header goes: file_size at 0x20, class_defs_size at 0x60.
        /// </summary>
        public static byte[] Dex(string content, int classDefs = 1)
        {
            byte[] body = Encoding.ASCII.GetBytes(content);
            // The header takes 0x70 bytes and the content follows it. For example, "Calc code" (9
            // bytes) gives a 121-byte dex, and 121 is stored as file_size.
            byte[] dex = new byte[0x70 + body.Length];
            Encoding.ASCII.GetBytes("dex\n035\0").CopyTo(dex, 0);
            BitConverter.GetBytes(dex.Length).CopyTo(dex, 0x20);
            BitConverter.GetBytes(classDefs).CopyTo(dex, 0x60);
            body.CopyTo(dex, 0x70);
            return dex;
        }

        /// <summary>
        /// Android 5.1 OAT data holding the dex files under their locations, inside an ELF file.
        /// </summary>
        public static byte[] Oat(params Tuple<string, byte[]>[] dexFiles)
        {
            byte[] keyValueStore = Encoding.ASCII.GetBytes("dex2oat-cmdline\0--oat\0");
            MemoryStream records = new MemoryStream();
            MemoryStream dexData = new MemoryStream();
            // Dex data comes after 8 magic bytes, 19 int fields, the key/value store and every
            // record. Each record is a 4-byte length, the location, two 4-byte values and 4 bytes
            // per class def. Example: /system/app/Calc/Calc.apk (25 chars) with one class def
            // gives 8+76+22 = 106, plus 4+25+8+4 = 41, so the dex starts at 147.
            int dexStart = 8 + 19 * 4 + keyValueStore.Length;
            foreach (var dexFile in dexFiles)
                dexStart += 4 + dexFile.Item1.Length + 8 + 4 * BitConverter.ToInt32(dexFile.Item2, 0x60);
            foreach (var dexFile in dexFiles)
            {
                // A dex offset is dexStart plus the dex bytes already written, so offsets count
                // from the start of the OAT data, not of the file. The class offsets stay zero.
                Write(records, BitConverter.GetBytes(dexFile.Item1.Length), Encoding.ASCII.GetBytes(dexFile.Item1),
                    BitConverter.GetBytes(0x1234), BitConverter.GetBytes(dexStart + (int)dexData.Length),
                    new byte[4 * BitConverter.ToInt32(dexFile.Item2, 0x60)]);
                Write(dexData, dexFile.Item2);
            }

            int[] fields = new int[19];
            // Only fields 3 (the dex count) and 18 (the key/value store length) are set; the rest
            // stay 0.
            fields[3] = dexFiles.Length;
            fields[18] = keyValueStore.Length;
            MemoryStream oat = new MemoryStream();
            // The OAT data begins at 0x1000, after the ELF magic and zero padding.
            Write(oat, Encoding.ASCII.GetBytes("\u007fELF"), new byte[0x1000 - 4], Encoding.ASCII.GetBytes("oat\n045\0"));
            foreach (int field in fields)
                Write(oat, BitConverter.GetBytes(field));
            Write(oat, keyValueStore, records.ToArray(), dexData.ToArray());
            return oat.ToArray();
        }

        private static void Write(Stream stream, params byte[][] parts)
        {
            foreach (byte[] part in parts)
                stream.Write(part, 0, part.Length);
        }

        /// <summary>
        /// An apk or jar with one compressed entry, as the ROM's own.
        /// </summary>
        public static void Zip(string path)
        {
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry("META-INF/MANIFEST.MF").Open()))
                writer.Write("Manifest-Version: 1.0\n");
        }

        public static byte[] ReadEntry(string zipPath, string entryName)
        {
            using (ZipArchive zip = ZipFile.OpenRead(zipPath))
            {
                ZipArchiveEntry entry = zip.GetEntry(entryName);
                // A missing entry gives null instead of an exception; the tests use this to see
                // that no classes.dex was added.
                if (entry == null)
                    return null;
                MemoryStream content = new MemoryStream();
                using (Stream stream = entry.Open())
                    stream.CopyTo(content);
                return content.ToArray();
            }
        }
    }
}
