/*
 * Runs a module firmware update from a dialog whose port, baud rate and file name are bound to
 * application settings. Start checks these values, saves the settings and starts a background
 * worker. The worker builds a firmware_updater from the saved settings, an embedded resource and
 * the bytes of the chosen file, then calls Process in a loop until the updater stops working or
 * cancellation is requested, reporting each change in Percent. The worker's result is either an
 * info string or the caught exception, and the completion handler shows it and re-enables the
 * controls.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace galbetix
{
    public partial class firmware_updater_Form : Form
    {
        public firmware_updater_Form()
        {
            InitializeComponent();
            LoadLocale();

            // The blank first item lets the port stay unset, which Start then rejects as an empty
            // name.
            nmea_port_name_comboBox.Items.Add("");
            nmea_port_name_comboBox.Items.AddRange(SerialPort.GetPortNames());
        }

        /// <summary>
        /// Replaces the designer captions with texts from the locale instance; any exception is
        /// swallowed, so the captions not yet set keep their designer text.
        /// </summary>
        private void LoadLocale()
        {
            try
            {
                locale loc = locale.Instance();

                Text = loc.firmware_updater_dialog_caption;

                nmea_port_groupBox.Text = loc.nmea_port_group;
                nmea_port_name_label.Text = loc.name;
                nmea_port_baudrate_label.Text = loc.baudrate;

                firmware_file_name_groupBox.Text = loc.firmware_updater_dialog_firmware_file_name_group;
                select_firmware_file_name_button.Text = loc.select_button;

                start_button.Text = loc.start_button;
                stop_button.Text = loc.stop_button;
                cancel_button.Text = loc.cancel_button;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Switches between the idle and running states: with enable false the settings groups and
        /// Start are disabled and only Stop is enabled.
        /// </summary>
        private void EnableControls(Boolean enable)
        {
            nmea_port_groupBox.Enabled = enable;
            firmware_file_name_groupBox.Enabled = enable;

            start_button.Enabled = enable;
            stop_button.Enabled = !enable;
        }

        private void select_firmware_file_name_button_Click(object sender, EventArgs e)
        {
            if (firmware_updater_openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Through the OnPropertyChanged binding this also updates the firmware_file_name
                // setting.
                firmware_file_name_label.Text = firmware_updater_openFileDialog.FileName;
            }
        }

        private void start_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Controls are disabled before the checks; each failed check throws, and the catch
                // shows the message and re-enables them.
                EnableControls(false);

                if (String.IsNullOrEmpty(nmea_port_name_comboBox.Text))
                {
                    throw new Exception("Не задан порт NMEA!");
                }

                if (String.IsNullOrEmpty(nmea_port_baudrate_comboBox.Text))
                {
                    throw new Exception("Не задана скорость для порта NMEA!");
                }

                if (String.IsNullOrEmpty(firmware_file_name_label.Text))
                {
                    throw new Exception("Не задан файл с ПО модуля!");
                }

                // DoWork reads port, baud rate and file name from the settings, not from the
                // controls, so they are saved here first.
                Properties.Settings.Default.Save();

                // On success the controls stay disabled until RunWorkerCompleted re-enables them.
                firmware_updater_backgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                EnableControls(true);
            }
        }

        private void stop_button_Click(object sender, EventArgs e)
        {
            if (firmware_updater_backgroundWorker.IsBusy)
            {
                // CancelAsync only sets CancellationPending; DoWork checks it between Process
                // calls, so the current step still finishes.
                firmware_updater_backgroundWorker.CancelAsync();
            }
        }

        private void cancel_button_Click(object sender, EventArgs e)
        {
            if (firmware_updater_backgroundWorker.IsBusy)
            {
                firmware_updater_backgroundWorker.CancelAsync();
            }

            // Closing does not wait for the worker to finish.
            this.Close();
        }

        private void firmware_updater_backgroundWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // A non-numeric baud rate or an unreadable file throws here and is caught below as
                // the result; the using block disposes the updater on every exit path.
                using (firmware_updater updater = new firmware_updater(Properties.Settings.Default.nmea_serial_port_name,
                                                                        Int32.Parse(Properties.Settings.Default.nmea_serial_port_baudrate),
                                                                        Properties.Resources.MTK_AllInOne_DA_MT3333,
                                                                        File.ReadAllBytes(Properties.Settings.Default.firmware_file_name)))
                {
                    // Starting at -1 makes the first Percent value, such as 0, differ and be
                    // reported.
                    Int32 prev_percent = -1;

                    while (updater.IsWorking && !firmware_updater_backgroundWorker.CancellationPending)
                    {
                        updater.Process();

                        // Only changed values are reported, so repeated Process steps at the same
                        // Percent post nothing to the UI thread.
                        if (updater.Percent != prev_percent)
                        {
                            firmware_updater_backgroundWorker.ReportProgress(updater.Percent);
                            prev_percent = updater.Percent;
                        }
                    }
                    // A stopped update has written only part of the firmware, so it is reported as
                    // an error, not as success.
                    if (firmware_updater_backgroundWorker.CancellationPending)
                    {
                        throw new Exception("Обновление ПО модуля прервано!");
                    }
                    // What the download agent reported, for the completion message.
                    e.Result = String.Format("Программа-завальщик {0}.{1}; флэш: ID 0x{2:X2}, производитель 0x{3:X4}, устройство 0x{4:X4}, объем {5} байт, ОЗУ {6} байт.",
                        updater.DowloadAgentMajorVersion, updater.DowloadAgentMinorVersion, updater.FlashDeviceID,
                        updater.FlashManufactureCode, updater.FlashDeviceCode, updater.FlashSize, updater.SRAMSize);
                }
            }
            catch (Exception ex)
            {
                // Returning the exception as the Result lets RunWorkerCompleted handle failure and
                // success in one place.
                e.Result = ex;
            }
        }

        private void firmware_updater_backgroundWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            try
            {
                // Values the progress bar rejects, such as those outside its Minimum to Maximum
                // range, are discarded by the catch.
                progress_toolStripProgressBar.Value = e.ProgressPercentage;
            }
            catch
            {
            }
        }

        private void firmware_updater_backgroundWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                // An Exception result is rethrown into the error message box below; any other
                // Result is the info string.
                if (e.Result is Exception)
                {
                    throw (e.Result as Exception);
                }

                MessageBox.Show("Обновление ПО модуля завершено успешно!" + Environment.NewLine + e.Result, "Обновление ПО", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Runs after both success and error, returning the dialog to its idle state.
            EnableControls(true);
        }
    }
}
