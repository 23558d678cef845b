using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Shown while the sensor erases its memory; asks for the fill level so that the level bar of
    /// Principal shows the emptied memory.
    /// </summary>
    public partial class Memory : Form
    {
        Principal myForm;

        public Memory(CultureInfo culture, Principal form)
        {
            myForm = form;
            Thread.CurrentThread.CurrentUICulture = culture;
            InitializeComponent();
        }

        private void Memory_Load(object sender, EventArgs e)
        {
            myForm.ComManagement1.addressDataMem();
        }
    }
}
