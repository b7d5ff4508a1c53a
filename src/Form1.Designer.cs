namespace BelvaVio
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_about = new System.Windows.Forms.Button();
            this.btn_deodex = new System.Windows.Forms.Button();
            this.btn_setting = new System.Windows.Forms.PictureBox();
            this.btn_recovery = new System.Windows.Forms.Button();
            this.btn_boot_img = new System.Windows.Forms.Button();
            this.btn_system_img = new System.Windows.Forms.Button();
            this.btn_system_dat = new System.Windows.Forms.Button();
            this.btn_dashBoard = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.moveBar = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.drawCustomControl = new System.Windows.Forms.Panel();
            this.system_img1 = new BelvaVio.System_img();
            this.system_new_dat1 = new BelvaVio.System_new_dat();
            this.dashboard1 = new BelvaVio.Dashboard();
            this.about1 = new BelvaVio.About();
            this.deodex1 = new BelvaVio.Deodex();
            this.recovery_img1 = new BelvaVio.Recovery_img();
            this.boot_img1 = new BelvaVio.Boot_img();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_setting)).BeginInit();
            this.moveBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.drawCustomControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(30, 136, 229);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(252, 592);
            this.panel1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(25, 118, 210);
            this.panel2.Controls.Add(this.btn_about);
            this.panel2.Controls.Add(this.btn_deodex);
            this.panel2.Controls.Add(this.btn_setting);
            this.panel2.Controls.Add(this.btn_recovery);
            this.panel2.Controls.Add(this.btn_boot_img);
            this.panel2.Controls.Add(this.btn_system_img);
            this.panel2.Controls.Add(this.btn_system_dat);
            this.panel2.Controls.Add(this.btn_dashBoard);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 97);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(252, 495);
            this.panel2.TabIndex = 1;
            // 
            // btn_about
            // 
            this.btn_about.BackColor = System.Drawing.Color.FromArgb(30, 136, 229);
            this.btn_about.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_about.FlatAppearance.BorderSize = 0;
            this.btn_about.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_about.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_about.ForeColor = System.Drawing.Color.FromArgb(187, 222, 251);
            this.btn_about.Image = Properties.Resources.round_info_button;
            this.btn_about.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_about.Location = new System.Drawing.Point(0, 286);
            this.btn_about.Name = "btn_about";
            this.btn_about.Size = new System.Drawing.Size(252, 46);
            this.btn_about.TabIndex = 9;
            this.btn_about.Text = "          About";
            this.btn_about.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_about.UseVisualStyleBackColor = false;
            this.btn_about.Click += new System.EventHandler(this.btn_about_Click_1);
            // 
            // btn_deodex
            // 
            this.btn_deodex.BackColor = System.Drawing.Color.FromArgb(30, 136, 229);
            this.btn_deodex.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_deodex.FlatAppearance.BorderSize = 0;
            this.btn_deodex.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_deodex.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_deodex.ForeColor = System.Drawing.Color.FromArgb(187, 222, 251);
            this.btn_deodex.Image = Properties.Resources.apk_open_file_format;
            this.btn_deodex.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_deodex.Location = new System.Drawing.Point(0, 240);
            this.btn_deodex.Name = "btn_deodex";
            this.btn_deodex.Size = new System.Drawing.Size(252, 46);
            this.btn_deodex.TabIndex = 8;
            this.btn_deodex.Text = "          Deodex Tool";
            this.btn_deodex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_deodex.UseVisualStyleBackColor = false;
            this.btn_deodex.Click += new System.EventHandler(this.btn_deodex_Click);
            // 
            // btn_setting
            // 
            this.btn_setting.Image = Properties.Resources.settings_work_tool;
            this.btn_setting.Location = new System.Drawing.Point(198, 444);
            this.btn_setting.Name = "btn_setting";
            this.btn_setting.Size = new System.Drawing.Size(38, 39);
            this.btn_setting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_setting.TabIndex = 7;
            this.btn_setting.TabStop = false;
            this.btn_setting.Visible = false;
            this.btn_setting.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.btn_setting.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // btn_recovery
            // 
            this.btn_recovery.BackColor = System.Drawing.Color.FromArgb(30, 136, 229);
            this.btn_recovery.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_recovery.FlatAppearance.BorderSize = 0;
            this.btn_recovery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_recovery.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_recovery.ForeColor = System.Drawing.Color.FromArgb(187, 222, 251);
            this.btn_recovery.Image = Properties.Resources.smartphone1;
            this.btn_recovery.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_recovery.Location = new System.Drawing.Point(0, 194);
            this.btn_recovery.Name = "btn_recovery";
            this.btn_recovery.Size = new System.Drawing.Size(252, 46);
            this.btn_recovery.TabIndex = 5;
            this.btn_recovery.Text = "          Recovery Tool";
            this.btn_recovery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_recovery.UseVisualStyleBackColor = false;
            this.btn_recovery.Click += new System.EventHandler(this.btn_recovery_Click);
            // 
            // btn_boot_img
            // 
            this.btn_boot_img.BackColor = System.Drawing.Color.FromArgb(30, 136, 229);
            this.btn_boot_img.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_boot_img.FlatAppearance.BorderSize = 0;
            this.btn_boot_img.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_boot_img.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_boot_img.ForeColor = System.Drawing.Color.FromArgb(187, 222, 251);
            this.btn_boot_img.Image = Properties.Resources.icon;
            this.btn_boot_img.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_boot_img.Location = new System.Drawing.Point(0, 148);
            this.btn_boot_img.Name = "btn_boot_img";
            this.btn_boot_img.Size = new System.Drawing.Size(252, 46);
            this.btn_boot_img.TabIndex = 4;
            this.btn_boot_img.Text = "          Boot.img Tool";
            this.btn_boot_img.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_boot_img.UseVisualStyleBackColor = false;
            this.btn_boot_img.Click += new System.EventHandler(this.btn_boot_img_Click);
            // 
            // btn_system_img
            // 
            this.btn_system_img.BackColor = System.Drawing.Color.FromArgb(30, 136, 229);
            this.btn_system_img.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_system_img.FlatAppearance.BorderSize = 0;
            this.btn_system_img.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_system_img.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_system_img.ForeColor = System.Drawing.Color.FromArgb(187, 222, 251);
            this.btn_system_img.Image = Properties.Resources.android_logo_kk;
            this.btn_system_img.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_system_img.Location = new System.Drawing.Point(0, 102);
            this.btn_system_img.Name = "btn_system_img";
            this.btn_system_img.Size = new System.Drawing.Size(252, 46);
            this.btn_system_img.TabIndex = 3;
            this.btn_system_img.Text = "          System.img Tool";
            this.btn_system_img.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_system_img.UseVisualStyleBackColor = false;
            this.btn_system_img.Click += new System.EventHandler(this.btn_system_img_Click);
            // 
            // btn_system_dat
            // 
            this.btn_system_dat.BackColor = System.Drawing.Color.FromArgb(30, 136, 229);
            this.btn_system_dat.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_system_dat.FlatAppearance.BorderSize = 0;
            this.btn_system_dat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_system_dat.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_system_dat.ForeColor = System.Drawing.Color.FromArgb(187, 222, 251);
            this.btn_system_dat.Image = Properties.Resources.android_logo;
            this.btn_system_dat.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_system_dat.Location = new System.Drawing.Point(0, 56);
            this.btn_system_dat.Name = "btn_system_dat";
            this.btn_system_dat.Size = new System.Drawing.Size(252, 46);
            this.btn_system_dat.TabIndex = 2;
            this.btn_system_dat.Text = "          System.new.dat Tool";
            this.btn_system_dat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_system_dat.UseVisualStyleBackColor = false;
            this.btn_system_dat.Click += new System.EventHandler(this.btn_system_dat_Click);
            // 
            // btn_dashBoard
            // 
            this.btn_dashBoard.BackColor = System.Drawing.Color.FromArgb(30, 136, 229);
            this.btn_dashBoard.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_dashBoard.FlatAppearance.BorderSize = 0;
            this.btn_dashBoard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dashBoard.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.btn_dashBoard.ForeColor = System.Drawing.Color.FromArgb(187, 222, 251);
            this.btn_dashBoard.Image = Properties.Resources.monitor;
            this.btn_dashBoard.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_dashBoard.Location = new System.Drawing.Point(0, 10);
            this.btn_dashBoard.Name = "btn_dashBoard";
            this.btn_dashBoard.Size = new System.Drawing.Size(252, 46);
            this.btn_dashBoard.TabIndex = 1;
            this.btn_dashBoard.Text = "          Dashboard";
            this.btn_dashBoard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_dashBoard.UseVisualStyleBackColor = false;
            this.btn_dashBoard.Click += new System.EventHandler(this.btn_dashBoard_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(25, 118, 210);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(252, 10);
            this.panel3.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(33, 150, 243);
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("Corbel", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(227, 242, 253);
            this.label1.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(246, 94);
            this.label1.TabIndex = 0;
            this.label1.Text = "   RENNOVIA THAI Developer \r\n           Android Image tools";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveBar_MouseDown);
            this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveBar_MouseMove);
            this.label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveBar_MouseUp);
            // 
            // moveBar
            // 
            this.moveBar.Controls.Add(this.pictureBox1);
            this.moveBar.Controls.Add(this.pictureBox2);
            this.moveBar.Location = new System.Drawing.Point(0, 0);
            this.moveBar.Name = "moveBar";
            this.moveBar.Size = new System.Drawing.Size(883, 66);
            this.moveBar.TabIndex = 3;
            this.moveBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.moveBar_MouseDown);
            this.moveBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.moveBar_MouseMove);
            this.moveBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.moveBar_MouseUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.multi_tab;
            this.pictureBox1.Location = new System.Drawing.Point(798, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(38, 39);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter_1);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave_1);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Properties.Resources.close;
            this.pictureBox2.Location = new System.Drawing.Point(842, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(38, 39);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox2_MouseEnter);
            this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
            // 
            // drawCustomControl
            // 
            this.drawCustomControl.Controls.Add(this.system_img1);
            this.drawCustomControl.Controls.Add(this.system_new_dat1);
            this.drawCustomControl.Controls.Add(this.dashboard1);
            this.drawCustomControl.Controls.Add(this.about1);
            this.drawCustomControl.Controls.Add(this.deodex1);
            this.drawCustomControl.Controls.Add(this.recovery_img1);
            this.drawCustomControl.Controls.Add(this.boot_img1);
            this.drawCustomControl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.drawCustomControl.Location = new System.Drawing.Point(252, 48);
            this.drawCustomControl.Name = "drawCustomControl";
            this.drawCustomControl.Size = new System.Drawing.Size(631, 544);
            this.drawCustomControl.TabIndex = 4;
            // 
            // system_img1
            // 
            this.system_img1.BackColor = System.Drawing.Color.White;
            this.system_img1.Location = new System.Drawing.Point(0, -9);
            this.system_img1.Name = "system_img1";
            this.system_img1.Size = new System.Drawing.Size(632, 553);
            this.system_img1.TabIndex = 2;
            // 
            // system_new_dat1
            // 
            this.system_new_dat1.BackColor = System.Drawing.Color.White;
            this.system_new_dat1.Location = new System.Drawing.Point(0, -9);
            this.system_new_dat1.Name = "system_new_dat1";
            this.system_new_dat1.Size = new System.Drawing.Size(631, 550);
            this.system_new_dat1.TabIndex = 1;
            // 
            // dashboard1
            // 
            this.dashboard1.BackColor = System.Drawing.Color.White;
            this.dashboard1.Location = new System.Drawing.Point(0, 0);
            this.dashboard1.Name = "dashboard1";
            this.dashboard1.Size = new System.Drawing.Size(632, 532);
            this.dashboard1.TabIndex = 0;
            // 
            // about1
            // 
            this.about1.BackColor = System.Drawing.Color.White;
            this.about1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.about1.Location = new System.Drawing.Point(0, 0);
            this.about1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.about1.Name = "about1";
            this.about1.Size = new System.Drawing.Size(631, 544);
            this.about1.TabIndex = 6;
            // 
            // deodex1
            // 
            this.deodex1.BackColor = System.Drawing.Color.White;
            this.deodex1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.deodex1.Location = new System.Drawing.Point(0, 3);
            this.deodex1.Name = "deodex1";
            this.deodex1.Size = new System.Drawing.Size(631, 541);
            this.deodex1.TabIndex = 5;
            // 
            // recovery_img1
            // 
            this.recovery_img1.BackColor = System.Drawing.Color.White;
            this.recovery_img1.Location = new System.Drawing.Point(0, 3);
            this.recovery_img1.Name = "recovery_img1";
            this.recovery_img1.Size = new System.Drawing.Size(631, 541);
            this.recovery_img1.TabIndex = 4;
            // 
            // boot_img1
            // 
            this.boot_img1.BackColor = System.Drawing.Color.White;
            this.boot_img1.Location = new System.Drawing.Point(0, 3);
            this.boot_img1.Name = "boot_img1";
            this.boot_img1.Size = new System.Drawing.Size(631, 541);
            this.boot_img1.TabIndex = 3;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(883, 592);
            this.Controls.Add(this.drawCustomControl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.moveBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "RENNOVIA THAI Developers Tools";
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_setting)).EndInit();
            this.moveBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.drawCustomControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btn_dashBoard;
        private System.Windows.Forms.Button btn_recovery;
        private System.Windows.Forms.Button btn_boot_img;
        private System.Windows.Forms.Button btn_system_img;
        private System.Windows.Forms.Button btn_system_dat;
        private System.Windows.Forms.PictureBox btn_setting;
        private System.Windows.Forms.Panel moveBar;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Panel drawCustomControl;
        private Dashboard dashboard1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btn_about;
        private System.Windows.Forms.Button btn_deodex;
        private System_new_dat system_new_dat1;
        private System_img system_img1;
        private Boot_img boot_img1;
        private Recovery_img recovery_img1;
        private Deodex deodex1;
        private About about1;
    }
}
