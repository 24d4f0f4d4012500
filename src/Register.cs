using System.Windows.Forms;

namespace Calmetia
{
    public partial class Register : Form
    {
        public Register(int tabindex)
        {
        }
    }
}
