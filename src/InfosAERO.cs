using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The sensor's answer to getID: its id, type, version and fourth byte. It is created on the
    /// serial reader's thread, which is why the culture is handed in.
    /// </summary>
    public partial class InfosAERO : Form
    {
        public InfosAERO(CultureInfo culture, byte id, byte type, byte version, byte info)
        {
            Thread.CurrentThread.CurrentUICulture = culture;
            InitializeComponent();

            labelIDValue.Text = string.Format("{0}", id);
            // 0 -> Ultrasonic 1 -> Propeller
            switch (type)
            {
                case 0: labelTypeValue.Text = labelUltrasonic.Text; break;
                case 1: labelTypeValue.Text = labelPropeller.Text; break;
                default: labelTypeValue.Text = string.Format("{0}", type); break;
            }
            labelVersionValue.Text = string.Format("{0}", version);
            labelInfoValue.Text = string.Format("{0}", info);
        }
    }
}
