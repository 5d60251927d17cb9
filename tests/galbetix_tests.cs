using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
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
            // Set before the window is built, so the status bar check below has a known value to
            // find.
            galbetix.Properties.Settings.Default.nmea_serial_port_baudrate = "57600";
            using (var form = new main_Form())
            {
                form.Show();
                // Lets the messages queued by Show run before the controls are read.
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
            // A known starting value that differs from the one picked below, so a cancel can be
            // told apart from a save.
            settings.nmea_serial_port_baudrate = "9600";
            using (var form = new settings_Form())
            {
                form.Show();
                ui.find<ComboBox>(form, "nmea_port_baudrate_comboBox").SelectedItem = "921600";
                // Cancel must leave the stored value at 9600 even though 921600 was picked.
                ui.find<Button>(form, "cancel_button").PerformClick();
            }
            Assert.Equal("9600", settings.nmea_serial_port_baudrate);

            using (var form = new settings_Form())
            {
                form.Show();
                // A fresh dialog has to show the value that is stored, not the one picked and then
                // cancelled.
                Assert.Equal("9600", ui.find<ComboBox>(form, "nmea_port_baudrate_comboBox").Text);
                ui.find<ComboBox>(form, "nmea_port_baudrate_comboBox").SelectedItem = "921600";
                ui.find<Button>(form, "save_button").PerformClick();
            }
            Assert.Equal("921600", settings.nmea_serial_port_baudrate);
            // Reload rereads the persisted settings, so the value must have reached storage and
            // not only memory.
            settings.Reload();
            Assert.Equal("921600", settings.nmea_serial_port_baudrate);
        }

        [Fact]
        public void captions_come_from_the_locale_file()
        {
            var settings = galbetix.Properties.Settings.Default;
            // Mono's settings file may have emptied the default name; point it at a file of our own.
            settings.locale_file_name = Path.Combine(Path.GetTempPath(), "locale_" + Guid.NewGuid().ToString("N") + ".xml");
            locale strings = locale.Instance();
            strings.main_form_restart_tab = "Restart";
            strings.start_button = "Go";
            // The captions go to the temporary file before Load, so the window built next takes
            // them from there.
            locale.Save(strings);
            try
            {
                locale.Load();
                using (var form = new main_Form())
                {
                    Assert.Equal("Restart", ui.find<TabPage>(form, "restart_tabPage").Text);
                    Assert.Equal("Go", ui.find<Button>(form, "start_button").Text);
                }
            }
            finally
            {
                // Runs even when an assertion fails, so the temporary file is always removed.
                File.Delete(settings.locale_file_name);
                locale.Load();
            }
        }

        [Fact]
        public void help_file_holds_every_keyword_the_program_asks_for()
        {
            // The tab keywords of main_Form_HelpRequested (main_Form.cs), then each dialog's own.
            var keywords = new[] { "перезапуск", "NMEA", "потребление", "датум", "PPS", "точность", "прочее 1", "прочее 2", "путь" }.ToList();
            // Each form is disposed as soon as its keyword has been read.
            Func<Form, string, string> keyword_of = (form, provider) =>
            {
                using (form)
                {
                    return ((HelpProvider)service_dialog_tests.field(form, provider)).GetHelpKeyword(form);
                }
            };
            keywords.Add(keyword_of(new epo_manager_Form(), "epo_helpProvider"));
            keywords.Add(keyword_of(new firmware_manager_Form(), "fw_manager_helpProvider"));
            keywords.Add(keyword_of(new firmware_updater_Form(), "fw_update_helpProvider"));

            // tests/bin/<configuration>/net48 -> galbetix/bin/<configuration>/net48
            var output = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Four levels up from net48 is the folder that holds tests. The configuration and
            // framework names are reused, so a Debug run checks the Debug help file.
            string chm = Path.Combine(output.Parent.Parent.Parent.Parent.FullName, "galbetix", "bin", output.Parent.Name, output.Name, "galbetix.chm");
            string index = Path.GetTempFileName();
            using (var chmls = Process.Start(new ProcessStartInfo("chmls", "extractindex \"" + chm + "\" \"" + index + "\"") { UseShellExecute = false }))
            {
                // The index file is read only after chmls has exited and finished writing it.
                chmls.WaitForExit();
            }
            string text = File.ReadAllText(index, Encoding.UTF8);
            File.Delete(index);
            // A plain substring match, so each keyword must appear exactly as value="keyword" in
            // the extracted index.
            Assert.All(keywords, keyword => Assert.Contains("value=\"" + keyword + "\"", text));
        }
    }
}
