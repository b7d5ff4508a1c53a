using System.Windows.Forms;

namespace BelvaVio
{
    public partial class System_img : UserControl
    {
        public System_img()
        {
            InitializeComponent();
        }
    }
}
