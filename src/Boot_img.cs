using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace BelvaVio
{
    /// <summary>
    /// Unpacks and repacks a boot.img through ExecuteBoot. The old model works in
    /// Bootimg_Workimg_1 with the generic scripts, RENNOVIA in Bootimg_Workimg_2 with its own.
    /// </summary>
    public partial class Boot_img : UserControl
    {
        /// <summary>
        /// Empty until an image is chosen.
        /// </summary>
        private string IMG_PATH = string.Empty;

        public Boot_img()
        {
            InitializeComponent();
        }

        private ExecuteBoot GetExecuteBoot()
        {
            string workingDir = radio_rennovia.Checked ? PathDirectory.bootimg_working2 : PathDirectory.bootimg_working1;

            ExecuteBoot executeBoot = new ExecuteBoot();
            executeBoot.DirKernel = radio_rennovia.Checked ? "RENNOVIA" : "OLD";
            executeBoot.WorkingDir = workingDir;
            executeBoot.BaseBinDir = Path.GetDirectoryName(Application.ExecutablePath) + "\\bin";
            executeBoot.WorkingBinDir = workingDir + "\\bin";
            executeBoot.bootDir = workingDir + "\\boot";
            executeBoot.outputDir = workingDir + "\\output";
            executeBoot.Process_OutputDataReceived = Process_OutputDataReceived;
            return executeBoot;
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
            if (!File.Exists(IMG_PATH))
            {
                MessageBox.Show("Please select boot.img");
                return;
            }

            ExecuteBoot executeBoot = GetExecuteBoot();
            File.Copy(IMG_PATH, executeBoot.WorkingDir + "\\boot.img", true);
            executeBoot.unpack();
        }

        private void btn_repack_Click(object sender, EventArgs e)
        {
            GetExecuteBoot().repack();
        }

        /// <summary>
        /// Raised on another thread for each line the script prints; null marks the end of a stream.
        /// </summary>
        private void Process_OutputDataReceived(object sender, DataReceivedEventArgs e)
        {
            if (e.Data == null)
                return;

            logListBox.Invoke(new Action(() =>
            {
                logListBox.Items.Add(e.Data);
                logListBox.TopIndex = logListBox.Items.Count - 1;
            }));
        }
    }
}
