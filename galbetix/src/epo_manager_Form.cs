/*
 * Lets the user choose a server or a file as the EPO source, checks the settings the worker needs,
 * and then runs an epo_worker on the BackgroundWorker until it stops or is cancelled. Controls are
 * bound to Properties.Settings.Default in the designer code, so edits go straight into the
 * settings. Start saves them and Cancel reloads them to discard unsaved edits. Progress and errors
 * travel back to the UI thread through ReportProgress and e.Result.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;

namespace galbetix
{
    public partial class epo_manager_Form : Form
    {
        /// <summary>
        /// InitializeComponent must run first, because LoadLocale and UpdateStatusString write into
        /// the controls it creates.
        /// </summary>
        public epo_manager_Form()
        {
            InitializeComponent();
            LoadLocale();
            UpdateStatusString();
        }

        /// <summary>
        /// Any exception from the locale singleton is swallowed, so captions not yet replaced keep
        /// the text set in InitializeComponent.
        /// </summary>
        void LoadLocale()
        {
            try
            {
                locale l = locale.Instance();
                this.Text = l.epo_manager_dialog_caption;

                this.epo_source_groupBox.Text = l.epo_manager_dialog_epo_source_group;
                this.epo_source_server_radioButton.Text = l.epo_manager_dialog_epo_source_group_server;
                this.epo_source_file_radioButton.Text = l.epo_manager_dialog_epo_source_group_file;

                this.epo_server_config_groupBox.Text = l.epo_manager_dialog_epo_server_group;
                this.ip_address_label.Text = l.epo_manager_dialog_epo_server_ip_address;
                this.tcp_port_label.Text = l.epo_manager_dialog_epo_server_tcp_port;
                this.user_name_label.Text = l.epo_manager_dialog_epo_server_user_name;
                this.password_label.Text = l.epo_manager_dialog_epo_server_user_password;

                this.epo_file_name_groupBox.Text = l.epo_manager_dialog_epo_file_group;
                this.select_file_name_button.Text = l.select_button;
                this.start_button.Text = l.start_button;
                this.stop_button.Text = l.stop_button;
                this.cancel_button.Text = l.cancel_button;
            }
            catch { }
        }

        /// <summary>
        /// Stop is always the opposite of Start, so only one of them can be clicked; enable is
        /// false while the worker runs.
        /// </summary>
        void EnableControls(bool enable)
        {
            this.epo_source_groupBox.Enabled = enable;
            this.start_button.Enabled = enable;
            this.stop_button.Enabled = !enable;
        }

        /// <summary>
        /// Only the server button is wired, and that is enough: both radio buttons share one group
        /// box, so checking either one flips this button's Checked and fires this handler.
        /// </summary>
        private void epo_source_server_radioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.epo_server_config_groupBox.Enabled = epo_source_server_radioButton.Checked;
            this.epo_file_name_groupBox.Enabled = !epo_source_server_radioButton.Checked;
        }

        void UpdateStatusString()
        {
            this.nmea_serial_port_name_toolStripStatusLabel.Text = Properties.Settings.Default.nmea_serial_port_name;
            this.nmea_serial_port_baudrate_toolStripStatusLabel.Text = Properties.Settings.Default.nmea_serial_port_baudrate;
        }

        private void select_file_name_button_Click(object sender, EventArgs e)
        {
            if (this.epo_openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // file_name_label is bound to this setting, so assigning it also refreshes the
                // label.
                Properties.Settings.Default.epo_file_name = this.epo_openFileDialog.FileName;
            }
        }

        private void start_button_Click(object sender, EventArgs e)
        {
            try
            {
                // Controls are disabled before validation; the catch below re-enables them if any
                // check throws.
                EnableControls(false);
                if (String.IsNullOrEmpty(Properties.Settings.Default.nmea_serial_port_name))
                {
                    throw new Exception("Не задан порт NMEA!");
                }
                if (this.epo_source_file_radioButton.Checked)
                {
                    if (String.IsNullOrEmpty(Properties.Settings.Default.epo_file_name))
                    {
                        throw new Exception("Не задан файл с данными EPO!");
                    }
                }
                else if (String.IsNullOrEmpty(Properties.Settings.Default.epo_server_ip_adderss))
                {
                    throw new Exception("Не указан адрес сервера для EPO!");
                }

                this.percent_toolStripProgressBar.Value = 0;
                this.epo_backgroundWorker.RunWorkerAsync();
                // Settings are saved only after every check has passed, so input that fails
                // validation is never persisted.
                Properties.Settings.Default.Save();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                EnableControls(true);
            }
        }

        private void stop_button_Click(object sender, EventArgs e)
        {
            if (this.epo_backgroundWorker.IsBusy)
            {
                this.epo_backgroundWorker.CancelAsync();
            }
        }

        private void cancel_button_Click(object sender, EventArgs e)
        {
            if (this.epo_backgroundWorker.IsBusy)
            {
                this.epo_backgroundWorker.CancelAsync();
            }
            // Reload drops edits made through the bound controls since the last Save. CancelAsync
            // only requests a stop, and the form closes without waiting for the worker to finish.
            Properties.Settings.Default.Reload();
            this.Close();
        }

        private void epo_backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Runs on the worker thread, and the source type is fixed once when the worker
                // starts.
                using (epo_worker w = new epo_worker((this.epo_source_file_radioButton.Checked) ? epo_worker.SourceType.file : epo_worker.SourceType.server))
                {
                    int last_progress_value = -1;
                    while (w.IsWorking && (!this.epo_backgroundWorker.CancellationPending))
                    {
                        w.Process();
                        // A report is sent only when the percent changes; for example, Percent
                        // values 0, 0, 5 produce two reports.
                        if (last_progress_value != w.Percent)
                        {
                            this.epo_backgroundWorker.ReportProgress(w.Percent);
                            last_progress_value = w.Percent;
                        }
                        System.Threading.Thread.Sleep(1);
                    }
                    // The worker keeps its error instead of throwing it; it is shown like the others.
                    if (!string.IsNullOrEmpty(w.Error))
                        throw new Exception(w.Error);
                }

            }
            catch (Exception ex)
            {
                // The exception is stored rather than thrown, so RunWorkerCompleted finds it in
                // e.Result. A cancelled run sets no Cancel flag and ends like a normal one.
                e.Result = ex;
            }
        }

        private void epo_backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // The progress bar keeps its default 0 to 100 range, and a value outside it makes
                // the setter throw, which is ignored here.
                this.percent_toolStripProgressBar.Value = e.ProgressPercentage;
            }
            catch { }
        }

        private void epo_backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Result is Exception)
                {
                    // Rethrowing sends worker errors to the same message box that
                    // start_button_Click uses.
                    throw (e.Result as Exception);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Runs whether the worker succeeded, failed or was cancelled, so the form always
            // returns to its idle state.
            EnableControls(true);
        }
    }
}
