using System.Windows.Forms;

namespace Calmetia
{
    public partial class Settings : Form
    {
        public Settings()
        {
        }
    }
}
