/*
 * A UserControl whose constructor only runs the designer-generated InitializeComponent setup.
 */
using System.Windows.Forms;

namespace GALSARIA
{
    public partial class ELSAVIATabControl : UserControl
    {
        public ELSAVIATabControl()
        {
            InitializeComponent();
        }
    }
}
