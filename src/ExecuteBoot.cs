using System;
using System.Diagnostics;
using System.IO;
using Microsoft.VisualBasic.Devices;
using System.Windows;
using System.Windows.Forms;
using BelvaVio.Properties;

namespace BelvaVio
{
    /// <summary>
    /// Unpacks or repacks boot.img by writing an embedded batch script into WorkingDir and running
    /// it. DirKernel "RENNOVIA" chooses the RENNOVIA scripts; any other value chooses the generic ones.
    /// </summary>
    class ExecuteBoot
    {
        public string DirKernel { get; set; }
        public string BaseBinDir { get; set; }
        public string WorkingBinDir { get; set; }
        public string WorkingDir { get; set; }
        /// <summary>
        /// Receives both stdout and stderr lines from the script, on a background thread, so a UI
        /// handler must marshal to the UI thread.
        /// </summary>
        public DataReceivedEventHandler Process_OutputDataReceived { get; set; }


        /// <summary>
        /// 上傳的老型號解析用的Boot Dir 
        /// </summary>
        public string bootDir { get; set; }
        /// <summary>
        /// 重新打包的輸出位置 Dir 
        /// </summary>
        public string outputDir { get; set; }



        /// <summary>
        /// Starts the script and returns at once without waiting for it. Callers cannot tell when
        /// it has finished or whether it succeeded.
        /// </summary>
        private void ExecuteScript(string fileName, string Arguments)
        {

            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            processStartInfo.CreateNoWindow = true;
            processStartInfo.UseShellExecute = false;
            processStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            processStartInfo.RedirectStandardOutput = true;
            processStartInfo.RedirectStandardError = true;
            // UseShellExecute must be false for redirection to work. With both streams read
            // asynchronously, the script cannot block on a full output buffer.
            processStartInfo.RedirectStandardInput = true;

            // A batch file is run through the command interpreter, as Windows itself runs one.
            processStartInfo.FileName = "cmd.exe";
            processStartInfo.Arguments = "/c \"" + fileName + "\" " + Arguments;

            Process process = new Process();
            process.StartInfo = processStartInfo;
            process.ErrorDataReceived += Process_OutputDataReceived;
            process.OutputDataReceived += Process_OutputDataReceived;
            process.EnableRaisingEvents = true;
            process.Start();

            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // Released once the script has ended and both of its streams are read to the end.
            process.Exited += (sender, e) => { process.WaitForExit(); process.Dispose(); };

        }

        /// <summary>
        /// Starts from a fresh copy of BaseBinDir so tools left over from an earlier run are not
        /// reused.
        /// </summary>
        public void unpack()
        {

            if (Directory.Exists(WorkingBinDir))
                Directory.Delete(WorkingBinDir, true);

            // Directory.Delete above must run first, or CopyDirectory would merge into old
            // contents.
            new Computer().FileSystem.CopyDirectory(BaseBinDir, WorkingBinDir);
            DirectoryInfo dirInfo = new DirectoryInfo(WorkingBinDir);
            dirInfo.Attributes |= FileAttributes.Hidden;
           
         
            
            

            /// create unpack file in WorkingDir
            string unpackfile = "";
            // Equals is case-sensitive, so only "RENNOVIA" exactly selects the RENNOVIA script. A null
            // DirKernel throws.
            if (DirKernel.Equals("RENNOVIA"))
            {

                unpackfile = WorkingDir + "\\unpack_RENNOVIA_img.bat";

                // Deleted first because a file left hidden by an earlier run can make
                // WriteAllBytes fail with access denied.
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
            ExecuteScript(unpackfile, "boot.img boot");



        }

        /// <summary>
        /// Repacks only when bootDir exists; otherwise it shows an error box and does nothing else.
        /// </summary>
        public void repack()
        {

            if (Directory.Exists(bootDir))
            {
                if (!Directory.Exists(outputDir))
                    Directory.CreateDirectory(outputDir);


                if (Directory.Exists(WorkingBinDir))
                    Directory.Delete(WorkingBinDir, true);

                new Computer().FileSystem.CopyDirectory(BaseBinDir, WorkingBinDir);//根目錄複制到新的工作目錄檔
                DirectoryInfo dirInfo = new DirectoryInfo(WorkingBinDir);
                dirInfo.Attributes |= FileAttributes.Hidden;//新的工作目錄隱藏的屬性打開



                // create repack file in WorkingDir
                string repackfile = "";

                if (DirKernel.Equals("RENNOVIA"))
                {
                    repackfile = WorkingDir + "\\repack_RENNOVIA_img.bat";

                    if (File.Exists(repackfile))
                        File.Delete(repackfile);

                    File.WriteAllBytes(repackfile, Resources.repack_RENNOVIA_img);//工作目錄中生產批次檔
                }
                else
                {
                    repackfile = WorkingDir + "\\repack_img.bat";

                    if (File.Exists(repackfile))
                        File.Delete(repackfile);

                    File.WriteAllBytes(repackfile, Resources.repack_img);//工作目錄中生產批次檔


                }

                FileInfo fileInfo = new FileInfo(repackfile);
                fileInfo.Attributes |= FileAttributes.Hidden;

                // repack
                ExecuteScript(repackfile, "boot output");//執行
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Unpack boot.img directory not found! ", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

        }


    }
}
