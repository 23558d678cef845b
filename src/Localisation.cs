using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Adds a location name (32 characters at most, the size of the sensor's field) to the list
    /// of Principal.
    /// </summary>
    public partial class Localisation : Form
    {
        Principal myForm;

        public Localisation(CultureInfo culture, Principal form)
        {
            myForm = form;
            Thread.CurrentThread.CurrentUICulture = culture;
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = textBoxLocalisation.Text;

            // Same rule as AfficheLocalisation: an empty name or one already listed is not added.
            if (name != "")
            {
                if (myForm.comboBoxLocalisation.Items.IndexOf(name) == -1)
                {
                    myForm.comboBoxLocalisation.Items.Add(name);
                }
                myForm.comboBoxLocalisation.SelectedItem = name;
            }
            Close();
        }
    }
}
