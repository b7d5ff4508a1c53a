/*
 * Lets the user pick a recovery image, copies it into a working folder and has ExecuteRecovery
 * unpack or repack it there, showing the script output in logListBox. Each button click builds a
 * new ExecuteRecovery from the current radio choice, so unpack and repack act on the same folder
 * only if the model selection is unchanged between them.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace BelvaVio
{
    /// <summary>
    /// Unpacks and repacks a recovery.img through ExecuteRecovery. The old model works in
    /// Recovery_Workimg_1 with the generic scripts, RENNOVIA in Recovery_Workimg_2 with its own.
    /// </summary>
    public partial class Recovery_img : UserControl
    {
        /// <summary>
        /// Empty until an image is chosen.
        /// </summary>
        private string IMG_PATH = string.Empty;

        public Recovery_img()
        {
            InitializeComponent();
        }

        private ExecuteRecovery GetExecuteRecovery()
        {
            // The radio button is read on every click, so switching it after unpacking makes
            // repack look in the other working folder.
            string workingDir = radio_rennovia.Checked ? PathDirectory.recovery_working2 : PathDirectory.recovery_working1;

            ExecuteRecovery executeRecovery = new ExecuteRecovery();
            executeRecovery.DirKernel = radio_rennovia.Checked ? "RENNOVIA" : "OLD";
            executeRecovery.WorkingDir = workingDir;
            executeRecovery.BaseBinDir = Path.GetDirectoryName(Application.ExecutablePath) + "\\bin";
            executeRecovery.WorkingBinDir = workingDir + "\\bin";
            executeRecovery.recoveryDir = workingDir + "\\recovery";
            executeRecovery.outputDir = workingDir + "\\output";
            executeRecovery.Process_OutputDataReceived = Process_OutputDataReceived;
            return executeRecovery;
        }

        private void btn_select_img_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Image files (*.img)|*.img|All files (*.*)|*.*";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                IMG_PATH = openFileDialog.FileName;
                textBox_img.Text = IMG_PATH;
            }
        }

        private void btn_unpack_Click(object sender, EventArgs e)
        {
            // File.Exists returns false for the empty initial path, so unpacking before choosing a
            // file only shows the message.
            if (!File.Exists(IMG_PATH))
            {
                MessageBox.Show("Please select recovery.img");
                return;
            }

            ExecuteRecovery executeRecovery = GetExecuteRecovery();
            // The fixed name recovery.img lets the scripts find the image whatever it was called;
            // overwriting replaces an earlier copy.
            File.Copy(IMG_PATH, executeRecovery.WorkingDir + "\\recovery.img", true);
            executeRecovery.unpack();
        }

        private void btn_repack_Click(object sender, EventArgs e)
        {
            // Repack is not checked against a prior unpack; it uses whatever the working folder
            // holds.
            GetExecuteRecovery().repack();
        }

        /// <summary>
        /// Raised on another thread for each line the script prints; null marks the end of a stream.
        /// </summary>
        private void Process_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            // Skipping this avoids adding an empty log entry.
            if (e.Data == null)
                return;

            // Invoke runs the update on the control's UI thread and blocks until it is done.
            logListBox.Invoke(new Action(() =>
            {
                logListBox.Items.Add(e.Data);
                // Scrolls so the newest line stays visible.
                logListBox.TopIndex = logListBox.Items.Count - 1;
            }));
        }
    }
}
