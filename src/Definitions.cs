using System.Windows.Forms;

namespace Calmetia
{
    public partial class Definitions : Form
    {
        public Definitions()
        {
        }
    }
}
