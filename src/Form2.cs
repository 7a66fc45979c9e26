/*
 * Results window; Form1's search fills its public multiline ResultsBox with paths.
 */
using System.Windows.Forms;

namespace CDTracker
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }
    }
}
