using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using galbetix;
using Xunit;

namespace tests
{
    /// <summary>
    /// The Service dialogs' features through the program's own classes, against the receiver stand-in
    /// on a pty, and the error paths they rest on.
    /// </summary>
    public class service_dialog_tests
    {
        private static void use_port(receiver_line line)
        {
            galbetix.Properties.Settings.Default.nmea_serial_port_name = line.port;
            galbetix.Properties.Settings.Default.nmea_serial_port_baudrate = "115200";
        }

        private static string temp_file(byte[] content)
        {
            string name = Path.GetTempFileName();
            File.WriteAllBytes(name, content);
            return name;
        }

        private static byte[] random_bytes(int count, int seed)
        {
            var bytes = new byte[count];
            new Random(seed).NextBytes(bytes);
            return bytes;
        }

        internal static object field(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic) == null)
            {
                type = type.BaseType;
            }
            return type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Runs the click while a timer answers the modal window it opens, as a user would: a
        /// message box is closed and its text returned; the file dialog gets file_name and Save.
        /// </summary>
        private static string answer_modal(Action click, FileDialog dialog = null, string file_name = null)
        {
            string text = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        text = (string)field(form, "msgbox_text");
                        form.Close();
                    }
                    else if (dialog != null && form.Visible && form.GetType().Name == "DialogForm")
                    {
                        ((ComboBox)field(dialog, "fileNameComboBox")).Text = file_name;
                        form.BeginInvoke((Action)((Button)field(dialog, "openSaveButton")).PerformClick);
                    }
                }
            };
            timer.Start();
            try
            {
                click();
            }
            finally
            {
                timer.Dispose();
            }
            return text;
        }

        [Fact]
        public void epo_upload_of_28_sets_reaches_the_receiver()
        {
            using (var line = new receiver_line())
            {
                use_port(line);
                galbetix.Properties.Settings.Default.epo_file_name = temp_file(random_bytes(28 * 32 * 60, 7));
                using (var worker = new epo_worker(epo_worker.SourceType.file))
                {
                    while (worker.IsWorking)
                    {
                        worker.Process();
                        Thread.Sleep(1);
                    }
                    Assert.Null(worker.Error);
                    Assert.Equal(100, worker.Percent);
                }
                line.wait_log("EPO upload finished, 896 satellite records", "received: $PMTK607");
            }
        }

        [Fact]
        public void epo_errors_reach_the_user()
        {
            using (var line = new receiver_line())
            {
                use_port(line);
                galbetix.Properties.Settings.Default.epo_file_name = temp_file(random_bytes(32 * 60 + 1, 8));
                galbetix.Properties.Settings.Default.epo_server_ip_adderss = "127.0.0.1";
                using (var form = new epo_manager_Form())
                {
                    form.Show();
                    ui.find<RadioButton>(form, "epo_source_file_radioButton").Checked = true;
                    string message = answer_modal(() => { ui.click(form, "start_button"); ui.wait_for(() => ui.find<Button>(form, "start_button").Enabled); });
                    Assert.Contains("Invalid EPO file format!", message);

                    ui.find<RadioButton>(form, "epo_source_server_radioButton").Checked = true;
                    message = answer_modal(() => { ui.click(form, "start_button"); ui.wait_for(() => ui.find<Button>(form, "start_button").Enabled); });
                    Assert.Contains(locale.Instance().epo_worker_no_server_connection_method, message);
                }
            }

            // The receiver unplugged in binary mode: the failed switch back to NMEA ends the work.
            var unplugged = new receiver_line();
            use_port(unplugged);
            galbetix.Properties.Settings.Default.epo_file_name = temp_file(random_bytes(28 * 32 * 60, 7));
            using (var worker = new epo_worker(epo_worker.SourceType.file))
            {
                while (worker.Percent < 5)
                {
                    worker.Process();
                    Thread.Sleep(1);
                }
                unplugged.Dispose();
                ui.wait_for(() => { worker.Process(); return !worker.IsWorking; }, timeout_ms: 15000);
                Assert.NotNull(worker.Error);
            }
        }

        [Fact]
        public void mtk_bin_packets_are_framed_with_cr_lf_and_checked()
        {
            byte[] packet = new mtk_bin_command_set_output_format(mtk_bin_command_set_output_format.Mode.nmea, mtk_bin_command_set_output_format.Baudrate.baudrate_unchanged).message;
            Assert.Equal(new byte[] { 0x04, 0x24, 14, 0, 0xFD, 0, 0, 0, 0, 0, 0, 0xF3, 0x0D, 0x0A }, packet);

            var good = new List<byte> { 0x04, 0x24, 12, 0, 0x02, 0, 5, 0, 1, 0x0A, 0x0D, 0x0A };
            var ack = (mtk_bin_response_set_epo_ack)mtk_bin_manager.FindMessage(new List<byte>(good));
            Assert.Equal(5, ack.sequence_number);
            Assert.True(ack.result);

            var bad = new List<byte>(good);
            bad[9] ^= 0xFF;
            Assert.Null(mtk_bin_manager.FindMessage(bad));
            good.Add(0x04);
            Assert.Equal(5, new mtk_bin_response_set_epo_ack(good.ToArray()).sequence_number);
            Assert.Throws<Exception>(() => new epo_data(new byte[32 * 60 + 1]));
        }

        [Fact]
        public void firmware_flashing_writes_the_image_into_the_receiver()
        {
            using (var line = new receiver_line())
            {
                byte[] image = random_bytes(600, 9);
                // An odd download agent: its last byte goes as a word of its own.
                using (var updater = new firmware_updater(line.port, 115200, random_bytes(65, 10), image))
                {
                    while (updater.IsWorking)
                    {
                        updater.Process();
                    }
                    Assert.Equal(100, updater.Percent);
                    Assert.Equal(4, updater.DowloadAgentMajorVersion);
                    Assert.Equal(0x400000u, updater.FlashSize);
                }
                ui.wait_for(() => line.receiver.flashed_firmware != null);
                Assert.Equal(image, line.receiver.flashed_firmware);
            }
        }

        [Fact]
        public void firmware_update_stopped_midway_is_reported_as_stopped()
        {
            using (var line = new receiver_line())
            {
                use_port(line);
                galbetix.Properties.Settings.Default.firmware_file_name = temp_file(random_bytes(1000000, 11));
                using (var form = new firmware_updater_Form())
                {
                    form.Show();
                    var port = ui.find<ComboBox>(form, "nmea_port_name_comboBox");
                    port.Items.Add(line.port);
                    port.SelectedItem = line.port;
                    var bar = (ToolStripProgressBar)field(form, "progress_toolStripProgressBar");
                    string message = answer_modal(() =>
                    {
                        ui.click(form, "start_button");
                        ui.wait_for(() => bar.Value > 0);
                        ui.click(form, "stop_button");
                        ui.wait_for(() => ui.find<Button>(form, "start_button").Enabled);
                    });
                    Assert.Equal("Обновление ПО модуля прервано!", message);
                }
                Assert.Null(line.receiver.flashed_firmware);
            }
        }

        [Fact]
        public void firmware_updater_refuses_a_wrong_echo()
        {
            using (var line = new receiver_line(start_receiver: false))
            using (var peer = new FileStream(line.receiver_end, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                // A boot ROM that answers the handshake's first byte and then a wrong one.
                new Thread(() =>
                {
                    try
                    {
                        int b;
                        while ((b = peer.ReadByte()) >= 0)
                        {
                            if (b == 0xA0 || b == 0x0A)
                            {
                                peer.WriteByte(b == 0xA0 ? (byte)0x5F : (byte)0x00);
                                peer.Flush();
                            }
                        }
                    }
                    catch { }
                }) { IsBackground = true }.Start();

                using (var updater = new firmware_updater(line.port, 115200, new byte[16], new byte[16]))
                {
                    var error = Assert.Throws<Exception>(() => { while (updater.IsWorking) updater.Process(); });
                    Assert.Equal(locale.Instance().firmware_updater_invalid_response, error.Message);
                }
            }
        }

        [Fact]
        public void firmware_manager_saves_the_patched_image()
        {
            string file = Path.Combine(Path.GetTempPath(), "firmware_" + Guid.NewGuid().ToString("N") + ".bin");
            using (var form = new firmware_manager_Form())
            {
                form.Show();
                ui.find<ComboBox>(form, "baudrate_comboBox").SelectedItem = "9600";
                ui.find<NumericUpDown>(form, "fix_updare_rate_numericUpDown").Value = 5;
                ui.find<NumericUpDown>(form, "nmea_gga_period_numericUpDown").Value = 2;
                ui.find<NumericUpDown>(form, "nmea_gga_order_numericUpDown").Value = 3;
                ui.find<NumericUpDown>(form, "no_fix_blinking_period_numericUpDown").Value = 3.5m;
                ui.find<ComboBox>(form, "no_fix_blinking_duty_cycle_comboBox").SelectedIndex = 5;
                // Typed, as a user would; the control keeps the period at its 0.5 s minimum.
                ui.find<NumericUpDown>(form, "fix_blinking_period_numericUpDown").Text = "0";
                Assert.Equal(0.5m, ui.find<NumericUpDown>(form, "fix_blinking_period_numericUpDown").Value);
                ui.find<RadioButton>(form, "high_gain_radioButton").Checked = true;
                answer_modal(() => ui.click(form, "save_button"), (FileDialog)field(form, "firmware_saveFileDialog"), file);
            }
            byte[] saved = File.ReadAllBytes(file);
            Assert.Equal(galbetix.Properties.Resources._20170224_GENERAL_Module_AXN5_0_C33_SDK_00.Length, saved.Length);
            Assert.Equal(8, saved[0x120]);
            Assert.Equal(5, saved[0x11C] & 0x0F);
            Assert.Equal(0xA6, saved[0x121]);
            Assert.Equal(0, saved[0x122]);
            Assert.Equal(2 | 3 << 5, saved[0x128]);
            Assert.Equal(0x0C, saved[0x153]);
        }

        [Fact]
        public void ttff_measurement_times_three_cold_starts_and_stops_on_timeout()
        {
            using (var line = new receiver_line(cold_start_delay_ms: 1500))
            {
                use_port(line);
                using (var form = new ttff_measurement_Form())
                {
                    form.Show();
                    ui.find<NumericUpDown>(form, "repeats_number_numericUpDown").Value = 3;
                    ui.find<RadioButton>(form, "cold_start_type_radioButton").Checked = true;
                    ui.find<NumericUpDown>(form, "wait_fix_max_time_numericUpDown").Value = 10;
                    ui.click(form, "start_button");
                    var grid = ui.find<DataGridView>(form, "result_dataGridView");
                    ui.wait_for(() => ui.find<Button>(form, "start_button").Enabled, timeout_ms: 20000);
                    var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value as string).ToList();
                    // Three runs, an empty line, then minimum, maximum and average.
                    Assert.Equal(7, rows.Count);
                    foreach (string time in rows.Take(3).Concat(rows.Skip(4)))
                    {
                        Assert.InRange(TimeSpan.Parse(time).TotalSeconds, 1.4, 4);
                    }
                }

                line.receiver.cold_start_delay_ms = 15000;
                using (var form = new ttff_measurement_Form())
                {
                    form.Show();
                    ui.find<NumericUpDown>(form, "wait_fix_max_time_numericUpDown").Value = 10;
                    string message = answer_modal(() => { ui.click(form, "start_button"); ui.wait_for(() => ui.find<Button>(form, "start_button").Enabled, timeout_ms: 20000); });
                    Assert.Contains(locale.Instance().ttff_measurement_wait_fix_timeout, message);
                }
            }
        }
    }
}
