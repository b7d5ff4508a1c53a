/*
 * Runs a borderless main window that switches between seven stacked page controls from a left-hand
 * menu, and lets the user drag, minimise and close it through custom controls. Each menu button's
 * click handler passes a key string to selectPage, which hides every page and resets every button,
 * then shows the matching page and darkens its button. Selecting the boot, recovery or deodex page
 * also creates its working folders, at paths from PathDirectory, if they are missing. Dragging
 * uses the shared mX, mY and click fields, which the header label and the top bar both set through
 * the same three mouse handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using ProcessUtilities;

namespace BelvaVio
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// mX and mY hold the cursor position inside the pressed control at mouse-down; click is
        /// true only between mouse-down and mouse-up, and gates dragging.
        /// </summary>
        int mX, mY; bool click = false;
        public Form1()
        {
            InitializeComponent();
            // The designer leaves every page visible and overlapping, so this call is what makes
            // only the dashboard show at start.
            selectPage("dash");
        }

        /// <summary>
        /// Everything is reset before the switch, so a key with no matching case leaves every page
        /// hidden and no button highlighted.
        /// </summary>
        private void selectPage(string btn)
        {
            btn_dashBoard.BackColor = Color.FromArgb(30, 136, 229);
            btn_system_dat.BackColor = Color.FromArgb(30, 136, 229);
            btn_system_img.BackColor = Color.FromArgb(30, 136, 229);
            btn_boot_img.BackColor = Color.FromArgb(30, 136, 229);
            btn_recovery.BackColor = Color.FromArgb(30, 136, 229);
            btn_deodex.BackColor = Color.FromArgb(30, 136, 229);
            btn_about.BackColor = Color.FromArgb(30, 136, 229);
            dashboard1.Visible = false;
            system_new_dat1.Visible = false;
            system_img1.Visible = false;
            boot_img1.Visible = false;
            recovery_img1.Visible = false;
            deodex1.Visible = false;
            about1.Visible = false;
            
            switch (btn)
            {
               case "dash":
                    dashboard1.Visible = true;
                    // The selected button gets a darker blue than the base (30, 136, 229) set
                    // above; the other cases use the same shade.
                    btn_dashBoard.BackColor = (Color)(new ColorConverter().ConvertFromString("#1565C0"));
                    break;
                case "dat":
                    system_new_dat1.Visible = true;
                    btn_system_dat.BackColor = (Color)(new ColorConverter().ConvertFromString("#1565C0"));
                    break;
                case "img":
                    system_img1.Visible = true;
                    btn_system_img.BackColor = (Color)(new ColorConverter().ConvertFromString("#1565C0"));
                    break;
                case "boot":
                    boot_img1.Visible = true;
                    btn_boot_img.BackColor = (Color)(new ColorConverter().ConvertFromString("#1565C0"));
                    // check working folder
                    if (!System.IO.Directory.Exists(PathDirectory.bootimg_working1))
                    {
                        // The folder checks run each time this page is selected, not just the
                        // first time; existing folders are left alone.
                        System.IO.Directory.CreateDirectory(PathDirectory.bootimg_working1);
                    }
                    if (!System.IO.Directory.Exists(PathDirectory.bootimg_working2))
                    {
                        System.IO.Directory.CreateDirectory(PathDirectory.bootimg_working2);
                    }
                    break;
                case "recovery":
                    recovery_img1.Visible = true;
                    btn_recovery.BackColor = (Color)(new ColorConverter().ConvertFromString("#1565C0"));
                    // check working folder
                    if (!System.IO.Directory.Exists(PathDirectory.recovery_working1))
                    {
                        System.IO.Directory.CreateDirectory(PathDirectory.recovery_working1);
                    }   
                    if (!System.IO.Directory.Exists(PathDirectory.recovery_working2))
                    {
                        System.IO.Directory.CreateDirectory(PathDirectory.recovery_working2);
                    }
                   
                    break;
                case "deodex":
                    deodex1.Visible = true;
                    btn_deodex.BackColor = (Color)(new ColorConverter().ConvertFromString("#1565C0"));
                    
                    // The deodex page only needs its log folder prepared.
                    if (!System.IO.Directory.Exists(PathDirectory.DeodexLog))
                    {
                        System.IO.Directory.CreateDirectory(PathDirectory.DeodexLog);   
                    }
                    break;
                case "about":
                    about1.Visible = true;
                    btn_about.BackColor = (Color)(new ColorConverter().ConvertFromString("#1565C0"));
                    break;
            }
        }

        /// <summary>
        /// btn_setting is hidden by the designer, so these image swaps show only once it is made
        /// visible.
        /// </summary>
        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            btn_setting.Image = Properties.Resources.settings2;
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            btn_setting.Image = Properties.Resources.settings_work_tool;
        }

        private void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
            pictureBox2.Image = Properties.Resources.close_red;
        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            pictureBox2.Image = Properties.Resources.close;
        }

        private void moveBar_MouseDown(object sender, MouseEventArgs e)
        {
            // e.X and e.Y are relative to the control that raised the event; moveBar sits at the
            // form's top-left, so this is roughly the cursor's offset from the window corner.
            mX = e.X;
            mY = e.Y;
            click = true;
        }

        private void moveBar_MouseUp(object sender, MouseEventArgs e)
        {
            click = false;
        }

        private void moveBar_MouseMove(object sender, MouseEventArgs e)
        {
            // Subtracting the stored offset keeps the grabbed point under the cursor: pressing at
            // (100, 20) and moving the cursor to screen (600, 300) puts the window at (500, 280).
            if (click == true) this.SetDesktopLocation(Control.MousePosition.X - mX, Control.MousePosition.Y - mY);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Environment.Exit ends the whole process at once with code 0, rather than just
            // closing this form.
            Environment.Exit(0);
        }

        private void btn_dashBoard_Click(object sender, EventArgs e)
        {
            selectPage("dash");
        }

        private void btn_system_dat_Click(object sender, EventArgs e)
        {
            selectPage("dat");
        }

        private void btn_system_img_Click(object sender, EventArgs e)
        {
            selectPage("img");
        }

        private void btn_about_Click_1(object sender, EventArgs e)
        {
            selectPage("about");
        }

        private void btn_boot_img_Click(object sender, EventArgs e)
        {
            selectPage("boot");
        }

        private void btn_deodex_Click(object sender, EventArgs e)
        {
            selectPage("deodex");
        }

        private void btn_recovery_Click(object sender, EventArgs e)
        {
            selectPage("recovery");
        }

        private void pictureBox1_MouseEnter_1(object sender, EventArgs e)
        {
            pictureBox1.Image = Properties.Resources.multi_tab_1;
        }

        private void pictureBox1_MouseLeave_1(object sender, EventArgs e)
        {
            pictureBox1.Image = Properties.Resources.multi_tab;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // With no border there is no title-bar minimise button, so this picture box provides
            // it.
            this.WindowState = FormWindowState.Minimized;
        }
    }
}
