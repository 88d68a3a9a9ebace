/*
 * Builds the About dialog's controls, then sets the version label from the executing assembly's
 * version.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Screen2Dream
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();

            label_Version.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
        }
    }
}
