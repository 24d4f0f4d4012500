using System.Windows.Forms;

namespace Calmetia
{
    public partial class Reinforcement : Form
    {
        public Reinforcement(int tabindex)
        {
        }
    }
}
