using System.Windows.Forms;

namespace Calmetia
{
    public partial class password : Form
    {
        public password()
        {
        }
    }
}
