using System.Globalization;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Manual connection: the serial port and its speed, read by Principal once the dialog closes.
    /// </summary>
    public partial class Configuration : Form
    {
        public Configuration(CultureInfo culture, Principal form)
        {
            Thread.CurrentThread.CurrentUICulture = culture;
            InitializeComponent();

            comboBoxAddressPortCOM.Items.AddRange(SerialPort.GetPortNames());
            if (comboBoxAddressPortCOM.Items.Count != 0)
            {
                comboBoxAddressPortCOM.SelectedIndex = 0;
            }
            comboBoxPortCOMSpeed.SelectedItem = "115200";
        }
    }
}
