/*
 * Measures a GNSS receiver's time to first fix over a series of restarts. The Start button opens
 * the serial port named in the settings and calls StartCycle, which clears the buffers, records
 * the start time, restarts the wait timer and sends a cold, warm or hot restart command. Serial
 * data arrive on another thread, where ParseData cuts them into lines and ProcessData waits first
 * for the restart reply and then for an RMC line containing ",A,". It then records the elapsed
 * time and uses BeginInvoke to post ShowLastResult, followed by either the next StartCycle or
 * Stop, back to the UI thread. Stop is reached from the buttons, the timeout or the last fix; it
 * closes the port and appends the summary rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using nmea;
namespace galbetix
{
    /// <summary>
    /// Форма измерения ttff приёмника ГНСС
    /// </summary>
	public class ttff_measurement_Form : Form
	{
		/// <summary>Счётчик найденных решений</summary>
		volatile int fix_counter;
		/// <summary>Время отправки команды перезапуска</summary>
		DateTime start_time;
		/// <summary>Признак получения ответа на команду перезапуска</summary>
		volatile bool is_start_message;
		/// <summary>Признак найденного решения</summary>
		///<remarks>true - найдено решение</remarks>
		volatile bool is_fix_found;
		/// <summary>Признак работы</summary>
		///<remarks>true - идет работа</remarks>
		volatile bool is_work;
		/// <summary>Буфер пришедших данных</summary>
		volatile StringBuilder str_buffer = new StringBuilder();
		/// <summary>Список принятых сообщений</summary>
		volatile List<string> messages = new List<string>();
		/// <summary>Список времен до 1го решения</summary>
		volatile List<TimeSpan> fix_times = new List<TimeSpan>();
		/// <summary>Делегат для останова вычислений</summary>
		Stop_delegate stop_function;
		/// <summary>Делегат для запуска цикла измерения</summary>
		StartCycle_delegate start_cycle_function;
		/// <summary>Делегат для вывода результата последнего измерения</summary>
		ShowLastResult_delegate show_last_result_function;
		/// <summary>
		/// Конструктор формы измерения ttff
		/// </summary>
		public ttff_measurement_Form()
		{
			InitializeComponent();
			// Binds the form's serial port to data_received_pump right after the designer has
			// created it.
			data_received_pump.Attach(ttff_serialPort);
			LoadLocale();
		}

		/// <summary>
		/// Локализация
		/// </summary>
		void LoadLocale()
		{
			try
			{
				// Any failure here is swallowed, so the designer's Russian texts stay in place.
				locale loc = locale.Instance();
				Text = loc.ttff_measurement_dialog_caption;
				parameters_groupBox.Text = loc.ttff_measurement_parameters_group;
				repeats_number_label.Text = loc.ttff_measurement_repeats_number;
				start_type_groupBox.Text = loc.ttff_measurement_start_type_group;
				cold_start_type_radioButton.Text = loc.ttff_measurement_start_type_cold;
				warm_start_type_radioButton.Text = loc.ttff_measurement_start_type_warm;
				hot_start_type_radioButton.Text = loc.ttff_measurement_start_type_hot;
				wait_fix_max_time_label.Text = loc.ttff_measurement_wait_fix_max_time;
				result_groupBox.Text = loc.ttff_measurement_result;
				// Column 0 holds the parameter name and column 1 its value, in the order the
				// designer adds them.
				result_dataGridView.Columns[0].HeaderText = loc.ttff_measurement_parameter;
				result_dataGridView.Columns[1].HeaderText = loc.ttff_measurement_value;
				start_button.Text = loc.start_button;
				stop_button.Text = loc.stop_button;
				cancel_button.Text = loc.cancel_button;
			}
			catch
			{}
		}

		/// <summary>
		/// Обработчик нажатия на кнопку "Пуск"
		/// </summary>
		private void start_button_Click(object sender, EventArgs e)
		{
			try
			{
				// Controls are locked first; the catch below unlocks them again if any later step
				// throws.
				EnableControls(false);
				// An empty port name is thrown as a localized error and shown by the catch, before
				// the port is touched.
				if (string.IsNullOrEmpty(Properties.Settings.Default.nmea_serial_port_name))
					throw new Exception(locale.Instance().nmea_port_is_not_specified);
				// The delegates are stored here so that ProcessData, running on the serial thread,
				// can hand them to BeginInvoke.
				stop_function = Stop;
				start_cycle_function = StartCycle;
				show_last_result_function = ShowLastResult;
				fix_counter = 0;
				fix_times.Clear();
				is_work = true;
                // The numeric box counts seconds, limited to 10..600, so the interval is
                // 10000..600000 ms; the default of 60 gives 60000.
                wait_timer.Interval = (int)wait_fix_max_time_numericUpDown.Value * 1000;
				result_dataGridView.Rows.Clear();
				ttff_serialPort.PortName = Properties.Settings.Default.nmea_serial_port_name;
				// int.Parse throws on a non-numeric baud rate setting, and the catch reports it.
				ttff_serialPort.BaudRate = int.Parse(Properties.Settings.Default.nmea_serial_port_baudrate);
				ttff_serialPort.Open();
				StartCycle();
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, locale.Instance().error, MessageBoxButtons.OK, MessageBoxIcon.Error);
				EnableControls(true);
			}
		}
		/// <summary>
		/// Запуск цикла измерения ttff
		/// </summary>
		void StartCycle()
		{
			try
			{
				// The serial thread fills both under the same lock.
				lock (str_buffer)
				{
					str_buffer.Clear();
					messages.Clear();
				}
				// The time to first fix is measured from this moment, just before the restart
				// command is written.
				start_time = DateTime.Now;
				is_start_message = false;
				is_fix_found = false;
				// Stopping before starting resets the countdown, so the timeout applies to each
				// measurement rather than to the whole series.
				wait_timer.Stop();
				wait_timer.Start();
				// The cold button is checked by default; if neither cold nor warm is checked, a
				// hot restart is sent.
				if (cold_start_type_radioButton.Checked)
					ttff_serialPort.WriteLine(new mtk_command_cold_start().Message);
				else if (warm_start_type_radioButton.Checked)
					ttff_serialPort.WriteLine(new mtk_command_warm_start().Message);
				else
					ttff_serialPort.WriteLine(new mtk_command_hot_start().Message);
			}
			catch (Exception er)
			{
				// A restart that cannot be sent ends the series with its error at once.
				Stop(er.Message);
			}
		}

		/// <summary>
		/// Обработчик нажатия на кнопку "Стоп"
		/// </summary>
		private void stop_button_Click(object sender, EventArgs e)
		{
			Stop();
		}

		/// <summary>
		/// Остановка работы, разблокировка элементов управления
		/// </summary>
        void Stop(string error_str = null)
		{
			try
			{
				// Cleared first so that the serial handler ignores any data still arriving while
				// the port closes.
				is_work = false;
				if (ttff_serialPort.IsOpen)
					ttff_serialPort.Close();
				wait_timer.Stop();
				// The summary is appended before any error is shown, so the times collected up to
				// a timeout stay visible.
				ShowResult();
				// An error text is rethrown to reuse the message box in the catch; the empty
				// string sent after the last fix counts as no error.
				if (!string.IsNullOrEmpty(error_str))
					throw new Exception(error_str);
			}
			catch (Exception er)
			{
				MessageBox.Show(er.Message, locale.Instance().error, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				// Runs on every path, so the buttons are always unlocked after Stop.
				EnableControls(true);
			}
		}

		/// <summary>
		/// Вывод результата последнего измерения
		/// </summary>
		void ShowLastResult()
		{
			try
			{
				if (fix_times.Count > 0)
				{
					// The row is labelled with the measurement's number, which equals the list
					// count, e.g. "3" after the third fix.
					result_dataGridView.Rows.Add(
						new string[] {locale.Instance().ttff_measurement_measurement + " " + fix_times.Count.ToString(),
							fix_times[fix_times.Count - 1].ToString(@"hh\:mm\:ss\.f")}
						);
					result_dataGridView.Refresh();
				}
			}
			catch
			{}
		}

		/// <summary>
		/// Вывод результата
		/// </summary>
		void ShowResult()
		{
			try
			{
				if (fix_times.Count > 0)
				{
					// An empty row separates the per-measurement rows from the summary.
					result_dataGridView.Rows.Add(new string[] { "", "" });
					result_dataGridView.Rows.Add(new string[] { locale.Instance().ttff_measurement_min_time, fix_times.Min().ToString(@"hh\:mm\:ss\.f") });
					result_dataGridView.Rows.Add(new string[] { locale.Instance().ttff_measurement_max_time, fix_times.Max().ToString(@"hh\:mm\:ss\.f") });
					// The average is taken over ticks; for example, 30.0 s and 45.0 s average to
					// 37.5 s, shown as 00:00:37.5, since the format keeps tenths only.
					result_dataGridView.Rows.Add(new string[] { locale.Instance().ttff_measurement_avg_time, new TimeSpan((long)fix_times.Average(f => f.Ticks)).ToString(@"hh\:mm\:ss\.f") });
				}
				else
					result_dataGridView.Rows.Add(new string[] { "-", locale.Instance().ttff_measurement_no_data });
			}
			catch
			{}
		}

		/// <summary>
		/// Обработчик нажатия на кнопку "Отмена"
		/// </summary>
		private void cancel_button_Click(object sender, EventArgs e)
		{
            // Stop closes the port and halts the timer before the form closes.
            Stop();
			Close();
		}

		/// <summary>
		/// Блокировка управляющих элементов
		/// </summary>
		/// <param name="enable">Признак активности управляющих элементов</param>
		void EnableControls(bool enable)
		{
			try
			{
				parameters_groupBox.Enabled = enable; 
				start_button.Enabled = enable;
				// The Stop button is always in the opposite state to Start and the parameters.
				stop_button.Enabled = !enable;
			}
			catch
			{}
		}

        /// <summary>
        /// Обработчик прихода порции данных
        /// </summary>
        private void ttff_serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
			try
			{
				// Data arriving after Stop cleared is_work are ignored, as are end-of-file events.
				if (is_work && (e.EventType == SerialData.Chars))
				{
					// The lock keeps the buffer and the message list consistent with StartCycle
					// clearing them on the UI thread.
					lock (str_buffer)
					{
						str_buffer.Append(ttff_serialPort.ReadExisting());
						ParseData();
						ProcessData();
					}
				}
			}
			catch
			{}
		}

		/// <summary>
		/// Разделение принятых данных на строки
		/// </summary>
		private void ParseData()
		{
			try
			{
				// Splits on each CR and LF character separately, dropping empty pieces; a line
				// counts as complete when it contains "$" and its "*" sits three characters from
				// the end, leaving room for two checksum characters.
				string[] temp_arr = str_buffer.ToString().Split("\r\n".ToArray(), StringSplitOptions.RemoveEmptyEntries);
				foreach (string s in temp_arr)
					if (s.Contains("$") && (s.IndexOf("*") == s.Length - 3))
						messages.Add(s);
				// Only an incomplete last piece is carried over. For example, with
				// "$GPRMC,...*6A\r\n$GPGGA,12", the first line goes to messages and "$GPGGA,12"
				// waits in the buffer for the rest of its line.
				str_buffer.Clear();
				if (temp_arr.Length > 0)
					if (!temp_arr[temp_arr.Length - 1].Contains("$") || (temp_arr[temp_arr.Length - 1].IndexOf("*") != temp_arr[temp_arr.Length - 1].Length - 3))
						str_buffer.Append(temp_arr[temp_arr.Length - 1]);
			}
			catch
			{}
		}

		/// <summary>
		/// Обработка данных
		/// </summary>
        void ProcessData()
        {
			try
			{
				foreach (string s in messages)
				{
					// A fix is only accepted after the receiver has answered the restart with
					// $PMTK010,001, so output from before the restart is not counted.
					if (!is_fix_found && !is_start_message && s.Contains("$PMTK010,001"))
						is_start_message = true;
					if (!is_fix_found && is_start_message && s.Contains("RMC") && s.Contains(",A,"))
					{
						// Set at once, so that a further RMC in the same batch cannot record a
						// second time for this cycle.
						is_fix_found = true;
						// The time is taken when the line is parsed, so it includes serial and
						// processing delay.
						fix_times.Add(DateTime.Now - start_time);
						// BeginInvoke queues these calls on the UI thread in order, so the row is
						// added before the next cycle or Stop runs.
						BeginInvoke(show_last_result_function);
						// With 10 repeats, the tenth fix takes the counter to 10 and posts Stop
						// with an empty error; earlier fixes post StartCycle instead.
						if (++fix_counter >= repeats_number_numericUpDown.Value)
							BeginInvoke(stop_function, new object[] {""});
						else
							BeginInvoke(start_cycle_function);
					}
				}
				// Handled messages are dropped so they are not checked again on the next chunk of
				// data.
				messages.Clear();
			}
			catch
			{}
        }

        /// <summary>
        /// Тик таймера ожидания решения
        /// </summary>
        private void wait_timer_Tick(object sender, EventArgs e)
        {
			// Fires only if no fix was found within the interval, ending the whole series with a
			// localized timeout message.
			Stop(locale.Instance().ttff_measurement_wait_fix_timeout);
        }

		#region Методы, делегаты

		/// <summary>Делегат вывода результата последнего измерения</summary>
		private delegate void ShowLastResult_delegate();
		/// <summary>Делегат запуска цикла измерения</summary>
		private delegate void StartCycle_delegate();
		/// <summary>Делегат останова работы</summary>
		private delegate void Stop_delegate(string error_str);

		/// <summary>Контейнер компонентов формы</summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Очистка ресурсов
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer-created components, which include the serial port and the
			// timer.
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Обязательный метод для поддержки конструктора - не изменяйте
		/// содержимое данного метода при помощи редактора кода.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ttff_measurement_Form));
            this.parameters_groupBox = new System.Windows.Forms.GroupBox();
            this.wait_fix_max_time_sec_label = new System.Windows.Forms.Label();
            this.wait_fix_max_time_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.wait_fix_max_time_label = new System.Windows.Forms.Label();
            this.start_type_groupBox = new System.Windows.Forms.GroupBox();
            this.hot_start_type_radioButton = new System.Windows.Forms.RadioButton();
            this.warm_start_type_radioButton = new System.Windows.Forms.RadioButton();
            this.cold_start_type_radioButton = new System.Windows.Forms.RadioButton();
            this.repeats_number_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.repeats_number_label = new System.Windows.Forms.Label();
            this.result_groupBox = new System.Windows.Forms.GroupBox();
            this.result_dataGridView = new System.Windows.Forms.DataGridView();
            this.parameter_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.value_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.start_button = new System.Windows.Forms.Button();
            this.stop_button = new System.Windows.Forms.Button();
            this.cancel_button = new System.Windows.Forms.Button();
            this.ttff_serialPort = new System.IO.Ports.SerialPort(this.components);
            this.wait_timer = new System.Windows.Forms.Timer(this.components);
            this.parameters_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wait_fix_max_time_numericUpDown)).BeginInit();
            this.start_type_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repeats_number_numericUpDown)).BeginInit();
            this.result_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.result_dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // parameters_groupBox
            // 
            this.parameters_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.parameters_groupBox.Controls.Add(this.wait_fix_max_time_sec_label);
            this.parameters_groupBox.Controls.Add(this.wait_fix_max_time_numericUpDown);
            this.parameters_groupBox.Controls.Add(this.wait_fix_max_time_label);
            this.parameters_groupBox.Controls.Add(this.start_type_groupBox);
            this.parameters_groupBox.Controls.Add(this.repeats_number_numericUpDown);
            this.parameters_groupBox.Controls.Add(this.repeats_number_label);
            this.parameters_groupBox.Location = new System.Drawing.Point(12, 12);
            this.parameters_groupBox.Name = "parameters_groupBox";
            this.parameters_groupBox.Size = new System.Drawing.Size(360, 125);
            this.parameters_groupBox.TabIndex = 0;
            this.parameters_groupBox.TabStop = false;
            this.parameters_groupBox.Text = "Параметры:";
            // 
            // wait_fix_max_time_sec_label
            // 
            this.wait_fix_max_time_sec_label.AutoSize = true;
            this.wait_fix_max_time_sec_label.Location = new System.Drawing.Point(206, 98);
            this.wait_fix_max_time_sec_label.Name = "wait_fix_max_time_sec_label";
            this.wait_fix_max_time_sec_label.Size = new System.Drawing.Size(28, 13);
            this.wait_fix_max_time_sec_label.TabIndex = 5;
            this.wait_fix_max_time_sec_label.Text = "сек.";
            // 
            // wait_fix_max_time_numericUpDown
            // 
            this.wait_fix_max_time_numericUpDown.Location = new System.Drawing.Point(155, 96);
            this.wait_fix_max_time_numericUpDown.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.wait_fix_max_time_numericUpDown.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.wait_fix_max_time_numericUpDown.Name = "wait_fix_max_time_numericUpDown";
            this.wait_fix_max_time_numericUpDown.Size = new System.Drawing.Size(45, 20);
            this.wait_fix_max_time_numericUpDown.TabIndex = 4;
            this.wait_fix_max_time_numericUpDown.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // wait_fix_max_time_label
            // 
            this.wait_fix_max_time_label.AutoSize = true;
            this.wait_fix_max_time_label.Location = new System.Drawing.Point(6, 98);
            this.wait_fix_max_time_label.Name = "wait_fix_max_time_label";
            this.wait_fix_max_time_label.Size = new System.Drawing.Size(143, 13);
            this.wait_fix_max_time_label.TabIndex = 3;
            this.wait_fix_max_time_label.Text = "Время ожидания решения:";
            // 
            // start_type_groupBox
            // 
            this.start_type_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.start_type_groupBox.Controls.Add(this.hot_start_type_radioButton);
            this.start_type_groupBox.Controls.Add(this.warm_start_type_radioButton);
            this.start_type_groupBox.Controls.Add(this.cold_start_type_radioButton);
            this.start_type_groupBox.Location = new System.Drawing.Point(6, 45);
            this.start_type_groupBox.Name = "start_type_groupBox";
            this.start_type_groupBox.Size = new System.Drawing.Size(348, 45);
            this.start_type_groupBox.TabIndex = 2;
            this.start_type_groupBox.TabStop = false;
            this.start_type_groupBox.Text = "Тип команды перезапуска:";
            // 
            // hot_start_type_radioButton
            // 
            this.hot_start_type_radioButton.AutoSize = true;
            this.hot_start_type_radioButton.Location = new System.Drawing.Point(158, 19);
            this.hot_start_type_radioButton.Name = "hot_start_type_radioButton";
            this.hot_start_type_radioButton.Size = new System.Drawing.Size(66, 17);
            this.hot_start_type_radioButton.TabIndex = 2;
            this.hot_start_type_radioButton.Text = "Горячий";
            this.hot_start_type_radioButton.UseVisualStyleBackColor = true;
            // 
            // warm_start_type_radioButton
            // 
            this.warm_start_type_radioButton.AutoSize = true;
            this.warm_start_type_radioButton.Location = new System.Drawing.Point(88, 19);
            this.warm_start_type_radioButton.Name = "warm_start_type_radioButton";
            this.warm_start_type_radioButton.Size = new System.Drawing.Size(64, 17);
            this.warm_start_type_radioButton.TabIndex = 1;
            this.warm_start_type_radioButton.Text = "Теплый";
            this.warm_start_type_radioButton.UseVisualStyleBackColor = true;
            // 
            // cold_start_type_radioButton
            // 
            this.cold_start_type_radioButton.AutoSize = true;
            this.cold_start_type_radioButton.Checked = true;
            this.cold_start_type_radioButton.Location = new System.Drawing.Point(6, 19);
            this.cold_start_type_radioButton.Name = "cold_start_type_radioButton";
            this.cold_start_type_radioButton.Size = new System.Drawing.Size(76, 17);
            this.cold_start_type_radioButton.TabIndex = 0;
            this.cold_start_type_radioButton.TabStop = true;
            this.cold_start_type_radioButton.Text = "Холодный";
            this.cold_start_type_radioButton.UseVisualStyleBackColor = true;
            // 
            // repeats_number_numericUpDown
            // 
            this.repeats_number_numericUpDown.Location = new System.Drawing.Point(131, 19);
            this.repeats_number_numericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.repeats_number_numericUpDown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.repeats_number_numericUpDown.Name = "repeats_number_numericUpDown";
            this.repeats_number_numericUpDown.Size = new System.Drawing.Size(50, 20);
            this.repeats_number_numericUpDown.TabIndex = 1;
            this.repeats_number_numericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // repeats_number_label
            // 
            this.repeats_number_label.AutoSize = true;
            this.repeats_number_label.Location = new System.Drawing.Point(6, 21);
            this.repeats_number_label.Name = "repeats_number_label";
            this.repeats_number_label.Size = new System.Drawing.Size(119, 13);
            this.repeats_number_label.TabIndex = 0;
            this.repeats_number_label.Text = "Количество повторов:";
            // 
            // result_groupBox
            // 
            this.result_groupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.result_groupBox.Controls.Add(this.result_dataGridView);
            this.result_groupBox.Location = new System.Drawing.Point(12, 143);
            this.result_groupBox.Name = "result_groupBox";
            this.result_groupBox.Size = new System.Drawing.Size(360, 127);
            this.result_groupBox.TabIndex = 1;
            this.result_groupBox.TabStop = false;
            this.result_groupBox.Text = "Результат:";
            // 
            // result_dataGridView
            // 
            this.result_dataGridView.AllowUserToAddRows = false;
            this.result_dataGridView.AllowUserToDeleteRows = false;
            this.result_dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.result_dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.result_dataGridView.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.result_dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.result_dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.parameter_Column,
            this.value_Column});
            this.result_dataGridView.Location = new System.Drawing.Point(6, 19);
            this.result_dataGridView.Name = "result_dataGridView";
            this.result_dataGridView.ReadOnly = true;
            this.result_dataGridView.Size = new System.Drawing.Size(348, 102);
            this.result_dataGridView.TabIndex = 0;
            // 
            // parameter_Column
            // 
            this.parameter_Column.HeaderText = "Параметр";
            this.parameter_Column.Name = "parameter_Column";
            this.parameter_Column.ReadOnly = true;
            // 
            // value_Column
            // 
            this.value_Column.HeaderText = "Значение";
            this.value_Column.Name = "value_Column";
            this.value_Column.ReadOnly = true;
            // 
            // start_button
            // 
            this.start_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.start_button.Location = new System.Drawing.Point(12, 276);
            this.start_button.Name = "start_button";
            this.start_button.Size = new System.Drawing.Size(75, 23);
            this.start_button.TabIndex = 2;
            this.start_button.Text = "Пуск";
            this.start_button.UseVisualStyleBackColor = true;
            this.start_button.Click += new System.EventHandler(this.start_button_Click);
            // 
            // stop_button
            // 
            this.stop_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stop_button.Enabled = false;
            this.stop_button.Location = new System.Drawing.Point(93, 276);
            this.stop_button.Name = "stop_button";
            this.stop_button.Size = new System.Drawing.Size(75, 23);
            this.stop_button.TabIndex = 3;
            this.stop_button.Text = "Стоп";
            this.stop_button.UseVisualStyleBackColor = true;
            this.stop_button.Click += new System.EventHandler(this.stop_button_Click);
            // 
            // cancel_button
            // 
            this.cancel_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancel_button.Location = new System.Drawing.Point(297, 276);
            this.cancel_button.Name = "cancel_button";
            this.cancel_button.Size = new System.Drawing.Size(75, 23);
            this.cancel_button.TabIndex = 4;
            this.cancel_button.Text = "Отмена";
            this.cancel_button.UseVisualStyleBackColor = true;
            this.cancel_button.Click += new System.EventHandler(this.cancel_button_Click);
            // 
            // ttff_serialPort
            // 
            this.ttff_serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.ttff_serialPort_DataReceived);
            // 
            // wait_timer
            // 
            this.wait_timer.Tick += new System.EventHandler(this.wait_timer_Tick);
            // 
            // ttff_measurement_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 311);
            this.Controls.Add(this.cancel_button);
            this.Controls.Add(this.stop_button);
            this.Controls.Add(this.start_button);
            this.Controls.Add(this.result_groupBox);
            this.Controls.Add(this.parameters_groupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(400, 350);
            this.Name = "ttff_measurement_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Измерение TTFF";
            this.parameters_groupBox.ResumeLayout(false);
            this.parameters_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wait_fix_max_time_numericUpDown)).EndInit();
            this.start_type_groupBox.ResumeLayout(false);
            this.start_type_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repeats_number_numericUpDown)).EndInit();
            this.result_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.result_dataGridView)).EndInit();
            this.ResumeLayout(false);

		}
		/// <summary>Группа параметров</summary>
		private GroupBox parameters_groupBox;
		/// <summary>Количество измерений</summary>
		private NumericUpDown repeats_number_numericUpDown;
		/// <summary>Надпись "Количество повторов:"</summary>
		private Label repeats_number_label;
		/// <summary>Группа "Тип команды перезапуска"</summary>
		private GroupBox start_type_groupBox;
		/// <summary>Переключатель типа команды перезапуска "Горячий"</summary>
		private RadioButton hot_start_type_radioButton;
		/// <summary>Переключатель типа команды перезапуска "Тёплый"</summary>
		private RadioButton warm_start_type_radioButton;
		/// <summary>Переключатель типа команды перезапуска "Холодный"</summary>
		private RadioButton cold_start_type_radioButton;
		/// <summary>Группа измерения "Результат"</summary>
		private GroupBox result_groupBox;
		/// <summary>Кнопка "Пуск"</summary>
		private Button start_button;
		/// <summary>Кнопка "Стоп"</summary>
		private Button stop_button;
		/// <summary>Кнопка "Отмена"</summary>
		private Button cancel_button;
        /// <summary>Таблица с результатом</summary>
        private DataGridView result_dataGridView;
        /// <summary>Колонка параметра в таблице результата</summary>
        private DataGridViewTextBoxColumn parameter_Column;
        /// <summary>Колонка значения в таблице результата</summary>
        private DataGridViewTextBoxColumn value_Column;
        /// <summary>Надпись о размерности таймаута ожидания решения</summary>
        private Label wait_fix_max_time_sec_label;
        /// <summary>Значение таймаута ожидания решения</summary>
        private NumericUpDown wait_fix_max_time_numericUpDown;
        /// <summary>Надпись о таймауте ожидания решения</summary>
        private Label wait_fix_max_time_label;
        /// <summary>Последовательный порт ГНСС приёмника</summary>
        private System.IO.Ports.SerialPort ttff_serialPort;
        /// <summary>Таймер ожидания решения</summary>
        private Timer wait_timer;
		#endregion
	}
}
