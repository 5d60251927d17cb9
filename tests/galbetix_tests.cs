using System;
using System.Linq;
using System.Windows.Forms;
using galbetix;
using Xunit;

namespace tests
{
    /// <summary>
    /// The program's windows under Xvfb; the forms are driven through their own controls.
    /// </summary>
    public class galbetix_tests
    {
        [Fact]
        public void main_window_opens_with_its_tabs_and_status_bar()
        {
            galbetix.Properties.Settings.Default.nmea_serial_port_baudrate = "57600";
            using (var form = new main_Form())
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal(10, ui.find<TabControl>(form, "main_tabControl").TabCount);
                var status = ui.find<StatusStrip>(form, "main_statusStrip");
                Assert.Contains(status.Items.Cast<ToolStripItem>(), i => i.Text == "57600");
            }
        }

        [Fact]
        public void settings_dialog_saves_the_choice_and_cancel_keeps_the_old_one()
        {
            var settings = galbetix.Properties.Settings.Default;
            settings.nmea_serial_port_baudrate = "9600";
            using (var form = new settings_Form())
            {
                form.Show();
                ui.find<ComboBox>(form, "nmea_port_baudrate_comboBox").SelectedItem = "921600";
                ui.find<Button>(form, "cancel_button").PerformClick();
            }
            Assert.Equal("9600", settings.nmea_serial_port_baudrate);

            using (var form = new settings_Form())
            {
                form.Show();
                Assert.Equal("9600", ui.find<ComboBox>(form, "nmea_port_baudrate_comboBox").Text);
                ui.find<ComboBox>(form, "nmea_port_baudrate_comboBox").SelectedItem = "921600";
                ui.find<Button>(form, "save_button").PerformClick();
            }
            Assert.Equal("921600", settings.nmea_serial_port_baudrate);
            settings.Reload();
            Assert.Equal("921600", settings.nmea_serial_port_baudrate);
        }
    }
}
