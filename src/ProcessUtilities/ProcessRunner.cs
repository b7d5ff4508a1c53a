using System.Diagnostics;

namespace ProcessUtilities
{
    /// <summary>
    /// Runs one outside tool to its end, without a window, and writes its output into the log.
    /// </summary>
    static class ProcessRunner
    {
        public static int Run(string fileName, string workingDirectory, params string[] arguments)
        {
            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            processStartInfo.FileName = fileName;
            processStartInfo.Arguments = "\"" + string.Join("\" \"", arguments) + "\"";
            processStartInfo.WorkingDirectory = workingDirectory;
            processStartInfo.CreateNoWindow = true;
            processStartInfo.UseShellExecute = false;
            processStartInfo.RedirectStandardOutput = true;
            processStartInfo.RedirectStandardError = true;

            Logger.Log(fileName + " " + processStartInfo.Arguments);
            using (Process process = new Process())
            {
                process.StartInfo = processStartInfo;
                process.OutputDataReceived += Process_DataReceived;
                process.ErrorDataReceived += Process_DataReceived;
                process.Start();
                process.BeginOutputReadLine();
                process.BeginErrorReadLine();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        private static void Process_DataReceived(object sender, DataReceivedEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.Data))
                Logger.Log(e.Data);
        }
    }
}
