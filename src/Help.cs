using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The program's name and version, and a few lines on how it is used.
    /// </summary>
    public partial class Help : Form
    {
        public Help(CultureInfo culture, Principal form)
        {
            Thread.CurrentThread.CurrentUICulture = culture;
            InitializeComponent();

            labelVersion.Text += string.Format(" {0}.{1}.{2}", form.version[0], form.version[1], form.version[2]);
        }
    }
}
