/*
 * Main window of a desktop tool that talks to a GNSS receiver over one serial port: it opens and
 * closes that port, resets per-session display state, and sends receiver commands built by classes
 * in the nmea namespace. start_button_Click reads the port name and baud rate from application
 * settings, clears the SNR figures, charts, path and message log, and then opens the port. Stop
 * closes the port, halts the three chart timers and re-enables the idle controls. Each get/set
 * button builds one command object and passes its Message text to SendCommand, which writes only
 * while the port is open. F1 help is looked up by the index of the selected tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using nmea;

namespace galbetix
{
	public partial class main_Form : Form
	{

		/// <summary>
		/// Callback delegates bound to ParseData, AddMessages, Stop and ShowErrorMessage. They are
		/// null until the first start and are re-created on every start_button_Click.
		/// </summary>
		ParseDataDelegate									parse_data_function;
		AddMessagesDelegate									add_messages_function;
		StopDelegate										stop_function;
		ShowErrorMessageDelegate							show_error_message_function;

		/// <summary>
		/// Designer component container; Dispose releases it and everything registered in it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuStrip main_menuStrip;
		private System.Windows.Forms.StatusStrip main_statusStrip;
		private System.Windows.Forms.ToolStripMenuItem file_toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exit_toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem service_toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem settings_toolStripMenuItem;
		private System.Windows.Forms.ToolStripStatusLabel nmea_serial_port_name_toolStripStatusLabel;
		private System.Windows.Forms.ToolStripStatusLabel nmea_serial_port_baudrate_toolStripStatusLabel;
		/// <summary>
		/// Port used for the whole session. Its DataReceived and ErrorReceived handlers are
		/// attached once in the constructor, while PortName and BaudRate are set again from
		/// settings before every Open.
		/// </summary>
		private System.IO.Ports.SerialPort main_serialPort;
		private System.Windows.Forms.TabControl main_tabControl;
		private System.Windows.Forms.TabPage restart_tabPage;
		private System.Windows.Forms.TabPage nmea_tabPage;
		private System.Windows.Forms.DataVisualization.Charting.Chart snr_chart;
		private System.Windows.Forms.Button start_button;
		private System.Windows.Forms.Button stop_button;
		private System.Windows.Forms.Label pdop_label;
		private System.Windows.Forms.Label pdop_value_label;
		private System.Windows.Forms.Label hdop_label;
		private System.Windows.Forms.Label hdop_value_label;
		private System.Windows.Forms.Label vdop_label;
		private System.Windows.Forms.Label vdop_value_label;
		private System.Windows.Forms.Label latitude_label;
		private System.Windows.Forms.Label latitude_value_label;
		private System.Windows.Forms.Label longitude_label;
		private System.Windows.Forms.Label longitude_value_label;
		private System.Windows.Forms.Label altitude_label;
		private System.Windows.Forms.Label altitude_value_label;
		private System.Windows.Forms.Label course_label;
		private System.Windows.Forms.Label course_value_label;
		private System.Windows.Forms.Label time_label;
		private System.Windows.Forms.Label time_value_label;
		private System.Windows.Forms.Label status_label;
		private System.Windows.Forms.Label rmc_status_value_label;
		private System.Windows.Forms.Label speed_label;
		private System.Windows.Forms.Label speed_value_label;
		private System.Windows.Forms.Label rmc_mode_value_label;
		private System.Windows.Forms.Label gsa_mode_value_label;
		private System.Windows.Forms.Label gsa_current_mode_value_label;
		private System.Windows.Forms.DataVisualization.Charting.Chart circle_chart;
		private System.Windows.Forms.RichTextBox messages_richTextBox;
		private System.Windows.Forms.GroupBox start_groupBox;
		private System.Windows.Forms.Button hot_start_button;
		private System.Windows.Forms.Button warm_start_button;
		private System.Windows.Forms.Button full_cold_start_button;
		private System.Windows.Forms.Button cold_start_button;
		private System.Windows.Forms.GroupBox nmea_baudrate_groupBox;
		private System.Windows.Forms.GroupBox nmea_messages_groupBox;
		private System.Windows.Forms.Button set_nmea_baudrate_button;
		private System.Windows.Forms.ComboBox nmea_baudrate_comboBox;
		private System.Windows.Forms.Button set_nmea_messages_button;
		private System.Windows.Forms.Button get_nmea_messages_button;
		private System.Windows.Forms.NumericUpDown nmea_message_gll_frequency_numericUpDown;
		private System.Windows.Forms.NumericUpDown nmea_message_zda_frequency_numericUpDown;
		private System.Windows.Forms.NumericUpDown nmea_message_gsv_frequency_numericUpDown;
		private System.Windows.Forms.NumericUpDown nmea_message_gsa_frequency_numericUpDown;
		private System.Windows.Forms.NumericUpDown nmea_message_gga_frequency_numericUpDown;
		private System.Windows.Forms.NumericUpDown nmea_message_vtg_frequency_numericUpDown;
		private System.Windows.Forms.NumericUpDown nmea_message_rmc_frequency_numericUpDown;
		private System.Windows.Forms.Label nmea_message_zda_label;
		private System.Windows.Forms.Label nmea_message_gsv_label;
		private System.Windows.Forms.Label nmea_message_gsa_label;
		private System.Windows.Forms.Label nmea_message_gga_label;
		private System.Windows.Forms.Label nmea_message_vtg_label;
		private System.Windows.Forms.Label nmea_message_rmc_label;
		private System.Windows.Forms.Label nmea_message_gll_label;
		private System.Windows.Forms.GroupBox periodic_mode_groupBox;
		private System.Windows.Forms.ComboBox periodic_mode_value_comboBox;
		private System.Windows.Forms.NumericUpDown periodic_mode_second_sleep_time_numericUpDown;
		private System.Windows.Forms.NumericUpDown periodic_mode_second_run_time_numericUpDown;
		private System.Windows.Forms.NumericUpDown periodic_mode_sleep_time_numericUpDown;
		private System.Windows.Forms.NumericUpDown periodic_mode_run_time_numericUpDown;
		private System.Windows.Forms.Label periodic_mode_second_sleep_time_label;
		private System.Windows.Forms.Label periodic_mode_second_run_time_label;
		private System.Windows.Forms.Label periodic_mode_sleep_time_label;
		private System.Windows.Forms.Label periodic_mode_run_time_label;
		private System.Windows.Forms.TabPage power_tabPage;
		private System.Windows.Forms.Button set_periodic_mode_button;
		private System.Windows.Forms.Label periodic_mode_second_sleep_time_ms_label;
		private System.Windows.Forms.Label periodic_mode_second_run_time_ms_label;
		private System.Windows.Forms.Label periodic_mode_sleep_time_ms_label;
		private System.Windows.Forms.Label periodic_mode_run_time_ms_label;
		private System.Windows.Forms.Label periodic_mode_name_label;
		private System.Windows.Forms.TabPage datum_tabPage;
		private System.Windows.Forms.GroupBox datum_groupBox;
		private System.Windows.Forms.Button set_datum_button;
		private System.Windows.Forms.Button get_datum_button;
		private System.Windows.Forms.GroupBox datum_advance_groupBox;
		private System.Windows.Forms.Label datum_advance_to_wrg84_z_axis_offset_m_label;
		private System.Windows.Forms.Label datum_advance_to_wrg84_y_axis_offset_m_label;
		private System.Windows.Forms.Label datum_advance_to_wrg84_x_axis_offset_m_label;
		private System.Windows.Forms.Label datum_advance_eccentric_m_label;
		private System.Windows.Forms.Label datum_advance_semi_major_axis_m_label;
		private System.Windows.Forms.NumericUpDown datum_advance_to_wrg84_z_axis_offset_numericUpDown;
		private System.Windows.Forms.Label datum_advance_to_wrg84_z_axis_offset_label;
		private System.Windows.Forms.NumericUpDown datum_advance_to_wrg84_y_axis_offset_numericUpDown;
		private System.Windows.Forms.Label datum_advance_to_wrg84_y_axis_offset_label;
		private System.Windows.Forms.NumericUpDown datum_advance_to_wrg84_x_axis_offset_numericUpDown;
		private System.Windows.Forms.Label datum_advance_to_wrg84_x_axis_offset_label;
		private System.Windows.Forms.NumericUpDown datum_advance_eccentric_numericUpDown;
		private System.Windows.Forms.Label datum_advance_eccentric_label;
		private System.Windows.Forms.NumericUpDown datum_advance_semi_major_axis_numericUpDown;
		private System.Windows.Forms.Label datum_advance_semi_major_axis_label;
		private System.Windows.Forms.Button set_datum_advance_button;
		private System.Windows.Forms.Button get_datum_advance_button;
		private System.Windows.Forms.TabPage other1_tabPage;
		private System.Windows.Forms.GroupBox position_fix_interval_groupBox;
		private System.Windows.Forms.Button set_position_fix_interval_button;
		private System.Windows.Forms.Label position_fix_interval_ms_label;
		private System.Windows.Forms.NumericUpDown position_fix_interval_numericUpDown;
		private System.Windows.Forms.GroupBox debug_output_groupBox;
		private System.Windows.Forms.Button set_debug_output_button;
		private System.Windows.Forms.CheckBox debug_output_checkBox;
		private System.Windows.Forms.TabPage other2_tabPage;
		private System.Windows.Forms.GroupBox gnss_search_mode_groupBox;
		private System.Windows.Forms.Button set_gnss_search_mode_button;
		private System.Windows.Forms.CheckBox gnss_search_mode_gps_checkBox;
		private System.Windows.Forms.GroupBox sl_dee_cfg_groupBox;
		private System.Windows.Forms.NumericUpDown sl_dee_cfg_snr_numericUpDown;
		private System.Windows.Forms.Label sl_dee_cfg_snr_label;
		private System.Windows.Forms.NumericUpDown sl_dee_cfg_sv_numericUpDown;
		private System.Windows.Forms.Label sl_dee_cfg_sv_label;
		private System.Windows.Forms.NumericUpDown sl_dee_cfg_extension_gap_numericUpDown;
		private System.Windows.Forms.NumericUpDown sl_dee_cfg_extension_threshold_numericUpDown;
		private System.Windows.Forms.Label sl_dee_cfg_extension_gap_label;
		private System.Windows.Forms.Label sl_dee_cfg_extension_threshold_label;
		private System.Windows.Forms.Label sl_dee_cfg_extension_gap_ms_label;
		private System.Windows.Forms.Label sl_dee_cfg_extension_threshold_ms_label;
		private System.Windows.Forms.Button set_sl_dee_cfg_button;
		/// <summary>
		/// The three chart timers are stopped together in Stop.
		/// </summary>
		private System.Windows.Forms.Timer glonass_chart_timer;
		private System.Windows.Forms.Timer gps_chart_timer;
		private System.Windows.Forms.TabPage path_tabPage;
		private System.Windows.Forms.DataVisualization.Charting.Chart path_chart;
		private System.Windows.Forms.Label path_distance_value_label;
		private System.Windows.Forms.Label path_distance_label;
		private System.Windows.Forms.Label path_points_number_value_label;
		private System.Windows.Forms.Label path_points_number_label;
		private System.Windows.Forms.ComboBox scale_comboBox;
		private System.Windows.Forms.Label scale_label;
		private System.Windows.Forms.ComboBox datum_value_comboBox;
		private System.Windows.Forms.TabPage general_tabPage;
		private System.Windows.Forms.ToolStripMenuItem firmware_manager_toolStripMenuItem;
		private System.Windows.Forms.Timer beidou_chart_timer;
		private System.Windows.Forms.ToolStripMenuItem epo_manager_toolStripMenuItem;
		private System.Windows.Forms.Label ttff_value_label;
		private System.Windows.Forms.Label ttff_label;
		private System.Windows.Forms.ToolStripMenuItem firmware_updater_toolStripMenuItem;
		private System.Windows.Forms.Label channel_load_value_label;
		private System.Windows.Forms.Label channel_load_label;
		private System.Windows.Forms.Label nmea_message_gst_label;
		private System.Windows.Forms.Label nmea_message_grs_label;
		private System.Windows.Forms.NumericUpDown nmea_message_gst_frequency_numericUpDown;
		private System.Windows.Forms.NumericUpDown nmea_message_grs_frequency_numericUpDown;
		private System.Windows.Forms.Label nmea_message_mchn_label;
		private System.Windows.Forms.NumericUpDown nmea_message_mchn_frequency_numericUpDown;
		private System.Windows.Forms.Button get_position_fix_interval_button;
		private System.Windows.Forms.CheckBox gnss_search_mode_galileo_checkBox;
		private System.Windows.Forms.RadioButton gnss_search_mode_beidou_radioButton;
		private System.Windows.Forms.RadioButton gnss_search_mode_glonass_radioButton;
		private System.Windows.Forms.GroupBox gnss_search_mode_glonass_or_beidou_groupBox;
		private System.Windows.Forms.GroupBox speed_threshold_groupBox;
		private System.Windows.Forms.Label speed_threshold_m_s_label;
		private System.Windows.Forms.Button set_speed_threshold_button;
		private System.Windows.Forms.NumericUpDown speed_threshold_numericUpDown;
		private System.Windows.Forms.GroupBox data_port_groupBox;
		private System.Windows.Forms.ComboBox data_port_in_type_comboBox;
		private System.Windows.Forms.Label data_port_in_type_label;
		private System.Windows.Forms.ComboBox data_port_baudrate_comboBox;
		private System.Windows.Forms.Label data_port_baudrate_label;
		private System.Windows.Forms.ComboBox data_port_out_type_labelcomboBox;
		private System.Windows.Forms.Label data_port_out_type_label;
		private System.Windows.Forms.Button set_data_port_button;
		private System.Windows.Forms.TabPage pps_tabPage;
		private System.Windows.Forms.GroupBox sync_nmea_with_pps_groupBox;
		private System.Windows.Forms.Button set_sync_nmea_with_pps_button;
		private System.Windows.Forms.CheckBox sync_nmea_with_pps_checkBox;
		private System.Windows.Forms.GroupBox timing_product_groupBox;
		private System.Windows.Forms.Button set_timing_product_button;
		private System.Windows.Forms.CheckBox timing_product_checkBox;
		private System.Windows.Forms.GroupBox pps_config_groupBox;
		private System.Windows.Forms.Button set_pps_config_button;
		private System.Windows.Forms.NumericUpDown pps_config_width_numericUpDown;
		private System.Windows.Forms.Label pps_config_width_label;
		private System.Windows.Forms.ComboBox pps_config_type_comboBox;
		private System.Windows.Forms.Label pps_config_type_label;
		private System.Windows.Forms.Label pps_config_width_ms_label;
		private System.Windows.Forms.GroupBox set_pps_groupBox;
		private System.Windows.Forms.Button set_set_pps_button;
		private System.Windows.Forms.NumericUpDown set_pps_phase_numericUpDown;
		private System.Windows.Forms.Label set_pps_phase_label;
		private System.Windows.Forms.NumericUpDown set_pps_numericUpDown;
		private System.Windows.Forms.Label set_pps_local_label;
		private System.Windows.Forms.ComboBox set_pps_type_comboBox;
		private System.Windows.Forms.Label set_pps_type_label;
		private System.Windows.Forms.RadioButton gnss_search_mode_disable_radioButton;
		private System.Windows.Forms.Button get_gnss_search_mode_button;
		private System.Windows.Forms.Button get_data_port_button;
		private System.Windows.Forms.GroupBox standby_mode_groupBox;
		private System.Windows.Forms.RadioButton standby_mode_sleep_radioButton;
		private System.Windows.Forms.Button set_standby_mode_button;
		private System.Windows.Forms.RadioButton standby_mode_stop_radioButton;
		private System.Windows.Forms.Label set_pps_local_ms_label;
		private System.Windows.Forms.TabPage accuracy_tabPage;
		private System.Windows.Forms.GroupBox aic_groupBox;
		private System.Windows.Forms.Button set_aic_button;
		private System.Windows.Forms.CheckBox aic_checkBox;
		private System.Windows.Forms.GroupBox fr_mode_groupBox;
		private System.Windows.Forms.Button set_fr_mode_button;
		private System.Windows.Forms.ComboBox fr_mode_comboBox;
		private System.Windows.Forms.GroupBox qzss_groupBox;
		private System.Windows.Forms.Button set_qzss_function_button;
		private System.Windows.Forms.CheckBox stop_qzss_function_checkBox;
		private System.Windows.Forms.Button set_qzss_nmea_support_button;
		private System.Windows.Forms.CheckBox gzss_nmea_support_checkBox;
		private System.Windows.Forms.GroupBox sbas_groupBox;
		private System.Windows.Forms.Button get_sbas_enable_button;
		private System.Windows.Forms.Button set_sbas_enable_button;
		private System.Windows.Forms.CheckBox sbas_enable_checkBox;
		private System.Windows.Forms.GroupBox dgps_mode_groupBox;
		private System.Windows.Forms.Button get_dgps_mode_button;
		private System.Windows.Forms.Button set_dgps_mode_button;
		private System.Windows.Forms.ComboBox dgps_mode_comboBox;
		private System.Windows.Forms.GroupBox easy_groupBox;
		private System.Windows.Forms.Label easy_extension_day_value_label;
		private System.Windows.Forms.Label easy_extension_day_label;
		private System.Windows.Forms.Button get_easy_button;
		private System.Windows.Forms.Button set_easy_button;
		private System.Windows.Forms.CheckBox easy_checkBox;
		private System.Windows.Forms.GroupBox hdop_threshold_groupBox;
		private System.Windows.Forms.Button get_hdop_threshold_button;
		private System.Windows.Forms.Button set_hdop_threshold_button;
		private System.Windows.Forms.NumericUpDown hdop_threshold_numericUpDown;
		private System.Windows.Forms.GroupBox elevation_mask_groupBox;
		private System.Windows.Forms.Button get_elevation_mask_button;
		private System.Windows.Forms.Button set_elevation_mask_button;
		private System.Windows.Forms.NumericUpDown elevation_mask_numericUpDown;
		private System.Windows.Forms.GroupBox rtc_time_groupBox;
		private System.Windows.Forms.Button get_current_rtc_time_button;
		private System.Windows.Forms.Button set_current_rtc_time_button;
		private System.Windows.Forms.Button current_rtc_time_button;
		private System.Windows.Forms.DateTimePicker rtc_time_dateTimePicker;
		private System.Windows.Forms.GroupBox tunnel_scenario_groupBox;
		private System.Windows.Forms.Button set_tunnel_scenario_button;
		private System.Windows.Forms.RadioButton tunnel_scenario_high_accuracy_radioButton;
		private System.Windows.Forms.RadioButton tunnel_scenario_fast_ttff_radioButton;
		private System.Windows.Forms.GroupBox release_groupBox;
		private System.Windows.Forms.Button get_release_button;
		private System.Windows.Forms.Label release_label;
		private System.Windows.Forms.Button clear_epo_button;
		private System.Windows.Forms.Button clear_flash_button;
		private System.Windows.Forms.ToolStripMenuItem information_toolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem help_toolStripMenuItem;
		private System.Windows.Forms.HelpProvider main_helpProvider;
		private System.Windows.Forms.ToolStripMenuItem ttss_measurement_toolStripMenuItem;
		private System.Windows.Forms.Label average_snr_glonass_label;
		private System.Windows.Forms.Label average_snr_gps_label;
		private System.Windows.Forms.Label average_snr_beidou_label;

		/// <summary>
		/// Expected sentence lengths, one per message type, for the channel load estimate.
		/// </summary>
		const int GllMessageLength = 54;
		const int RmcMessageLength = 73;
		const int VtgMessageLength = 35;
		const int GgaMessageLength = 77;
		const int GsaMessageLength = 180;
		const int GsvMessageLength = 490;
		const int ZdaMessageLength = 38;
		const int GrsMessageLength = 40;
		const int MchnMessageLength = 40;

		/// <summary>
		/// True when the last NMEA message was a GSA sentence; the next other message publishes the
		/// collected GSA run.
		/// </summary>
		bool	is_gsa = false;
									
		/// <summary>
		/// Per-session SNR averages for the three constellations. start_button_Click zeroes them
		/// together with their labels.
		/// </summary>
		double average_snr_gp	= 0;
		double average_snr_gl	= 0;
		double average_snr_gb	= 0;
									
		/// <summary>
		/// Per-session SNR peaks, zeroed at start alongside the averages.
		/// </summary>
		double max_snr_gp		= 0;
		double max_snr_gl		= 0;		
		double max_snr_gb		= 0;

		/// <summary>
		/// Length of the travelled track; ClearPathPart resets it when a session starts.
		/// </summary>
		double path_distance	= 0;

		/// <summary>
		/// Buffer for serial text received between reads. Nothing clears it when a session starts.
		/// </summary>
		System.Text.StringBuilder			str_buffer = new System.Text.StringBuilder();
		/// <summary>
		/// Starts at DateTime.MinValue, and start_button_Click does not reset it.
		/// </summary>
		System.DateTime						restart_time = DateTime.MinValue;

		/// <summary>
		/// Satellite data is kept in a separate list for each constellation, plus a _temp list.
		/// start_button_Click does not clear any of these lists itself.
		/// </summary>
		List<nmea_data_gsv.sattelite_data>	sattelite_data_glonass = new List<nmea_data_gsv.sattelite_data>();
		List<nmea_data_gsv.sattelite_data>	sattelite_data_gps = new List<nmea_data_gsv.sattelite_data>();
		List<nmea_data_gsv.sattelite_data>	sattelite_data_beidou = new List<nmea_data_gsv.sattelite_data>();
		List<nmea_data_gsv.sattelite_data>	sattelite_data_temp = new List<nmea_data_gsv.sattelite_data>();
		List<int>							active_sattelites = new List<int>();
		List<int>							active_sattelites_beidou = new List<int>();
		List<int>							active_sattelites_temp = new List<int>();
		List<int>							active_sattelites_beidou_temp = new List<int>();

		/// <summary>
		/// Track points for the path tab; ClearPathPart is called on each start along with the
		/// path_distance reset.
		/// </summary>
		List<point>							path_points = new List<point>();
		/// <summary>
		/// Initial scale value of 10, used before the user chooses another one.
		/// </summary>
		double								scale = 10;

		/// <summary>
		/// Builds the form, applies the locale and fills the status bar from saved settings, then
		/// wires the serial port and sets up the charts.
		/// </summary>
		public main_Form()
		{
			// Must run first: LoadLocale, UpdateStatusString and InitCharts all touch controls
			// that InitializeComponent creates.
			InitializeComponent();
			LoadLocale();
			UpdateStatusString();
			try
			{
				// Handlers are attached here only once. Repeated start/stop cycles therefore reuse
				// the same subscriptions, and no extra handler is added per session.
				main_serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(main_serialPort_DataReceived);
				main_serialPort.ErrorReceived += new SerialErrorReceivedEventHandler(main_serialPort_ErrorReceived);
				data_received_pump.Attach(main_serialPort);
		    }
			catch
			{
		    }
			InitCharts();
		}

		/// <summary>
		/// true puts the form in idle state: menu and Start are enabled and Stop is disabled. false
		/// is the running state, in which the menu is locked so settings cannot change while the
		/// port is open.
		/// </summary>
		private void EnableControls(bool enable)
		{
			main_menuStrip.Enabled = enable;
			start_button.Enabled = enable;
			stop_button.Enabled = !enable;
		}

		/// <summary>
		/// Copies the saved port name and baud rate strings into the status bar as stored, without
		/// validating them.
		/// </summary>
		private void UpdateStatusString()
		{
			nmea_serial_port_name_toolStripStatusLabel.Text = galbetix.Properties.Settings.Default.nmea_serial_port_name;
			nmea_serial_port_baudrate_toolStripStatusLabel.Text = galbetix.Properties.Settings.Default.nmea_serial_port_baudrate;
		}

		/// <summary>
		/// Single-string overload matching ShowErrorMessageDelegate; it shows an OK box with the
		/// error caption and icon.
		/// </summary>
		private void ShowErrorMessage(string message)
		{
			ShowMessage(message, "Ошибка!");
		}

		/// <summary>
		/// caption and icon are optional, so a call with only a message gives the same error-style
		/// box as ShowErrorMessage.
		/// </summary>
		private void ShowMessage(string message, string caption = "Ошибка!", MessageBoxIcon icon = MessageBoxIcon.Error)
		{
			MessageBox.Show(message, caption, MessageBoxButtons.OK, icon);
		}

		/// <summary>
		/// Does nothing if the command text is null or empty, or if the port is missing or closed,
		/// so clicking get/set buttons while stopped sends nothing and shows no error.
		/// </summary>
		private void SendCommand(string cmd_str)
		{
			if (!string.IsNullOrEmpty(cmd_str) && main_serialPort != null && main_serialPort.IsOpen)
			{
				// WriteLine appends the port's NewLine string after the command text.
				main_serialPort.WriteLine(cmd_str);
			}
		}

		private void exit_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// The dialog is modal and disposed on close. The status bar is refreshed afterwards
		/// whatever button closed the dialog, so it shows whatever settings were saved.
		/// </summary>
		private void ShowSettingsMenu()
		{
			using (settings_Form settings_f = new settings_Form())
			{
				settings_f.ShowDialog();
			}
			UpdateStatusString();
		}

		private void settings_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			ShowSettingsMenu();
		}

		/// <summary>
		/// The tool windows opened from the menu are modal dialogs created per click and disposed
		/// as soon as they close.
		/// </summary>
		private void firmware_manager_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (firmware_manager_Form firmware_manager_f = new firmware_manager_Form())
			{
				firmware_manager_f.ShowDialog();
			}
		}

		private void firmware_updater_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (firmware_updater_Form firmware_updater_f = new firmware_updater_Form())
			{
				firmware_updater_f.ShowDialog();
			}
		}

		private void epo_manager_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (epo_manager_Form epo_manager_f = new epo_manager_Form())
			{
				epo_manager_f.ShowDialog();
			}
		}

		private void ttss_measurement_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			using (ttff_measurement_Form ttff_measurement_f = new ttff_measurement_Form())
			{
				ttff_measurement_f.ShowDialog();
			}
		}

		/// <summary>
		/// Opens the help file named by the help provider's HelpNamespace, at its default page.
		/// </summary>
		private void help_toolStripMenuItem_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, main_helpProvider.HelpNamespace);
		}

		/// <summary>
		/// Begins a receiving session. Any exception, from missing settings up to opening the port,
		/// is reported in a message box and leaves the form idle again.
		/// </summary>
		private void start_button_Click(object sender, EventArgs e)
		{
			try
			{
				// Controls are switched to the running state first. Every failure path below goes
				// through the catch, which switches them back.
				EnableControls(false);
				// With no port name saved, the settings dialog is shown once. If the name is still
				// empty after it closes, the session is aborted by the throw below.
				if(string.IsNullOrEmpty(galbetix.Properties.Settings.Default.nmea_serial_port_name))
				{
					ShowSettingsMenu();
					if (string.IsNullOrEmpty(galbetix.Properties.Settings.Default.nmea_serial_port_name))
					{
						throw new Exception("Не указан порт NMEA!");
					}
				}

				// Delegates are rebound on every start, each to a method of this form.
				parse_data_function = new ParseDataDelegate(ParseData);
				add_messages_function = new AddMessagesDelegate(AddMessages);
				stop_function = new StopDelegate(Stop);
				show_error_message_function = new ShowErrorMessageDelegate(ShowErrorMessage);

				// All session state is reset before the port opens, so the new session does not
				// mix with data from the previous one.
				ClearPathPart();
				InitCharts();
				messages_richTextBox.Text = "";
				average_snr_glonass_label.Text = "GL:";
				average_snr_gps_label.Text = "GP:";
				average_snr_beidou_label.Text = "GB:";
				average_snr_gp = 0;
				average_snr_gl = 0;
				average_snr_gb = 0;

				max_snr_gp = 0;
				max_snr_gl = 0;
				max_snr_gb = 0;

				main_serialPort.PortName = galbetix.Properties.Settings.Default.nmea_serial_port_name;   
				// The baud rate is stored as a string. A non-numeric value makes int.Parse throw a
				// FormatException, which the catch reports.
				main_serialPort.BaudRate = int.Parse(galbetix.Properties.Settings.Default.nmea_serial_port_baudrate);
				// Open throws if the port does not exist or is already in use; the catch shows the
				// message and restores the idle controls.
				main_serialPort.Open();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				EnableControls(true);
			}
		}

		private void stop_button_Click(object sender, EventArgs e)
		{
			Stop();
		}

		/// <summary>
		/// Shared by the Stop button and by stop_function. An error from closing the port is shown,
		/// and the finally restores the idle controls in every case.
		/// </summary>
		private void Stop()
		{
			try
			{
				main_serialPort.Close();
				glonass_chart_timer.Stop();
				gps_chart_timer.Stop();
				beidou_chart_timer.Stop();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
			{
				EnableControls(true);
			}
		}

		/// <summary>
		/// Maps the selected tab to a help keyword. For example, index 3 gives the keyword for the
		/// power tab, and the file named in settings is opened at that index entry.
		/// </summary>
		private void main_Form_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			try
			{
				string keyword = "";
				// Cases follow tab order, so reordering the tabs requires updating these indices.
				// Index 0 and any index above 9 have no case, leave the keyword empty and show no
				// help.
				switch (main_tabControl.SelectedIndex)
				{
					case 1:
						keyword = "перезапуск";
						break;
					case 2:
						keyword = "NMEA";
						break;
					case 3:
						keyword = "потребление";
						break;
					case 4:
						keyword = "датум";
						break;
					case 5:
						keyword = "PPS";
						break;
					case 6:
						keyword = "точность";
						break;
					case 7:
						keyword = "прочее 1";
						break;
					case 8:
						keyword = "прочее 2";
						break;
					case 9:
						keyword = "путь";
						break;
				}
				if (!string.IsNullOrEmpty(keyword))
				{
					Help.ShowHelp(this, galbetix.Properties.Settings.Default.help_file_name, HelpNavigator.KeywordIndex, keyword);
				}
			}
			catch
			{
			}
		}

		private void get_dgps_mode_button_Click(object sender, EventArgs e)
		{
			SendCommand(new nmea.mtk_command_api_q_dgps_mode().Message);
		}

		/// <summary>
		/// With no item selected, DgpsmodeDisabled is sent.
		/// </summary>
		private void set_dgps_mode_button_Click(object sender, EventArgs e)
		{
			nmea.mtk_command_api_set_dgps_mode.DgpsMode mode = nmea.mtk_command_api_set_dgps_mode.DgpsMode.DgpsmodeDisabled;
			if (dgps_mode_comboBox.SelectedIndex >= 0)
			{	
				// The selected index is cast straight to the enum, so the combo box entries must
				// be in the same order as the DgpsMode values: index 1 becomes the value 1. The
				// cast does not check the range.
				mode = (nmea.mtk_command_api_set_dgps_mode.DgpsMode)dgps_mode_comboBox.SelectedIndex;
			}
			SendCommand(new nmea.mtk_command_api_set_dgps_mode(mode).Message);
		}

		private void get_sbas_enable_button_Click(object sender, EventArgs e)
		{
			SendCommand(new nmea.mtk_command_api_q_sbas_enabled().Message);
		}

		private void set_sbas_enable_button_Click(object sender, EventArgs e)
		{
			SendCommand(new nmea.mtk_command_api_set_sbas_enabled(sbas_enable_checkBox.Checked).Message);
		}

		private void set_qzss_nmea_support_button_Click(object sender, EventArgs e)
		{
			SendCommand(new nmea.mtk_command_api_set_support_qzss_nmea(gzss_nmea_support_checkBox.Checked).Message);
		}

		private void set_qzss_function_button_Click(object sender, EventArgs e)
		{
			SendCommand(new nmea.mtk_command_api_set_stop_qzss(stop_qzss_function_checkBox.Checked).Message);
		}

		/// <summary>
		/// As with DGPS, the entry order must match the Mode values. With nothing selected,
		/// normal is used.
		/// </summary>
		private void set_fr_mode_button_Click(object sender, EventArgs e)
		{
			nmea.mtk_command_fr_mode.Mode mode = nmea.mtk_command_fr_mode.Mode.normal;
			if (fr_mode_comboBox.SelectedIndex >= 0)
			{
				mode = (nmea.mtk_command_fr_mode.Mode)fr_mode_comboBox.SelectedIndex;
			}
			SendCommand(new nmea.mtk_command_fr_mode(mode).Message);
		}

		private void set_aic_button_Click(object sender, EventArgs e)
		{
			SendCommand(new nmea.mtk_command_set_aic_cmd(aic_checkBox.Checked).Message);
		}

		/// <summary>
		/// fast_ttff is sent only when its radio button is checked. In any other case, including
		/// when neither button is checked, high_accuracy is sent.
		/// </summary>
		private void set_tunnel_scenario_button_Click(object sender, EventArgs e)
		{
			nmea.mtk_command_set_tunnel_scenario.Mode mode = tunnel_scenario_fast_ttff_radioButton.Checked ?
				nmea.mtk_command_set_tunnel_scenario.Mode.fast_ttff :
				nmea.mtk_command_set_tunnel_scenario.Mode.high_accuracy ;
			SendCommand(new nmea.mtk_command_set_tunnel_scenario(mode).Message);
		}

		private void get_datum_button_Click(object sender, EventArgs e)
		{
			SendCommand(new nmea.mtk_command_api_q_datum().Message);
		}

		/// <summary>
		/// Sends datum 0 when nothing is selected; otherwise the number is taken from the selected
		/// item's text.
		/// </summary>
		private void set_datum_button_Click(object sender, EventArgs e)
		{
			int datum_num = 0;
			if (datum_value_comboBox.SelectedIndex >= 0)
			{
				string s = datum_value_comboBox.SelectedItem.ToString();
				// The number is the text before the first space: an item written as "5 name" gives
				// 5. If the text has no space, IndexOf returns -1 and Substring throws. If the
				// leading part is not numeric, int.Parse throws.
				datum_num = int.Parse(s.Substring(0, s.IndexOf(' ')));
			}
			SendCommand(new nmea.mtk_command_api_set_datum(datum_num).Message);
		}

		private void get_datum_advance_button_Click(object sender, EventArgs e)
		{
			SendCommand(new nmea.mtk_command_api_q_datum_advance().Message);
		}

		/// <summary>
		/// The five numeric fields are converted from decimal to double and passed in this order:
		/// semi-major axis, eccentricity, then the X, Y and Z offsets.
		/// </summary>
		private void set_datum_advance_button_Click(object sender, EventArgs e)
		{
			SendCommand(new nmea.mtk_command_api_set_datum_advance(
				(double)datum_advance_semi_major_axis_numericUpDown.Value,
				(double)datum_advance_eccentric_numericUpDown.Value,
				(double)datum_advance_to_wrg84_x_axis_offset_numericUpDown.Value,
				(double)datum_advance_to_wrg84_y_axis_offset_numericUpDown.Value,
				(double)datum_advance_to_wrg84_z_axis_offset_numericUpDown.Value).Message);
		}

		/// <summary>
		/// Releases the designer component container when disposing, then lets the base Form
		/// release the window and its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
