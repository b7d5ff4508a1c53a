/*
 * Unpacks or repacks a recovery image. It first makes a fresh hidden copy of a tool folder, then
 * writes an embedded batch script into WorkingDir and starts it through cmd.exe. The path
 * properties and Process_OutputDataReceived must be set before unpack or repack is called; the
 * handler receives every line the script writes to either stream. Neither method waits for the
 * script, so both return while it may still be running and report nothing about its result.
 * DirKernel chooses between the RENNOVIA scripts and the generic ones.
 */
using System;
using System.Diagnostics;
using System.IO;
using Microsoft.VisualBasic.Devices;
using System.Windows;
using System.Windows.Forms;
using BelvaVio.Properties;

namespace BelvaVio
{
    class ExecuteRecovery
    {
        public string DirKernel { get; set; }
        public string BaseBinDir { get; set; }
        public string WorkingBinDir { get; set; }
        public string WorkingDir { get; set; }
        public DataReceivedEventHandler Process_OutputDataReceived { get; set; }


        /// <summary>
        /// 上傳的老型號解析用的Recovery Dir 
        /// </summary>
        public string recoveryDir { get; set; }
        /// <summary>
        /// 重新打包的輸出位置 Dir 
        /// </summary>
        public string outputDir { get; set; }



        /// <summary>
        /// Starts the script and returns at once. WorkingDirectory is not set, so the script starts
        /// in this program's current directory. Relative arguments such as "recovery.img" resolve
        /// there unless the script changes directory.
        /// </summary>
        private void ExecuteScript(string fileName, string Arguments)
        {

            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            processStartInfo.CreateNoWindow = true;
            processStartInfo.UseShellExecute = false;
            processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            processStartInfo.RedirectStandardOutput = true;
            processStartInfo.RedirectStandardError = true;
            // Standard input is redirected and nothing is ever written to it, so the script cannot
            // read keyboard input.
            processStartInfo.RedirectStandardInput = true;

            // A batch file is run through the command interpreter, as Windows itself runs one.
            processStartInfo.FileName = "cmd.exe";
            processStartInfo.Arguments = "/c \"" + fileName + "\" " + Arguments;

            Process process = new Process();
            process.StartInfo = processStartInfo;
            // One handler gets both output and error lines, so the two streams interleave in
            // arrival order and cannot be told apart. If the property is null, nothing is
            // subscribed and the lines are read and dropped.
            process.ErrorDataReceived += Process_OutputDataReceived;
            process.OutputDataReceived += Process_OutputDataReceived;
            process.EnableRaisingEvents = true;
            process.Start();

            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Released once the script has ended and both of its streams are read to the end.
            process.Exited += (sender, e) => { process.WaitForExit(); process.Dispose(); };

        }

        public void unpack()
        {

            // CopyDirectory without overwrite throws if a file already exists in the target, so
            // the old tool copy is removed first. This also clears leftovers from an earlier run.
            if (Directory.Exists(WorkingBinDir))
                Directory.Delete(WorkingBinDir, true);

            new Computer().FileSystem.CopyDirectory(BaseBinDir, WorkingBinDir);
            DirectoryInfo dirInfo = new DirectoryInfo(WorkingBinDir);
            // The |= keeps the folder's other attributes and only adds Hidden.
            dirInfo.Attributes |= FileAttributes.Hidden;
            
            

            /// create unpack file in WorkingDir
            string unpackfile = "";
            // A null DirKernel throws here, before any script is written but after the tool folder
            // has already been replaced.
            if (DirKernel.Equals("RENNOVIA"))
            {

                unpackfile = WorkingDir + "\\unpack_RENNOVIA_img.bat";

                // The script was hidden on an earlier run, and File.WriteAllBytes cannot overwrite
                // a hidden file, so it is deleted first.
                if (File.Exists(unpackfile))
                    File.Delete(unpackfile);

                File.WriteAllBytes(unpackfile, Resources.unpack_RENNOVIA_img);


            }
            else
            {
                unpackfile = WorkingDir + "\\unpack_img.bat";

                if (File.Exists(unpackfile))
                    File.Delete(unpackfile);

                File.WriteAllBytes(unpackfile, Resources.unpack_img);


            }

            FileInfo fileInfo = new FileInfo(unpackfile);
            fileInfo.Attributes |= FileAttributes.Hidden;

            // unpack
            ExecuteScript(unpackfile, "recovery.img recovery");
           


        }

        public void repack()
        {

            // Only the existence of recoveryDir is checked. The script gets the fixed arguments
            // "recovery output", not recoveryDir or outputDir themselves.
            if(Directory.Exists(recoveryDir))
            {
                // CreateDirectory also creates any missing parent folders of outputDir.
                if (!Directory.Exists(outputDir))
                    Directory.CreateDirectory(outputDir);


                if (Directory.Exists(WorkingBinDir))
                    Directory.Delete(WorkingBinDir, true);

                new Computer().FileSystem.CopyDirectory(BaseBinDir, WorkingBinDir);
                DirectoryInfo dirInfo = new DirectoryInfo(WorkingBinDir);
                dirInfo.Attributes |= FileAttributes.Hidden;



                // create repack file in WorkingDir
                string repackfile = "";

                // Only the exact, case-sensitive value "RENNOVIA" selects the RENNOVIA repack script.
                if (DirKernel.Equals("RENNOVIA"))
                {
                    repackfile = WorkingDir + "\\repack_RENNOVIA_img.bat";

                    if (File.Exists(repackfile))
                        File.Delete(repackfile);

                    File.WriteAllBytes(repackfile, Resources.repack_RENNOVIA_img);
                }
                else
                {
                    repackfile = WorkingDir + "\\repack_img.bat";

                    if (File.Exists(repackfile))
                        File.Delete(repackfile);

                    File.WriteAllBytes(repackfile, Resources.repack_img);


                }

                FileInfo fileInfo = new FileInfo(repackfile);
                fileInfo.Attributes |= FileAttributes.Hidden;

                // repack
                ExecuteScript(repackfile, "recovery output");
            }
            else
                {
                // The message box blocks the calling thread until it is closed. In this case no
                // tool copy or script is made.
                System.Windows.Forms.MessageBox.Show("Unpack recovery.img directory not found! ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }
     

    }
}
