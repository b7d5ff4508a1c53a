/*
 * Checks the Form1 sidebar: each button must show its own page alone and take the darker highlight
 * colour while the others keep the normal one. Once the form is disposed, the test also checks
 * that the PathDirectory working folders exist.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace BelvaVio.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Each row pairs a sidebar button name with the name of the page it shows.
        /// </summary>
        private static readonly string[][] SIDEBAR =
        {
            new[] { "btn_dashBoard", "dashboard1" },
            new[] { "btn_system_dat", "system_new_dat1" },
            new[] { "btn_system_img", "system_img1" },
            new[] { "btn_boot_img", "boot_img1" },
            new[] { "btn_recovery", "recovery_img1" },
            new[] { "btn_deodex", "deodex1" },
            new[] { "btn_about", "about1" },
        };

        [Fact]
        public void EachSidebarButtonShowsItsPageAloneAndHighlightsItself()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                foreach (string[] clicked in SIDEBAR)
                {
                    ((Button)form.Controls.Find(clicked[0], true)[0]).PerformClick();

                    foreach (string[] item in SIDEBAR)
                    {
                        // Reference equality on the row arrays singles out the row just clicked.
                        Assert.Equal(item == clicked, form.Controls.Find(item[1], true)[0].Visible);
                        Color expected = item == clicked ? Color.FromArgb(0x15, 0x65, 0xC0) : Color.FromArgb(30, 136, 229);
                        // Colours are compared through ToArgb, because Color equality also
                        // compares whether a colour is named.
                        Assert.Equal(expected.ToArgb(), form.Controls.Find(item[0], true)[0].BackColor.ToArgb());
                    }
                }
            }

            // The test never creates these folders, so they must come from the form.
            foreach (string folder in new[] { PathDirectory.bootimg_working1, PathDirectory.bootimg_working2,
                PathDirectory.recovery_working1, PathDirectory.recovery_working2, PathDirectory.DeodexLog })
                Assert.True(Directory.Exists(folder), folder);
        }
    }
}
