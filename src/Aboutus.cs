/*
 * Shows a fixed dialog of labels that its OK button closes.
 */
using System.Windows.Forms;

namespace Calmetia
{
    public partial class Aboutus : Form
    {
        public Aboutus()
        {
            InitializeComponent();
        }
    }
}
