/*
 * A small red user control with no behavior beyond its designer layout.
 */
using System.Windows.Forms;

namespace PanelApplicationConventional
{
    public partial class uctrlReslnsupport : UserControl
    {
        public uctrlReslnsupport()
        {
            InitializeComponent();
        }
    }
}
