using System.Windows.Forms;

namespace BelvaVio
{
    public partial class System_new_dat : UserControl
    {
        public System_new_dat()
        {
            InitializeComponent();
        }
    }
}
