/*
 * Dialog for choosing the NMEA serial port: port names come from the system's current port list,
 * rates from the designer's fixed list, and both start at the stored settings. Save writes the two
 * texts and persists them, and either button sets DialogResult before closing.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace galbetix
{
    /// <summary>
    /// Picks the NMEA serial port and its baud rate; Save stores them in the settings, Cancel
    /// leaves the settings as they were.
    /// </summary>
    public partial class settings_Form : Form
    {
        public settings_Form()
        {
            InitializeComponent();
            // Must run after InitializeComponent, since it overwrites captions on the controls
            // created there.
            LoadLocale();

            nmea_port_name_comboBox.Items.AddRange(SerialPort.GetPortNames());
            nmea_port_name_comboBox.Text = Properties.Settings.Default.nmea_serial_port_name;
            nmea_port_baudrate_comboBox.Text = Properties.Settings.Default.nmea_serial_port_baudrate;
        }

        private void LoadLocale()
        {
            // Any failure here is swallowed, so the designer's Russian captions stay.
            try
            {
                locale loc = locale.Instance();

                Text = loc.settings_dialog_caption;

                nmea_port_groupBox.Text = loc.nmea_port_group;
                nmea_port_name_label.Text = loc.name;
                nmea_port_baudrate_label.Text = loc.baudrate;

                save_button.Text = loc.save_button;
                cancel_button.Text = loc.cancel_button;
            }
            catch
            {
            }
        }

        private void save_button_Click(object sender, EventArgs e)
        {
            // Combo texts are stored unchecked; with nothing selected an empty string is saved.
            Properties.Settings.Default.nmea_serial_port_name = nmea_port_name_comboBox.Text;
            Properties.Settings.Default.nmea_serial_port_baudrate = nmea_port_baudrate_comboBox.Text;
            Properties.Settings.Default.Save();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void cancel_button_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
