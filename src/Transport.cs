using System.Windows.Forms;

namespace Calmetia
{
    public partial class Transport : Form
    {
        public Transport(int tabindex)
        {
        }
    }
}
