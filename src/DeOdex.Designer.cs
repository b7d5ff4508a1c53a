namespace BelvaVio
{
    partial class Deodex
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkBox_app = new System.Windows.Forms.CheckBox();
            this.checkBox_priv_app = new System.Windows.Forms.CheckBox();
            this.check_framework = new System.Windows.Forms.CheckBox();
            this.cpu = new System.Windows.Forms.Label();
            this.sdk = new System.Windows.Forms.Label();
            this.rom = new System.Windows.Forms.Label();
            this.btn_start_deodex = new System.Windows.Forms.Button();
            this.btn_select_dir = new System.Windows.Forms.Button();
            this.textBox_dir = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.logListBox = new System.Windows.Forms.ListBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.backgroundDeOdexWorker = new System.ComponentModel.BackgroundWorker();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.checkBox_app);
            this.panel1.Controls.Add(this.checkBox_priv_app);
            this.panel1.Controls.Add(this.check_framework);
            this.panel1.Controls.Add(this.cpu);
            this.panel1.Controls.Add(this.sdk);
            this.panel1.Controls.Add(this.rom);
            this.panel1.Controls.Add(this.btn_start_deodex);
            this.panel1.Controls.Add(this.btn_select_dir);
            this.panel1.Controls.Add(this.textBox_dir);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(24, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(578, 366);
            this.panel1.TabIndex = 53;
            // 
            // checkBox_app
            // 
            this.checkBox_app.AutoSize = true;
            this.checkBox_app.Location = new System.Drawing.Point(29, 259);
            this.checkBox_app.Name = "checkBox_app";
            this.checkBox_app.Size = new System.Drawing.Size(44, 17);
            this.checkBox_app.TabIndex = 48;
            this.checkBox_app.Text = "app";
            this.checkBox_app.UseVisualStyleBackColor = true;
            // 
            // checkBox_priv_app
            // 
            this.checkBox_priv_app.AutoSize = true;
            this.checkBox_priv_app.Location = new System.Drawing.Point(29, 281);
            this.checkBox_priv_app.Name = "checkBox_priv_app";
            this.checkBox_priv_app.Size = new System.Drawing.Size(70, 17);
            this.checkBox_priv_app.TabIndex = 47;
            this.checkBox_priv_app.Text = "prive-app";
            this.checkBox_priv_app.UseVisualStyleBackColor = true;
            // 
            // check_framework
            // 
            this.check_framework.AutoSize = true;
            this.check_framework.Location = new System.Drawing.Point(29, 304);
            this.check_framework.Name = "check_framework";
            this.check_framework.Size = new System.Drawing.Size(75, 17);
            this.check_framework.TabIndex = 46;
            this.check_framework.Text = "framework";
            this.check_framework.UseVisualStyleBackColor = true;
            // 
            // cpu
            // 
            this.cpu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.cpu.Location = new System.Drawing.Point(26, 167);
            this.cpu.Name = "cpu";
            this.cpu.Size = new System.Drawing.Size(343, 26);
            this.cpu.TabIndex = 42;
            this.cpu.Text = "Chipset              : ";
            this.cpu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sdk
            // 
            this.sdk.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.sdk.Location = new System.Drawing.Point(26, 141);
            this.sdk.Name = "sdk";
            this.sdk.Size = new System.Drawing.Size(343, 26);
            this.sdk.TabIndex = 41;
            this.sdk.Text = "Android SDK    : ";
            this.sdk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rom
            // 
            this.rom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rom.Location = new System.Drawing.Point(26, 114);
            this.rom.Name = "rom";
            this.rom.Size = new System.Drawing.Size(343, 26);
            this.rom.TabIndex = 40;
            this.rom.Text = "ROM                   : ";
            this.rom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_start_deodex
            // 
            this.btn_start_deodex.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(229)))));
            this.btn_start_deodex.FlatAppearance.BorderSize = 0;
            this.btn_start_deodex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_start_deodex.Font = new System.Drawing.Font("Corbel", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_start_deodex.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.btn_start_deodex.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_start_deodex.Location = new System.Drawing.Point(437, 108);
            this.btn_start_deodex.Name = "btn_start_deodex";
            this.btn_start_deodex.Size = new System.Drawing.Size(129, 32);
            this.btn_start_deodex.TabIndex = 36;
            this.btn_start_deodex.Text = "Start Deodex";
            this.btn_start_deodex.UseVisualStyleBackColor = false;
            this.btn_start_deodex.Click += new System.EventHandler(this.btn_start_deodex_Click);
            // 
            // btn_select_dir
            // 
            this.btn_select_dir.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(229)))));
            this.btn_select_dir.FlatAppearance.BorderSize = 0;
            this.btn_select_dir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_select_dir.Font = new System.Drawing.Font("Corbel", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_select_dir.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.btn_select_dir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_select_dir.Location = new System.Drawing.Point(437, 70);
            this.btn_select_dir.Name = "btn_select_dir";
            this.btn_select_dir.Size = new System.Drawing.Size(129, 32);
            this.btn_select_dir.TabIndex = 28;
            this.btn_select_dir.Text = "Select system";
            this.btn_select_dir.UseVisualStyleBackColor = false;
            this.btn_select_dir.Click += new System.EventHandler(this.btn_select_dir_Click);
            // 
            // textBox_dir
            // 
            this.textBox_dir.BackColor = System.Drawing.Color.White;
            this.textBox_dir.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox_dir.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.textBox_dir.Location = new System.Drawing.Point(14, 74);
            this.textBox_dir.Name = "textBox_dir";
            this.textBox_dir.ReadOnly = true;
            this.textBox_dir.Size = new System.Drawing.Size(417, 24);
            this.textBox_dir.TabIndex = 27;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Corbel", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.label3.Location = new System.Drawing.Point(10, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(205, 23);
            this.label3.TabIndex = 26;
            this.label3.Text = "Rom working directory ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Corbel", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.label4.Location = new System.Drawing.Point(34, 379);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 23);
            this.label4.TabIndex = 56;
            this.label4.Text = "Console";
            // 
            // logListBox
            // 
            this.logListBox.BackColor = System.Drawing.Color.Gray;
            this.logListBox.ForeColor = System.Drawing.Color.White;
            this.logListBox.FormattingEnabled = true;
            this.logListBox.HorizontalScrollbar = true;
            this.logListBox.Location = new System.Drawing.Point(38, 431);
            this.logListBox.Name = "logListBox";
            this.logListBox.Size = new System.Drawing.Size(552, 95);
            this.logListBox.TabIndex = 55;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(38, 405);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(552, 20);
            this.progressBar1.TabIndex = 57;
            // 
            // backgroundDeOdexWorker
            // 
            this.backgroundDeOdexWorker.WorkerReportsProgress = true;
            this.backgroundDeOdexWorker.WorkerSupportsCancellation = true;
            this.backgroundDeOdexWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundDeOdexWorker_DoWork);
            this.backgroundDeOdexWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundDeOdexWorker_RunWorkerCompleted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Corbel", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(150)))), ((int)(((byte)(243)))));
            this.label1.Location = new System.Drawing.Point(10, 223);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(188, 23);
            this.label1.TabIndex = 49;
            this.label1.Text = "Application directory ";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(136)))), ((int)(((byte)(229)))));
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Corbel", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(242)))), ((int)(((byte)(253)))));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(421, 244);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(145, 32);
            this.button1.TabIndex = 50;
            this.button1.Text = "Open Directory";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Deodex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.logListBox);
            this.Controls.Add(this.panel1);
            this.Name = "Deodex";
            this.Size = new System.Drawing.Size(642, 547);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_start_deodex;
        private System.Windows.Forms.Button btn_select_dir;
        private System.Windows.Forms.TextBox textBox_dir;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
