/*
 * Declares private delegate types nested in the Principal form, each fixing the parameter list a
 * method must have to be wrapped in it; they are visible only inside Principal's partial class
 * parts.
 */
using System.Windows.Forms;

namespace WindowsFormsApplication1 {
    public partial class Principal : Form {
        /// <summary>
        /// Takes the byte before the string, the reverse of SetTextAfficheMeasureWSCallback, so a
        /// method fits only one of them.
        /// </summary>
        private delegate void SetAddressMemoryCallback(byte type, string messageDisplay);
        private delegate void SetAfficheConnexionStateWSCallback(int state);
        private delegate void SetConnexionStateWSCallback(int state);
        private delegate void SetTextAfficheAddressMemoryWSCallback(int address);
        private delegate void SetTextAfficheHourAndDateWSCallback(byte[] value);
        private delegate void SetTextAfficheInfosWSCallback(byte[] value);
        private delegate void SetTextAfficheLoadMemoryWSCallback(int currentAddress, int address);
        private delegate void SetTextAfficheLocalizationWSCallback(byte[] value);
        private delegate void SetTextAfficheMeasureWSCallback(string messageDisplay, byte type);
        private delegate void SetTextCallback(string type, object src, string text);
        /// <summary>
        /// These six take no arguments and return nothing, so any parameterless void method can be
        /// bound to them.
        /// </summary>
        private delegate void UpdateGraphPressureINSTCallback();
        private delegate void UpdateGraphTemperatureINSTCallback();
        private delegate void UpdateGraphTemperatureMemoryCallback();
        private delegate void UpdateGraphWindDirectionINSTCallback();
        private delegate void UpdateGraphWindSpeedINSTCallback();
        private delegate void UpdateGraphWindSpeedMemoryCallback();
    }
}
