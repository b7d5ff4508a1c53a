using System.Windows.Forms;

namespace BelvaVio
{
    public partial class About : UserControl
    {
        public About()
        {
            InitializeComponent();
            label_version.Text = "Version " + Application.ProductVersion;
        }
    }
}
