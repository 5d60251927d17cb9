using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using galbetix;
using Xunit;

namespace tests
{
    /// <summary>
    /// The main window's features against the receiver stand-in on a pty, through its own buttons.
    /// </summary>
    public class main_form_live_tests
    {
        private static main_Form start(receiver_line line)
        {
            // The port and baud rate are set before the window is built, so Start opens this pty
            // at 115200.
            galbetix.Properties.Settings.Default.nmea_serial_port_name = line.port;
            galbetix.Properties.Settings.Default.nmea_serial_port_baudrate = "115200";
            var form = new main_Form();
            form.Show();
            ui.click(form, "start_button");
            // Status A in RMC marks a valid fix, so every test begins with live position data.
            ui.wait_for(() => ui.find<Label>(form, "rmc_status_value_label").Text == "A");
            return form;
        }

        private static string text(Control form, string name)
        {
            return ui.find<Control>(form, name).Text;
        }

        private static decimal value(Control form, string name)
        {
            return ui.find<NumericUpDown>(form, name).Value;
        }

        private static void set(Control form, string name, decimal number)
        {
            ui.find<NumericUpDown>(form, name).Value = number;
        }

        private static void check(Control form, string name, bool is_checked)
        {
            ui.find<CheckBox>(form, name).Checked = is_checked;
        }

        [Fact]
        public void start_shows_live_data_and_stop_closes_the_port()
        {
            using (var line = new receiver_line())
            using (var form = start(line))
            {
                string first_time = text(form, "time_value_label");
                // A changed time shows that sentences keep arriving, not just a single one.
                ui.wait_for(() => text(form, "time_value_label") != first_time);
                Assert.StartsWith("55° 45'", text(form, "latitude_value_label"));
                Assert.StartsWith("037° 37'", text(form, "longitude_value_label"));
                Assert.Equal("45.00°", text(form, "course_value_label"));
                // 10.80 is 3 m a second expressed in km/h (3 × 3.6).
                Assert.Equal("10.80", text(form, "speed_value_label"));
                Assert.Equal("0.92", text(form, "hdop_value_label"));
                Assert.Equal("3", text(form, "gsa_current_mode_value_label"));
                Assert.Contains("$GPGGA", text(form, "messages_richTextBox"));

                ui.click(form, "stop_button");
                // After Stop, Start must be enabled again and the serial port must be closed.
                Assert.True(ui.find<Button>(form, "start_button").Enabled);
                Assert.False(((SerialPort)service_dialog_tests.field(form, "main_serialPort")).IsOpen);
            }
        }

        [Fact]
        public void satellites_fill_the_snr_and_sky_charts()
        {
            using (var line = new receiver_line())
            using (var form = start(line))
            {
                var snr = ui.find<Chart>(form, "snr_chart");
                var sky = ui.find<Chart>(form, "circle_chart");
                // Waits until every series of both charts has points, so the colour checks below
                // do not run on a half-filled chart.
                ui.wait_for(() => snr.Series.All(s => s.Points.Any(p => p.YValues[0] > 0)) && sky.Series.All(s => s.Points.Count > 0));
                // Used satellites take their system's colour, the others grey.
                Assert.Contains(snr.Series[1].Points, p => p.YValues[0] > 0 && p.Color == System.Drawing.Color.Red);
                Assert.Contains(sky.Series[0].Points, p => p.Label.StartsWith("L") && p.MarkerColor == System.Drawing.Color.Green);
                Assert.StartsWith("GB: avg:", text(form, "average_snr_beidou_label"));
            }
        }

        [Fact]
        public void path_gains_points_and_distance()
        {
            using (var line = new receiver_line())
            using (var form = start(line))
            {
                // The distance is read only after at least three points, so it covers some
                // movement.
                ui.wait_for(() => int.Parse(text(form, "path_points_number_value_label")) >= 3);
                double distance = double.Parse(text(form, "path_distance_value_label").Split(' ')[0]);
                // The stand-in moves 3 m a second.
                Assert.InRange(distance, 3, 20);
                Assert.True(ui.find<Chart>(form, "path_chart").Series[0].Points.Count >= 3);
            }
        }

        [Fact]
        public void restart_shows_a_ttff_and_standby_reaches_the_receiver()
        {
            // The 1200 ms cold start delay is what lets the TTFF check below require at least one
            // second.
            using (var line = new receiver_line(cold_start_delay_ms: 1200))
            using (var form = start(line))
            {
                ui.click(form, "cold_start_button");
                // Waiting for the fix to drop to V first means the TTFF shown belongs to this
                // restart, not to the first fix.
                ui.wait_for(() => text(form, "rmc_status_value_label") == "V");
                ui.wait_for(() => text(form, "ttff_value_label") != "-");
                Assert.True(TimeSpan.Parse(text(form, "ttff_value_label")) >= TimeSpan.FromSeconds(1));

                ui.find<RadioButton>(form, "standby_mode_sleep_radioButton").Checked = true;
                ui.click(form, "set_standby_mode_button");
                // The standby choice counts only once the receiver has logged it.
                line.wait_log("standby: sleep mode");
            }
        }

        [Fact]
        public void nmea_tab_sets_and_gets_rates_baud_rate_and_load()
        {
            using (var line = new receiver_line())
            using (var form = start(line))
            {
                set(form, "nmea_message_gsv_frequency_numericUpDown", 5);
                set(form, "nmea_message_zda_frequency_numericUpDown", 1);
                ui.click(form, "set_nmea_messages_button");
                set(form, "nmea_message_gsv_frequency_numericUpDown", 0);
                set(form, "nmea_message_zda_frequency_numericUpDown", 0);
                // The controls were zeroed first, so only the receiver's reply can bring back 5
                // and 1.
                ui.click(form, "get_nmea_messages_button");
                ui.wait_for(() => value(form, "nmea_message_gsv_frequency_numericUpDown") == 5);
                Assert.Equal(1, value(form, "nmea_message_zda_frequency_numericUpDown"));

                ui.find<ComboBox>(form, "nmea_baudrate_comboBox").SelectedItem = "9600";
                Assert.NotEqual("-", text(form, "channel_load_value_label"));
                ui.click(form, "set_nmea_baudrate_button");
                // The new rate has to reach the receiver, which logs it.
                line.wait_log("NMEA baud rate now 9600");
            }
        }

        [Fact]
        public void power_datum_and_pps_tabs_reach_the_receiver()
        {
            using (var line = new receiver_line())
            using (var form = start(line))
            {
                ui.find<ComboBox>(form, "periodic_mode_value_comboBox").SelectedIndex = 4;
                set(form, "periodic_mode_run_time_numericUpDown", 3000);
                set(form, "periodic_mode_sleep_time_numericUpDown", 12000);
                ui.click(form, "set_periodic_mode_button");
                // The log shows list item 4 going out as mode 8, followed by the run and sleep
                // times.
                line.wait_log("set 225: 8,3000,12000,");

                ui.find<ComboBox>(form, "datum_value_comboBox").SelectedIndex = 2;
                ui.click(form, "set_datum_button");
                ui.find<ComboBox>(form, "datum_value_comboBox").SelectedIndex = 0;
                // The list was reset to item 0 first, so only the read-back can select item 2
                // again.
                ui.click(form, "get_datum_button");
                ui.wait_for(() => ui.find<ComboBox>(form, "datum_value_comboBox").SelectedIndex == 2);
                ui.click(form, "set_datum_advance_button");
                line.wait_log("set 331: ");

                ui.find<ComboBox>(form, "set_pps_type_comboBox").SelectedIndex = 0;
                ui.click(form, "set_set_pps_button");
                // List item 0 goes out as 1.
                line.wait_log("set 326: 1,");
                foreach (string button in new[] { "set_sync_nmea_with_pps_button", "set_timing_product_button", "set_pps_config_button" })
                {
                    ui.click(form, button);
                }
                // Each of the three buttons must produce its own set command on the receiver side.
                line.wait_log("set 255: ", "set 256: ", "set 285: ");
            }
        }

        [Fact]
        public void accuracy_tab_sets_and_gets()
        {
            using (var line = new receiver_line())
            using (var form = start(line))
            {
                check(form, "sbas_enable_checkBox", false);
                ui.click(form, "set_sbas_enable_button");
                check(form, "sbas_enable_checkBox", true);
                // The box is ticked again before Get, so the read-back has to clear it.
                ui.click(form, "get_sbas_enable_button");
                ui.wait_for(() => !ui.find<CheckBox>(form, "sbas_enable_checkBox").Checked);

                ui.find<ComboBox>(form, "dgps_mode_comboBox").SelectedIndex = 2;
                ui.click(form, "set_dgps_mode_button");
                ui.find<ComboBox>(form, "dgps_mode_comboBox").SelectedIndex = 0;
                ui.click(form, "get_dgps_mode_button");
                ui.wait_for(() => ui.find<ComboBox>(form, "dgps_mode_comboBox").SelectedIndex == 2);

                check(form, "easy_checkBox", false);
                ui.click(form, "set_easy_button");
                check(form, "easy_checkBox", true);
                ui.click(form, "get_easy_button");
                // The read-back must also fill in the extension day, which the receiver reports as
                // 3.
                ui.wait_for(() => !ui.find<CheckBox>(form, "easy_checkBox").Checked && text(form, "easy_extension_day_value_label") == "3");

                set(form, "hdop_threshold_numericUpDown", 2.5m);
                ui.click(form, "set_hdop_threshold_button");
                set(form, "hdop_threshold_numericUpDown", 0);
                ui.click(form, "get_hdop_threshold_button");
                // Checks that a fractional threshold survives the round trip.
                ui.wait_for(() => value(form, "hdop_threshold_numericUpDown") == 2.5m);

                set(form, "elevation_mask_numericUpDown", 15);
                ui.click(form, "set_elevation_mask_button");
                set(form, "elevation_mask_numericUpDown", 0);
                ui.click(form, "get_elevation_mask_button");
                ui.wait_for(() => value(form, "elevation_mask_numericUpDown") == 15);

                ui.find<ComboBox>(form, "fr_mode_comboBox").SelectedIndex = 2;
                foreach (string button in new[] { "set_aic_button", "set_fr_mode_button", "set_qzss_function_button", "set_qzss_nmea_support_button" })
                {
                    ui.click(form, button);
                }
                // Item 2 of the FR list goes out as 2.
                line.wait_log("set 286: ", "set 886: 2", "set 352: ", "set 351: ");
            }
        }

        [Fact]
        public void other_tabs_set_and_get()
        {
            using (var line = new receiver_line())
            using (var form = start(line))
            {
                set(form, "position_fix_interval_numericUpDown", 500);
                ui.click(form, "set_position_fix_interval_button");
                set(form, "position_fix_interval_numericUpDown", 1000);
                // Moved away from 500 first, so only the read-back can restore it.
                ui.click(form, "get_position_fix_interval_button");
                ui.wait_for(() => value(form, "position_fix_interval_numericUpDown") == 500);

                ui.click(form, "set_current_rtc_time_button");
                // The picker is pushed far from now, so only the read-back can bring it within 10
                // s of the current UTC time.
                ui.find<DateTimePicker>(form, "rtc_time_dateTimePicker").Value = new DateTime(2001, 1, 1);
                ui.click(form, "get_current_rtc_time_button");
                ui.wait_for(() => Math.Abs((ui.find<DateTimePicker>(form, "rtc_time_dateTimePicker").Value - DateTime.UtcNow).TotalSeconds) < 10);

                ui.click(form, "get_release_button");
                ui.wait_for(() => text(form, "release_label").StartsWith("AXN_5.1.7_3333_stub; 0001"));

                ui.find<CheckBox>(form, "gnss_search_mode_galileo_checkBox").Checked = true;
                ui.find<RadioButton>(form, "gnss_search_mode_glonass_radioButton").Checked = true;
                ui.click(form, "set_gnss_search_mode_button");
                ui.find<CheckBox>(form, "gnss_search_mode_galileo_checkBox").Checked = false;
                ui.find<RadioButton>(form, "gnss_search_mode_beidou_radioButton").Checked = true;
                // Both controls are changed before Get, and both must return to the values that
                // were set.
                ui.click(form, "get_gnss_search_mode_button");
                ui.wait_for(() => ui.find<CheckBox>(form, "gnss_search_mode_galileo_checkBox").Checked &&
                                  ui.find<RadioButton>(form, "gnss_search_mode_glonass_radioButton").Checked);

                ui.find<ComboBox>(form, "data_port_in_type_comboBox").SelectedIndex = 2;
                ui.find<ComboBox>(form, "data_port_out_type_labelcomboBox").SelectedIndex = 1;
                ui.find<ComboBox>(form, "data_port_baudrate_comboBox").SelectedItem = "38400";
                ui.click(form, "set_data_port_button");
                // Only the input type is reset; the read-back must restore it together with the
                // 38400 rate.
                ui.find<ComboBox>(form, "data_port_in_type_comboBox").SelectedIndex = 0;
                ui.click(form, "get_data_port_button");
                ui.wait_for(() => ui.find<ComboBox>(form, "data_port_in_type_comboBox").SelectedIndex == 2 &&
                                  text(form, "data_port_baudrate_comboBox") == "38400");

                foreach (string button in new[] { "set_debug_output_button", "set_tunnel_scenario_button", "clear_epo_button",
                                                  "clear_flash_button", "set_speed_threshold_button", "set_sl_dee_cfg_button" })
                {
                    ui.click(form, button);
                }
                // Each button must produce its own set command on the receiver side.
                line.wait_log("set 299: ", "set 257: ", "set 127: ", "set 120: ", "set 386: ", "set 223: ");
            }
        }

        [Fact]
        public void pump_raises_data_received_until_a_pty_is_drained()
        {
            // Nothing else writes to the line, so every received byte comes from this test.
            using (var line = new receiver_line(start_receiver: false))
            using (var port = new SerialPort(line.port))
            using (var other_end = new FileStream(line.receiver_end, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                var received = new System.Text.StringBuilder();
                // Only character events are appended, and each one takes whatever is waiting at
                // that moment.
                port.DataReceived += (sender, e) => { if (e.EventType == SerialData.Chars) received.Append(port.ReadExisting()); };
                data_received_pump.Attach(port);
                port.Open();

                // More than a pty's buffer holds, so the line fills up while the handler reads.
                string text = new string('N', 20000) + "$";
                // Written on its own thread, because the write blocks while the pty is full until
                // the handler drains it.
                new System.Threading.Thread(() => { byte[] b = System.Text.Encoding.ASCII.GetBytes(text); other_end.Write(b, 0, b.Length); other_end.Flush(); }).Start();
                // The final $ is compared along with the rest, so the test fails if the tail of
                // the 20001 characters never arrives.
                ui.wait_for(() => received.Length == text.Length);
                Assert.Equal(text, received.ToString());
            }
        }
    }
}
