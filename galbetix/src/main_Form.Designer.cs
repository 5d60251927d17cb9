using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace galbetix
{
    public partial class main_Form : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main_Form));
            this.main_menuStrip = new System.Windows.Forms.MenuStrip();
            this.file_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exit_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.service_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settings_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmware_manager_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmware_updater_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.epo_manager_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ttss_measurement_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.information_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.help_toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.main_statusStrip = new System.Windows.Forms.StatusStrip();
            this.nmea_serial_port_name_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.nmea_serial_port_baudrate_toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.main_serialPort = new System.IO.Ports.SerialPort(this.components);
            this.main_tabControl = new System.Windows.Forms.TabControl();
            this.general_tabPage = new System.Windows.Forms.TabPage();
            this.messages_richTextBox = new System.Windows.Forms.RichTextBox();
            this.circle_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.restart_tabPage = new System.Windows.Forms.TabPage();
            this.ttff_value_label = new System.Windows.Forms.Label();
            this.ttff_label = new System.Windows.Forms.Label();
            this.start_groupBox = new System.Windows.Forms.GroupBox();
            this.hot_start_button = new System.Windows.Forms.Button();
            this.warm_start_button = new System.Windows.Forms.Button();
            this.full_cold_start_button = new System.Windows.Forms.Button();
            this.cold_start_button = new System.Windows.Forms.Button();
            this.nmea_tabPage = new System.Windows.Forms.TabPage();
            this.nmea_baudrate_groupBox = new System.Windows.Forms.GroupBox();
            this.channel_load_value_label = new System.Windows.Forms.Label();
            this.channel_load_label = new System.Windows.Forms.Label();
            this.set_nmea_baudrate_button = new System.Windows.Forms.Button();
            this.nmea_baudrate_comboBox = new System.Windows.Forms.ComboBox();
            this.nmea_messages_groupBox = new System.Windows.Forms.GroupBox();
            this.nmea_message_mchn_label = new System.Windows.Forms.Label();
            this.nmea_message_zda_label = new System.Windows.Forms.Label();
            this.nmea_message_gst_label = new System.Windows.Forms.Label();
            this.nmea_message_grs_label = new System.Windows.Forms.Label();
            this.nmea_message_gsv_label = new System.Windows.Forms.Label();
            this.nmea_message_gsa_label = new System.Windows.Forms.Label();
            this.nmea_message_gga_label = new System.Windows.Forms.Label();
            this.nmea_message_vtg_label = new System.Windows.Forms.Label();
            this.nmea_message_rmc_label = new System.Windows.Forms.Label();
            this.nmea_message_gll_label = new System.Windows.Forms.Label();
            this.nmea_message_mchn_frequency_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nmea_message_zda_frequency_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nmea_message_gst_frequency_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nmea_message_grs_frequency_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nmea_message_gsv_frequency_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nmea_message_gsa_frequency_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nmea_message_gga_frequency_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nmea_message_vtg_frequency_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nmea_message_rmc_frequency_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.nmea_message_gll_frequency_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.set_nmea_messages_button = new System.Windows.Forms.Button();
            this.get_nmea_messages_button = new System.Windows.Forms.Button();
            this.power_tabPage = new System.Windows.Forms.TabPage();
            this.standby_mode_groupBox = new System.Windows.Forms.GroupBox();
            this.standby_mode_sleep_radioButton = new System.Windows.Forms.RadioButton();
            this.set_standby_mode_button = new System.Windows.Forms.Button();
            this.standby_mode_stop_radioButton = new System.Windows.Forms.RadioButton();
            this.sl_dee_cfg_groupBox = new System.Windows.Forms.GroupBox();
            this.set_sl_dee_cfg_button = new System.Windows.Forms.Button();
            this.sl_dee_cfg_extension_gap_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sl_dee_cfg_extension_threshold_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sl_dee_cfg_extension_gap_ms_label = new System.Windows.Forms.Label();
            this.sl_dee_cfg_extension_threshold_ms_label = new System.Windows.Forms.Label();
            this.sl_dee_cfg_extension_gap_label = new System.Windows.Forms.Label();
            this.sl_dee_cfg_snr_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sl_dee_cfg_extension_threshold_label = new System.Windows.Forms.Label();
            this.sl_dee_cfg_snr_label = new System.Windows.Forms.Label();
            this.sl_dee_cfg_sv_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.sl_dee_cfg_sv_label = new System.Windows.Forms.Label();
            this.periodic_mode_groupBox = new System.Windows.Forms.GroupBox();
            this.periodic_mode_name_label = new System.Windows.Forms.Label();
            this.periodic_mode_second_sleep_time_ms_label = new System.Windows.Forms.Label();
            this.periodic_mode_second_run_time_ms_label = new System.Windows.Forms.Label();
            this.periodic_mode_sleep_time_ms_label = new System.Windows.Forms.Label();
            this.periodic_mode_run_time_ms_label = new System.Windows.Forms.Label();
            this.set_periodic_mode_button = new System.Windows.Forms.Button();
            this.periodic_mode_second_sleep_time_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.periodic_mode_second_run_time_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.periodic_mode_sleep_time_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.periodic_mode_run_time_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.periodic_mode_second_sleep_time_label = new System.Windows.Forms.Label();
            this.periodic_mode_second_run_time_label = new System.Windows.Forms.Label();
            this.periodic_mode_sleep_time_label = new System.Windows.Forms.Label();
            this.periodic_mode_run_time_label = new System.Windows.Forms.Label();
            this.periodic_mode_value_comboBox = new System.Windows.Forms.ComboBox();
            this.datum_tabPage = new System.Windows.Forms.TabPage();
            this.datum_advance_groupBox = new System.Windows.Forms.GroupBox();
            this.set_datum_advance_button = new System.Windows.Forms.Button();
            this.get_datum_advance_button = new System.Windows.Forms.Button();
            this.datum_advance_to_wrg84_z_axis_offset_m_label = new System.Windows.Forms.Label();
            this.datum_advance_to_wrg84_y_axis_offset_m_label = new System.Windows.Forms.Label();
            this.datum_advance_to_wrg84_x_axis_offset_m_label = new System.Windows.Forms.Label();
            this.datum_advance_eccentric_m_label = new System.Windows.Forms.Label();
            this.datum_advance_semi_major_axis_m_label = new System.Windows.Forms.Label();
            this.datum_advance_to_wrg84_z_axis_offset_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.datum_advance_to_wrg84_z_axis_offset_label = new System.Windows.Forms.Label();
            this.datum_advance_to_wrg84_y_axis_offset_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.datum_advance_to_wrg84_y_axis_offset_label = new System.Windows.Forms.Label();
            this.datum_advance_to_wrg84_x_axis_offset_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.datum_advance_to_wrg84_x_axis_offset_label = new System.Windows.Forms.Label();
            this.datum_advance_eccentric_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.datum_advance_eccentric_label = new System.Windows.Forms.Label();
            this.datum_advance_semi_major_axis_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.datum_advance_semi_major_axis_label = new System.Windows.Forms.Label();
            this.datum_groupBox = new System.Windows.Forms.GroupBox();
            this.datum_value_comboBox = new System.Windows.Forms.ComboBox();
            this.set_datum_button = new System.Windows.Forms.Button();
            this.get_datum_button = new System.Windows.Forms.Button();
            this.pps_tabPage = new System.Windows.Forms.TabPage();
            this.set_pps_groupBox = new System.Windows.Forms.GroupBox();
            this.set_set_pps_button = new System.Windows.Forms.Button();
            this.set_pps_phase_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.set_pps_phase_label = new System.Windows.Forms.Label();
            this.set_pps_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.set_pps_local_ms_label = new System.Windows.Forms.Label();
            this.set_pps_local_label = new System.Windows.Forms.Label();
            this.set_pps_type_comboBox = new System.Windows.Forms.ComboBox();
            this.set_pps_type_label = new System.Windows.Forms.Label();
            this.pps_config_groupBox = new System.Windows.Forms.GroupBox();
            this.pps_config_width_ms_label = new System.Windows.Forms.Label();
            this.set_pps_config_button = new System.Windows.Forms.Button();
            this.pps_config_width_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.pps_config_width_label = new System.Windows.Forms.Label();
            this.pps_config_type_comboBox = new System.Windows.Forms.ComboBox();
            this.pps_config_type_label = new System.Windows.Forms.Label();
            this.timing_product_groupBox = new System.Windows.Forms.GroupBox();
            this.set_timing_product_button = new System.Windows.Forms.Button();
            this.timing_product_checkBox = new System.Windows.Forms.CheckBox();
            this.sync_nmea_with_pps_groupBox = new System.Windows.Forms.GroupBox();
            this.set_sync_nmea_with_pps_button = new System.Windows.Forms.Button();
            this.sync_nmea_with_pps_checkBox = new System.Windows.Forms.CheckBox();
            this.accuracy_tabPage = new System.Windows.Forms.TabPage();
            this.tunnel_scenario_groupBox = new System.Windows.Forms.GroupBox();
            this.set_tunnel_scenario_button = new System.Windows.Forms.Button();
            this.tunnel_scenario_high_accuracy_radioButton = new System.Windows.Forms.RadioButton();
            this.tunnel_scenario_fast_ttff_radioButton = new System.Windows.Forms.RadioButton();
            this.aic_groupBox = new System.Windows.Forms.GroupBox();
            this.set_aic_button = new System.Windows.Forms.Button();
            this.aic_checkBox = new System.Windows.Forms.CheckBox();
            this.fr_mode_groupBox = new System.Windows.Forms.GroupBox();
            this.set_fr_mode_button = new System.Windows.Forms.Button();
            this.fr_mode_comboBox = new System.Windows.Forms.ComboBox();
            this.qzss_groupBox = new System.Windows.Forms.GroupBox();
            this.set_qzss_function_button = new System.Windows.Forms.Button();
            this.stop_qzss_function_checkBox = new System.Windows.Forms.CheckBox();
            this.set_qzss_nmea_support_button = new System.Windows.Forms.Button();
            this.gzss_nmea_support_checkBox = new System.Windows.Forms.CheckBox();
            this.sbas_groupBox = new System.Windows.Forms.GroupBox();
            this.get_sbas_enable_button = new System.Windows.Forms.Button();
            this.set_sbas_enable_button = new System.Windows.Forms.Button();
            this.sbas_enable_checkBox = new System.Windows.Forms.CheckBox();
            this.dgps_mode_groupBox = new System.Windows.Forms.GroupBox();
            this.get_dgps_mode_button = new System.Windows.Forms.Button();
            this.set_dgps_mode_button = new System.Windows.Forms.Button();
            this.dgps_mode_comboBox = new System.Windows.Forms.ComboBox();
            this.other1_tabPage = new System.Windows.Forms.TabPage();
            this.release_groupBox = new System.Windows.Forms.GroupBox();
            this.get_release_button = new System.Windows.Forms.Button();
            this.release_label = new System.Windows.Forms.Label();
            this.hdop_threshold_groupBox = new System.Windows.Forms.GroupBox();
            this.get_hdop_threshold_button = new System.Windows.Forms.Button();
            this.set_hdop_threshold_button = new System.Windows.Forms.Button();
            this.hdop_threshold_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.elevation_mask_groupBox = new System.Windows.Forms.GroupBox();
            this.get_elevation_mask_button = new System.Windows.Forms.Button();
            this.set_elevation_mask_button = new System.Windows.Forms.Button();
            this.elevation_mask_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.easy_groupBox = new System.Windows.Forms.GroupBox();
            this.easy_extension_day_value_label = new System.Windows.Forms.Label();
            this.easy_extension_day_label = new System.Windows.Forms.Label();
            this.get_easy_button = new System.Windows.Forms.Button();
            this.set_easy_button = new System.Windows.Forms.Button();
            this.easy_checkBox = new System.Windows.Forms.CheckBox();
            this.speed_threshold_groupBox = new System.Windows.Forms.GroupBox();
            this.speed_threshold_m_s_label = new System.Windows.Forms.Label();
            this.set_speed_threshold_button = new System.Windows.Forms.Button();
            this.speed_threshold_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.debug_output_groupBox = new System.Windows.Forms.GroupBox();
            this.set_debug_output_button = new System.Windows.Forms.Button();
            this.debug_output_checkBox = new System.Windows.Forms.CheckBox();
            this.position_fix_interval_groupBox = new System.Windows.Forms.GroupBox();
            this.get_position_fix_interval_button = new System.Windows.Forms.Button();
            this.set_position_fix_interval_button = new System.Windows.Forms.Button();
            this.position_fix_interval_ms_label = new System.Windows.Forms.Label();
            this.position_fix_interval_numericUpDown = new System.Windows.Forms.NumericUpDown();
            this.other2_tabPage = new System.Windows.Forms.TabPage();
            this.clear_epo_button = new System.Windows.Forms.Button();
            this.clear_flash_button = new System.Windows.Forms.Button();
            this.rtc_time_groupBox = new System.Windows.Forms.GroupBox();
            this.get_current_rtc_time_button = new System.Windows.Forms.Button();
            this.set_current_rtc_time_button = new System.Windows.Forms.Button();
            this.current_rtc_time_button = new System.Windows.Forms.Button();
            this.rtc_time_dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.data_port_groupBox = new System.Windows.Forms.GroupBox();
            this.get_data_port_button = new System.Windows.Forms.Button();
            this.set_data_port_button = new System.Windows.Forms.Button();
            this.data_port_baudrate_comboBox = new System.Windows.Forms.ComboBox();
            this.data_port_baudrate_label = new System.Windows.Forms.Label();
            this.data_port_out_type_labelcomboBox = new System.Windows.Forms.ComboBox();
            this.data_port_out_type_label = new System.Windows.Forms.Label();
            this.data_port_in_type_comboBox = new System.Windows.Forms.ComboBox();
            this.data_port_in_type_label = new System.Windows.Forms.Label();
            this.gnss_search_mode_groupBox = new System.Windows.Forms.GroupBox();
            this.gnss_search_mode_glonass_or_beidou_groupBox = new System.Windows.Forms.GroupBox();
            this.gnss_search_mode_glonass_radioButton = new System.Windows.Forms.RadioButton();
            this.gnss_search_mode_disable_radioButton = new System.Windows.Forms.RadioButton();
            this.gnss_search_mode_beidou_radioButton = new System.Windows.Forms.RadioButton();
            this.get_gnss_search_mode_button = new System.Windows.Forms.Button();
            this.set_gnss_search_mode_button = new System.Windows.Forms.Button();
            this.gnss_search_mode_galileo_checkBox = new System.Windows.Forms.CheckBox();
            this.gnss_search_mode_gps_checkBox = new System.Windows.Forms.CheckBox();
            this.path_tabPage = new System.Windows.Forms.TabPage();
            this.scale_comboBox = new System.Windows.Forms.ComboBox();
            this.scale_label = new System.Windows.Forms.Label();
            this.path_points_number_value_label = new System.Windows.Forms.Label();
            this.path_points_number_label = new System.Windows.Forms.Label();
            this.path_distance_value_label = new System.Windows.Forms.Label();
            this.path_distance_label = new System.Windows.Forms.Label();
            this.path_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.snr_chart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.start_button = new System.Windows.Forms.Button();
            this.stop_button = new System.Windows.Forms.Button();
            this.pdop_label = new System.Windows.Forms.Label();
            this.pdop_value_label = new System.Windows.Forms.Label();
            this.hdop_label = new System.Windows.Forms.Label();
            this.hdop_value_label = new System.Windows.Forms.Label();
            this.vdop_label = new System.Windows.Forms.Label();
            this.vdop_value_label = new System.Windows.Forms.Label();
            this.latitude_label = new System.Windows.Forms.Label();
            this.latitude_value_label = new System.Windows.Forms.Label();
            this.longitude_label = new System.Windows.Forms.Label();
            this.longitude_value_label = new System.Windows.Forms.Label();
            this.altitude_label = new System.Windows.Forms.Label();
            this.altitude_value_label = new System.Windows.Forms.Label();
            this.course_label = new System.Windows.Forms.Label();
            this.course_value_label = new System.Windows.Forms.Label();
            this.time_label = new System.Windows.Forms.Label();
            this.time_value_label = new System.Windows.Forms.Label();
            this.status_label = new System.Windows.Forms.Label();
            this.rmc_status_value_label = new System.Windows.Forms.Label();
            this.speed_label = new System.Windows.Forms.Label();
            this.speed_value_label = new System.Windows.Forms.Label();
            this.rmc_mode_value_label = new System.Windows.Forms.Label();
            this.gsa_mode_value_label = new System.Windows.Forms.Label();
            this.gsa_current_mode_value_label = new System.Windows.Forms.Label();
            this.glonass_chart_timer = new System.Windows.Forms.Timer(this.components);
            this.gps_chart_timer = new System.Windows.Forms.Timer(this.components);
            this.beidou_chart_timer = new System.Windows.Forms.Timer(this.components);
            this.main_helpProvider = new System.Windows.Forms.HelpProvider();
            this.average_snr_glonass_label = new System.Windows.Forms.Label();
            this.average_snr_gps_label = new System.Windows.Forms.Label();
            this.average_snr_beidou_label = new System.Windows.Forms.Label();
            this.main_menuStrip.SuspendLayout();
            this.main_statusStrip.SuspendLayout();
            this.main_tabControl.SuspendLayout();
            this.general_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circle_chart)).BeginInit();
            this.restart_tabPage.SuspendLayout();
            this.start_groupBox.SuspendLayout();
            this.nmea_tabPage.SuspendLayout();
            this.nmea_baudrate_groupBox.SuspendLayout();
            this.nmea_messages_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_mchn_frequency_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_zda_frequency_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_gst_frequency_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_grs_frequency_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_gsv_frequency_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_gsa_frequency_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_gga_frequency_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_vtg_frequency_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_rmc_frequency_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_gll_frequency_numericUpDown)).BeginInit();
            this.power_tabPage.SuspendLayout();
            this.standby_mode_groupBox.SuspendLayout();
            this.sl_dee_cfg_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sl_dee_cfg_extension_gap_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sl_dee_cfg_extension_threshold_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sl_dee_cfg_snr_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sl_dee_cfg_sv_numericUpDown)).BeginInit();
            this.periodic_mode_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodic_mode_second_sleep_time_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodic_mode_second_run_time_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodic_mode_sleep_time_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodic_mode_run_time_numericUpDown)).BeginInit();
            this.datum_tabPage.SuspendLayout();
            this.datum_advance_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datum_advance_to_wrg84_z_axis_offset_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datum_advance_to_wrg84_y_axis_offset_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datum_advance_to_wrg84_x_axis_offset_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datum_advance_eccentric_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datum_advance_semi_major_axis_numericUpDown)).BeginInit();
            this.datum_groupBox.SuspendLayout();
            this.pps_tabPage.SuspendLayout();
            this.set_pps_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.set_pps_phase_numericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_pps_numericUpDown)).BeginInit();
            this.pps_config_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pps_config_width_numericUpDown)).BeginInit();
            this.timing_product_groupBox.SuspendLayout();
            this.sync_nmea_with_pps_groupBox.SuspendLayout();
            this.accuracy_tabPage.SuspendLayout();
            this.tunnel_scenario_groupBox.SuspendLayout();
            this.aic_groupBox.SuspendLayout();
            this.fr_mode_groupBox.SuspendLayout();
            this.qzss_groupBox.SuspendLayout();
            this.sbas_groupBox.SuspendLayout();
            this.dgps_mode_groupBox.SuspendLayout();
            this.other1_tabPage.SuspendLayout();
            this.release_groupBox.SuspendLayout();
            this.hdop_threshold_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hdop_threshold_numericUpDown)).BeginInit();
            this.elevation_mask_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.elevation_mask_numericUpDown)).BeginInit();
            this.easy_groupBox.SuspendLayout();
            this.speed_threshold_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speed_threshold_numericUpDown)).BeginInit();
            this.debug_output_groupBox.SuspendLayout();
            this.position_fix_interval_groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.position_fix_interval_numericUpDown)).BeginInit();
            this.other2_tabPage.SuspendLayout();
            this.rtc_time_groupBox.SuspendLayout();
            this.data_port_groupBox.SuspendLayout();
            this.gnss_search_mode_groupBox.SuspendLayout();
            this.gnss_search_mode_glonass_or_beidou_groupBox.SuspendLayout();
            this.path_tabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.path_chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.snr_chart)).BeginInit();
            this.SuspendLayout();
            // 
            // main_menuStrip
            // 
            this.main_menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.file_toolStripMenuItem,
            this.service_toolStripMenuItem,
            this.information_toolStripMenuItem});
            this.main_menuStrip.Location = new System.Drawing.Point(0, 0);
            this.main_menuStrip.Name = "main_menuStrip";
            this.main_menuStrip.Size = new System.Drawing.Size(734, 24);
            this.main_menuStrip.TabIndex = 0;
            this.main_menuStrip.Text = "menuStrip1";
            // 
            // file_toolStripMenuItem
            // 
            this.file_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exit_toolStripMenuItem});
            this.file_toolStripMenuItem.Name = "file_toolStripMenuItem";
            this.file_toolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.file_toolStripMenuItem.Text = "Файл";
            // 
            // exit_toolStripMenuItem
            // 
            this.exit_toolStripMenuItem.Name = "exit_toolStripMenuItem";
            this.exit_toolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.exit_toolStripMenuItem.Text = "Выход";
            this.exit_toolStripMenuItem.Click += new System.EventHandler(this.exit_toolStripMenuItem_Click);
            // 
            // service_toolStripMenuItem
            // 
            this.service_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settings_toolStripMenuItem,
            this.firmware_manager_toolStripMenuItem,
            this.firmware_updater_toolStripMenuItem,
            this.epo_manager_toolStripMenuItem,
            this.ttss_measurement_toolStripMenuItem});
            this.service_toolStripMenuItem.Name = "service_toolStripMenuItem";
            this.service_toolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.service_toolStripMenuItem.Text = "Сервис";
            // 
            // settings_toolStripMenuItem
            // 
            this.settings_toolStripMenuItem.Name = "settings_toolStripMenuItem";
            this.settings_toolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.settings_toolStripMenuItem.Text = "Настройки...";
            this.settings_toolStripMenuItem.Click += new System.EventHandler(this.settings_toolStripMenuItem_Click);
            // 
            // firmware_manager_toolStripMenuItem
            // 
            this.firmware_manager_toolStripMenuItem.Name = "firmware_manager_toolStripMenuItem";
            this.firmware_manager_toolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.firmware_manager_toolStripMenuItem.Text = "Настройка ПО...";
            this.firmware_manager_toolStripMenuItem.Click += new System.EventHandler(this.firmware_manager_toolStripMenuItem_Click);
            // 
            // firmware_updater_toolStripMenuItem
            // 
            this.firmware_updater_toolStripMenuItem.Name = "firmware_updater_toolStripMenuItem";
            this.firmware_updater_toolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.firmware_updater_toolStripMenuItem.Text = "Обновление ПО...";
            this.firmware_updater_toolStripMenuItem.Click += new System.EventHandler(this.firmware_updater_toolStripMenuItem_Click);
            // 
            // epo_manager_toolStripMenuItem
            // 
            this.epo_manager_toolStripMenuItem.Name = "epo_manager_toolStripMenuItem";
            this.epo_manager_toolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.epo_manager_toolStripMenuItem.Text = "Загрузка EPO...";
            this.epo_manager_toolStripMenuItem.Click += new System.EventHandler(this.epo_manager_toolStripMenuItem_Click);
            // 
            // ttss_measurement_toolStripMenuItem
            // 
            this.ttss_measurement_toolStripMenuItem.Name = "ttss_measurement_toolStripMenuItem";
            this.ttss_measurement_toolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.ttss_measurement_toolStripMenuItem.Text = "Измерение TTFF...";
            this.ttss_measurement_toolStripMenuItem.Click += new System.EventHandler(this.ttss_measurement_toolStripMenuItem_Click);
            // 
            // information_toolStripMenuItem
            // 
            this.information_toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.help_toolStripMenuItem});
            this.information_toolStripMenuItem.Name = "information_toolStripMenuItem";
            this.information_toolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.information_toolStripMenuItem.Text = "Справка";
            // 
            // help_toolStripMenuItem
            // 
            this.help_toolStripMenuItem.Name = "help_toolStripMenuItem";
            this.help_toolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.help_toolStripMenuItem.Text = "Помощь...";
            this.help_toolStripMenuItem.Click += new System.EventHandler(this.help_toolStripMenuItem_Click);
            // 
            // main_statusStrip
            // 
            this.main_statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nmea_serial_port_name_toolStripStatusLabel,
            this.nmea_serial_port_baudrate_toolStripStatusLabel});
            this.main_statusStrip.Location = new System.Drawing.Point(0, 479);
            this.main_statusStrip.Name = "main_statusStrip";
            this.main_statusStrip.Size = new System.Drawing.Size(734, 22);
            this.main_statusStrip.TabIndex = 1;
            this.main_statusStrip.Text = "statusStrip1";
            // 
            // nmea_serial_port_name_toolStripStatusLabel
            // 
            this.nmea_serial_port_name_toolStripStatusLabel.AutoSize = false;
            this.nmea_serial_port_name_toolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.nmea_serial_port_name_toolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.nmea_serial_port_name_toolStripStatusLabel.Name = "nmea_serial_port_name_toolStripStatusLabel";
            this.nmea_serial_port_name_toolStripStatusLabel.Size = new System.Drawing.Size(150, 17);
            this.nmea_serial_port_name_toolStripStatusLabel.Text = "-";
            this.nmea_serial_port_name_toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nmea_serial_port_baudrate_toolStripStatusLabel
            // 
            this.nmea_serial_port_baudrate_toolStripStatusLabel.AutoSize = false;
            this.nmea_serial_port_baudrate_toolStripStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.nmea_serial_port_baudrate_toolStripStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.nmea_serial_port_baudrate_toolStripStatusLabel.Name = "nmea_serial_port_baudrate_toolStripStatusLabel";
            this.nmea_serial_port_baudrate_toolStripStatusLabel.Size = new System.Drawing.Size(60, 17);
            this.nmea_serial_port_baudrate_toolStripStatusLabel.Text = "-";
            this.nmea_serial_port_baudrate_toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // main_tabControl
            // 
            this.main_tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.main_tabControl.Controls.Add(this.general_tabPage);
            this.main_tabControl.Controls.Add(this.restart_tabPage);
            this.main_tabControl.Controls.Add(this.nmea_tabPage);
            this.main_tabControl.Controls.Add(this.power_tabPage);
            this.main_tabControl.Controls.Add(this.datum_tabPage);
            this.main_tabControl.Controls.Add(this.pps_tabPage);
            this.main_tabControl.Controls.Add(this.accuracy_tabPage);
            this.main_tabControl.Controls.Add(this.other1_tabPage);
            this.main_tabControl.Controls.Add(this.other2_tabPage);
            this.main_tabControl.Controls.Add(this.path_tabPage);
            this.main_tabControl.Location = new System.Drawing.Point(12, 27);
            this.main_tabControl.Name = "main_tabControl";
            this.main_tabControl.SelectedIndex = 0;
            this.main_tabControl.Size = new System.Drawing.Size(710, 247);
            this.main_tabControl.TabIndex = 2;
            // 
            // general_tabPage
            // 
            this.general_tabPage.Controls.Add(this.messages_richTextBox);
            this.general_tabPage.Controls.Add(this.circle_chart);
            this.general_tabPage.Location = new System.Drawing.Point(4, 22);
            this.general_tabPage.Name = "general_tabPage";
            this.general_tabPage.Size = new System.Drawing.Size(702, 221);
            this.general_tabPage.TabIndex = 8;
            this.general_tabPage.Text = "Общее";
            this.general_tabPage.UseVisualStyleBackColor = true;
            // 
            // messages_richTextBox
            // 
            this.messages_richTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.messages_richTextBox.Location = new System.Drawing.Point(3, 3);
            this.messages_richTextBox.Name = "messages_richTextBox";
            this.messages_richTextBox.ReadOnly = true;
            this.messages_richTextBox.Size = new System.Drawing.Size(472, 215);
            this.messages_richTextBox.TabIndex = 1;
            this.messages_richTextBox.Text = "";
            this.messages_richTextBox.WordWrap = false;
            // 
            // circle_chart
            // 
            this.circle_chart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            chartArea2.AxisX.LabelStyle.Enabled = false;
            chartArea2.AxisX.MajorGrid.Interval = 90D;
            chartArea2.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea2.AxisY.Interval = 30D;
            chartArea2.AxisY.LabelStyle.Enabled = false;
            chartArea2.AxisY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            chartArea2.AxisY.Maximum = 90D;
            chartArea2.AxisY.Minimum = 0D;
            chartArea2.Name = "general_ChartArea";
            this.circle_chart.ChartAreas.Add(chartArea2);
            legend3.Enabled = false;
            legend3.Name = "Legend1";
            this.circle_chart.Legends.Add(legend3);
            this.circle_chart.Location = new System.Drawing.Point(481, 3);
            this.circle_chart.Name = "circle_chart";
            series5.ChartArea = "general_ChartArea";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Polar;
            series5.Color = System.Drawing.Color.Green;
            series5.CustomProperties = "PolarDrawingStyle=Marker, LabelStyle=Center";
            series5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            series5.Legend = "Legend1";
            series5.MarkerBorderColor = System.Drawing.Color.Green;
            series5.MarkerBorderWidth = 3;
            series5.MarkerColor = System.Drawing.Color.LightGray;
            series5.MarkerSize = 20;
            series5.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series5.Name = "glonass_Series";
            series5.SmartLabelStyle.MaxMovingDistance = 0D;
            series5.SmartLabelStyle.MovingDirection = ((System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles)(((((((((System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Top | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Bottom) 
                        | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Right) 
                        | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Left) 
                        | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.TopLeft) 
                        | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.TopRight) 
                        | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.BottomLeft) 
                        | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.BottomRight) 
                        | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Center)));
            series6.ChartArea = "general_ChartArea";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Polar;
            series6.Color = System.Drawing.Color.Red;
            series6.CustomProperties = "PolarDrawingStyle=Marker, LabelStyle=Center";
            series6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            series6.Legend = "Legend1";
            series6.MarkerBorderColor = System.Drawing.Color.Red;
            series6.MarkerBorderWidth = 3;
            series6.MarkerColor = System.Drawing.Color.LightGray;
            series6.MarkerSize = 20;
            series6.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series6.Name = "gps_Series";
            series6.SmartLabelStyle.MaxMovingDistance = 0D;
            series6.SmartLabelStyle.MovingDirection = ((System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles)(((((((((System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Top | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Bottom) 
                        | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Right) 
                        | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Left) 
                        | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.TopLeft) 
                        | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.TopRight) 
                        | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.BottomLeft) 
                        | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.BottomRight) 
                        | System.Windows.Forms.DataVisualization.Charting.LabelAlignmentStyles.Center)));
            series7.ChartArea = "general_ChartArea";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Polar;
            series7.CustomProperties = "PolarDrawingStyle=Marker, LabelStyle=Center";
            series7.Legend = "Legend1";
            series7.MarkerBorderColor = System.Drawing.Color.Blue;
            series7.MarkerBorderWidth = 3;
            series7.MarkerColor = System.Drawing.Color.LightGray;
            series7.MarkerSize = 20;
            series7.MarkerStyle = System.Windows.Forms.DataVisualization.Charting.MarkerStyle.Circle;
            series7.Name = "beidou_Series";
            this.circle_chart.Series.Add(series5);
            this.circle_chart.Series.Add(series6);
            this.circle_chart.Series.Add(series7);
            this.circle_chart.Size = new System.Drawing.Size(218, 215);
            this.circle_chart.TabIndex = 0;
            this.circle_chart.Text = "chart1";
            // 
            // restart_tabPage
            // 
            this.restart_tabPage.Controls.Add(this.ttff_value_label);
            this.restart_tabPage.Controls.Add(this.ttff_label);
            this.restart_tabPage.Controls.Add(this.start_groupBox);
            this.main_helpProvider.SetHelpKeyword(this.restart_tabPage, "перезапуск");
            this.main_helpProvider.SetHelpNavigator(this.restart_tabPage, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.restart_tabPage.Location = new System.Drawing.Point(4, 22);
            this.restart_tabPage.Name = "restart_tabPage";
            this.restart_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.main_helpProvider.SetShowHelp(this.restart_tabPage, true);
            this.restart_tabPage.Size = new System.Drawing.Size(692, 221);
            this.restart_tabPage.TabIndex = 0;
            this.restart_tabPage.Text = "Перезапуск";
            this.restart_tabPage.UseVisualStyleBackColor = true;
            // 
            // ttff_value_label
            // 
            this.ttff_value_label.AutoSize = true;
            this.ttff_value_label.Location = new System.Drawing.Point(48, 51);
            this.ttff_value_label.Name = "ttff_value_label";
            this.ttff_value_label.Size = new System.Drawing.Size(10, 13);
            this.ttff_value_label.TabIndex = 8;
            this.ttff_value_label.Text = "-";
            // 
            // ttff_label
            // 
            this.ttff_label.AutoSize = true;
            this.ttff_label.Location = new System.Drawing.Point(6, 51);
            this.ttff_label.Name = "ttff_label";
            this.ttff_label.Size = new System.Drawing.Size(36, 13);
            this.ttff_label.TabIndex = 7;
            this.ttff_label.Text = "TTFF:";
            // 
            // start_groupBox
            // 
            this.start_groupBox.Controls.Add(this.hot_start_button);
            this.start_groupBox.Controls.Add(this.warm_start_button);
            this.start_groupBox.Controls.Add(this.full_cold_start_button);
            this.start_groupBox.Controls.Add(this.cold_start_button);
            this.start_groupBox.Location = new System.Drawing.Point(3, 3);
            this.start_groupBox.Name = "start_groupBox";
            this.start_groupBox.Size = new System.Drawing.Size(360, 45);
            this.start_groupBox.TabIndex = 6;
            this.start_groupBox.TabStop = false;
            this.start_groupBox.Text = "Старт:";
            // 
            // hot_start_button
            // 
            this.hot_start_button.Location = new System.Drawing.Point(6, 16);
            this.hot_start_button.Name = "hot_start_button";
            this.hot_start_button.Size = new System.Drawing.Size(75, 23);
            this.hot_start_button.TabIndex = 0;
            this.hot_start_button.Text = "Горячий";
            this.hot_start_button.UseVisualStyleBackColor = true;
            this.hot_start_button.Click += new System.EventHandler(this.hot_start_button_Click);
            // 
            // warm_start_button
            // 
            this.warm_start_button.Location = new System.Drawing.Point(87, 16);
            this.warm_start_button.Name = "warm_start_button";
            this.warm_start_button.Size = new System.Drawing.Size(75, 23);
            this.warm_start_button.TabIndex = 1;
            this.warm_start_button.Text = "Теплый";
            this.warm_start_button.UseVisualStyleBackColor = true;
            this.warm_start_button.Click += new System.EventHandler(this.warm_start_button_Click);
            // 
            // full_cold_start_button
            // 
            this.full_cold_start_button.Location = new System.Drawing.Point(249, 16);
            this.full_cold_start_button.Name = "full_cold_start_button";
            this.full_cold_start_button.Size = new System.Drawing.Size(105, 23);
            this.full_cold_start_button.TabIndex = 3;
            this.full_cold_start_button.Text = "Сброс настроек";
            this.full_cold_start_button.UseVisualStyleBackColor = true;
            this.full_cold_start_button.Click += new System.EventHandler(this.full_cold_start_button_Click);
            // 
            // cold_start_button
            // 
            this.cold_start_button.Location = new System.Drawing.Point(168, 16);
            this.cold_start_button.Name = "cold_start_button";
            this.cold_start_button.Size = new System.Drawing.Size(75, 23);
            this.cold_start_button.TabIndex = 2;
            this.cold_start_button.Text = "Холодный";
            this.cold_start_button.UseVisualStyleBackColor = true;
            this.cold_start_button.Click += new System.EventHandler(this.cold_start_button_Click);
            // 
            // nmea_tabPage
            // 
            this.nmea_tabPage.Controls.Add(this.nmea_baudrate_groupBox);
            this.nmea_tabPage.Controls.Add(this.nmea_messages_groupBox);
            this.nmea_tabPage.Location = new System.Drawing.Point(4, 22);
            this.nmea_tabPage.Name = "nmea_tabPage";
            this.nmea_tabPage.Padding = new System.Windows.Forms.Padding(3);
            this.nmea_tabPage.Size = new System.Drawing.Size(692, 221);
            this.nmea_tabPage.TabIndex = 1;
            this.nmea_tabPage.Text = "NMEA";
            this.nmea_tabPage.UseVisualStyleBackColor = true;
            // 
            // nmea_baudrate_groupBox
            // 
            this.nmea_baudrate_groupBox.Controls.Add(this.channel_load_value_label);
            this.nmea_baudrate_groupBox.Controls.Add(this.channel_load_label);
            this.nmea_baudrate_groupBox.Controls.Add(this.set_nmea_baudrate_button);
            this.nmea_baudrate_groupBox.Controls.Add(this.nmea_baudrate_comboBox);
            this.nmea_baudrate_groupBox.Location = new System.Drawing.Point(6, 134);
            this.nmea_baudrate_groupBox.Name = "nmea_baudrate_groupBox";
            this.nmea_baudrate_groupBox.Size = new System.Drawing.Size(400, 67);
            this.nmea_baudrate_groupBox.TabIndex = 3;
            this.nmea_baudrate_groupBox.TabStop = false;
            this.nmea_baudrate_groupBox.Text = "Скорость:";
            // 
            // channel_load_value_label
            // 
            this.channel_load_value_label.AutoSize = true;
            this.channel_load_value_label.Location = new System.Drawing.Point(108, 43);
            this.channel_load_value_label.Name = "channel_load_value_label";
            this.channel_load_value_label.Size = new System.Drawing.Size(10, 13);
            this.channel_load_value_label.TabIndex = 4;
            this.channel_load_value_label.Text = "-";
            // 
            // channel_load_label
            // 
            this.channel_load_label.AutoSize = true;
            this.channel_load_label.Location = new System.Drawing.Point(6, 43);
            this.channel_load_label.Name = "channel_load_label";
            this.channel_load_label.Size = new System.Drawing.Size(96, 13);
            this.channel_load_label.TabIndex = 3;
            this.channel_load_label.Text = "Загрузка канала:";
            // 
            // set_nmea_baudrate_button
            // 
            this.set_nmea_baudrate_button.Location = new System.Drawing.Point(319, 17);
            this.set_nmea_baudrate_button.Name = "set_nmea_baudrate_button";
            this.set_nmea_baudrate_button.Size = new System.Drawing.Size(75, 23);
            this.set_nmea_baudrate_button.TabIndex = 2;
            this.set_nmea_baudrate_button.Text = "Установить";
            this.set_nmea_baudrate_button.UseVisualStyleBackColor = true;
            this.set_nmea_baudrate_button.Click += new System.EventHandler(this.set_nmea_baudrate_button_Click);
            // 
            // nmea_baudrate_comboBox
            // 
            this.nmea_baudrate_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.nmea_baudrate_comboBox.FormattingEnabled = true;
            this.nmea_baudrate_comboBox.Items.AddRange(new object[] {
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.nmea_baudrate_comboBox.Location = new System.Drawing.Point(6, 19);
            this.nmea_baudrate_comboBox.Name = "nmea_baudrate_comboBox";
            this.nmea_baudrate_comboBox.Size = new System.Drawing.Size(121, 21);
            this.nmea_baudrate_comboBox.TabIndex = 0;
            this.nmea_baudrate_comboBox.SelectedIndexChanged += new System.EventHandler(this.CalculateChannelLoad);
            // 
            // nmea_messages_groupBox
            // 
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_mchn_label);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_zda_label);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_gst_label);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_grs_label);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_gsv_label);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_gsa_label);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_gga_label);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_vtg_label);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_rmc_label);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_gll_label);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_mchn_frequency_numericUpDown);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_zda_frequency_numericUpDown);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_gst_frequency_numericUpDown);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_grs_frequency_numericUpDown);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_gsv_frequency_numericUpDown);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_gsa_frequency_numericUpDown);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_gga_frequency_numericUpDown);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_vtg_frequency_numericUpDown);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_rmc_frequency_numericUpDown);
            this.nmea_messages_groupBox.Controls.Add(this.nmea_message_gll_frequency_numericUpDown);
            this.nmea_messages_groupBox.Controls.Add(this.set_nmea_messages_button);
            this.nmea_messages_groupBox.Controls.Add(this.get_nmea_messages_button);
            this.nmea_messages_groupBox.Location = new System.Drawing.Point(6, 3);
            this.nmea_messages_groupBox.Name = "nmea_messages_groupBox";
            this.nmea_messages_groupBox.Size = new System.Drawing.Size(400, 125);
            this.nmea_messages_groupBox.TabIndex = 2;
            this.nmea_messages_groupBox.TabStop = false;
            this.nmea_messages_groupBox.Text = "Период вывода сообщений:";
            // 
            // nmea_message_mchn_label
            // 
            this.nmea_message_mchn_label.AutoSize = true;
            this.nmea_message_mchn_label.Location = new System.Drawing.Point(218, 47);
            this.nmea_message_mchn_label.Name = "nmea_message_mchn_label";
            this.nmea_message_mchn_label.Size = new System.Drawing.Size(42, 13);
            this.nmea_message_mchn_label.TabIndex = 16;
            this.nmea_message_mchn_label.Text = "MCHN:";
            // 
            // nmea_message_zda_label
            // 
            this.nmea_message_zda_label.AutoSize = true;
            this.nmea_message_zda_label.Location = new System.Drawing.Point(228, 21);
            this.nmea_message_zda_label.Name = "nmea_message_zda_label";
            this.nmea_message_zda_label.Size = new System.Drawing.Size(32, 13);
            this.nmea_message_zda_label.TabIndex = 16;
            this.nmea_message_zda_label.Text = "ZDA:";
            // 
            // nmea_message_gst_label
            // 
            this.nmea_message_gst_label.AutoSize = true;
            this.nmea_message_gst_label.Location = new System.Drawing.Point(118, 99);
            this.nmea_message_gst_label.Name = "nmea_message_gst_label";
            this.nmea_message_gst_label.Size = new System.Drawing.Size(32, 13);
            this.nmea_message_gst_label.TabIndex = 15;
            this.nmea_message_gst_label.Text = "GST:";
            // 
            // nmea_message_grs_label
            // 
            this.nmea_message_grs_label.AutoSize = true;
            this.nmea_message_grs_label.Location = new System.Drawing.Point(117, 73);
            this.nmea_message_grs_label.Name = "nmea_message_grs_label";
            this.nmea_message_grs_label.Size = new System.Drawing.Size(33, 13);
            this.nmea_message_grs_label.TabIndex = 15;
            this.nmea_message_grs_label.Text = "GRS:";
            // 
            // nmea_message_gsv_label
            // 
            this.nmea_message_gsv_label.AutoSize = true;
            this.nmea_message_gsv_label.Location = new System.Drawing.Point(118, 47);
            this.nmea_message_gsv_label.Name = "nmea_message_gsv_label";
            this.nmea_message_gsv_label.Size = new System.Drawing.Size(32, 13);
            this.nmea_message_gsv_label.TabIndex = 15;
            this.nmea_message_gsv_label.Text = "GSV:";
            // 
            // nmea_message_gsa_label
            // 
            this.nmea_message_gsa_label.AutoSize = true;
            this.nmea_message_gsa_label.Location = new System.Drawing.Point(118, 21);
            this.nmea_message_gsa_label.Name = "nmea_message_gsa_label";
            this.nmea_message_gsa_label.Size = new System.Drawing.Size(32, 13);
            this.nmea_message_gsa_label.TabIndex = 14;
            this.nmea_message_gsa_label.Text = "GSA:";
            // 
            // nmea_message_gga_label
            // 
            this.nmea_message_gga_label.AutoSize = true;
            this.nmea_message_gga_label.Location = new System.Drawing.Point(7, 99);
            this.nmea_message_gga_label.Name = "nmea_message_gga_label";
            this.nmea_message_gga_label.Size = new System.Drawing.Size(33, 13);
            this.nmea_message_gga_label.TabIndex = 13;
            this.nmea_message_gga_label.Text = "GGA:";
            // 
            // nmea_message_vtg_label
            // 
            this.nmea_message_vtg_label.AutoSize = true;
            this.nmea_message_vtg_label.Location = new System.Drawing.Point(8, 73);
            this.nmea_message_vtg_label.Name = "nmea_message_vtg_label";
            this.nmea_message_vtg_label.Size = new System.Drawing.Size(32, 13);
            this.nmea_message_vtg_label.TabIndex = 12;
            this.nmea_message_vtg_label.Text = "VTG:";
            // 
            // nmea_message_rmc_label
            // 
            this.nmea_message_rmc_label.AutoSize = true;
            this.nmea_message_rmc_label.Location = new System.Drawing.Point(6, 47);
            this.nmea_message_rmc_label.Name = "nmea_message_rmc_label";
            this.nmea_message_rmc_label.Size = new System.Drawing.Size(34, 13);
            this.nmea_message_rmc_label.TabIndex = 11;
            this.nmea_message_rmc_label.Text = "RMC:";
            // 
            // nmea_message_gll_label
            // 
            this.nmea_message_gll_label.AutoSize = true;
            this.nmea_message_gll_label.Location = new System.Drawing.Point(10, 21);
            this.nmea_message_gll_label.Name = "nmea_message_gll_label";
            this.nmea_message_gll_label.Size = new System.Drawing.Size(30, 13);
            this.nmea_message_gll_label.TabIndex = 10;
            this.nmea_message_gll_label.Text = "GLL:";
            // 
            // nmea_message_mchn_frequency_numericUpDown
            // 
            this.nmea_message_mchn_frequency_numericUpDown.Location = new System.Drawing.Point(266, 45);
            this.nmea_message_mchn_frequency_numericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nmea_message_mchn_frequency_numericUpDown.Name = "nmea_message_mchn_frequency_numericUpDown";
            this.nmea_message_mchn_frequency_numericUpDown.Size = new System.Drawing.Size(40, 20);
            this.nmea_message_mchn_frequency_numericUpDown.TabIndex = 9;
            this.nmea_message_mchn_frequency_numericUpDown.ValueChanged += new System.EventHandler(this.CalculateChannelLoad);
            // 
            // nmea_message_zda_frequency_numericUpDown
            // 
            this.nmea_message_zda_frequency_numericUpDown.Location = new System.Drawing.Point(266, 19);
            this.nmea_message_zda_frequency_numericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nmea_message_zda_frequency_numericUpDown.Name = "nmea_message_zda_frequency_numericUpDown";
            this.nmea_message_zda_frequency_numericUpDown.Size = new System.Drawing.Size(40, 20);
            this.nmea_message_zda_frequency_numericUpDown.TabIndex = 9;
            this.nmea_message_zda_frequency_numericUpDown.ValueChanged += new System.EventHandler(this.CalculateChannelLoad);
            // 
            // nmea_message_gst_frequency_numericUpDown
            // 
            this.nmea_message_gst_frequency_numericUpDown.Location = new System.Drawing.Point(156, 97);
            this.nmea_message_gst_frequency_numericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nmea_message_gst_frequency_numericUpDown.Name = "nmea_message_gst_frequency_numericUpDown";
            this.nmea_message_gst_frequency_numericUpDown.Size = new System.Drawing.Size(40, 20);
            this.nmea_message_gst_frequency_numericUpDown.TabIndex = 9;
            this.nmea_message_gst_frequency_numericUpDown.ValueChanged += new System.EventHandler(this.CalculateChannelLoad);
            // 
            // nmea_message_grs_frequency_numericUpDown
            // 
            this.nmea_message_grs_frequency_numericUpDown.Location = new System.Drawing.Point(156, 71);
            this.nmea_message_grs_frequency_numericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nmea_message_grs_frequency_numericUpDown.Name = "nmea_message_grs_frequency_numericUpDown";
            this.nmea_message_grs_frequency_numericUpDown.Size = new System.Drawing.Size(40, 20);
            this.nmea_message_grs_frequency_numericUpDown.TabIndex = 9;
            this.nmea_message_grs_frequency_numericUpDown.ValueChanged += new System.EventHandler(this.CalculateChannelLoad);
            // 
            // nmea_message_gsv_frequency_numericUpDown
            // 
            this.nmea_message_gsv_frequency_numericUpDown.Location = new System.Drawing.Point(156, 45);
            this.nmea_message_gsv_frequency_numericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nmea_message_gsv_frequency_numericUpDown.Name = "nmea_message_gsv_frequency_numericUpDown";
            this.nmea_message_gsv_frequency_numericUpDown.Size = new System.Drawing.Size(40, 20);
            this.nmea_message_gsv_frequency_numericUpDown.TabIndex = 9;
            this.nmea_message_gsv_frequency_numericUpDown.ValueChanged += new System.EventHandler(this.CalculateChannelLoad);
            // 
            // nmea_message_gsa_frequency_numericUpDown
            // 
            this.nmea_message_gsa_frequency_numericUpDown.Location = new System.Drawing.Point(156, 19);
            this.nmea_message_gsa_frequency_numericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nmea_message_gsa_frequency_numericUpDown.Name = "nmea_message_gsa_frequency_numericUpDown";
            this.nmea_message_gsa_frequency_numericUpDown.Size = new System.Drawing.Size(40, 20);
            this.nmea_message_gsa_frequency_numericUpDown.TabIndex = 9;
            this.nmea_message_gsa_frequency_numericUpDown.ValueChanged += new System.EventHandler(this.CalculateChannelLoad);
            // 
            // nmea_message_gga_frequency_numericUpDown
            // 
            this.nmea_message_gga_frequency_numericUpDown.Location = new System.Drawing.Point(46, 96);
            this.nmea_message_gga_frequency_numericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nmea_message_gga_frequency_numericUpDown.Name = "nmea_message_gga_frequency_numericUpDown";
            this.nmea_message_gga_frequency_numericUpDown.Size = new System.Drawing.Size(40, 20);
            this.nmea_message_gga_frequency_numericUpDown.TabIndex = 9;
            this.nmea_message_gga_frequency_numericUpDown.ValueChanged += new System.EventHandler(this.CalculateChannelLoad);
            // 
            // nmea_message_vtg_frequency_numericUpDown
            // 
            this.nmea_message_vtg_frequency_numericUpDown.Location = new System.Drawing.Point(46, 70);
            this.nmea_message_vtg_frequency_numericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nmea_message_vtg_frequency_numericUpDown.Name = "nmea_message_vtg_frequency_numericUpDown";
            this.nmea_message_vtg_frequency_numericUpDown.Size = new System.Drawing.Size(40, 20);
            this.nmea_message_vtg_frequency_numericUpDown.TabIndex = 9;
            this.nmea_message_vtg_frequency_numericUpDown.ValueChanged += new System.EventHandler(this.CalculateChannelLoad);
            // 
            // nmea_message_rmc_frequency_numericUpDown
            // 
            this.nmea_message_rmc_frequency_numericUpDown.Location = new System.Drawing.Point(46, 44);
            this.nmea_message_rmc_frequency_numericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nmea_message_rmc_frequency_numericUpDown.Name = "nmea_message_rmc_frequency_numericUpDown";
            this.nmea_message_rmc_frequency_numericUpDown.Size = new System.Drawing.Size(40, 20);
            this.nmea_message_rmc_frequency_numericUpDown.TabIndex = 9;
            this.nmea_message_rmc_frequency_numericUpDown.ValueChanged += new System.EventHandler(this.CalculateChannelLoad);
            // 
            // nmea_message_gll_frequency_numericUpDown
            // 
            this.nmea_message_gll_frequency_numericUpDown.Location = new System.Drawing.Point(46, 18);
            this.nmea_message_gll_frequency_numericUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nmea_message_gll_frequency_numericUpDown.Name = "nmea_message_gll_frequency_numericUpDown";
            this.nmea_message_gll_frequency_numericUpDown.Size = new System.Drawing.Size(40, 20);
            this.nmea_message_gll_frequency_numericUpDown.TabIndex = 9;
            this.nmea_message_gll_frequency_numericUpDown.ValueChanged += new System.EventHandler(this.CalculateChannelLoad);
            // 
            // set_nmea_messages_button
            // 
            this.set_nmea_messages_button.Location = new System.Drawing.Point(319, 96);
            this.set_nmea_messages_button.Name = "set_nmea_messages_button";
            this.set_nmea_messages_button.Size = new System.Drawing.Size(75, 23);
            this.set_nmea_messages_button.TabIndex = 8;
            this.set_nmea_messages_button.Text = "Установить";
            this.set_nmea_messages_button.UseVisualStyleBackColor = true;
            this.set_nmea_messages_button.Click += new System.EventHandler(this.set_nmea_messages_button_Click);
            // 
            // get_nmea_messages_button
            // 
            this.get_nmea_messages_button.Location = new System.Drawing.Point(238, 96);
            this.get_nmea_messages_button.Name = "get_nmea_messages_button";
            this.get_nmea_messages_button.Size = new System.Drawing.Size(75, 23);
            this.get_nmea_messages_button.TabIndex = 7;
            this.get_nmea_messages_button.Text = "Запросить";
            this.get_nmea_messages_button.UseVisualStyleBackColor = true;
            this.get_nmea_messages_button.Click += new System.EventHandler(this.get_nmea_messages_button_Click);
            // 
            // power_tabPage
            // 
            this.power_tabPage.Controls.Add(this.standby_mode_groupBox);
            this.power_tabPage.Controls.Add(this.sl_dee_cfg_groupBox);
            this.power_tabPage.Controls.Add(this.periodic_mode_groupBox);
            this.power_tabPage.Location = new System.Drawing.Point(4, 22);
            this.power_tabPage.Name = "power_tabPage";
            this.power_tabPage.Size = new System.Drawing.Size(692, 221);
            this.power_tabPage.TabIndex = 2;
            this.power_tabPage.Text = "Потребление";
            this.power_tabPage.UseVisualStyleBackColor = true;
            // 
            // standby_mode_groupBox
            // 
            this.standby_mode_groupBox.Controls.Add(this.standby_mode_sleep_radioButton);
            this.standby_mode_groupBox.Controls.Add(this.set_standby_mode_button);
            this.standby_mode_groupBox.Controls.Add(this.standby_mode_stop_radioButton);
            this.standby_mode_groupBox.Location = new System.Drawing.Point(439, 109);
            this.standby_mode_groupBox.Name = "standby_mode_groupBox";
            this.standby_mode_groupBox.Size = new System.Drawing.Size(190, 65);
            this.standby_mode_groupBox.TabIndex = 8;
            this.standby_mode_groupBox.TabStop = false;
            this.standby_mode_groupBox.Text = "Режим энергосбережения:";
            // 
            // standby_mode_sleep_radioButton
            // 
            this.standby_mode_sleep_radioButton.AutoSize = true;
            this.standby_mode_sleep_radioButton.Location = new System.Drawing.Point(6, 42);
            this.standby_mode_sleep_radioButton.Name = "standby_mode_sleep_radioButton";
            this.standby_mode_sleep_radioButton.Size = new System.Drawing.Size(44, 17);
            this.standby_mode_sleep_radioButton.TabIndex = 1;
            this.standby_mode_sleep_radioButton.Text = "Сон";
            this.standby_mode_sleep_radioButton.UseVisualStyleBackColor = true;
            // 
            // set_standby_mode_button
            // 
            this.set_standby_mode_button.Location = new System.Drawing.Point(109, 16);
            this.set_standby_mode_button.Name = "set_standby_mode_button";
            this.set_standby_mode_button.Size = new System.Drawing.Size(75, 23);
            this.set_standby_mode_button.TabIndex = 4;
            this.set_standby_mode_button.Text = "Установить";
            this.set_standby_mode_button.UseVisualStyleBackColor = true;
            this.set_standby_mode_button.Click += new System.EventHandler(this.set_standby_mode_button_Click);
            // 
            // standby_mode_stop_radioButton
            // 
            this.standby_mode_stop_radioButton.AutoSize = true;
            this.standby_mode_stop_radioButton.Checked = true;
            this.standby_mode_stop_radioButton.Location = new System.Drawing.Point(6, 19);
            this.standby_mode_stop_radioButton.Name = "standby_mode_stop_radioButton";
            this.standby_mode_stop_radioButton.Size = new System.Drawing.Size(68, 17);
            this.standby_mode_stop_radioButton.TabIndex = 0;
            this.standby_mode_stop_radioButton.TabStop = true;
            this.standby_mode_stop_radioButton.Text = "Останов";
            this.standby_mode_stop_radioButton.UseVisualStyleBackColor = true;
            // 
            // sl_dee_cfg_groupBox
            // 
            this.sl_dee_cfg_groupBox.Controls.Add(this.set_sl_dee_cfg_button);
            this.sl_dee_cfg_groupBox.Controls.Add(this.sl_dee_cfg_extension_gap_numericUpDown);
            this.sl_dee_cfg_groupBox.Controls.Add(this.sl_dee_cfg_extension_threshold_numericUpDown);
            this.sl_dee_cfg_groupBox.Controls.Add(this.sl_dee_cfg_extension_gap_ms_label);
            this.sl_dee_cfg_groupBox.Controls.Add(this.sl_dee_cfg_extension_threshold_ms_label);
            this.sl_dee_cfg_groupBox.Controls.Add(this.sl_dee_cfg_extension_gap_label);
            this.sl_dee_cfg_groupBox.Controls.Add(this.sl_dee_cfg_snr_numericUpDown);
            this.sl_dee_cfg_groupBox.Controls.Add(this.sl_dee_cfg_extension_threshold_label);
            this.sl_dee_cfg_groupBox.Controls.Add(this.sl_dee_cfg_snr_label);
            this.sl_dee_cfg_groupBox.Controls.Add(this.sl_dee_cfg_sv_numericUpDown);
            this.sl_dee_cfg_groupBox.Controls.Add(this.sl_dee_cfg_sv_label);
            this.sl_dee_cfg_groupBox.Location = new System.Drawing.Point(3, 109);
            this.sl_dee_cfg_groupBox.Name = "sl_dee_cfg_groupBox";
            this.sl_dee_cfg_groupBox.Size = new System.Drawing.Size(430, 75);
            this.sl_dee_cfg_groupBox.TabIndex = 0;
            this.sl_dee_cfg_groupBox.TabStop = false;
            this.sl_dee_cfg_groupBox.Text = "DEE (увеличение времени работы для приема эфемерид):";
            // 
            // set_sl_dee_cfg_button
            // 
            this.set_sl_dee_cfg_button.Location = new System.Drawing.Point(349, 16);
            this.set_sl_dee_cfg_button.Name = "set_sl_dee_cfg_button";
            this.set_sl_dee_cfg_button.Size = new System.Drawing.Size(75, 23);
            this.set_sl_dee_cfg_button.TabIndex = 2;
            this.set_sl_dee_cfg_button.Text = "Установить";
            this.set_sl_dee_cfg_button.UseVisualStyleBackColor = true;
            this.set_sl_dee_cfg_button.Click += new System.EventHandler(this.set_sl_dee_cfg_button_Click);
            // 
            // sl_dee_cfg_extension_gap_numericUpDown
            // 
            this.sl_dee_cfg_extension_gap_numericUpDown.Location = new System.Drawing.Point(221, 45);
            this.sl_dee_cfg_extension_gap_numericUpDown.Maximum = new decimal(new int[] {
            3600000,
            0,
            0,
            0});
            this.sl_dee_cfg_extension_gap_numericUpDown.Name = "sl_dee_cfg_extension_gap_numericUpDown";
            this.sl_dee_cfg_extension_gap_numericUpDown.Size = new System.Drawing.Size(70, 20);
            this.sl_dee_cfg_extension_gap_numericUpDown.TabIndex = 1;
            this.sl_dee_cfg_extension_gap_numericUpDown.Value = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            // 
            // sl_dee_cfg_extension_threshold_numericUpDown
            // 
            this.sl_dee_cfg_extension_threshold_numericUpDown.Location = new System.Drawing.Point(222, 19);
            this.sl_dee_cfg_extension_threshold_numericUpDown.Maximum = new decimal(new int[] {
            180000,
            0,
            0,
            0});
            this.sl_dee_cfg_extension_threshold_numericUpDown.Minimum = new decimal(new int[] {
            40000,
            0,
            0,
            0});
            this.sl_dee_cfg_extension_threshold_numericUpDown.Name = "sl_dee_cfg_extension_threshold_numericUpDown";
            this.sl_dee_cfg_extension_threshold_numericUpDown.Size = new System.Drawing.Size(70, 20);
            this.sl_dee_cfg_extension_threshold_numericUpDown.TabIndex = 1;
            this.sl_dee_cfg_extension_threshold_numericUpDown.Value = new decimal(new int[] {
            180000,
            0,
            0,
            0});
            // 
            // sl_dee_cfg_extension_gap_ms_label
            // 
            this.sl_dee_cfg_extension_gap_ms_label.AutoSize = true;
            this.sl_dee_cfg_extension_gap_ms_label.Location = new System.Drawing.Point(297, 47);
            this.sl_dee_cfg_extension_gap_ms_label.Name = "sl_dee_cfg_extension_gap_ms_label";
            this.sl_dee_cfg_extension_gap_ms_label.Size = new System.Drawing.Size(24, 13);
            this.sl_dee_cfg_extension_gap_ms_label.TabIndex = 0;
            this.sl_dee_cfg_extension_gap_ms_label.Text = "мс.";
            // 
            // sl_dee_cfg_extension_threshold_ms_label
            // 
            this.sl_dee_cfg_extension_threshold_ms_label.AutoSize = true;
            this.sl_dee_cfg_extension_threshold_ms_label.Location = new System.Drawing.Point(298, 21);
            this.sl_dee_cfg_extension_threshold_ms_label.Name = "sl_dee_cfg_extension_threshold_ms_label";
            this.sl_dee_cfg_extension_threshold_ms_label.Size = new System.Drawing.Size(24, 13);
            this.sl_dee_cfg_extension_threshold_ms_label.TabIndex = 0;
            this.sl_dee_cfg_extension_threshold_ms_label.Text = "мс.";
            // 
            // sl_dee_cfg_extension_gap_label
            // 
            this.sl_dee_cfg_extension_gap_label.AutoSize = true;
            this.sl_dee_cfg_extension_gap_label.Location = new System.Drawing.Point(147, 47);
            this.sl_dee_cfg_extension_gap_label.Name = "sl_dee_cfg_extension_gap_label";
            this.sl_dee_cfg_extension_gap_label.Size = new System.Drawing.Size(48, 13);
            this.sl_dee_cfg_extension_gap_label.TabIndex = 0;
            this.sl_dee_cfg_extension_gap_label.Text = "Период:";
            // 
            // sl_dee_cfg_snr_numericUpDown
            // 
            this.sl_dee_cfg_snr_numericUpDown.Location = new System.Drawing.Point(45, 45);
            this.sl_dee_cfg_snr_numericUpDown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.sl_dee_cfg_snr_numericUpDown.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.sl_dee_cfg_snr_numericUpDown.Name = "sl_dee_cfg_snr_numericUpDown";
            this.sl_dee_cfg_snr_numericUpDown.Size = new System.Drawing.Size(70, 20);
            this.sl_dee_cfg_snr_numericUpDown.TabIndex = 1;
            this.sl_dee_cfg_snr_numericUpDown.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // sl_dee_cfg_extension_threshold_label
            // 
            this.sl_dee_cfg_extension_threshold_label.AutoSize = true;
            this.sl_dee_cfg_extension_threshold_label.Location = new System.Drawing.Point(147, 21);
            this.sl_dee_cfg_extension_threshold_label.Name = "sl_dee_cfg_extension_threshold_label";
            this.sl_dee_cfg_extension_threshold_label.Size = new System.Drawing.Size(69, 13);
            this.sl_dee_cfg_extension_threshold_label.TabIndex = 0;
            this.sl_dee_cfg_extension_threshold_label.Text = "Доп. время:";
            // 
            // sl_dee_cfg_snr_label
            // 
            this.sl_dee_cfg_snr_label.AutoSize = true;
            this.sl_dee_cfg_snr_label.Location = new System.Drawing.Point(6, 47);
            this.sl_dee_cfg_snr_label.Name = "sl_dee_cfg_snr_label";
            this.sl_dee_cfg_snr_label.Size = new System.Drawing.Size(33, 13);
            this.sl_dee_cfg_snr_label.TabIndex = 0;
            this.sl_dee_cfg_snr_label.Text = "SNR:";
            // 
            // sl_dee_cfg_sv_numericUpDown
            // 
            this.sl_dee_cfg_sv_numericUpDown.Location = new System.Drawing.Point(45, 19);
            this.sl_dee_cfg_sv_numericUpDown.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.sl_dee_cfg_sv_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sl_dee_cfg_sv_numericUpDown.Name = "sl_dee_cfg_sv_numericUpDown";
            this.sl_dee_cfg_sv_numericUpDown.Size = new System.Drawing.Size(70, 20);
            this.sl_dee_cfg_sv_numericUpDown.TabIndex = 1;
            this.sl_dee_cfg_sv_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // sl_dee_cfg_sv_label
            // 
            this.sl_dee_cfg_sv_label.AutoSize = true;
            this.sl_dee_cfg_sv_label.Location = new System.Drawing.Point(6, 21);
            this.sl_dee_cfg_sv_label.Name = "sl_dee_cfg_sv_label";
            this.sl_dee_cfg_sv_label.Size = new System.Drawing.Size(24, 13);
            this.sl_dee_cfg_sv_label.TabIndex = 0;
            this.sl_dee_cfg_sv_label.Text = "SV:";
            // 
            // periodic_mode_groupBox
            // 
            this.periodic_mode_groupBox.Controls.Add(this.periodic_mode_name_label);
            this.periodic_mode_groupBox.Controls.Add(this.periodic_mode_second_sleep_time_ms_label);
            this.periodic_mode_groupBox.Controls.Add(this.periodic_mode_second_run_time_ms_label);
            this.periodic_mode_groupBox.Controls.Add(this.periodic_mode_sleep_time_ms_label);
            this.periodic_mode_groupBox.Controls.Add(this.periodic_mode_run_time_ms_label);
            this.periodic_mode_groupBox.Controls.Add(this.set_periodic_mode_button);
            this.periodic_mode_groupBox.Controls.Add(this.periodic_mode_second_sleep_time_numericUpDown);
            this.periodic_mode_groupBox.Controls.Add(this.periodic_mode_second_run_time_numericUpDown);
            this.periodic_mode_groupBox.Controls.Add(this.periodic_mode_sleep_time_numericUpDown);
            this.periodic_mode_groupBox.Controls.Add(this.periodic_mode_run_time_numericUpDown);
            this.periodic_mode_groupBox.Controls.Add(this.periodic_mode_second_sleep_time_label);
            this.periodic_mode_groupBox.Controls.Add(this.periodic_mode_second_run_time_label);
            this.periodic_mode_groupBox.Controls.Add(this.periodic_mode_sleep_time_label);
            this.periodic_mode_groupBox.Controls.Add(this.periodic_mode_run_time_label);
            this.periodic_mode_groupBox.Controls.Add(this.periodic_mode_value_comboBox);
            this.periodic_mode_groupBox.Location = new System.Drawing.Point(3, 3);
            this.periodic_mode_groupBox.Name = "periodic_mode_groupBox";
            this.periodic_mode_groupBox.Size = new System.Drawing.Size(550, 100);
            this.periodic_mode_groupBox.TabIndex = 7;
            this.periodic_mode_groupBox.TabStop = false;
            this.periodic_mode_groupBox.Text = "Режим периодической активности:";
            // 
            // periodic_mode_name_label
            // 
            this.periodic_mode_name_label.AutoSize = true;
            this.periodic_mode_name_label.Location = new System.Drawing.Point(6, 22);
            this.periodic_mode_name_label.Name = "periodic_mode_name_label";
            this.periodic_mode_name_label.Size = new System.Drawing.Size(45, 13);
            this.periodic_mode_name_label.TabIndex = 8;
            this.periodic_mode_name_label.Text = "Режим:";
            // 
            // periodic_mode_second_sleep_time_ms_label
            // 
            this.periodic_mode_second_sleep_time_ms_label.AutoSize = true;
            this.periodic_mode_second_sleep_time_ms_label.Location = new System.Drawing.Point(407, 74);
            this.periodic_mode_second_sleep_time_ms_label.Name = "periodic_mode_second_sleep_time_ms_label";
            this.periodic_mode_second_sleep_time_ms_label.Size = new System.Drawing.Size(24, 13);
            this.periodic_mode_second_sleep_time_ms_label.TabIndex = 7;
            this.periodic_mode_second_sleep_time_ms_label.Text = "мс.";
            // 
            // periodic_mode_second_run_time_ms_label
            // 
            this.periodic_mode_second_run_time_ms_label.AutoSize = true;
            this.periodic_mode_second_run_time_ms_label.Location = new System.Drawing.Point(407, 48);
            this.periodic_mode_second_run_time_ms_label.Name = "periodic_mode_second_run_time_ms_label";
            this.periodic_mode_second_run_time_ms_label.Size = new System.Drawing.Size(24, 13);
            this.periodic_mode_second_run_time_ms_label.TabIndex = 6;
            this.periodic_mode_second_run_time_ms_label.Text = "мс.";
            // 
            // periodic_mode_sleep_time_ms_label
            // 
            this.periodic_mode_sleep_time_ms_label.AutoSize = true;
            this.periodic_mode_sleep_time_ms_label.Location = new System.Drawing.Point(157, 74);
            this.periodic_mode_sleep_time_ms_label.Name = "periodic_mode_sleep_time_ms_label";
            this.periodic_mode_sleep_time_ms_label.Size = new System.Drawing.Size(24, 13);
            this.periodic_mode_sleep_time_ms_label.TabIndex = 5;
            this.periodic_mode_sleep_time_ms_label.Text = "мс.";
            // 
            // periodic_mode_run_time_ms_label
            // 
            this.periodic_mode_run_time_ms_label.AutoSize = true;
            this.periodic_mode_run_time_ms_label.Location = new System.Drawing.Point(157, 48);
            this.periodic_mode_run_time_ms_label.Name = "periodic_mode_run_time_ms_label";
            this.periodic_mode_run_time_ms_label.Size = new System.Drawing.Size(24, 13);
            this.periodic_mode_run_time_ms_label.TabIndex = 4;
            this.periodic_mode_run_time_ms_label.Text = "мс.";
            // 
            // set_periodic_mode_button
            // 
            this.set_periodic_mode_button.Location = new System.Drawing.Point(469, 17);
            this.set_periodic_mode_button.Name = "set_periodic_mode_button";
            this.set_periodic_mode_button.Size = new System.Drawing.Size(75, 23);
            this.set_periodic_mode_button.TabIndex = 3;
            this.set_periodic_mode_button.Text = "Установить";
            this.set_periodic_mode_button.UseVisualStyleBackColor = true;
            this.set_periodic_mode_button.Click += new System.EventHandler(this.set_periodic_mode_button_Click);
            // 
            // periodic_mode_second_sleep_time_numericUpDown
            // 
            this.periodic_mode_second_sleep_time_numericUpDown.Location = new System.Drawing.Point(321, 72);
            this.periodic_mode_second_sleep_time_numericUpDown.Maximum = new decimal(new int[] {
            518400000,
            0,
            0,
            0});
            this.periodic_mode_second_sleep_time_numericUpDown.Name = "periodic_mode_second_sleep_time_numericUpDown";
            this.periodic_mode_second_sleep_time_numericUpDown.Size = new System.Drawing.Size(80, 20);
            this.periodic_mode_second_sleep_time_numericUpDown.TabIndex = 2;
            this.periodic_mode_second_sleep_time_numericUpDown.Value = new decimal(new int[] {
            72000,
            0,
            0,
            0});
            this.periodic_mode_second_sleep_time_numericUpDown.ValueChanged += new System.EventHandler(this.periodic_mode_second_sleep_time_numericUpDown_ValueChanged);
            // 
            // periodic_mode_second_run_time_numericUpDown
            // 
            this.periodic_mode_second_run_time_numericUpDown.Location = new System.Drawing.Point(321, 46);
            this.periodic_mode_second_run_time_numericUpDown.Maximum = new decimal(new int[] {
            518400000,
            0,
            0,
            0});
            this.periodic_mode_second_run_time_numericUpDown.Name = "periodic_mode_second_run_time_numericUpDown";
            this.periodic_mode_second_run_time_numericUpDown.Size = new System.Drawing.Size(80, 20);
            this.periodic_mode_second_run_time_numericUpDown.TabIndex = 2;
            this.periodic_mode_second_run_time_numericUpDown.Value = new decimal(new int[] {
            18000,
            0,
            0,
            0});
            this.periodic_mode_second_run_time_numericUpDown.ValueChanged += new System.EventHandler(this.periodic_mode_second_run_time_numericUpDown_ValueChanged);
            // 
            // periodic_mode_sleep_time_numericUpDown
            // 
            this.periodic_mode_sleep_time_numericUpDown.Location = new System.Drawing.Point(71, 72);
            this.periodic_mode_sleep_time_numericUpDown.Maximum = new decimal(new int[] {
            518400000,
            0,
            0,
            0});
            this.periodic_mode_sleep_time_numericUpDown.Name = "periodic_mode_sleep_time_numericUpDown";
            this.periodic_mode_sleep_time_numericUpDown.Size = new System.Drawing.Size(80, 20);
            this.periodic_mode_sleep_time_numericUpDown.TabIndex = 2;
            this.periodic_mode_sleep_time_numericUpDown.Value = new decimal(new int[] {
            12000,
            0,
            0,
            0});
            this.periodic_mode_sleep_time_numericUpDown.ValueChanged += new System.EventHandler(this.periodic_mode_sleep_time_numericUpDown_ValueChanged);
            // 
            // periodic_mode_run_time_numericUpDown
            // 
            this.periodic_mode_run_time_numericUpDown.Location = new System.Drawing.Point(71, 46);
            this.periodic_mode_run_time_numericUpDown.Maximum = new decimal(new int[] {
            518400000,
            0,
            0,
            0});
            this.periodic_mode_run_time_numericUpDown.Name = "periodic_mode_run_time_numericUpDown";
            this.periodic_mode_run_time_numericUpDown.Size = new System.Drawing.Size(80, 20);
            this.periodic_mode_run_time_numericUpDown.TabIndex = 2;
            this.periodic_mode_run_time_numericUpDown.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.periodic_mode_run_time_numericUpDown.ValueChanged += new System.EventHandler(this.periodic_mode_run_time_numericUpDown_ValueChanged);
            // 
            // periodic_mode_second_sleep_time_label
            // 
            this.periodic_mode_second_sleep_time_label.AutoSize = true;
            this.periodic_mode_second_sleep_time_label.Location = new System.Drawing.Point(218, 74);
            this.periodic_mode_second_sleep_time_label.Name = "periodic_mode_second_sleep_time_label";
            this.periodic_mode_second_sleep_time_label.Size = new System.Drawing.Size(59, 13);
            this.periodic_mode_second_sleep_time_label.TabIndex = 1;
            this.periodic_mode_second_sleep_time_label.Text = "Сон (доп.):";
            // 
            // periodic_mode_second_run_time_label
            // 
            this.periodic_mode_second_run_time_label.AutoSize = true;
            this.periodic_mode_second_run_time_label.Location = new System.Drawing.Point(218, 48);
            this.periodic_mode_second_run_time_label.Name = "periodic_mode_second_run_time_label";
            this.periodic_mode_second_run_time_label.Size = new System.Drawing.Size(76, 13);
            this.periodic_mode_second_run_time_label.TabIndex = 1;
            this.periodic_mode_second_run_time_label.Text = "Работа (доп.):";
            // 
            // periodic_mode_sleep_time_label
            // 
            this.periodic_mode_sleep_time_label.AutoSize = true;
            this.periodic_mode_sleep_time_label.Location = new System.Drawing.Point(6, 74);
            this.periodic_mode_sleep_time_label.Name = "periodic_mode_sleep_time_label";
            this.periodic_mode_sleep_time_label.Size = new System.Drawing.Size(29, 13);
            this.periodic_mode_sleep_time_label.TabIndex = 1;
            this.periodic_mode_sleep_time_label.Text = "Сон:";
            // 
            // periodic_mode_run_time_label
            // 
            this.periodic_mode_run_time_label.AutoSize = true;
            this.periodic_mode_run_time_label.Location = new System.Drawing.Point(6, 48);
            this.periodic_mode_run_time_label.Name = "periodic_mode_run_time_label";
            this.periodic_mode_run_time_label.Size = new System.Drawing.Size(46, 13);
            this.periodic_mode_run_time_label.TabIndex = 1;
            this.periodic_mode_run_time_label.Text = "Работа:";
            // 
            // periodic_mode_value_comboBox
            // 
            this.periodic_mode_value_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.periodic_mode_value_comboBox.FormattingEnabled = true;
            this.periodic_mode_value_comboBox.Items.AddRange(new object[] {
            "Normal mode",
            "Periodic backup mode",
            "Periodic standby mode",
            "Perpetual backup mode",
            "AlwaysLocate standby mode",
            "AlwaysLocate backup mode"});
            this.periodic_mode_value_comboBox.Location = new System.Drawing.Point(71, 19);
            this.periodic_mode_value_comboBox.Name = "periodic_mode_value_comboBox";
            this.periodic_mode_value_comboBox.Size = new System.Drawing.Size(360, 21);
            this.periodic_mode_value_comboBox.TabIndex = 0;
            // 
            // datum_tabPage
            // 
            this.datum_tabPage.Controls.Add(this.datum_advance_groupBox);
            this.datum_tabPage.Controls.Add(this.datum_groupBox);
            this.datum_tabPage.Location = new System.Drawing.Point(4, 22);
            this.datum_tabPage.Name = "datum_tabPage";
            this.datum_tabPage.Size = new System.Drawing.Size(692, 221);
            this.datum_tabPage.TabIndex = 3;
            this.datum_tabPage.Text = "Датум";
            this.datum_tabPage.UseVisualStyleBackColor = true;
            // 
            // datum_advance_groupBox
            // 
            this.datum_advance_groupBox.Controls.Add(this.set_datum_advance_button);
            this.datum_advance_groupBox.Controls.Add(this.get_datum_advance_button);
            this.datum_advance_groupBox.Controls.Add(this.datum_advance_to_wrg84_z_axis_offset_m_label);
            this.datum_advance_groupBox.Controls.Add(this.datum_advance_to_wrg84_y_axis_offset_m_label);
            this.datum_advance_groupBox.Controls.Add(this.datum_advance_to_wrg84_x_axis_offset_m_label);
            this.datum_advance_groupBox.Controls.Add(this.datum_advance_eccentric_m_label);
            this.datum_advance_groupBox.Controls.Add(this.datum_advance_semi_major_axis_m_label);
            this.datum_advance_groupBox.Controls.Add(this.datum_advance_to_wrg84_z_axis_offset_numericUpDown);
            this.datum_advance_groupBox.Controls.Add(this.datum_advance_to_wrg84_z_axis_offset_label);
            this.datum_advance_groupBox.Controls.Add(this.datum_advance_to_wrg84_y_axis_offset_numericUpDown);
            this.datum_advance_groupBox.Controls.Add(this.datum_advance_to_wrg84_y_axis_offset_label);
            this.datum_advance_groupBox.Controls.Add(this.datum_advance_to_wrg84_x_axis_offset_numericUpDown);
            this.datum_advance_groupBox.Controls.Add(this.datum_advance_to_wrg84_x_axis_offset_label);
            this.datum_advance_groupBox.Controls.Add(this.datum_advance_eccentric_numericUpDown);
            this.datum_advance_groupBox.Controls.Add(this.datum_advance_eccentric_label);
            this.datum_advance_groupBox.Controls.Add(this.datum_advance_semi_major_axis_numericUpDown);
            this.datum_advance_groupBox.Controls.Add(this.datum_advance_semi_major_axis_label);
            this.datum_advance_groupBox.Location = new System.Drawing.Point(3, 51);
            this.datum_advance_groupBox.Name = "datum_advance_groupBox";
            this.datum_advance_groupBox.Size = new System.Drawing.Size(480, 149);
            this.datum_advance_groupBox.TabIndex = 1;
            this.datum_advance_groupBox.TabStop = false;
            this.datum_advance_groupBox.Text = "Корректировака датума (пользовательские настройки):";
            // 
            // set_datum_advance_button
            // 
            this.set_datum_advance_button.Location = new System.Drawing.Point(399, 16);
            this.set_datum_advance_button.Name = "set_datum_advance_button";
            this.set_datum_advance_button.Size = new System.Drawing.Size(75, 23);
            this.set_datum_advance_button.TabIndex = 4;
            this.set_datum_advance_button.Text = "Установить";
            this.set_datum_advance_button.UseVisualStyleBackColor = true;
            this.set_datum_advance_button.Click += new System.EventHandler(this.set_datum_advance_button_Click);
            // 
            // get_datum_advance_button
            // 
            this.get_datum_advance_button.Location = new System.Drawing.Point(318, 16);
            this.get_datum_advance_button.Name = "get_datum_advance_button";
            this.get_datum_advance_button.Size = new System.Drawing.Size(75, 23);
            this.get_datum_advance_button.TabIndex = 3;
            this.get_datum_advance_button.Text = "Запросить";
            this.get_datum_advance_button.UseVisualStyleBackColor = true;
            this.get_datum_advance_button.Visible = false;
            this.get_datum_advance_button.Click += new System.EventHandler(this.get_datum_advance_button_Click);
            // 
            // datum_advance_to_wrg84_z_axis_offset_m_label
            // 
            this.datum_advance_to_wrg84_z_axis_offset_m_label.AutoSize = true;
            this.datum_advance_to_wrg84_z_axis_offset_m_label.Location = new System.Drawing.Point(272, 125);
            this.datum_advance_to_wrg84_z_axis_offset_m_label.Name = "datum_advance_to_wrg84_z_axis_offset_m_label";
            this.datum_advance_to_wrg84_z_axis_offset_m_label.Size = new System.Drawing.Size(18, 13);
            this.datum_advance_to_wrg84_z_axis_offset_m_label.TabIndex = 2;
            this.datum_advance_to_wrg84_z_axis_offset_m_label.Text = "м.";
            // 
            // datum_advance_to_wrg84_y_axis_offset_m_label
            // 
            this.datum_advance_to_wrg84_y_axis_offset_m_label.AutoSize = true;
            this.datum_advance_to_wrg84_y_axis_offset_m_label.Location = new System.Drawing.Point(272, 99);
            this.datum_advance_to_wrg84_y_axis_offset_m_label.Name = "datum_advance_to_wrg84_y_axis_offset_m_label";
            this.datum_advance_to_wrg84_y_axis_offset_m_label.Size = new System.Drawing.Size(18, 13);
            this.datum_advance_to_wrg84_y_axis_offset_m_label.TabIndex = 2;
            this.datum_advance_to_wrg84_y_axis_offset_m_label.Text = "м.";
            // 
            // datum_advance_to_wrg84_x_axis_offset_m_label
            // 
            this.datum_advance_to_wrg84_x_axis_offset_m_label.AutoSize = true;
            this.datum_advance_to_wrg84_x_axis_offset_m_label.Location = new System.Drawing.Point(272, 73);
            this.datum_advance_to_wrg84_x_axis_offset_m_label.Name = "datum_advance_to_wrg84_x_axis_offset_m_label";
            this.datum_advance_to_wrg84_x_axis_offset_m_label.Size = new System.Drawing.Size(18, 13);
            this.datum_advance_to_wrg84_x_axis_offset_m_label.TabIndex = 2;
            this.datum_advance_to_wrg84_x_axis_offset_m_label.Text = "м.";
            // 
            // datum_advance_eccentric_m_label
            // 
            this.datum_advance_eccentric_m_label.AutoSize = true;
            this.datum_advance_eccentric_m_label.Location = new System.Drawing.Point(272, 47);
            this.datum_advance_eccentric_m_label.Name = "datum_advance_eccentric_m_label";
            this.datum_advance_eccentric_m_label.Size = new System.Drawing.Size(18, 13);
            this.datum_advance_eccentric_m_label.TabIndex = 2;
            this.datum_advance_eccentric_m_label.Text = "м.";
            // 
            // datum_advance_semi_major_axis_m_label
            // 
            this.datum_advance_semi_major_axis_m_label.AutoSize = true;
            this.datum_advance_semi_major_axis_m_label.Location = new System.Drawing.Point(272, 21);
            this.datum_advance_semi_major_axis_m_label.Name = "datum_advance_semi_major_axis_m_label";
            this.datum_advance_semi_major_axis_m_label.Size = new System.Drawing.Size(18, 13);
            this.datum_advance_semi_major_axis_m_label.TabIndex = 2;
            this.datum_advance_semi_major_axis_m_label.Text = "м.";
            // 
            // datum_advance_to_wrg84_z_axis_offset_numericUpDown
            // 
            this.datum_advance_to_wrg84_z_axis_offset_numericUpDown.DecimalPlaces = 7;
            this.datum_advance_to_wrg84_z_axis_offset_numericUpDown.Location = new System.Drawing.Point(176, 123);
            this.datum_advance_to_wrg84_z_axis_offset_numericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.datum_advance_to_wrg84_z_axis_offset_numericUpDown.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.datum_advance_to_wrg84_z_axis_offset_numericUpDown.Name = "datum_advance_to_wrg84_z_axis_offset_numericUpDown";
            this.datum_advance_to_wrg84_z_axis_offset_numericUpDown.Size = new System.Drawing.Size(90, 20);
            this.datum_advance_to_wrg84_z_axis_offset_numericUpDown.TabIndex = 1;
            // 
            // datum_advance_to_wrg84_z_axis_offset_label
            // 
            this.datum_advance_to_wrg84_z_axis_offset_label.AutoSize = true;
            this.datum_advance_to_wrg84_z_axis_offset_label.Location = new System.Drawing.Point(6, 125);
            this.datum_advance_to_wrg84_z_axis_offset_label.Name = "datum_advance_to_wrg84_z_axis_offset_label";
            this.datum_advance_to_wrg84_z_axis_offset_label.Size = new System.Drawing.Size(164, 13);
            this.datum_advance_to_wrg84_z_axis_offset_label.TabIndex = 0;
            this.datum_advance_to_wrg84_z_axis_offset_label.Text = "Смещение от WGS84 от оси Z:";
            // 
            // datum_advance_to_wrg84_y_axis_offset_numericUpDown
            // 
            this.datum_advance_to_wrg84_y_axis_offset_numericUpDown.DecimalPlaces = 7;
            this.datum_advance_to_wrg84_y_axis_offset_numericUpDown.Location = new System.Drawing.Point(176, 97);
            this.datum_advance_to_wrg84_y_axis_offset_numericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.datum_advance_to_wrg84_y_axis_offset_numericUpDown.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.datum_advance_to_wrg84_y_axis_offset_numericUpDown.Name = "datum_advance_to_wrg84_y_axis_offset_numericUpDown";
            this.datum_advance_to_wrg84_y_axis_offset_numericUpDown.Size = new System.Drawing.Size(90, 20);
            this.datum_advance_to_wrg84_y_axis_offset_numericUpDown.TabIndex = 1;
            // 
            // datum_advance_to_wrg84_y_axis_offset_label
            // 
            this.datum_advance_to_wrg84_y_axis_offset_label.AutoSize = true;
            this.datum_advance_to_wrg84_y_axis_offset_label.Location = new System.Drawing.Point(6, 99);
            this.datum_advance_to_wrg84_y_axis_offset_label.Name = "datum_advance_to_wrg84_y_axis_offset_label";
            this.datum_advance_to_wrg84_y_axis_offset_label.Size = new System.Drawing.Size(164, 13);
            this.datum_advance_to_wrg84_y_axis_offset_label.TabIndex = 0;
            this.datum_advance_to_wrg84_y_axis_offset_label.Text = "Смещение от WGS84 от оси Y:";
            // 
            // datum_advance_to_wrg84_x_axis_offset_numericUpDown
            // 
            this.datum_advance_to_wrg84_x_axis_offset_numericUpDown.DecimalPlaces = 7;
            this.datum_advance_to_wrg84_x_axis_offset_numericUpDown.Location = new System.Drawing.Point(176, 71);
            this.datum_advance_to_wrg84_x_axis_offset_numericUpDown.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.datum_advance_to_wrg84_x_axis_offset_numericUpDown.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.datum_advance_to_wrg84_x_axis_offset_numericUpDown.Name = "datum_advance_to_wrg84_x_axis_offset_numericUpDown";
            this.datum_advance_to_wrg84_x_axis_offset_numericUpDown.Size = new System.Drawing.Size(90, 20);
            this.datum_advance_to_wrg84_x_axis_offset_numericUpDown.TabIndex = 1;
            // 
            // datum_advance_to_wrg84_x_axis_offset_label
            // 
            this.datum_advance_to_wrg84_x_axis_offset_label.AutoSize = true;
            this.datum_advance_to_wrg84_x_axis_offset_label.Location = new System.Drawing.Point(6, 73);
            this.datum_advance_to_wrg84_x_axis_offset_label.Name = "datum_advance_to_wrg84_x_axis_offset_label";
            this.datum_advance_to_wrg84_x_axis_offset_label.Size = new System.Drawing.Size(164, 13);
            this.datum_advance_to_wrg84_x_axis_offset_label.TabIndex = 0;
            this.datum_advance_to_wrg84_x_axis_offset_label.Text = "Смещение от WGS84 от оси X:";
            // 
            // datum_advance_eccentric_numericUpDown
            // 
            this.datum_advance_eccentric_numericUpDown.DecimalPlaces = 7;
            this.datum_advance_eccentric_numericUpDown.Location = new System.Drawing.Point(176, 45);
            this.datum_advance_eccentric_numericUpDown.Maximum = new decimal(new int[] {
            330,
            0,
            0,
            0});
            this.datum_advance_eccentric_numericUpDown.Name = "datum_advance_eccentric_numericUpDown";
            this.datum_advance_eccentric_numericUpDown.Size = new System.Drawing.Size(90, 20);
            this.datum_advance_eccentric_numericUpDown.TabIndex = 1;
            // 
            // datum_advance_eccentric_label
            // 
            this.datum_advance_eccentric_label.AutoSize = true;
            this.datum_advance_eccentric_label.Location = new System.Drawing.Point(6, 47);
            this.datum_advance_eccentric_label.Name = "datum_advance_eccentric_label";
            this.datum_advance_eccentric_label.Size = new System.Drawing.Size(70, 13);
            this.datum_advance_eccentric_label.TabIndex = 0;
            this.datum_advance_eccentric_label.Text = "Эксцентрик:";
            // 
            // datum_advance_semi_major_axis_numericUpDown
            // 
            this.datum_advance_semi_major_axis_numericUpDown.DecimalPlaces = 7;
            this.datum_advance_semi_major_axis_numericUpDown.Location = new System.Drawing.Point(176, 19);
            this.datum_advance_semi_major_axis_numericUpDown.Maximum = new decimal(new int[] {
            7000000,
            0,
            0,
            0});
            this.datum_advance_semi_major_axis_numericUpDown.Name = "datum_advance_semi_major_axis_numericUpDown";
            this.datum_advance_semi_major_axis_numericUpDown.Size = new System.Drawing.Size(90, 20);
            this.datum_advance_semi_major_axis_numericUpDown.TabIndex = 1;
            // 
            // datum_advance_semi_major_axis_label
            // 
            this.datum_advance_semi_major_axis_label.AutoSize = true;
            this.datum_advance_semi_major_axis_label.Location = new System.Drawing.Point(6, 21);
            this.datum_advance_semi_major_axis_label.Name = "datum_advance_semi_major_axis_label";
            this.datum_advance_semi_major_axis_label.Size = new System.Drawing.Size(96, 13);
            this.datum_advance_semi_major_axis_label.TabIndex = 0;
            this.datum_advance_semi_major_axis_label.Text = "Главная полуось:";
            // 
            // datum_groupBox
            // 
            this.datum_groupBox.Controls.Add(this.datum_value_comboBox);
            this.datum_groupBox.Controls.Add(this.set_datum_button);
            this.datum_groupBox.Controls.Add(this.get_datum_button);
            this.datum_groupBox.Location = new System.Drawing.Point(3, 3);
            this.datum_groupBox.Name = "datum_groupBox";
            this.datum_groupBox.Size = new System.Drawing.Size(646, 45);
            this.datum_groupBox.TabIndex = 0;
            this.datum_groupBox.TabStop = false;
            this.datum_groupBox.Text = "Датум:";
            // 
            // datum_value_comboBox
            // 
            this.datum_value_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datum_value_comboBox.FormattingEnabled = true;
            this.datum_value_comboBox.Items.AddRange(new object[] {
            "0 WGS1984 International",
            "1 Tokyo Japan",
            "2 Tokyo Mean For Japan, South Korea, Okinawa",
            "3 User Setting User Setting",
            "4 Adindan Burkina Faso",
            "5 Adindan Cameroon",
            "6 Adindan Ethiopia",
            "7 Adindan Mali",
            "8 Adindan Mean For Ethiopia, Sudan",
            "9 Adindan Senegal",
            "10 Adindan Sudan",
            "11 Afgooye Somalia",
            "12 Ain El Abd1970 Bahrain",
            "13 Ain El Abd1970 Saudi Arabia",
            "14 American Samoa1962 American Samoa Islands",
            "15 Anna 1 Astro1965 Cocos Island",
            "16 Antigua Island Astro1943 Antigua(Leeward Islands)",
            "17 Arc1950 Botswana",
            "18 Arc1950 Burundi",
            "19 Arc1950 Lesotho",
            "20 Arc1950 Malawi",
            "21 Arc1950 Mean For Botswana, Lesotho, Malawi, S Zambia, Zimbabwe",
            "22 Arc1950 Swaziland",
            "23 Arc1950 Zaire",
            "24 Arc1950 Zambia",
            "25 Arc1950 Zimbabwe",
            "26 Arc1960 Mean For Kenya Tanzania",
            "27 Arc1960 Kenya",
            "28 Arc1960 Tamzamia",
            "29 Ascension Island1958 Ascension Island",
            "30 Astro Beacon E 1945 Iwo Jima",
            "31 Astro Dos 71/4 St Helena Island",
            "32 Astro Tern Island (FRIG) 1961 Tern Island",
            "33 Astronomical Station 1952 Marcus Island",
            "34 Australian Geodetic 1966 Australia, Tasmania",
            "35 Australian Geodetic 1984 Australia, Tasmania",
            "36 Ayabelle Lighthouse Djibouti",
            "37 Bellevue (IGN) Efate and Erromango Islands",
            "38 Bermuda 1957 Bermuda",
            "39 Bissau Guuinea-Bissau",
            "40 Bogota Observatory Colombia",
            "41 Bukit Rimpah Indonesia(Bangka and Belitung Ids)",
            "42 Camp Area Astro Antarctica(McMurdi Camp Area)",
            "43 Campo Inchauspe Argentina",
            "44 Canton Astro1966 Phoenix Island",
            "45 Cape South Africa",
            "46 Cape Canaveral Bahamas, Florida",
            "47 Carthage Tunisia",
            "48 Chatham Island Astro1971 New Zealand(Chatham Island)",
            "49 Chua Astro Paraguay",
            "50 Corrego Alegre Brazil",
            "51 Dabola Guinea",
            "52 Deception Island Deception Island, Antarctia",
            "53 Djakarta (Batavia) Indonesia(Sumatra)",
            "54 Dos 1968 New Georgia Islands (Gizo Island)",
            "55 Easter Island 1967 Easter Island",
            "56 Estonia Coordinate System1937 Estonia",
            "57 European 1950 Cyprus",
            "58 European 1950 Egypt",
            "59 European 1950 England, Channel Islands, Scotland, Shetland Islands",
            "60 European 1950 England, Ireland, Scotland, Shetland Islands",
            "61 European 1950 Finland, Norway",
            "62 European 1950 Greece",
            "63 European 1950 Iran",
            "64 European 1950 Italy (Sardinia)",
            "65 European 1950 Italy (Slcily)",
            "66 European 1950 Malta",
            "67 European 1950 Mean For Austria, Belgium,Denmark, Finland, France, W Germany, Gibraltar, Greece, Italy, Luxembourg, Netherlands, Norway, Portuga,l Spain, Sweden, Switzerland",
            "68 European 1950 Mean For Austria, Debnmark,France, W Germany, Netherland, Switzerland",
            "69 European 1950 Mean For Irag, Israel, Jordan, Lebanon, Kuwait, Saudi Arabia, Syria",
            "70 European 1950 Portugal, Spain",
            "71 European 1950 Tunisia",
            "72 European 1979 Mean For Austria, Finland ,Netherlands ,Norway, Spain, Sweden, Switzerland",
            "73 Fort Thomas 1955 Nevis St Kitts (Leeward Islands)",
            "74 Gan 1970 Republic Of Maldives",
            "75 Geodetic Dataum 1970 New Zealand",
            "76 Graciosa Base SW1948 Azores (Faial, Graciosa, Pico, Sao, Jorge, Terceria)",
            "77 Guam1963 Guam",
            "78 Gunung Segara Indonesia (Kalimantan)",
            "79 Gux l Astro Guadalcanal Island",
            "80 Herat North Afghanistan",
            "81 Hermannskogel Datum Croatia-Serbia, Bosnia-Herzegoivna",
            "82 Hjorsey 1955 Iceland",
            "83 Hongkong 1963 Hongkong",
            "84 Hu Tzu Shan Taiwan",
            "85 Indian Bangladesh",
            "86 Indian India,Nepal",
            "87 Indian Pakistan",
            "88 Indian 1954 Thailand",
            "89 Indian 1960 Vietnam (Con Son Island)",
            "90 Indian 1960 Vietnam (Near 16 deg N)",
            "91 Indian 1975 Thailand",
            "92 Indonesian 1974 Indonesian",
            "93 Ireland 1965 Ireland",
            "94 ISTS 061 Astro 1968 South Georgia Islands",
            "95 ISTS 073 Astro 1969 Diego Garcia",
            "96 Johnston Island 1961 Johnston Island",
            "97 Kandawala Sri Lanka",
            "98 Kerguelen Island 1949 Kerguelen Island",
            "99 Kertau 1948 West Malaysia and Singapore",
            "100 Kusaie Astro 1951 Caroline Islands",
            "101 Korean Geodetic System South Korea",
            "102 LC5 Astro 1961 Cayman Brac Island",
            "103 Leigon Ghana",
            "104 Liberia 1964 Liberia",
            "105 Luzon Philippines (Excluding Mindanao)",
            "106 Luzon Philippines (Mindanao)",
            "107 M\'Poraloko Gabon",
            "108 Mahe 1971 Mahe Island",
            "109 Massawa Ethiopia (Eritrea)",
            "110 Merchich Morocco",
            "111 Midway Astro 1961 Midway Islands",
            "112 Minna Cameroon",
            "113 Minna Nigeria",
            "114 Montserrat Island Astro 1958 Montserrat (Leeward Island)",
            "115 Nahrwan Oman (Masirah Island)",
            "116 Nahrwan Saudi Arabia",
            "117 Nahrwan United Arab Emirates",
            "118 Naparima BWI Trinidad and Tobago",
            "119 North American 1927 Alaska (Excluding Aleutian Ids)",
            "120 North American 1927 Alaska (Aleutian Ids East of 180 degW)",
            "121 North American 1927 Alaska (Aleutian Ids West of 180 degW)",
            "122 North American 1927 Bahamas (Except San Salvador Islands)",
            "123 North American 1927 Bahamas (San Salvador Islands)",
            "124 North American 1927 Canada (Alberta, British Columbia)",
            "125 North American 1927 Canada (Manitoba, Ontario)",
            "126 North American 1927 Canada (New Brunswick, Newfoundland, Nova Scotia, Qubec)",
            "127 North American 1927 Canada (Northwest Territories, Saskatchewan)",
            "128 North American 1927 Canada (Yukon)",
            "129 North American 1927 Canal Zone",
            "130 North American 1927 Cuba",
            "131 North American 1927 Greenland (Hayes Peninsula)",
            "132 North American 1927 Mean For Antigua, Barbados, Barbuda, Caicos Islands, Cuba Dominican, Grand Cayman, Jamaica, Turks Islands",
            "133 North American 1927 Mean For Belize, Costa Rica, El Salvador, Guatemala, Honduras, Nicaragua",
            "134 North American 1927 Mean For Canada",
            "135 North American 1927 Mean For Conus",
            "136 North American 1927 Mean For Conus (East of Mississippi, River Including Louisiana, Missouri, Minnesota)",
            "137 North American 1927 Mean For Conus (West of Mississippi, Rive Excluding Louisiana, Minnesota, Missouri)",
            "138 North American 1927 Mexico",
            "139 North American 1983 Alaska (Excluding Aleutian Ids)",
            "140 North American 1983 Aleutian Ids",
            "141 North American 1983 Canada",
            "142 North American 1983 Conus",
            "143 North American 1983 Hahawii",
            "144 North American 1983 Mexico, Central America",
            "145 North Sahara 1959 Algeria",
            "146 Observatorio Meteorologico 1939 Azores (Corvo and Flores Islands)",
            "147 Old Egyptian 1907 Egypt",
            "148 Old Hawaiian Hawaii",
            "149 Old Hawaiian Kauai",
            "150 Old Hawaiian Maui",
            "151 Old Hawaiian Mean For Hawaii, Kauai, Maui, Oahu",
            "152 Old Hawaiian Oahu",
            "153 Oman Oman",
            "154 Ordnance Survey Great Britian 1936 England",
            "155 Ordnance Survey Great Britian 1936 England, Isle of Man, Wales",
            "156 Ordnance Survey Great Britian 1936 Mean For England ,Isle of Man, Scotland, Shetland Island, Wales",
            "157 Ordnance Survey Great Britian 1936 Scotland, Shetland Islands",
            "158 Ordnance Survey Great Britian 1936 Wales",
            "159 Pico de las Nieves Canary Islands",
            "160 Pitcairn Astro 1967 Pitcairn Island",
            "161 Point 58 Mean For Burkina Faso and Niger",
            "162 Pointe Noire 1948 Congo",
            "163 Porto Santo 1936 Porto Santo, Maderia Islands",
            "164 Provisional South American 1956 Bolovia ",
            "165 Provisional South American 1956 Chile (Northern Near 19 deg S)",
            "166 Provisional South American 1956 Chile (Southern Near 43 deg S)",
            "167 Provisional South American 1956 Colombia",
            "168 Provisional South American 1956 Ecuador",
            "169 Provisional South American 1956 Guyana",
            "170 Provisional South American 1956 Mean For Bolivia Chile,Colombia, Ecuador, Guyana, Peru, Venezuela",
            "171 Provisional South American 1956 Peru",
            "172 Provisional South American 1956 Venezuela",
            "173 Provisional South Chilean 1963 Chile (Near 53 deg S) (Hito XVIII)",
            "174 Puerto Rico Puerto Rico, Virgin Islands",
            "175 Pulkovo 1942 Russia",
            "176 Qatar National Qatar",
            "177 Qornoq Greenland (South)",
            "178 Reunion Mascarene Island",
            "179 Rome 1940 Italy (Sardinia)",
            "180 S-42 (Pulkovo 1942) Hungary",
            "181 S-42 (Pulkovo 1942) Poland",
            "182 S-42 (Pulkovo 1942) Czechoslavakia",
            "183 S-42 (Pulkovo 1942) Lativa",
            "184 S-42 (Pulkovo 1942) Kazakhstan",
            "185 S-42 (Pulkovo 1942) Albania",
            "186 S-42 (Pulkovo 1942) Romania",
            "187 S-JTSK Czechoslavakia (Prior 1 Jan1993)",
            "188 Santo (Dos) 1965 Espirito Santo Island",
            "189 Sao Braz Azores (Sao Miguel, Santa Maria Ids)",
            "190 Sapper Hill 1943 East Falkland Island",
            "191 Schwarzeck Namibia",
            "192 Selvagem Grande 1938 Salvage Islands",
            "193 Sierra Leone 1960 Sierra Leone",
            "194 South American 1969 Argentina",
            "195 South American 1969 Bolivia",
            "196 South American 1969 Brazial",
            "197 South American 1969 Chile",
            "198 South American 1969 Colombia",
            "199 South American 1969 Ecuador",
            "200 South American 1969 Ecuador (Baltra, Galapagos)",
            "201 South American 1969 Guyana",
            "202 South American 1969 Mean For Argentina, Bolivia, Brazil,Chile, Colombia, Ecuador, Guyana, Paraguay, Peru, Trinidad and Tobago, Venezuela",
            "203 South American 1969 Paraguay",
            "204 South American 1969 Peru",
            "205 South American 1969 Trinidad and Tobago",
            "206 South American 1969 Venezuela",
            "207 South Asia Singapore",
            "208 Tananarive Observatory 1925 Madagascar",
            "209 Timbalai 1948 Brunei, E Malaysia (Sabah Sarawak)",
            "210 Tokyo Japan",
            "211 Tokyo Mean For Japan, South Korea, Okinawa",
            "212 Tokyo Okinawa",
            "213 Tokyo South Korea",
            "214 Tristan Astro 1968 Tristam Da Cunha",
            "215 Viti Levu 1916 Fiji (Viti Levu Island)",
            "216 Voirol 1960 Algeria",
            "217 Wake Island Astro 1952 Wake Atoll",
            "218 Wake-Eniwetok 1960 Marshall Islands",
            "219 WGS 1972 Global Definition",
            "220 WGS 1984 Global Definition",
            "221 Yacare Uruguay",
            "222 Zanderij Suriname"});
            this.datum_value_comboBox.Location = new System.Drawing.Point(6, 18);
            this.datum_value_comboBox.MaxDropDownItems = 10;
            this.datum_value_comboBox.Name = "datum_value_comboBox";
            this.datum_value_comboBox.Size = new System.Drawing.Size(472, 21);
            this.datum_value_comboBox.TabIndex = 3;
            // 
            // set_datum_button
            // 
            this.set_datum_button.Location = new System.Drawing.Point(565, 16);
            this.set_datum_button.Name = "set_datum_button";
            this.set_datum_button.Size = new System.Drawing.Size(75, 23);
            this.set_datum_button.TabIndex = 2;
            this.set_datum_button.Text = "Установить";
            this.set_datum_button.UseVisualStyleBackColor = true;
            this.set_datum_button.Click += new System.EventHandler(this.set_datum_button_Click);
            // 
            // get_datum_button
            // 
            this.get_datum_button.Location = new System.Drawing.Point(484, 16);
            this.get_datum_button.Name = "get_datum_button";
            this.get_datum_button.Size = new System.Drawing.Size(75, 23);
            this.get_datum_button.TabIndex = 1;
            this.get_datum_button.Text = "Запросить";
            this.get_datum_button.UseVisualStyleBackColor = true;
            this.get_datum_button.Click += new System.EventHandler(this.get_datum_button_Click);
            // 
            // pps_tabPage
            // 
            this.pps_tabPage.Controls.Add(this.set_pps_groupBox);
            this.pps_tabPage.Controls.Add(this.pps_config_groupBox);
            this.pps_tabPage.Controls.Add(this.timing_product_groupBox);
            this.pps_tabPage.Controls.Add(this.sync_nmea_with_pps_groupBox);
            this.pps_tabPage.Location = new System.Drawing.Point(4, 22);
            this.pps_tabPage.Name = "pps_tabPage";
            this.pps_tabPage.Size = new System.Drawing.Size(692, 221);
            this.pps_tabPage.TabIndex = 10;
            this.pps_tabPage.Text = "PPS";
            this.pps_tabPage.UseVisualStyleBackColor = true;
            // 
            // set_pps_groupBox
            // 
            this.set_pps_groupBox.Controls.Add(this.set_set_pps_button);
            this.set_pps_groupBox.Controls.Add(this.set_pps_phase_numericUpDown);
            this.set_pps_groupBox.Controls.Add(this.set_pps_phase_label);
            this.set_pps_groupBox.Controls.Add(this.set_pps_numericUpDown);
            this.set_pps_groupBox.Controls.Add(this.set_pps_local_ms_label);
            this.set_pps_groupBox.Controls.Add(this.set_pps_local_label);
            this.set_pps_groupBox.Controls.Add(this.set_pps_type_comboBox);
            this.set_pps_groupBox.Controls.Add(this.set_pps_type_label);
            this.set_pps_groupBox.Location = new System.Drawing.Point(259, 84);
            this.set_pps_groupBox.Name = "set_pps_groupBox";
            this.set_pps_groupBox.Size = new System.Drawing.Size(300, 100);
            this.set_pps_groupBox.TabIndex = 2;
            this.set_pps_groupBox.TabStop = false;
            this.set_pps_groupBox.Text = "Настройка типа PPS:";
            // 
            // set_set_pps_button
            // 
            this.set_set_pps_button.Location = new System.Drawing.Point(219, 19);
            this.set_set_pps_button.Name = "set_set_pps_button";
            this.set_set_pps_button.Size = new System.Drawing.Size(75, 23);
            this.set_set_pps_button.TabIndex = 6;
            this.set_set_pps_button.Text = "Установить";
            this.set_set_pps_button.UseVisualStyleBackColor = true;
            this.set_set_pps_button.Click += new System.EventHandler(this.set_set_pps_button_Click);
            // 
            // set_pps_phase_numericUpDown
            // 
            this.set_pps_phase_numericUpDown.Location = new System.Drawing.Point(52, 72);
            this.set_pps_phase_numericUpDown.Maximum = new decimal(new int[] {
            262143,
            0,
            0,
            0});
            this.set_pps_phase_numericUpDown.Name = "set_pps_phase_numericUpDown";
            this.set_pps_phase_numericUpDown.Size = new System.Drawing.Size(85, 20);
            this.set_pps_phase_numericUpDown.TabIndex = 5;
            // 
            // set_pps_phase_label
            // 
            this.set_pps_phase_label.AutoSize = true;
            this.set_pps_phase_label.Location = new System.Drawing.Point(6, 74);
            this.set_pps_phase_label.Name = "set_pps_phase_label";
            this.set_pps_phase_label.Size = new System.Drawing.Size(39, 13);
            this.set_pps_phase_label.TabIndex = 4;
            this.set_pps_phase_label.Text = "Фаза:";
            // 
            // set_pps_numericUpDown
            // 
            this.set_pps_numericUpDown.Location = new System.Drawing.Point(52, 46);
            this.set_pps_numericUpDown.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            this.set_pps_numericUpDown.Name = "set_pps_numericUpDown";
            this.set_pps_numericUpDown.Size = new System.Drawing.Size(85, 20);
            this.set_pps_numericUpDown.TabIndex = 3;
            // 
            // set_pps_local_ms_label
            // 
            this.set_pps_local_ms_label.AutoSize = true;
            this.set_pps_local_ms_label.Location = new System.Drawing.Point(143, 48);
            this.set_pps_local_ms_label.Name = "set_pps_local_ms_label";
            this.set_pps_local_ms_label.Size = new System.Drawing.Size(24, 13);
            this.set_pps_local_ms_label.TabIndex = 2;
            this.set_pps_local_ms_label.Text = "мс.";
            // 
            // set_pps_local_label
            // 
            this.set_pps_local_label.AutoSize = true;
            this.set_pps_local_label.Location = new System.Drawing.Point(6, 48);
            this.set_pps_local_label.Name = "set_pps_local_label";
            this.set_pps_local_label.Size = new System.Drawing.Size(31, 13);
            this.set_pps_local_label.TabIndex = 2;
            this.set_pps_local_label.Text = "Tick:";
            // 
            // set_pps_type_comboBox
            // 
            this.set_pps_type_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.set_pps_type_comboBox.FormattingEnabled = true;
            this.set_pps_type_comboBox.Items.AddRange(new object[] {
            "Output automatically",
            "Output by user"});
            this.set_pps_type_comboBox.Location = new System.Drawing.Point(51, 19);
            this.set_pps_type_comboBox.Name = "set_pps_type_comboBox";
            this.set_pps_type_comboBox.Size = new System.Drawing.Size(121, 21);
            this.set_pps_type_comboBox.TabIndex = 1;
            // 
            // set_pps_type_label
            // 
            this.set_pps_type_label.AutoSize = true;
            this.set_pps_type_label.Location = new System.Drawing.Point(6, 22);
            this.set_pps_type_label.Name = "set_pps_type_label";
            this.set_pps_type_label.Size = new System.Drawing.Size(29, 13);
            this.set_pps_type_label.TabIndex = 0;
            this.set_pps_type_label.Text = "Тип:";
            // 
            // pps_config_groupBox
            // 
            this.pps_config_groupBox.Controls.Add(this.pps_config_width_ms_label);
            this.pps_config_groupBox.Controls.Add(this.set_pps_config_button);
            this.pps_config_groupBox.Controls.Add(this.pps_config_width_numericUpDown);
            this.pps_config_groupBox.Controls.Add(this.pps_config_width_label);
            this.pps_config_groupBox.Controls.Add(this.pps_config_type_comboBox);
            this.pps_config_groupBox.Controls.Add(this.pps_config_type_label);
            this.pps_config_groupBox.Location = new System.Drawing.Point(259, 3);
            this.pps_config_groupBox.Name = "pps_config_groupBox";
            this.pps_config_groupBox.Size = new System.Drawing.Size(300, 75);
            this.pps_config_groupBox.TabIndex = 1;
            this.pps_config_groupBox.TabStop = false;
            this.pps_config_groupBox.Text = "Настройка режима и длительности PPS:";
            // 
            // pps_config_width_ms_label
            // 
            this.pps_config_width_ms_label.AutoSize = true;
            this.pps_config_width_ms_label.Location = new System.Drawing.Point(203, 48);
            this.pps_config_width_ms_label.Name = "pps_config_width_ms_label";
            this.pps_config_width_ms_label.Size = new System.Drawing.Size(24, 13);
            this.pps_config_width_ms_label.TabIndex = 5;
            this.pps_config_width_ms_label.Text = "мс.";
            // 
            // set_pps_config_button
            // 
            this.set_pps_config_button.Location = new System.Drawing.Point(219, 19);
            this.set_pps_config_button.Name = "set_pps_config_button";
            this.set_pps_config_button.Size = new System.Drawing.Size(75, 23);
            this.set_pps_config_button.TabIndex = 4;
            this.set_pps_config_button.Text = "Установить";
            this.set_pps_config_button.UseVisualStyleBackColor = true;
            this.set_pps_config_button.Click += new System.EventHandler(this.set_pps_config_button_Click);
            // 
            // pps_config_width_numericUpDown
            // 
            this.pps_config_width_numericUpDown.Location = new System.Drawing.Point(147, 46);
            this.pps_config_width_numericUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.pps_config_width_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pps_config_width_numericUpDown.Name = "pps_config_width_numericUpDown";
            this.pps_config_width_numericUpDown.Size = new System.Drawing.Size(50, 20);
            this.pps_config_width_numericUpDown.TabIndex = 3;
            this.pps_config_width_numericUpDown.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // pps_config_width_label
            // 
            this.pps_config_width_label.AutoSize = true;
            this.pps_config_width_label.Location = new System.Drawing.Point(6, 48);
            this.pps_config_width_label.Name = "pps_config_width_label";
            this.pps_config_width_label.Size = new System.Drawing.Size(135, 13);
            this.pps_config_width_label.TabIndex = 2;
            this.pps_config_width_label.Text = "Длительность импульса:";
            // 
            // pps_config_type_comboBox
            // 
            this.pps_config_type_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pps_config_type_comboBox.FormattingEnabled = true;
            this.pps_config_type_comboBox.Items.AddRange(new object[] {
            "Disable",
            "After first fix",
            "3D fix only",
            "2D/3D fix only",
            "Always"});
            this.pps_config_type_comboBox.Location = new System.Drawing.Point(57, 19);
            this.pps_config_type_comboBox.Name = "pps_config_type_comboBox";
            this.pps_config_type_comboBox.Size = new System.Drawing.Size(100, 21);
            this.pps_config_type_comboBox.TabIndex = 1;
            // 
            // pps_config_type_label
            // 
            this.pps_config_type_label.AutoSize = true;
            this.pps_config_type_label.Location = new System.Drawing.Point(6, 22);
            this.pps_config_type_label.Name = "pps_config_type_label";
            this.pps_config_type_label.Size = new System.Drawing.Size(45, 13);
            this.pps_config_type_label.TabIndex = 0;
            this.pps_config_type_label.Text = "Режим:";
            // 
            // timing_product_groupBox
            // 
            this.timing_product_groupBox.Controls.Add(this.set_timing_product_button);
            this.timing_product_groupBox.Controls.Add(this.timing_product_checkBox);
            this.timing_product_groupBox.Location = new System.Drawing.Point(3, 51);
            this.timing_product_groupBox.Name = "timing_product_groupBox";
            this.timing_product_groupBox.Size = new System.Drawing.Size(250, 45);
            this.timing_product_groupBox.TabIndex = 0;
            this.timing_product_groupBox.TabStop = false;
            this.timing_product_groupBox.Text = "Повышенная точность PPS:";
            // 
            // set_timing_product_button
            // 
            this.set_timing_product_button.Location = new System.Drawing.Point(169, 15);
            this.set_timing_product_button.Name = "set_timing_product_button";
            this.set_timing_product_button.Size = new System.Drawing.Size(75, 23);
            this.set_timing_product_button.TabIndex = 1;
            this.set_timing_product_button.Text = "Установить";
            this.set_timing_product_button.UseVisualStyleBackColor = true;
            this.set_timing_product_button.Click += new System.EventHandler(this.set_timing_product_button_Click);
            // 
            // timing_product_checkBox
            // 
            this.timing_product_checkBox.AutoSize = true;
            this.timing_product_checkBox.Location = new System.Drawing.Point(6, 19);
            this.timing_product_checkBox.Name = "timing_product_checkBox";
            this.timing_product_checkBox.Size = new System.Drawing.Size(75, 17);
            this.timing_product_checkBox.TabIndex = 0;
            this.timing_product_checkBox.Text = "Включить";
            this.timing_product_checkBox.UseVisualStyleBackColor = true;
            // 
            // sync_nmea_with_pps_groupBox
            // 
            this.sync_nmea_with_pps_groupBox.Controls.Add(this.set_sync_nmea_with_pps_button);
            this.sync_nmea_with_pps_groupBox.Controls.Add(this.sync_nmea_with_pps_checkBox);
            this.sync_nmea_with_pps_groupBox.Location = new System.Drawing.Point(3, 3);
            this.sync_nmea_with_pps_groupBox.Name = "sync_nmea_with_pps_groupBox";
            this.sync_nmea_with_pps_groupBox.Size = new System.Drawing.Size(250, 45);
            this.sync_nmea_with_pps_groupBox.TabIndex = 0;
            this.sync_nmea_with_pps_groupBox.TabStop = false;
            this.sync_nmea_with_pps_groupBox.Text = "Синхронизация NMEA с сигналом PPS:";
            // 
            // set_sync_nmea_with_pps_button
            // 
            this.set_sync_nmea_with_pps_button.Location = new System.Drawing.Point(169, 16);
            this.set_sync_nmea_with_pps_button.Name = "set_sync_nmea_with_pps_button";
            this.set_sync_nmea_with_pps_button.Size = new System.Drawing.Size(75, 23);
            this.set_sync_nmea_with_pps_button.TabIndex = 1;
            this.set_sync_nmea_with_pps_button.Text = "Установить";
            this.set_sync_nmea_with_pps_button.UseVisualStyleBackColor = true;
            this.set_sync_nmea_with_pps_button.Click += new System.EventHandler(this.set_sync_nmea_with_pps_button_Click);
            // 
            // sync_nmea_with_pps_checkBox
            // 
            this.sync_nmea_with_pps_checkBox.AutoSize = true;
            this.sync_nmea_with_pps_checkBox.Location = new System.Drawing.Point(6, 19);
            this.sync_nmea_with_pps_checkBox.Name = "sync_nmea_with_pps_checkBox";
            this.sync_nmea_with_pps_checkBox.Size = new System.Drawing.Size(75, 17);
            this.sync_nmea_with_pps_checkBox.TabIndex = 0;
            this.sync_nmea_with_pps_checkBox.Text = "Включить";
            this.sync_nmea_with_pps_checkBox.UseVisualStyleBackColor = true;
            // 
            // accuracy_tabPage
            // 
            this.accuracy_tabPage.Controls.Add(this.tunnel_scenario_groupBox);
            this.accuracy_tabPage.Controls.Add(this.aic_groupBox);
            this.accuracy_tabPage.Controls.Add(this.fr_mode_groupBox);
            this.accuracy_tabPage.Controls.Add(this.qzss_groupBox);
            this.accuracy_tabPage.Controls.Add(this.sbas_groupBox);
            this.accuracy_tabPage.Controls.Add(this.dgps_mode_groupBox);
            this.accuracy_tabPage.Location = new System.Drawing.Point(4, 22);
            this.accuracy_tabPage.Name = "accuracy_tabPage";
            this.accuracy_tabPage.Size = new System.Drawing.Size(692, 221);
            this.accuracy_tabPage.TabIndex = 11;
            this.accuracy_tabPage.Text = "Точность";
            this.accuracy_tabPage.UseVisualStyleBackColor = true;
            // 
            // tunnel_scenario_groupBox
            // 
            this.tunnel_scenario_groupBox.Controls.Add(this.set_tunnel_scenario_button);
            this.tunnel_scenario_groupBox.Controls.Add(this.tunnel_scenario_high_accuracy_radioButton);
            this.tunnel_scenario_groupBox.Controls.Add(this.tunnel_scenario_fast_ttff_radioButton);
            this.tunnel_scenario_groupBox.Location = new System.Drawing.Point(309, 105);
            this.tunnel_scenario_groupBox.Name = "tunnel_scenario_groupBox";
            this.tunnel_scenario_groupBox.Size = new System.Drawing.Size(300, 65);
            this.tunnel_scenario_groupBox.TabIndex = 14;
            this.tunnel_scenario_groupBox.TabStop = false;
            this.tunnel_scenario_groupBox.Text = "Режим работы на открытой местности:";
            // 
            // set_tunnel_scenario_button
            // 
            this.set_tunnel_scenario_button.Location = new System.Drawing.Point(219, 15);
            this.set_tunnel_scenario_button.Name = "set_tunnel_scenario_button";
            this.set_tunnel_scenario_button.Size = new System.Drawing.Size(75, 23);
            this.set_tunnel_scenario_button.TabIndex = 2;
            this.set_tunnel_scenario_button.Text = "Установить";
            this.set_tunnel_scenario_button.UseVisualStyleBackColor = true;
            this.set_tunnel_scenario_button.Click += new System.EventHandler(this.set_tunnel_scenario_button_Click);
            // 
            // tunnel_scenario_high_accuracy_radioButton
            // 
            this.tunnel_scenario_high_accuracy_radioButton.AutoSize = true;
            this.tunnel_scenario_high_accuracy_radioButton.Checked = true;
            this.tunnel_scenario_high_accuracy_radioButton.Location = new System.Drawing.Point(6, 42);
            this.tunnel_scenario_high_accuracy_radioButton.Name = "tunnel_scenario_high_accuracy_radioButton";
            this.tunnel_scenario_high_accuracy_radioButton.Size = new System.Drawing.Size(139, 17);
            this.tunnel_scenario_high_accuracy_radioButton.TabIndex = 1;
            this.tunnel_scenario_high_accuracy_radioButton.TabStop = true;
            this.tunnel_scenario_high_accuracy_radioButton.Text = "Повышенная точность";
            this.tunnel_scenario_high_accuracy_radioButton.UseVisualStyleBackColor = true;
            // 
            // tunnel_scenario_fast_ttff_radioButton
            // 
            this.tunnel_scenario_fast_ttff_radioButton.AutoSize = true;
            this.tunnel_scenario_fast_ttff_radioButton.Location = new System.Drawing.Point(6, 19);
            this.tunnel_scenario_fast_ttff_radioButton.Name = "tunnel_scenario_fast_ttff_radioButton";
            this.tunnel_scenario_fast_ttff_radioButton.Size = new System.Drawing.Size(171, 17);
            this.tunnel_scenario_fast_ttff_radioButton.TabIndex = 0;
            this.tunnel_scenario_fast_ttff_radioButton.Text = "Быстрое решение (fast TTFF)";
            this.tunnel_scenario_fast_ttff_radioButton.UseVisualStyleBackColor = true;
            // 
            // aic_groupBox
            // 
            this.aic_groupBox.Controls.Add(this.set_aic_button);
            this.aic_groupBox.Controls.Add(this.aic_checkBox);
            this.aic_groupBox.Location = new System.Drawing.Point(309, 51);
            this.aic_groupBox.Name = "aic_groupBox";
            this.aic_groupBox.Size = new System.Drawing.Size(300, 45);
            this.aic_groupBox.TabIndex = 12;
            this.aic_groupBox.TabStop = false;
            this.aic_groupBox.Text = "Подавление помех (AIC):";
            // 
            // set_aic_button
            // 
            this.set_aic_button.Location = new System.Drawing.Point(219, 15);
            this.set_aic_button.Name = "set_aic_button";
            this.set_aic_button.Size = new System.Drawing.Size(75, 23);
            this.set_aic_button.TabIndex = 1;
            this.set_aic_button.Text = "Установить";
            this.set_aic_button.UseVisualStyleBackColor = true;
            this.set_aic_button.Click += new System.EventHandler(this.set_aic_button_Click);
            // 
            // aic_checkBox
            // 
            this.aic_checkBox.AutoSize = true;
            this.aic_checkBox.Location = new System.Drawing.Point(6, 19);
            this.aic_checkBox.Name = "aic_checkBox";
            this.aic_checkBox.Size = new System.Drawing.Size(75, 17);
            this.aic_checkBox.TabIndex = 0;
            this.aic_checkBox.Text = "Включить";
            this.aic_checkBox.UseVisualStyleBackColor = true;
            // 
            // fr_mode_groupBox
            // 
            this.fr_mode_groupBox.Controls.Add(this.set_fr_mode_button);
            this.fr_mode_groupBox.Controls.Add(this.fr_mode_comboBox);
            this.fr_mode_groupBox.Location = new System.Drawing.Point(309, 3);
            this.fr_mode_groupBox.Name = "fr_mode_groupBox";
            this.fr_mode_groupBox.Size = new System.Drawing.Size(300, 45);
            this.fr_mode_groupBox.TabIndex = 11;
            this.fr_mode_groupBox.TabStop = false;
            this.fr_mode_groupBox.Text = "Режим навигации (FR):";
            // 
            // set_fr_mode_button
            // 
            this.set_fr_mode_button.Location = new System.Drawing.Point(219, 16);
            this.set_fr_mode_button.Name = "set_fr_mode_button";
            this.set_fr_mode_button.Size = new System.Drawing.Size(75, 23);
            this.set_fr_mode_button.TabIndex = 1;
            this.set_fr_mode_button.Text = "Установить";
            this.set_fr_mode_button.UseVisualStyleBackColor = true;
            this.set_fr_mode_button.Click += new System.EventHandler(this.set_fr_mode_button_Click);
            // 
            // fr_mode_comboBox
            // 
            this.fr_mode_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fr_mode_comboBox.FormattingEnabled = true;
            this.fr_mode_comboBox.Items.AddRange(new object[] {
            "Normal",
            "Fitness",
            "Aviation",
            "Balloon"});
            this.fr_mode_comboBox.Location = new System.Drawing.Point(6, 18);
            this.fr_mode_comboBox.Name = "fr_mode_comboBox";
            this.fr_mode_comboBox.Size = new System.Drawing.Size(121, 21);
            this.fr_mode_comboBox.TabIndex = 0;
            // 
            // qzss_groupBox
            // 
            this.qzss_groupBox.Controls.Add(this.set_qzss_function_button);
            this.qzss_groupBox.Controls.Add(this.stop_qzss_function_checkBox);
            this.qzss_groupBox.Controls.Add(this.set_qzss_nmea_support_button);
            this.qzss_groupBox.Controls.Add(this.gzss_nmea_support_checkBox);
            this.qzss_groupBox.Location = new System.Drawing.Point(3, 105);
            this.qzss_groupBox.Name = "qzss_groupBox";
            this.qzss_groupBox.Size = new System.Drawing.Size(300, 75);
            this.qzss_groupBox.TabIndex = 8;
            this.qzss_groupBox.TabStop = false;
            this.qzss_groupBox.Text = "QZSS:";
            // 
            // set_qzss_function_button
            // 
            this.set_qzss_function_button.Location = new System.Drawing.Point(219, 44);
            this.set_qzss_function_button.Name = "set_qzss_function_button";
            this.set_qzss_function_button.Size = new System.Drawing.Size(75, 23);
            this.set_qzss_function_button.TabIndex = 3;
            this.set_qzss_function_button.Text = "Установить";
            this.set_qzss_function_button.UseVisualStyleBackColor = true;
            this.set_qzss_function_button.Click += new System.EventHandler(this.set_qzss_function_button_Click);
            // 
            // stop_qzss_function_checkBox
            // 
            this.stop_qzss_function_checkBox.AutoSize = true;
            this.stop_qzss_function_checkBox.Location = new System.Drawing.Point(6, 42);
            this.stop_qzss_function_checkBox.Name = "stop_qzss_function_checkBox";
            this.stop_qzss_function_checkBox.Size = new System.Drawing.Size(115, 17);
            this.stop_qzss_function_checkBox.TabIndex = 2;
            this.stop_qzss_function_checkBox.Text = "Выключить QZSS";
            this.stop_qzss_function_checkBox.UseVisualStyleBackColor = true;
            // 
            // set_qzss_nmea_support_button
            // 
            this.set_qzss_nmea_support_button.Location = new System.Drawing.Point(219, 15);
            this.set_qzss_nmea_support_button.Name = "set_qzss_nmea_support_button";
            this.set_qzss_nmea_support_button.Size = new System.Drawing.Size(75, 23);
            this.set_qzss_nmea_support_button.TabIndex = 1;
            this.set_qzss_nmea_support_button.Text = "Установить";
            this.set_qzss_nmea_support_button.UseVisualStyleBackColor = true;
            this.set_qzss_nmea_support_button.Click += new System.EventHandler(this.set_qzss_nmea_support_button_Click);
            // 
            // gzss_nmea_support_checkBox
            // 
            this.gzss_nmea_support_checkBox.AutoSize = true;
            this.gzss_nmea_support_checkBox.Location = new System.Drawing.Point(6, 19);
            this.gzss_nmea_support_checkBox.Name = "gzss_nmea_support_checkBox";
            this.gzss_nmea_support_checkBox.Size = new System.Drawing.Size(159, 17);
            this.gzss_nmea_support_checkBox.TabIndex = 0;
            this.gzss_nmea_support_checkBox.Text = "Поддержка NMEA в QZSS";
            this.gzss_nmea_support_checkBox.UseVisualStyleBackColor = true;
            // 
            // sbas_groupBox
            // 
            this.sbas_groupBox.Controls.Add(this.get_sbas_enable_button);
            this.sbas_groupBox.Controls.Add(this.set_sbas_enable_button);
            this.sbas_groupBox.Controls.Add(this.sbas_enable_checkBox);
            this.sbas_groupBox.Location = new System.Drawing.Point(3, 51);
            this.sbas_groupBox.Name = "sbas_groupBox";
            this.sbas_groupBox.Size = new System.Drawing.Size(300, 45);
            this.sbas_groupBox.TabIndex = 7;
            this.sbas_groupBox.TabStop = false;
            this.sbas_groupBox.Text = "SBAS:";
            // 
            // get_sbas_enable_button
            // 
            this.get_sbas_enable_button.Location = new System.Drawing.Point(138, 15);
            this.get_sbas_enable_button.Name = "get_sbas_enable_button";
            this.get_sbas_enable_button.Size = new System.Drawing.Size(75, 23);
            this.get_sbas_enable_button.TabIndex = 2;
            this.get_sbas_enable_button.Text = "Запросить";
            this.get_sbas_enable_button.UseVisualStyleBackColor = true;
            this.get_sbas_enable_button.Click += new System.EventHandler(this.get_sbas_enable_button_Click);
            // 
            // set_sbas_enable_button
            // 
            this.set_sbas_enable_button.Location = new System.Drawing.Point(219, 15);
            this.set_sbas_enable_button.Name = "set_sbas_enable_button";
            this.set_sbas_enable_button.Size = new System.Drawing.Size(75, 23);
            this.set_sbas_enable_button.TabIndex = 1;
            this.set_sbas_enable_button.Text = "Установить";
            this.set_sbas_enable_button.UseVisualStyleBackColor = true;
            this.set_sbas_enable_button.Click += new System.EventHandler(this.set_sbas_enable_button_Click);
            // 
            // sbas_enable_checkBox
            // 
            this.sbas_enable_checkBox.AutoSize = true;
            this.sbas_enable_checkBox.Location = new System.Drawing.Point(6, 19);
            this.sbas_enable_checkBox.Name = "sbas_enable_checkBox";
            this.sbas_enable_checkBox.Size = new System.Drawing.Size(75, 17);
            this.sbas_enable_checkBox.TabIndex = 0;
            this.sbas_enable_checkBox.Text = "Включить";
            this.sbas_enable_checkBox.UseVisualStyleBackColor = true;
            // 
            // dgps_mode_groupBox
            // 
            this.dgps_mode_groupBox.Controls.Add(this.get_dgps_mode_button);
            this.dgps_mode_groupBox.Controls.Add(this.set_dgps_mode_button);
            this.dgps_mode_groupBox.Controls.Add(this.dgps_mode_comboBox);
            this.dgps_mode_groupBox.Location = new System.Drawing.Point(3, 3);
            this.dgps_mode_groupBox.Name = "dgps_mode_groupBox";
            this.dgps_mode_groupBox.Size = new System.Drawing.Size(300, 45);
            this.dgps_mode_groupBox.TabIndex = 6;
            this.dgps_mode_groupBox.TabStop = false;
            this.dgps_mode_groupBox.Text = "Режим DGPS:";
            // 
            // get_dgps_mode_button
            // 
            this.get_dgps_mode_button.Location = new System.Drawing.Point(138, 16);
            this.get_dgps_mode_button.Name = "get_dgps_mode_button";
            this.get_dgps_mode_button.Size = new System.Drawing.Size(75, 23);
            this.get_dgps_mode_button.TabIndex = 2;
            this.get_dgps_mode_button.Text = "Запросить";
            this.get_dgps_mode_button.UseVisualStyleBackColor = true;
            this.get_dgps_mode_button.Click += new System.EventHandler(this.get_dgps_mode_button_Click);
            // 
            // set_dgps_mode_button
            // 
            this.set_dgps_mode_button.Location = new System.Drawing.Point(219, 16);
            this.set_dgps_mode_button.Name = "set_dgps_mode_button";
            this.set_dgps_mode_button.Size = new System.Drawing.Size(75, 23);
            this.set_dgps_mode_button.TabIndex = 1;
            this.set_dgps_mode_button.Text = "Установить";
            this.set_dgps_mode_button.UseVisualStyleBackColor = true;
            this.set_dgps_mode_button.Click += new System.EventHandler(this.set_dgps_mode_button_Click);
            // 
            // dgps_mode_comboBox
            // 
            this.dgps_mode_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dgps_mode_comboBox.FormattingEnabled = true;
            this.dgps_mode_comboBox.Items.AddRange(new object[] {
            "No DGPS source",
            "RTCM",
            "WAAS"});
            this.dgps_mode_comboBox.Location = new System.Drawing.Point(6, 18);
            this.dgps_mode_comboBox.Name = "dgps_mode_comboBox";
            this.dgps_mode_comboBox.Size = new System.Drawing.Size(121, 21);
            this.dgps_mode_comboBox.TabIndex = 0;
            // 
            // other1_tabPage
            // 
            this.other1_tabPage.Controls.Add(this.release_groupBox);
            this.other1_tabPage.Controls.Add(this.hdop_threshold_groupBox);
            this.other1_tabPage.Controls.Add(this.elevation_mask_groupBox);
            this.other1_tabPage.Controls.Add(this.easy_groupBox);
            this.other1_tabPage.Controls.Add(this.speed_threshold_groupBox);
            this.other1_tabPage.Controls.Add(this.debug_output_groupBox);
            this.other1_tabPage.Controls.Add(this.position_fix_interval_groupBox);
            this.other1_tabPage.Location = new System.Drawing.Point(4, 22);
            this.other1_tabPage.Name = "other1_tabPage";
            this.other1_tabPage.Size = new System.Drawing.Size(692, 221);
            this.other1_tabPage.TabIndex = 4;
            this.other1_tabPage.Text = "Прочее 1";
            this.other1_tabPage.UseVisualStyleBackColor = true;
            // 
            // release_groupBox
            // 
            this.release_groupBox.Controls.Add(this.get_release_button);
            this.release_groupBox.Controls.Add(this.release_label);
            this.release_groupBox.Location = new System.Drawing.Point(309, 120);
            this.release_groupBox.Name = "release_groupBox";
            this.release_groupBox.Size = new System.Drawing.Size(300, 60);
            this.release_groupBox.TabIndex = 13;
            this.release_groupBox.TabStop = false;
            this.release_groupBox.Text = "Версия ПО:";
            // 
            // get_release_button
            // 
            this.get_release_button.Location = new System.Drawing.Point(219, 32);
            this.get_release_button.Name = "get_release_button";
            this.get_release_button.Size = new System.Drawing.Size(75, 23);
            this.get_release_button.TabIndex = 1;
            this.get_release_button.Text = "Запросить";
            this.get_release_button.UseVisualStyleBackColor = true;
            this.get_release_button.Click += new System.EventHandler(this.get_release_button_Click);
            // 
            // release_label
            // 
            this.release_label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.release_label.AutoEllipsis = true;
            this.release_label.Location = new System.Drawing.Point(6, 16);
            this.release_label.Name = "release_label";
            this.release_label.Size = new System.Drawing.Size(288, 13);
            this.release_label.TabIndex = 0;
            this.release_label.Text = "-";
            // 
            // hdop_threshold_groupBox
            // 
            this.hdop_threshold_groupBox.Controls.Add(this.get_hdop_threshold_button);
            this.hdop_threshold_groupBox.Controls.Add(this.set_hdop_threshold_button);
            this.hdop_threshold_groupBox.Controls.Add(this.hdop_threshold_numericUpDown);
            this.hdop_threshold_groupBox.Location = new System.Drawing.Point(3, 156);
            this.hdop_threshold_groupBox.Name = "hdop_threshold_groupBox";
            this.hdop_threshold_groupBox.Size = new System.Drawing.Size(300, 45);
            this.hdop_threshold_groupBox.TabIndex = 12;
            this.hdop_threshold_groupBox.TabStop = false;
            this.hdop_threshold_groupBox.Text = "Порог HDOP:";
            // 
            // get_hdop_threshold_button
            // 
            this.get_hdop_threshold_button.Location = new System.Drawing.Point(138, 16);
            this.get_hdop_threshold_button.Name = "get_hdop_threshold_button";
            this.get_hdop_threshold_button.Size = new System.Drawing.Size(75, 23);
            this.get_hdop_threshold_button.TabIndex = 2;
            this.get_hdop_threshold_button.Text = "Запросить";
            this.get_hdop_threshold_button.UseVisualStyleBackColor = true;
            this.get_hdop_threshold_button.Click += new System.EventHandler(this.get_hdop_threshold_button_Click);
            // 
            // set_hdop_threshold_button
            // 
            this.set_hdop_threshold_button.Location = new System.Drawing.Point(219, 16);
            this.set_hdop_threshold_button.Name = "set_hdop_threshold_button";
            this.set_hdop_threshold_button.Size = new System.Drawing.Size(75, 23);
            this.set_hdop_threshold_button.TabIndex = 1;
            this.set_hdop_threshold_button.Text = "Установить";
            this.set_hdop_threshold_button.UseVisualStyleBackColor = true;
            this.set_hdop_threshold_button.Click += new System.EventHandler(this.set_hdop_threshold_button_Click);
            // 
            // hdop_threshold_numericUpDown
            // 
            this.hdop_threshold_numericUpDown.DecimalPlaces = 1;
            this.hdop_threshold_numericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.hdop_threshold_numericUpDown.Location = new System.Drawing.Point(6, 19);
            this.hdop_threshold_numericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.hdop_threshold_numericUpDown.Name = "hdop_threshold_numericUpDown";
            this.hdop_threshold_numericUpDown.Size = new System.Drawing.Size(45, 20);
            this.hdop_threshold_numericUpDown.TabIndex = 0;
            // 
            // elevation_mask_groupBox
            // 
            this.elevation_mask_groupBox.Controls.Add(this.get_elevation_mask_button);
            this.elevation_mask_groupBox.Controls.Add(this.set_elevation_mask_button);
            this.elevation_mask_groupBox.Controls.Add(this.elevation_mask_numericUpDown);
            this.elevation_mask_groupBox.Location = new System.Drawing.Point(3, 51);
            this.elevation_mask_groupBox.Name = "elevation_mask_groupBox";
            this.elevation_mask_groupBox.Size = new System.Drawing.Size(300, 45);
            this.elevation_mask_groupBox.TabIndex = 11;
            this.elevation_mask_groupBox.TabStop = false;
            this.elevation_mask_groupBox.Text = "Минимальный угол возвышения спутников:";
            // 
            // get_elevation_mask_button
            // 
            this.get_elevation_mask_button.Location = new System.Drawing.Point(138, 16);
            this.get_elevation_mask_button.Name = "get_elevation_mask_button";
            this.get_elevation_mask_button.Size = new System.Drawing.Size(75, 23);
            this.get_elevation_mask_button.TabIndex = 1;
            this.get_elevation_mask_button.Text = "Запросить";
            this.get_elevation_mask_button.UseVisualStyleBackColor = true;
            this.get_elevation_mask_button.Click += new System.EventHandler(this.get_elevation_mask_button_Click);
            // 
            // set_elevation_mask_button
            // 
            this.set_elevation_mask_button.Location = new System.Drawing.Point(219, 16);
            this.set_elevation_mask_button.Name = "set_elevation_mask_button";
            this.set_elevation_mask_button.Size = new System.Drawing.Size(75, 23);
            this.set_elevation_mask_button.TabIndex = 1;
            this.set_elevation_mask_button.Text = "Установить";
            this.set_elevation_mask_button.UseVisualStyleBackColor = true;
            this.set_elevation_mask_button.Click += new System.EventHandler(this.set_elevation_mask_button_Click);
            // 
            // elevation_mask_numericUpDown
            // 
            this.elevation_mask_numericUpDown.Location = new System.Drawing.Point(6, 19);
            this.elevation_mask_numericUpDown.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.elevation_mask_numericUpDown.Name = "elevation_mask_numericUpDown";
            this.elevation_mask_numericUpDown.Size = new System.Drawing.Size(45, 20);
            this.elevation_mask_numericUpDown.TabIndex = 0;
            this.elevation_mask_numericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // easy_groupBox
            // 
            this.easy_groupBox.Controls.Add(this.easy_extension_day_value_label);
            this.easy_groupBox.Controls.Add(this.easy_extension_day_label);
            this.easy_groupBox.Controls.Add(this.get_easy_button);
            this.easy_groupBox.Controls.Add(this.set_easy_button);
            this.easy_groupBox.Controls.Add(this.easy_checkBox);
            this.easy_groupBox.Location = new System.Drawing.Point(309, 3);
            this.easy_groupBox.Name = "easy_groupBox";
            this.easy_groupBox.Size = new System.Drawing.Size(300, 60);
            this.easy_groupBox.TabIndex = 10;
            this.easy_groupBox.TabStop = false;
            this.easy_groupBox.Text = "Расчет эфемерид (EASY):";
            // 
            // easy_extension_day_value_label
            // 
            this.easy_extension_day_value_label.AutoSize = true;
            this.easy_extension_day_value_label.Location = new System.Drawing.Point(108, 39);
            this.easy_extension_day_value_label.Name = "easy_extension_day_value_label";
            this.easy_extension_day_value_label.Size = new System.Drawing.Size(10, 13);
            this.easy_extension_day_value_label.TabIndex = 3;
            this.easy_extension_day_value_label.Text = "-";
            // 
            // easy_extension_day_label
            // 
            this.easy_extension_day_label.AutoSize = true;
            this.easy_extension_day_label.Location = new System.Drawing.Point(6, 39);
            this.easy_extension_day_label.Name = "easy_extension_day_label";
            this.easy_extension_day_label.Size = new System.Drawing.Size(96, 13);
            this.easy_extension_day_label.TabIndex = 2;
            this.easy_extension_day_label.Text = "Количество дней:";
            // 
            // get_easy_button
            // 
            this.get_easy_button.Location = new System.Drawing.Point(138, 15);
            this.get_easy_button.Name = "get_easy_button";
            this.get_easy_button.Size = new System.Drawing.Size(75, 23);
            this.get_easy_button.TabIndex = 1;
            this.get_easy_button.Text = "Запросить";
            this.get_easy_button.UseVisualStyleBackColor = true;
            this.get_easy_button.Click += new System.EventHandler(this.get_easy_button_Click);
            // 
            // set_easy_button
            // 
            this.set_easy_button.Location = new System.Drawing.Point(219, 15);
            this.set_easy_button.Name = "set_easy_button";
            this.set_easy_button.Size = new System.Drawing.Size(75, 23);
            this.set_easy_button.TabIndex = 1;
            this.set_easy_button.Text = "Установить";
            this.set_easy_button.UseVisualStyleBackColor = true;
            this.set_easy_button.Click += new System.EventHandler(this.set_easy_button_Click);
            // 
            // easy_checkBox
            // 
            this.easy_checkBox.AutoSize = true;
            this.easy_checkBox.Location = new System.Drawing.Point(6, 19);
            this.easy_checkBox.Name = "easy_checkBox";
            this.easy_checkBox.Size = new System.Drawing.Size(75, 17);
            this.easy_checkBox.TabIndex = 0;
            this.easy_checkBox.Text = "Включить";
            this.easy_checkBox.UseVisualStyleBackColor = true;
            // 
            // speed_threshold_groupBox
            // 
            this.speed_threshold_groupBox.Controls.Add(this.speed_threshold_m_s_label);
            this.speed_threshold_groupBox.Controls.Add(this.set_speed_threshold_button);
            this.speed_threshold_groupBox.Controls.Add(this.speed_threshold_numericUpDown);
            this.speed_threshold_groupBox.Location = new System.Drawing.Point(3, 105);
            this.speed_threshold_groupBox.Name = "speed_threshold_groupBox";
            this.speed_threshold_groupBox.Size = new System.Drawing.Size(300, 45);
            this.speed_threshold_groupBox.TabIndex = 6;
            this.speed_threshold_groupBox.TabStop = false;
            this.speed_threshold_groupBox.Text = "Порог скорости:";
            // 
            // speed_threshold_m_s_label
            // 
            this.speed_threshold_m_s_label.AutoSize = true;
            this.speed_threshold_m_s_label.Location = new System.Drawing.Point(60, 21);
            this.speed_threshold_m_s_label.Name = "speed_threshold_m_s_label";
            this.speed_threshold_m_s_label.Size = new System.Drawing.Size(32, 13);
            this.speed_threshold_m_s_label.TabIndex = 13;
            this.speed_threshold_m_s_label.Text = "м./с.";
            // 
            // set_speed_threshold_button
            // 
            this.set_speed_threshold_button.Location = new System.Drawing.Point(219, 16);
            this.set_speed_threshold_button.Name = "set_speed_threshold_button";
            this.set_speed_threshold_button.Size = new System.Drawing.Size(75, 23);
            this.set_speed_threshold_button.TabIndex = 12;
            this.set_speed_threshold_button.Text = "Установить";
            this.set_speed_threshold_button.UseVisualStyleBackColor = true;
            this.set_speed_threshold_button.Click += new System.EventHandler(this.set_speed_threshold_button_Click);
            // 
            // speed_threshold_numericUpDown
            // 
            this.speed_threshold_numericUpDown.DecimalPlaces = 1;
            this.speed_threshold_numericUpDown.Location = new System.Drawing.Point(6, 19);
            this.speed_threshold_numericUpDown.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.speed_threshold_numericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.speed_threshold_numericUpDown.Name = "speed_threshold_numericUpDown";
            this.speed_threshold_numericUpDown.Size = new System.Drawing.Size(48, 20);
            this.speed_threshold_numericUpDown.TabIndex = 11;
            this.speed_threshold_numericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            // 
            // debug_output_groupBox
            // 
            this.debug_output_groupBox.Controls.Add(this.set_debug_output_button);
            this.debug_output_groupBox.Controls.Add(this.debug_output_checkBox);
            this.debug_output_groupBox.Location = new System.Drawing.Point(309, 69);
            this.debug_output_groupBox.Name = "debug_output_groupBox";
            this.debug_output_groupBox.Size = new System.Drawing.Size(300, 45);
            this.debug_output_groupBox.TabIndex = 1;
            this.debug_output_groupBox.TabStop = false;
            this.debug_output_groupBox.Text = "Вывод отладочной информации:";
            // 
            // set_debug_output_button
            // 
            this.set_debug_output_button.Location = new System.Drawing.Point(219, 15);
            this.set_debug_output_button.Name = "set_debug_output_button";
            this.set_debug_output_button.Size = new System.Drawing.Size(75, 23);
            this.set_debug_output_button.TabIndex = 1;
            this.set_debug_output_button.Text = "Установить";
            this.set_debug_output_button.UseVisualStyleBackColor = true;
            this.set_debug_output_button.Click += new System.EventHandler(this.set_debug_output_button_Click);
            // 
            // debug_output_checkBox
            // 
            this.debug_output_checkBox.AutoSize = true;
            this.debug_output_checkBox.Location = new System.Drawing.Point(6, 19);
            this.debug_output_checkBox.Name = "debug_output_checkBox";
            this.debug_output_checkBox.Size = new System.Drawing.Size(75, 17);
            this.debug_output_checkBox.TabIndex = 0;
            this.debug_output_checkBox.Text = "Включить";
            this.debug_output_checkBox.UseVisualStyleBackColor = true;
            // 
            // position_fix_interval_groupBox
            // 
            this.position_fix_interval_groupBox.Controls.Add(this.get_position_fix_interval_button);
            this.position_fix_interval_groupBox.Controls.Add(this.set_position_fix_interval_button);
            this.position_fix_interval_groupBox.Controls.Add(this.position_fix_interval_ms_label);
            this.position_fix_interval_groupBox.Controls.Add(this.position_fix_interval_numericUpDown);
            this.position_fix_interval_groupBox.Location = new System.Drawing.Point(3, 3);
            this.position_fix_interval_groupBox.Name = "position_fix_interval_groupBox";
            this.position_fix_interval_groupBox.Size = new System.Drawing.Size(300, 45);
            this.position_fix_interval_groupBox.TabIndex = 0;
            this.position_fix_interval_groupBox.TabStop = false;
            this.position_fix_interval_groupBox.Text = "Период расчета решения:";
            // 
            // get_position_fix_interval_button
            // 
            this.get_position_fix_interval_button.Location = new System.Drawing.Point(138, 16);
            this.get_position_fix_interval_button.Name = "get_position_fix_interval_button";
            this.get_position_fix_interval_button.Size = new System.Drawing.Size(75, 23);
            this.get_position_fix_interval_button.TabIndex = 3;
            this.get_position_fix_interval_button.Text = "Запросить";
            this.get_position_fix_interval_button.UseVisualStyleBackColor = true;
            this.get_position_fix_interval_button.Click += new System.EventHandler(this.get_position_fix_interval_button_Click);
            // 
            // set_position_fix_interval_button
            // 
            this.set_position_fix_interval_button.Location = new System.Drawing.Point(219, 16);
            this.set_position_fix_interval_button.Name = "set_position_fix_interval_button";
            this.set_position_fix_interval_button.Size = new System.Drawing.Size(75, 23);
            this.set_position_fix_interval_button.TabIndex = 3;
            this.set_position_fix_interval_button.Text = "Установить";
            this.set_position_fix_interval_button.UseVisualStyleBackColor = true;
            this.set_position_fix_interval_button.Click += new System.EventHandler(this.set_position_fix_interval_button_Click);
            // 
            // position_fix_interval_ms_label
            // 
            this.position_fix_interval_ms_label.AutoSize = true;
            this.position_fix_interval_ms_label.Location = new System.Drawing.Point(67, 21);
            this.position_fix_interval_ms_label.Name = "position_fix_interval_ms_label";
            this.position_fix_interval_ms_label.Size = new System.Drawing.Size(24, 13);
            this.position_fix_interval_ms_label.TabIndex = 2;
            this.position_fix_interval_ms_label.Text = "мс.";
            // 
            // position_fix_interval_numericUpDown
            // 
            this.position_fix_interval_numericUpDown.Location = new System.Drawing.Point(6, 19);
            this.position_fix_interval_numericUpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.position_fix_interval_numericUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.position_fix_interval_numericUpDown.Name = "position_fix_interval_numericUpDown";
            this.position_fix_interval_numericUpDown.Size = new System.Drawing.Size(55, 20);
            this.position_fix_interval_numericUpDown.TabIndex = 1;
            this.position_fix_interval_numericUpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.position_fix_interval_numericUpDown.ValueChanged += new System.EventHandler(this.CalculateChannelLoad);
            // 
            // other2_tabPage
            // 
            this.other2_tabPage.Controls.Add(this.clear_epo_button);
            this.other2_tabPage.Controls.Add(this.clear_flash_button);
            this.other2_tabPage.Controls.Add(this.rtc_time_groupBox);
            this.other2_tabPage.Controls.Add(this.data_port_groupBox);
            this.other2_tabPage.Controls.Add(this.gnss_search_mode_groupBox);
            this.other2_tabPage.Location = new System.Drawing.Point(4, 22);
            this.other2_tabPage.Name = "other2_tabPage";
            this.other2_tabPage.Size = new System.Drawing.Size(692, 221);
            this.other2_tabPage.TabIndex = 5;
            this.other2_tabPage.Text = "Прочее 2";
            this.other2_tabPage.UseVisualStyleBackColor = true;
            // 
            // clear_epo_button
            // 
            this.clear_epo_button.Location = new System.Drawing.Point(119, 195);
            this.clear_epo_button.Name = "clear_epo_button";
            this.clear_epo_button.Size = new System.Drawing.Size(100, 23);
            this.clear_epo_button.TabIndex = 10;
            this.clear_epo_button.Text = "Очистить EPO";
            this.clear_epo_button.UseVisualStyleBackColor = true;
            this.clear_epo_button.Click += new System.EventHandler(this.clear_epo_button_Click);
            // 
            // clear_flash_button
            // 
            this.clear_flash_button.Location = new System.Drawing.Point(3, 195);
            this.clear_flash_button.Name = "clear_flash_button";
            this.clear_flash_button.Size = new System.Drawing.Size(110, 23);
            this.clear_flash_button.TabIndex = 9;
            this.clear_flash_button.Text = "Очистить память";
            this.clear_flash_button.UseVisualStyleBackColor = true;
            this.clear_flash_button.Click += new System.EventHandler(this.clear_flash_button_Click);
            // 
            // rtc_time_groupBox
            // 
            this.rtc_time_groupBox.Controls.Add(this.get_current_rtc_time_button);
            this.rtc_time_groupBox.Controls.Add(this.set_current_rtc_time_button);
            this.rtc_time_groupBox.Controls.Add(this.current_rtc_time_button);
            this.rtc_time_groupBox.Controls.Add(this.rtc_time_dateTimePicker);
            this.rtc_time_groupBox.Location = new System.Drawing.Point(3, 144);
            this.rtc_time_groupBox.Name = "rtc_time_groupBox";
            this.rtc_time_groupBox.Size = new System.Drawing.Size(410, 45);
            this.rtc_time_groupBox.TabIndex = 8;
            this.rtc_time_groupBox.TabStop = false;
            this.rtc_time_groupBox.Text = "Время (RTC):";
            // 
            // get_current_rtc_time_button
            // 
            this.get_current_rtc_time_button.Location = new System.Drawing.Point(248, 16);
            this.get_current_rtc_time_button.Name = "get_current_rtc_time_button";
            this.get_current_rtc_time_button.Size = new System.Drawing.Size(75, 23);
            this.get_current_rtc_time_button.TabIndex = 2;
            this.get_current_rtc_time_button.Text = "Запросить";
            this.get_current_rtc_time_button.UseVisualStyleBackColor = true;
            this.get_current_rtc_time_button.Click += new System.EventHandler(this.get_current_rtc_time_button_Click);
            // 
            // set_current_rtc_time_button
            // 
            this.set_current_rtc_time_button.Location = new System.Drawing.Point(329, 16);
            this.set_current_rtc_time_button.Name = "set_current_rtc_time_button";
            this.set_current_rtc_time_button.Size = new System.Drawing.Size(75, 23);
            this.set_current_rtc_time_button.TabIndex = 2;
            this.set_current_rtc_time_button.Text = "Установить";
            this.set_current_rtc_time_button.UseVisualStyleBackColor = true;
            this.set_current_rtc_time_button.Click += new System.EventHandler(this.set_current_rtc_time_button_Click);
            // 
            // current_rtc_time_button
            // 
            this.current_rtc_time_button.Location = new System.Drawing.Point(137, 16);
            this.current_rtc_time_button.Name = "current_rtc_time_button";
            this.current_rtc_time_button.Size = new System.Drawing.Size(75, 23);
            this.current_rtc_time_button.TabIndex = 1;
            this.current_rtc_time_button.Text = "Текущее";
            this.current_rtc_time_button.UseVisualStyleBackColor = true;
            this.current_rtc_time_button.Click += new System.EventHandler(this.current_rtc_time_button_Click);
            // 
            // rtc_time_dateTimePicker
            // 
            this.rtc_time_dateTimePicker.CustomFormat = "yyyy.MM.dd HH:mm:ss";
            this.rtc_time_dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.rtc_time_dateTimePicker.Location = new System.Drawing.Point(6, 19);
            this.rtc_time_dateTimePicker.Name = "rtc_time_dateTimePicker";
            this.rtc_time_dateTimePicker.ShowUpDown = true;
            this.rtc_time_dateTimePicker.Size = new System.Drawing.Size(125, 20);
            this.rtc_time_dateTimePicker.TabIndex = 0;
            // 
            // data_port_groupBox
            // 
            this.data_port_groupBox.Controls.Add(this.get_data_port_button);
            this.data_port_groupBox.Controls.Add(this.set_data_port_button);
            this.data_port_groupBox.Controls.Add(this.data_port_baudrate_comboBox);
            this.data_port_groupBox.Controls.Add(this.data_port_baudrate_label);
            this.data_port_groupBox.Controls.Add(this.data_port_out_type_labelcomboBox);
            this.data_port_groupBox.Controls.Add(this.data_port_out_type_label);
            this.data_port_groupBox.Controls.Add(this.data_port_in_type_comboBox);
            this.data_port_groupBox.Controls.Add(this.data_port_in_type_label);
            this.data_port_groupBox.Location = new System.Drawing.Point(309, 3);
            this.data_port_groupBox.Name = "data_port_groupBox";
            this.data_port_groupBox.Size = new System.Drawing.Size(330, 100);
            this.data_port_groupBox.TabIndex = 3;
            this.data_port_groupBox.TabStop = false;
            this.data_port_groupBox.Text = "Порт данных:";
            // 
            // get_data_port_button
            // 
            this.get_data_port_button.Location = new System.Drawing.Point(249, 15);
            this.get_data_port_button.Name = "get_data_port_button";
            this.get_data_port_button.Size = new System.Drawing.Size(75, 23);
            this.get_data_port_button.TabIndex = 2;
            this.get_data_port_button.Text = "Запросить";
            this.get_data_port_button.UseVisualStyleBackColor = true;
            this.get_data_port_button.Click += new System.EventHandler(this.get_data_port_button_Click);
            // 
            // set_data_port_button
            // 
            this.set_data_port_button.Location = new System.Drawing.Point(249, 44);
            this.set_data_port_button.Name = "set_data_port_button";
            this.set_data_port_button.Size = new System.Drawing.Size(75, 23);
            this.set_data_port_button.TabIndex = 2;
            this.set_data_port_button.Text = "Установить";
            this.set_data_port_button.UseVisualStyleBackColor = true;
            this.set_data_port_button.Click += new System.EventHandler(this.set_data_port_button_Click);
            // 
            // data_port_baudrate_comboBox
            // 
            this.data_port_baudrate_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.data_port_baudrate_comboBox.FormattingEnabled = true;
            this.data_port_baudrate_comboBox.Items.AddRange(new object[] {
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400",
            "460800",
            "921600"});
            this.data_port_baudrate_comboBox.Location = new System.Drawing.Point(133, 73);
            this.data_port_baudrate_comboBox.Name = "data_port_baudrate_comboBox";
            this.data_port_baudrate_comboBox.Size = new System.Drawing.Size(80, 21);
            this.data_port_baudrate_comboBox.TabIndex = 1;
            // 
            // data_port_baudrate_label
            // 
            this.data_port_baudrate_label.AutoSize = true;
            this.data_port_baudrate_label.Location = new System.Drawing.Point(6, 76);
            this.data_port_baudrate_label.Name = "data_port_baudrate_label";
            this.data_port_baudrate_label.Size = new System.Drawing.Size(58, 13);
            this.data_port_baudrate_label.TabIndex = 0;
            this.data_port_baudrate_label.Text = "Скорость:";
            // 
            // data_port_out_type_labelcomboBox
            // 
            this.data_port_out_type_labelcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.data_port_out_type_labelcomboBox.FormattingEnabled = true;
            this.data_port_out_type_labelcomboBox.Items.AddRange(new object[] {
            "None",
            "NMEA"});
            this.data_port_out_type_labelcomboBox.Location = new System.Drawing.Point(134, 46);
            this.data_port_out_type_labelcomboBox.Name = "data_port_out_type_labelcomboBox";
            this.data_port_out_type_labelcomboBox.Size = new System.Drawing.Size(80, 21);
            this.data_port_out_type_labelcomboBox.TabIndex = 1;
            // 
            // data_port_out_type_label
            // 
            this.data_port_out_type_label.AutoSize = true;
            this.data_port_out_type_label.Location = new System.Drawing.Point(6, 49);
            this.data_port_out_type_label.Name = "data_port_out_type_label";
            this.data_port_out_type_label.Size = new System.Drawing.Size(122, 13);
            this.data_port_out_type_label.TabIndex = 0;
            this.data_port_out_type_label.Text = "Тип выходных данных:";
            // 
            // data_port_in_type_comboBox
            // 
            this.data_port_in_type_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.data_port_in_type_comboBox.FormattingEnabled = true;
            this.data_port_in_type_comboBox.Items.AddRange(new object[] {
            "None",
            "RTCM",
            "NMEA"});
            this.data_port_in_type_comboBox.Location = new System.Drawing.Point(133, 19);
            this.data_port_in_type_comboBox.Name = "data_port_in_type_comboBox";
            this.data_port_in_type_comboBox.Size = new System.Drawing.Size(80, 21);
            this.data_port_in_type_comboBox.TabIndex = 1;
            // 
            // data_port_in_type_label
            // 
            this.data_port_in_type_label.AutoSize = true;
            this.data_port_in_type_label.Location = new System.Drawing.Point(6, 22);
            this.data_port_in_type_label.Name = "data_port_in_type_label";
            this.data_port_in_type_label.Size = new System.Drawing.Size(114, 13);
            this.data_port_in_type_label.TabIndex = 0;
            this.data_port_in_type_label.Text = "Тип входных данных:";
            // 
            // gnss_search_mode_groupBox
            // 
            this.gnss_search_mode_groupBox.Controls.Add(this.gnss_search_mode_glonass_or_beidou_groupBox);
            this.gnss_search_mode_groupBox.Controls.Add(this.get_gnss_search_mode_button);
            this.gnss_search_mode_groupBox.Controls.Add(this.set_gnss_search_mode_button);
            this.gnss_search_mode_groupBox.Controls.Add(this.gnss_search_mode_galileo_checkBox);
            this.gnss_search_mode_groupBox.Controls.Add(this.gnss_search_mode_gps_checkBox);
            this.gnss_search_mode_groupBox.Location = new System.Drawing.Point(3, 3);
            this.gnss_search_mode_groupBox.Name = "gnss_search_mode_groupBox";
            this.gnss_search_mode_groupBox.Size = new System.Drawing.Size(300, 135);
            this.gnss_search_mode_groupBox.TabIndex = 2;
            this.gnss_search_mode_groupBox.TabStop = false;
            this.gnss_search_mode_groupBox.Text = "Использование спутниковых группировок:";
            // 
            // gnss_search_mode_glonass_or_beidou_groupBox
            // 
            this.gnss_search_mode_glonass_or_beidou_groupBox.Controls.Add(this.gnss_search_mode_glonass_radioButton);
            this.gnss_search_mode_glonass_or_beidou_groupBox.Controls.Add(this.gnss_search_mode_disable_radioButton);
            this.gnss_search_mode_glonass_or_beidou_groupBox.Controls.Add(this.gnss_search_mode_beidou_radioButton);
            this.gnss_search_mode_glonass_or_beidou_groupBox.Location = new System.Drawing.Point(6, 42);
            this.gnss_search_mode_glonass_or_beidou_groupBox.Name = "gnss_search_mode_glonass_or_beidou_groupBox";
            this.gnss_search_mode_glonass_or_beidou_groupBox.Size = new System.Drawing.Size(190, 85);
            this.gnss_search_mode_glonass_or_beidou_groupBox.TabIndex = 5;
            this.gnss_search_mode_glonass_or_beidou_groupBox.TabStop = false;
            this.gnss_search_mode_glonass_or_beidou_groupBox.Text = "Выбрать ГЛОНАСС или Бейдоу:";
            // 
            // gnss_search_mode_glonass_radioButton
            // 
            this.gnss_search_mode_glonass_radioButton.AutoSize = true;
            this.gnss_search_mode_glonass_radioButton.Checked = true;
            this.gnss_search_mode_glonass_radioButton.Location = new System.Drawing.Point(6, 19);
            this.gnss_search_mode_glonass_radioButton.Name = "gnss_search_mode_glonass_radioButton";
            this.gnss_search_mode_glonass_radioButton.Size = new System.Drawing.Size(76, 17);
            this.gnss_search_mode_glonass_radioButton.TabIndex = 3;
            this.gnss_search_mode_glonass_radioButton.TabStop = true;
            this.gnss_search_mode_glonass_radioButton.Text = "ГЛОНАСС";
            this.gnss_search_mode_glonass_radioButton.UseVisualStyleBackColor = true;
            // 
            // gnss_search_mode_disable_radioButton
            // 
            this.gnss_search_mode_disable_radioButton.AutoSize = true;
            this.gnss_search_mode_disable_radioButton.Location = new System.Drawing.Point(6, 65);
            this.gnss_search_mode_disable_radioButton.Name = "gnss_search_mode_disable_radioButton";
            this.gnss_search_mode_disable_radioButton.Size = new System.Drawing.Size(82, 17);
            this.gnss_search_mode_disable_radioButton.TabIndex = 4;
            this.gnss_search_mode_disable_radioButton.Text = "Выключить";
            this.gnss_search_mode_disable_radioButton.UseVisualStyleBackColor = true;
            // 
            // gnss_search_mode_beidou_radioButton
            // 
            this.gnss_search_mode_beidou_radioButton.AutoSize = true;
            this.gnss_search_mode_beidou_radioButton.Location = new System.Drawing.Point(6, 42);
            this.gnss_search_mode_beidou_radioButton.Name = "gnss_search_mode_beidou_radioButton";
            this.gnss_search_mode_beidou_radioButton.Size = new System.Drawing.Size(61, 17);
            this.gnss_search_mode_beidou_radioButton.TabIndex = 4;
            this.gnss_search_mode_beidou_radioButton.Text = "Бейдоу";
            this.gnss_search_mode_beidou_radioButton.UseVisualStyleBackColor = true;
            // 
            // get_gnss_search_mode_button
            // 
            this.get_gnss_search_mode_button.Location = new System.Drawing.Point(219, 15);
            this.get_gnss_search_mode_button.Name = "get_gnss_search_mode_button";
            this.get_gnss_search_mode_button.Size = new System.Drawing.Size(75, 23);
            this.get_gnss_search_mode_button.TabIndex = 2;
            this.get_gnss_search_mode_button.Text = "Запросить";
            this.get_gnss_search_mode_button.UseVisualStyleBackColor = true;
            this.get_gnss_search_mode_button.Click += new System.EventHandler(this.get_gnss_search_mode_button_Click);
            // 
            // set_gnss_search_mode_button
            // 
            this.set_gnss_search_mode_button.Location = new System.Drawing.Point(219, 44);
            this.set_gnss_search_mode_button.Name = "set_gnss_search_mode_button";
            this.set_gnss_search_mode_button.Size = new System.Drawing.Size(75, 23);
            this.set_gnss_search_mode_button.TabIndex = 2;
            this.set_gnss_search_mode_button.Text = "Установить";
            this.set_gnss_search_mode_button.UseVisualStyleBackColor = true;
            this.set_gnss_search_mode_button.Click += new System.EventHandler(this.set_gnss_search_mode_button_Click);
            // 
            // gnss_search_mode_galileo_checkBox
            // 
            this.gnss_search_mode_galileo_checkBox.AutoSize = true;
            this.gnss_search_mode_galileo_checkBox.Location = new System.Drawing.Point(104, 19);
            this.gnss_search_mode_galileo_checkBox.Name = "gnss_search_mode_galileo_checkBox";
            this.gnss_search_mode_galileo_checkBox.Size = new System.Drawing.Size(68, 17);
            this.gnss_search_mode_galileo_checkBox.TabIndex = 1;
            this.gnss_search_mode_galileo_checkBox.Text = "Галилео";
            this.gnss_search_mode_galileo_checkBox.UseVisualStyleBackColor = true;
            // 
            // gnss_search_mode_gps_checkBox
            // 
            this.gnss_search_mode_gps_checkBox.AutoSize = true;
            this.gnss_search_mode_gps_checkBox.Location = new System.Drawing.Point(6, 19);
            this.gnss_search_mode_gps_checkBox.Name = "gnss_search_mode_gps_checkBox";
            this.gnss_search_mode_gps_checkBox.Size = new System.Drawing.Size(48, 17);
            this.gnss_search_mode_gps_checkBox.TabIndex = 0;
            this.gnss_search_mode_gps_checkBox.Text = "GPS";
            this.gnss_search_mode_gps_checkBox.UseVisualStyleBackColor = true;
            // 
            // path_tabPage
            // 
            this.path_tabPage.Controls.Add(this.scale_comboBox);
            this.path_tabPage.Controls.Add(this.scale_label);
            this.path_tabPage.Controls.Add(this.path_points_number_value_label);
            this.path_tabPage.Controls.Add(this.path_points_number_label);
            this.path_tabPage.Controls.Add(this.path_distance_value_label);
            this.path_tabPage.Controls.Add(this.path_distance_label);
            this.path_tabPage.Controls.Add(this.path_chart);
            this.path_tabPage.Location = new System.Drawing.Point(4, 22);
            this.path_tabPage.Name = "path_tabPage";
            this.path_tabPage.Size = new System.Drawing.Size(692, 221);
            this.path_tabPage.TabIndex = 7;
            this.path_tabPage.Text = "Путь";
            this.path_tabPage.UseVisualStyleBackColor = true;
            // 
            // scale_comboBox
            // 
            this.scale_comboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.scale_comboBox.FormattingEnabled = true;
            this.scale_comboBox.Items.AddRange(new object[] {
            "0.1",
            "0.5",
            "1",
            "2",
            "5",
            "10",
            "20",
            "50",
            "100",
            "500",
            "1000",
            "5000",
            "10000"});
            this.scale_comboBox.Location = new System.Drawing.Point(311, 197);
            this.scale_comboBox.Name = "scale_comboBox";
            this.scale_comboBox.Size = new System.Drawing.Size(60, 21);
            this.scale_comboBox.TabIndex = 6;
            this.scale_comboBox.SelectedIndexChanged += new System.EventHandler(this.scale_comboBox_SelectedIndexChanged);
            // 
            // scale_label
            // 
            this.scale_label.AutoSize = true;
            this.scale_label.Location = new System.Drawing.Point(249, 200);
            this.scale_label.Name = "scale_label";
            this.scale_label.Size = new System.Drawing.Size(56, 13);
            this.scale_label.TabIndex = 5;
            this.scale_label.Text = "Масштаб:";
            // 
            // path_points_number_value_label
            // 
            this.path_points_number_value_label.AutoSize = true;
            this.path_points_number_value_label.Location = new System.Drawing.Point(358, 16);
            this.path_points_number_value_label.Name = "path_points_number_value_label";
            this.path_points_number_value_label.Size = new System.Drawing.Size(10, 13);
            this.path_points_number_value_label.TabIndex = 4;
            this.path_points_number_value_label.Text = "-";
            // 
            // path_points_number_label
            // 
            this.path_points_number_label.AutoSize = true;
            this.path_points_number_label.Location = new System.Drawing.Point(252, 16);
            this.path_points_number_label.Name = "path_points_number_label";
            this.path_points_number_label.Size = new System.Drawing.Size(100, 13);
            this.path_points_number_label.TabIndex = 3;
            this.path_points_number_label.Text = "Количество точек:";
            // 
            // path_distance_value_label
            // 
            this.path_distance_value_label.AutoSize = true;
            this.path_distance_value_label.Location = new System.Drawing.Point(358, 3);
            this.path_distance_value_label.Name = "path_distance_value_label";
            this.path_distance_value_label.Size = new System.Drawing.Size(10, 13);
            this.path_distance_value_label.TabIndex = 2;
            this.path_distance_value_label.Text = "-";
            // 
            // path_distance_label
            // 
            this.path_distance_label.AutoSize = true;
            this.path_distance_label.Location = new System.Drawing.Point(252, 0);
            this.path_distance_label.Name = "path_distance_label";
            this.path_distance_label.Size = new System.Drawing.Size(70, 13);
            this.path_distance_label.TabIndex = 1;
            this.path_distance_label.Text = "Расстояние:";
            // 
            // path_chart
            // 
            chartArea3.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea3.AxisX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.AxisX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisX.MaximumAutoSize = 95F;
            chartArea3.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea3.AxisY.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.AxisY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.AxisY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.AxisY.MaximumAutoSize = 95F;
            chartArea3.CursorX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.CursorX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.CursorX.IsUserEnabled = true;
            chartArea3.CursorX.IsUserSelectionEnabled = true;
            chartArea3.CursorX.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.CursorY.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.CursorY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea3.CursorY.IsUserEnabled = true;
            chartArea3.CursorY.IsUserSelectionEnabled = true;
            chartArea3.CursorY.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea3.Name = "path_ChartArea";
            this.path_chart.ChartAreas.Add(chartArea3);
            legend4.Enabled = false;
            legend4.Name = "Legend1";
            this.path_chart.Legends.Add(legend4);
            this.path_chart.Location = new System.Drawing.Point(3, 3);
            this.path_chart.Name = "path_chart";
            series8.ChartArea = "path_ChartArea";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series8.IsVisibleInLegend = false;
            series8.Legend = "Legend1";
            series8.Name = "path_Series";
            series8.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            series8.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.path_chart.Series.Add(series8);
            this.path_chart.Size = new System.Drawing.Size(240, 215);
            this.path_chart.TabIndex = 0;
            this.path_chart.Text = "chart1";
            // 
            // snr_chart
            // 
            this.snr_chart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea4.AxisX.Interval = 1D;
            chartArea4.AxisX.LabelAutoFitMinFontSize = 5;
            chartArea4.AxisX.LabelAutoFitStyle = ((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles)(((((((System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.StaggeredLabels) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep90) 
            | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap)));
            chartArea4.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            chartArea4.AxisX.Maximum = 33D;
            chartArea4.AxisX.MaximumAutoSize = 95F;
            chartArea4.AxisX.Minimum = 0D;
            chartArea4.AxisY.Interval = 10D;
            chartArea4.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dot;
            chartArea4.AxisY.Maximum = 60D;
            chartArea4.AxisY.Minimum = 0D;
            chartArea4.Name = "general_ChartArea";
            this.snr_chart.ChartAreas.Add(chartArea4);
            legend5.Alignment = System.Drawing.StringAlignment.Far;
            legend5.DockedToChartArea = "general_ChartArea";
            legend5.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend5.IsDockedInsideChartArea = false;
            legend5.LegendStyle = System.Windows.Forms.DataVisualization.Charting.LegendStyle.Row;
            legend5.Name = "Legend1";
            this.snr_chart.Legends.Add(legend5);
            this.snr_chart.Location = new System.Drawing.Point(12, 276);
            this.snr_chart.Name = "snr_chart";
            series9.ChartArea = "general_ChartArea";
            series9.Color = System.Drawing.Color.Green;
            series9.CustomProperties = "DrawSideBySide=True";
            series9.Legend = "Legend1";
            series9.LegendText = "ГЛОНАСС";
            series9.Name = "glonass_Series";
            series10.ChartArea = "general_ChartArea";
            series10.Color = System.Drawing.Color.Red;
            series10.CustomProperties = "DrawSideBySide=True";
            series10.Legend = "Legend1";
            series10.LegendText = "GPS";
            series10.Name = "gps_Series";
            series11.ChartArea = "general_ChartArea";
            series11.Color = System.Drawing.Color.Blue;
            series11.CustomProperties = "DrawSideBySide=True";
            series11.Legend = "Legend1";
            series11.LegendText = "Бейдоу";
            series11.Name = "beidou_Series";
            this.snr_chart.Series.Add(series9);
            this.snr_chart.Series.Add(series10);
            this.snr_chart.Series.Add(series11);
            this.snr_chart.Size = new System.Drawing.Size(530, 196);
            this.snr_chart.TabIndex = 3;
            this.snr_chart.Text = "chart1";
            // 
            // start_button
            // 
            this.start_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.start_button.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.start_button.Location = new System.Drawing.Point(566, 453);
            this.start_button.Name = "start_button";
            this.start_button.Size = new System.Drawing.Size(75, 23);
            this.start_button.TabIndex = 4;
            this.start_button.Text = "Пуск";
            this.start_button.UseVisualStyleBackColor = true;
            this.start_button.Click += new System.EventHandler(this.start_button_Click);
            // 
            // stop_button
            // 
            this.stop_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.stop_button.Enabled = false;
            this.stop_button.Location = new System.Drawing.Point(647, 453);
            this.stop_button.Name = "stop_button";
            this.stop_button.Size = new System.Drawing.Size(75, 23);
            this.stop_button.TabIndex = 5;
            this.stop_button.Text = "Стоп";
            this.stop_button.UseVisualStyleBackColor = true;
            this.stop_button.Click += new System.EventHandler(this.stop_button_Click);
            // 
            // pdop_label
            // 
            this.pdop_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pdop_label.AutoSize = true;
            this.pdop_label.Location = new System.Drawing.Point(548, 277);
            this.pdop_label.Name = "pdop_label";
            this.pdop_label.Size = new System.Drawing.Size(40, 13);
            this.pdop_label.TabIndex = 6;
            this.pdop_label.Text = "PDOP:";
            // 
            // pdop_value_label
            // 
            this.pdop_value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pdop_value_label.AutoSize = true;
            this.pdop_value_label.Location = new System.Drawing.Point(612, 277);
            this.pdop_value_label.Name = "pdop_value_label";
            this.pdop_value_label.Size = new System.Drawing.Size(10, 13);
            this.pdop_value_label.TabIndex = 7;
            this.pdop_value_label.Text = "-";
            // 
            // hdop_label
            // 
            this.hdop_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hdop_label.AutoSize = true;
            this.hdop_label.Location = new System.Drawing.Point(548, 290);
            this.hdop_label.Name = "hdop_label";
            this.hdop_label.Size = new System.Drawing.Size(41, 13);
            this.hdop_label.TabIndex = 6;
            this.hdop_label.Text = "HDOP:";
            // 
            // hdop_value_label
            // 
            this.hdop_value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hdop_value_label.AutoSize = true;
            this.hdop_value_label.Location = new System.Drawing.Point(612, 290);
            this.hdop_value_label.Name = "hdop_value_label";
            this.hdop_value_label.Size = new System.Drawing.Size(10, 13);
            this.hdop_value_label.TabIndex = 7;
            this.hdop_value_label.Text = "-";
            // 
            // vdop_label
            // 
            this.vdop_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vdop_label.AutoSize = true;
            this.vdop_label.Location = new System.Drawing.Point(548, 303);
            this.vdop_label.Name = "vdop_label";
            this.vdop_label.Size = new System.Drawing.Size(40, 13);
            this.vdop_label.TabIndex = 6;
            this.vdop_label.Text = "VDOP:";
            // 
            // vdop_value_label
            // 
            this.vdop_value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vdop_value_label.AutoSize = true;
            this.vdop_value_label.Location = new System.Drawing.Point(612, 303);
            this.vdop_value_label.Name = "vdop_value_label";
            this.vdop_value_label.Size = new System.Drawing.Size(10, 13);
            this.vdop_value_label.TabIndex = 7;
            this.vdop_value_label.Text = "-";
            // 
            // latitude_label
            // 
            this.latitude_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.latitude_label.AutoSize = true;
            this.latitude_label.Location = new System.Drawing.Point(548, 316);
            this.latitude_label.Name = "latitude_label";
            this.latitude_label.Size = new System.Drawing.Size(48, 13);
            this.latitude_label.TabIndex = 6;
            this.latitude_label.Text = "Широта:";
            // 
            // latitude_value_label
            // 
            this.latitude_value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.latitude_value_label.AutoSize = true;
            this.latitude_value_label.Location = new System.Drawing.Point(612, 316);
            this.latitude_value_label.Name = "latitude_value_label";
            this.latitude_value_label.Size = new System.Drawing.Size(10, 13);
            this.latitude_value_label.TabIndex = 7;
            this.latitude_value_label.Text = "-";
            // 
            // longitude_label
            // 
            this.longitude_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.longitude_label.AutoSize = true;
            this.longitude_label.Location = new System.Drawing.Point(548, 329);
            this.longitude_label.Name = "longitude_label";
            this.longitude_label.Size = new System.Drawing.Size(53, 13);
            this.longitude_label.TabIndex = 6;
            this.longitude_label.Text = "Долгота:";
            // 
            // longitude_value_label
            // 
            this.longitude_value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.longitude_value_label.AutoSize = true;
            this.longitude_value_label.Location = new System.Drawing.Point(612, 329);
            this.longitude_value_label.Name = "longitude_value_label";
            this.longitude_value_label.Size = new System.Drawing.Size(10, 13);
            this.longitude_value_label.TabIndex = 7;
            this.longitude_value_label.Text = "-";
            // 
            // altitude_label
            // 
            this.altitude_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.altitude_label.AutoSize = true;
            this.altitude_label.Location = new System.Drawing.Point(548, 342);
            this.altitude_label.Name = "altitude_label";
            this.altitude_label.Size = new System.Drawing.Size(48, 13);
            this.altitude_label.TabIndex = 6;
            this.altitude_label.Text = "Высота:";
            // 
            // altitude_value_label
            // 
            this.altitude_value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.altitude_value_label.AutoSize = true;
            this.altitude_value_label.Location = new System.Drawing.Point(612, 342);
            this.altitude_value_label.Name = "altitude_value_label";
            this.altitude_value_label.Size = new System.Drawing.Size(10, 13);
            this.altitude_value_label.TabIndex = 7;
            this.altitude_value_label.Text = "-";
            // 
            // course_label
            // 
            this.course_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.course_label.AutoSize = true;
            this.course_label.Location = new System.Drawing.Point(548, 355);
            this.course_label.Name = "course_label";
            this.course_label.Size = new System.Drawing.Size(34, 13);
            this.course_label.TabIndex = 6;
            this.course_label.Text = "Курс:";
            // 
            // course_value_label
            // 
            this.course_value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.course_value_label.AutoSize = true;
            this.course_value_label.Location = new System.Drawing.Point(612, 355);
            this.course_value_label.Name = "course_value_label";
            this.course_value_label.Size = new System.Drawing.Size(10, 13);
            this.course_value_label.TabIndex = 7;
            this.course_value_label.Text = "-";
            // 
            // time_label
            // 
            this.time_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.time_label.AutoSize = true;
            this.time_label.Location = new System.Drawing.Point(548, 381);
            this.time_label.Name = "time_label";
            this.time_label.Size = new System.Drawing.Size(43, 13);
            this.time_label.TabIndex = 6;
            this.time_label.Text = "Время:";
            // 
            // time_value_label
            // 
            this.time_value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.time_value_label.AutoSize = true;
            this.time_value_label.Location = new System.Drawing.Point(612, 381);
            this.time_value_label.Name = "time_value_label";
            this.time_value_label.Size = new System.Drawing.Size(10, 13);
            this.time_value_label.TabIndex = 7;
            this.time_value_label.Text = "-";
            // 
            // status_label
            // 
            this.status_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.status_label.AutoSize = true;
            this.status_label.Location = new System.Drawing.Point(548, 394);
            this.status_label.Name = "status_label";
            this.status_label.Size = new System.Drawing.Size(44, 13);
            this.status_label.TabIndex = 6;
            this.status_label.Text = "Статус:";
            // 
            // rmc_status_value_label
            // 
            this.rmc_status_value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rmc_status_value_label.AutoSize = true;
            this.rmc_status_value_label.Location = new System.Drawing.Point(612, 394);
            this.rmc_status_value_label.Name = "rmc_status_value_label";
            this.rmc_status_value_label.Size = new System.Drawing.Size(10, 13);
            this.rmc_status_value_label.TabIndex = 7;
            this.rmc_status_value_label.Text = "-";
            // 
            // speed_label
            // 
            this.speed_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.speed_label.AutoSize = true;
            this.speed_label.Location = new System.Drawing.Point(548, 368);
            this.speed_label.Name = "speed_label";
            this.speed_label.Size = new System.Drawing.Size(58, 13);
            this.speed_label.TabIndex = 6;
            this.speed_label.Text = "Скорость:";
            // 
            // speed_value_label
            // 
            this.speed_value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.speed_value_label.AutoSize = true;
            this.speed_value_label.Location = new System.Drawing.Point(612, 368);
            this.speed_value_label.Name = "speed_value_label";
            this.speed_value_label.Size = new System.Drawing.Size(10, 13);
            this.speed_value_label.TabIndex = 7;
            this.speed_value_label.Text = "-";
            // 
            // rmc_mode_value_label
            // 
            this.rmc_mode_value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rmc_mode_value_label.AutoSize = true;
            this.rmc_mode_value_label.Location = new System.Drawing.Point(628, 394);
            this.rmc_mode_value_label.Name = "rmc_mode_value_label";
            this.rmc_mode_value_label.Size = new System.Drawing.Size(10, 13);
            this.rmc_mode_value_label.TabIndex = 8;
            this.rmc_mode_value_label.Text = "-";
            // 
            // gsa_mode_value_label
            // 
            this.gsa_mode_value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gsa_mode_value_label.AutoSize = true;
            this.gsa_mode_value_label.Location = new System.Drawing.Point(644, 394);
            this.gsa_mode_value_label.Name = "gsa_mode_value_label";
            this.gsa_mode_value_label.Size = new System.Drawing.Size(10, 13);
            this.gsa_mode_value_label.TabIndex = 9;
            this.gsa_mode_value_label.Text = "-";
            // 
            // gsa_current_mode_value_label
            // 
            this.gsa_current_mode_value_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gsa_current_mode_value_label.AutoSize = true;
            this.gsa_current_mode_value_label.Location = new System.Drawing.Point(660, 394);
            this.gsa_current_mode_value_label.Name = "gsa_current_mode_value_label";
            this.gsa_current_mode_value_label.Size = new System.Drawing.Size(10, 13);
            this.gsa_current_mode_value_label.TabIndex = 10;
            this.gsa_current_mode_value_label.Text = "-";
            // 
            // glonass_chart_timer
            // 
            this.glonass_chart_timer.Interval = 10000;
            this.glonass_chart_timer.Tick += new System.EventHandler(this.glonass_chart_timer_Tick);
            // 
            // gps_chart_timer
            // 
            this.gps_chart_timer.Interval = 10000;
            this.gps_chart_timer.Tick += new System.EventHandler(this.gps_chart_timer_Tick);
            // 
            // beidou_chart_timer
            // 
            this.beidou_chart_timer.Interval = 10000;
            this.beidou_chart_timer.Tick += new System.EventHandler(this.beidou_chart_timer_Tick);
            // 
            // main_helpProvider
            // 
            this.main_helpProvider.HelpNamespace = "galbetix.chm";
            // 
            // average_snr_glonass_label
            // 
            this.average_snr_glonass_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.average_snr_glonass_label.AutoSize = true;
            this.average_snr_glonass_label.Location = new System.Drawing.Point(548, 407);
            this.average_snr_glonass_label.Name = "average_snr_glonass_label";
            this.average_snr_glonass_label.Size = new System.Drawing.Size(24, 13);
            this.average_snr_glonass_label.TabIndex = 11;
            this.average_snr_glonass_label.Text = "GL:";
            // 
            // average_snr_gps_label
            // 
            this.average_snr_gps_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.average_snr_gps_label.AutoSize = true;
            this.average_snr_gps_label.Location = new System.Drawing.Point(548, 420);
            this.average_snr_gps_label.Name = "average_snr_gps_label";
            this.average_snr_gps_label.Size = new System.Drawing.Size(25, 13);
            this.average_snr_gps_label.TabIndex = 11;
            this.average_snr_gps_label.Text = "GP:";
            // 
            // average_snr_beidou_label
            // 
            this.average_snr_beidou_label.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.average_snr_beidou_label.AutoSize = true;
            this.average_snr_beidou_label.Location = new System.Drawing.Point(548, 433);
            this.average_snr_beidou_label.Name = "average_snr_beidou_label";
            this.average_snr_beidou_label.Size = new System.Drawing.Size(25, 13);
            this.average_snr_beidou_label.TabIndex = 11;
            this.average_snr_beidou_label.Text = "GB:";
            // 
            // main_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 501);
            this.Controls.Add(this.average_snr_beidou_label);
            this.Controls.Add(this.average_snr_gps_label);
            this.Controls.Add(this.average_snr_glonass_label);
            this.Controls.Add(this.gsa_current_mode_value_label);
            this.Controls.Add(this.gsa_mode_value_label);
            this.Controls.Add(this.rmc_mode_value_label);
            this.Controls.Add(this.speed_value_label);
            this.Controls.Add(this.rmc_status_value_label);
            this.Controls.Add(this.time_value_label);
            this.Controls.Add(this.course_value_label);
            this.Controls.Add(this.altitude_value_label);
            this.Controls.Add(this.longitude_value_label);
            this.Controls.Add(this.latitude_value_label);
            this.Controls.Add(this.vdop_value_label);
            this.Controls.Add(this.hdop_value_label);
            this.Controls.Add(this.pdop_value_label);
            this.Controls.Add(this.speed_label);
            this.Controls.Add(this.status_label);
            this.Controls.Add(this.time_label);
            this.Controls.Add(this.course_label);
            this.Controls.Add(this.altitude_label);
            this.Controls.Add(this.longitude_label);
            this.Controls.Add(this.latitude_label);
            this.Controls.Add(this.vdop_label);
            this.Controls.Add(this.hdop_label);
            this.Controls.Add(this.pdop_label);
            this.Controls.Add(this.stop_button);
            this.Controls.Add(this.start_button);
            this.Controls.Add(this.snr_chart);
            this.Controls.Add(this.main_tabControl);
            this.Controls.Add(this.main_statusStrip);
            this.Controls.Add(this.main_menuStrip);
            this.main_helpProvider.SetHelpKeyword(this, "");
            this.main_helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.KeywordIndex);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.main_menuStrip;
            this.MinimumSize = new System.Drawing.Size(750, 540);
            this.Name = "main_Form";
            this.main_helpProvider.SetShowHelp(this, true);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Настройка навигационных модулей МТК от Примерсофт";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.main_Form_HelpRequested);
            this.main_menuStrip.ResumeLayout(false);
            this.main_menuStrip.PerformLayout();
            this.main_statusStrip.ResumeLayout(false);
            this.main_statusStrip.PerformLayout();
            this.main_tabControl.ResumeLayout(false);
            this.general_tabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.circle_chart)).EndInit();
            this.restart_tabPage.ResumeLayout(false);
            this.restart_tabPage.PerformLayout();
            this.start_groupBox.ResumeLayout(false);
            this.nmea_tabPage.ResumeLayout(false);
            this.nmea_baudrate_groupBox.ResumeLayout(false);
            this.nmea_baudrate_groupBox.PerformLayout();
            this.nmea_messages_groupBox.ResumeLayout(false);
            this.nmea_messages_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_mchn_frequency_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_zda_frequency_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_gst_frequency_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_grs_frequency_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_gsv_frequency_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_gsa_frequency_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_gga_frequency_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_vtg_frequency_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_rmc_frequency_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmea_message_gll_frequency_numericUpDown)).EndInit();
            this.power_tabPage.ResumeLayout(false);
            this.standby_mode_groupBox.ResumeLayout(false);
            this.standby_mode_groupBox.PerformLayout();
            this.sl_dee_cfg_groupBox.ResumeLayout(false);
            this.sl_dee_cfg_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sl_dee_cfg_extension_gap_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sl_dee_cfg_extension_threshold_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sl_dee_cfg_snr_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sl_dee_cfg_sv_numericUpDown)).EndInit();
            this.periodic_mode_groupBox.ResumeLayout(false);
            this.periodic_mode_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodic_mode_second_sleep_time_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodic_mode_second_run_time_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodic_mode_sleep_time_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodic_mode_run_time_numericUpDown)).EndInit();
            this.datum_tabPage.ResumeLayout(false);
            this.datum_advance_groupBox.ResumeLayout(false);
            this.datum_advance_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datum_advance_to_wrg84_z_axis_offset_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datum_advance_to_wrg84_y_axis_offset_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datum_advance_to_wrg84_x_axis_offset_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datum_advance_eccentric_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datum_advance_semi_major_axis_numericUpDown)).EndInit();
            this.datum_groupBox.ResumeLayout(false);
            this.pps_tabPage.ResumeLayout(false);
            this.set_pps_groupBox.ResumeLayout(false);
            this.set_pps_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.set_pps_phase_numericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.set_pps_numericUpDown)).EndInit();
            this.pps_config_groupBox.ResumeLayout(false);
            this.pps_config_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pps_config_width_numericUpDown)).EndInit();
            this.timing_product_groupBox.ResumeLayout(false);
            this.timing_product_groupBox.PerformLayout();
            this.sync_nmea_with_pps_groupBox.ResumeLayout(false);
            this.sync_nmea_with_pps_groupBox.PerformLayout();
            this.accuracy_tabPage.ResumeLayout(false);
            this.tunnel_scenario_groupBox.ResumeLayout(false);
            this.tunnel_scenario_groupBox.PerformLayout();
            this.aic_groupBox.ResumeLayout(false);
            this.aic_groupBox.PerformLayout();
            this.fr_mode_groupBox.ResumeLayout(false);
            this.qzss_groupBox.ResumeLayout(false);
            this.qzss_groupBox.PerformLayout();
            this.sbas_groupBox.ResumeLayout(false);
            this.sbas_groupBox.PerformLayout();
            this.dgps_mode_groupBox.ResumeLayout(false);
            this.other1_tabPage.ResumeLayout(false);
            this.release_groupBox.ResumeLayout(false);
            this.hdop_threshold_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hdop_threshold_numericUpDown)).EndInit();
            this.elevation_mask_groupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.elevation_mask_numericUpDown)).EndInit();
            this.easy_groupBox.ResumeLayout(false);
            this.easy_groupBox.PerformLayout();
            this.speed_threshold_groupBox.ResumeLayout(false);
            this.speed_threshold_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speed_threshold_numericUpDown)).EndInit();
            this.debug_output_groupBox.ResumeLayout(false);
            this.debug_output_groupBox.PerformLayout();
            this.position_fix_interval_groupBox.ResumeLayout(false);
            this.position_fix_interval_groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.position_fix_interval_numericUpDown)).EndInit();
            this.other2_tabPage.ResumeLayout(false);
            this.rtc_time_groupBox.ResumeLayout(false);
            this.data_port_groupBox.ResumeLayout(false);
            this.data_port_groupBox.PerformLayout();
            this.gnss_search_mode_groupBox.ResumeLayout(false);
            this.gnss_search_mode_groupBox.PerformLayout();
            this.gnss_search_mode_glonass_or_beidou_groupBox.ResumeLayout(false);
            this.gnss_search_mode_glonass_or_beidou_groupBox.PerformLayout();
            this.path_tabPage.ResumeLayout(false);
            this.path_tabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.path_chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.snr_chart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
