/*
 * Applies localized captions to the main form, turns button clicks into MTK command messages for
 * the receiver, and writes decoded MTK replies back into the same controls. Each get or set
 * handler builds one command object from the current control values and passes its Message to
 * SendCommand. Replies arrive later as mtk_data objects, and ParseMTKMessage picks a branch by
 * runtime type to update the matching boxes. Serial data is read on the port's event thread,
 * queued to the UI thread for display through AddMessages, and appended under a lock to the shared
 * str_buffer for parsing. The restart buttons also stamp restart_time so a new TTFF reading can
 * start, and InitCharts resets the SNR and circle charts to an empty state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.IO.Ports;
using nmea;

namespace galbetix
{
    public partial class main_Form : Form
    {
        // LOCALE
        private void LoadLocale()
        {
            // A single try covers every assignment below. If one throws, that caption and all the
            // ones after it keep their earlier text, and no error is shown.
            try
            {
                // Every caption below is read from this one object, so changing the language means
                // calling LoadLocale again after the locale object holds the new strings.
                locale localization = locale.Instance();

                // Form caption
                this.Text = localization.main_form_caption + " " + Application.ProductVersion;

                // Chart legend
                snr_chart.Series[0].LegendText = localization.glonass;
                // Series indexes 0, 1 and 2 stand for GLONASS, GPS and BeiDou. InitCharts clears
                // and refills the same three indexes, so the order must stay the same in both
                // places.
                snr_chart.Series[1].LegendText = localization.gps;
                snr_chart.Series[2].LegendText = localization.beidou;

                // Menu
                file_toolStripMenuItem.Text = localization.main_form_menu_file;
                exit_toolStripMenuItem.Text = localization.main_form_menu_exit;
                service_toolStripMenuItem.Text = localization.main_form_menu_service;
                settings_toolStripMenuItem.Text = localization.main_form_menu_settings;
                firmware_manager_toolStripMenuItem.Text = localization.main_form_menu_firmware_manager;
                firmware_updater_toolStripMenuItem.Text = localization.main_form_menu_firmware_updater;
                epo_manager_toolStripMenuItem.Text = localization.main_form_menu_epo_manager;
                ttss_measurement_toolStripMenuItem.Text = localization.main_form_menu_ttff_measurement;
                information_toolStripMenuItem.Text = localization.main_form_menu_information;
                help_toolStripMenuItem.Text = localization.main_form_menu_help;

                // General tab
                pdop_label.Text = localization.main_form_pdop;
                hdop_label.Text = localization.main_form_hdop;
                vdop_label.Text = localization.main_form_vdop;
                latitude_label.Text = localization.main_form_latitude;
                longitude_label.Text = localization.main_form_longitude;
                altitude_label.Text = localization.main_form_altitude;
                course_label.Text = localization.main_form_course;
                speed_label.Text = localization.main_form_speed;
                time_label.Text = localization.main_form_time;
                status_label.Text = localization.main_form_status;

                start_button.Text = localization.start_button;
                stop_button.Text = localization.stop_button;

                // Restart tab
                general_tabPage.Text = localization.main_form_general_tab;
                restart_tabPage.Text = localization.main_form_restart_tab;

                start_groupBox.Text = localization.main_form_restart_tab_start_group;
                hot_start_button.Text = localization.main_form_restart_tab_start_group_hot_start_button;
                warm_start_button.Text = localization.main_form_restart_tab_start_group_warm_start_button;
                cold_start_button.Text = localization.main_form_restart_tab_start_group_cold_start_button;
                full_cold_start_button.Text = localization.main_form_restart_tab_start_group_full_cold_start_button;
                // This button takes the shared Set caption, while the standby radio buttons it
                // works with get their captions in the Power tab block.
                set_standby_mode_button.Text = localization.set_button;

                ttff_label.Text = localization.main_form_restart_tab_ttff;

                // NMEA tab
                nmea_tabPage.Text = localization.main_form_nmea_tab;

                nmea_messages_groupBox.Text = localization.main_form_nmea_tab_messages_group;
                nmea_message_gll_label.Text = localization.main_form_nmea_tab_messages_group_gll;
                nmea_message_rmc_label.Text = localization.main_form_nmea_tab_messages_group_rmc;
                nmea_message_vtg_label.Text = localization.main_form_nmea_tab_messages_group_vtg;
                nmea_message_gga_label.Text = localization.main_form_nmea_tab_messages_group_gga;
                nmea_message_gsa_label.Text = localization.main_form_nmea_tab_messages_group_gsa;
                nmea_message_gsv_label.Text = localization.main_form_nmea_tab_messages_group_gsv;
                nmea_message_grs_label.Text = localization.main_form_nmea_tab_messages_group_grs;
                nmea_message_gst_label.Text = localization.main_form_nmea_tab_messages_group_gst;
                nmea_message_zda_label.Text = localization.main_form_nmea_tab_messages_group_zda;
                nmea_message_mchn_label.Text = localization.main_form_nmea_tab_messages_group_mchn;

                get_nmea_messages_button.Text = localization.get_button;
                set_nmea_messages_button.Text = localization.set_button;

                nmea_baudrate_groupBox.Text = localization.main_form_nmea_tab_baudrate_group;
                channel_load_label.Text = localization.main_form_nmea_tab_baudrate_group_channel_load;
                set_nmea_baudrate_button.Text = localization.set_button;

                    // Power tab
                power_tabPage.Text = localization.main_form_power_tab;
                
                periodic_mode_groupBox.Text = localization.main_form_power_tab_periodic_mode_group;
                periodic_mode_name_label.Text = localization.main_form_power_tab_periodic_mode_group_mode;
                periodic_mode_run_time_label.Text = localization.main_form_power_tab_periodic_mode_group_run_time;
                periodic_mode_sleep_time_label.Text = localization.main_form_power_tab_periodic_mode_group_sleep_time;
                periodic_mode_second_run_time_label.Text = localization.main_form_power_tab_periodic_mode_group_second_run_time;
                periodic_mode_second_sleep_time_label.Text = localization.main_form_power_tab_periodic_mode_group_second_sleep_time;
                // All unit labels share one localized milliseconds string, so changing that string
                // changes every one of them at once.
                periodic_mode_run_time_ms_label.Text = localization.milliseconds;
                periodic_mode_sleep_time_ms_label.Text = localization.milliseconds;
                periodic_mode_second_run_time_ms_label.Text = localization.milliseconds;
                periodic_mode_second_sleep_time_ms_label.Text = localization.milliseconds;
                set_periodic_mode_button.Text = localization.set_button;

                sl_dee_cfg_groupBox.Text = localization.main_form_power_tab_dee_group;
                sl_dee_cfg_sv_label.Text = localization.main_form_power_tab_dee_group_sv;
                sl_dee_cfg_snr_label.Text = localization.main_form_power_tab_dee_group_snr;
                sl_dee_cfg_extension_threshold_label.Text = localization.main_form_power_tab_dee_group_extension_threshold;
                sl_dee_cfg_extension_gap_label.Text = localization.main_form_power_tab_dee_group_extension_gap;
                sl_dee_cfg_extension_threshold_ms_label.Text = localization.milliseconds;
                sl_dee_cfg_extension_gap_ms_label.Text = localization.milliseconds;
                set_sl_dee_cfg_button.Text = localization.set_button;

                standby_mode_groupBox.Text = localization.main_form_power_tab_standby_group;
                standby_mode_stop_radioButton.Text = localization.main_form_power_tab_standby_group_stop_checkbox;
                standby_mode_sleep_radioButton.Text = localization.main_form_power_tab_standby_group_sleep_checkbox;

                // Datum
                datum_tabPage.Text = localization.main_form_datum_tab;
                datum_groupBox.Text = localization.main_form_datum_tab_datum_group;
                set_datum_button.Text = localization.set_button;
                get_datum_button.Text = localization.get_button;
                datum_advance_groupBox.Text = localization.main_form_datum_tab_datum_advance_group;
                datum_advance_semi_major_axis_label.Text = localization.main_form_datum_tab_datum_advance_group_semi_major_axis;
                datum_advance_eccentric_label.Text = localization.main_form_datum_tab_datum_advance_group_eccentric;
                datum_advance_to_wrg84_x_axis_offset_label.Text = localization.main_form_datum_tab_datum_advance_group_x_axis_offset;
                datum_advance_to_wrg84_y_axis_offset_label.Text = localization.main_form_datum_tab_datum_advance_group_y_axis_offset;
                datum_advance_to_wrg84_z_axis_offset_label.Text = localization.main_form_datum_tab_datum_advance_group_z_axis_offset;
                // Each datum parameter unit label gets the same meters string, the eccentric one
                // included.
                datum_advance_semi_major_axis_m_label.Text = localization.meters;
                datum_advance_eccentric_m_label.Text = localization.meters;
                datum_advance_to_wrg84_x_axis_offset_m_label.Text = localization.meters;
                datum_advance_to_wrg84_y_axis_offset_m_label.Text = localization.meters;
                datum_advance_to_wrg84_z_axis_offset_m_label.Text = localization.meters;
                get_datum_advance_button.Text = localization.get_button;
                set_datum_advance_button.Text = localization.set_button;

                // PPS
                pps_tabPage.Text = localization.main_form_pps_tab;

                sync_nmea_with_pps_groupBox.Text = localization.main_form_pps_tab_sync_nmea_with_pps_group;
                sync_nmea_with_pps_checkBox.Text = localization.enable;
                set_sync_nmea_with_pps_button.Text = localization.set_button;

                timing_product_groupBox.Text = localization.main_form_pps_tab_timing_product_group;
                timing_product_checkBox.Text = localization.enable;
                set_timing_product_button.Text = localization.set_button;

                pps_config_groupBox.Text = localization.main_form_pps_tab_pps_config_group;
                pps_config_type_label.Text = localization.main_form_pps_tab_pps_config_mode;
                pps_config_width_label.Text = localization.main_form_pps_tab_pps_config_pulse_width;
                pps_config_width_ms_label.Text = localization.milliseconds;
                set_pps_config_button.Text = localization.set_button;

                set_pps_groupBox.Text = localization.main_form_pps_tab_pps_set_pps_group;
                set_pps_type_label.Text = localization.main_form_pps_tab_pps_set_pps_type;
                set_pps_local_label.Text = localization.main_form_pps_tab_pps_set_pps_tick;
                set_pps_local_ms_label.Text = localization.milliseconds;
                set_pps_phase_label.Text = localization.main_form_pps_tab_pps_set_pps_phase;
                set_set_pps_button.Text = localization.set_button;

                // Accuracy tab
                accuracy_tabPage.Text = localization.main_form_accuracy_tab;

                dgps_mode_groupBox.Text = localization.main_form_accuracy_tab_dgps_mode_group;
                get_dgps_mode_button.Text = localization.get_button;
                set_dgps_mode_button.Text = localization.set_button;

                sbas_groupBox.Text = localization.main_form_accuracy_tab_sbas_mode_group;
                sbas_enable_checkBox.Text = localization.enable;
                set_sbas_enable_button.Text = localization.set_button;

                qzss_groupBox.Text = localization.main_form_accuracy_tab_qzss_mode_group;
                gzss_nmea_support_checkBox.Text = localization.main_form_accuracy_tab_qzss_nmea_support;
                set_qzss_nmea_support_button.Text = localization.set_button;
                stop_qzss_function_checkBox.Text = localization.main_form_accuracy_tab_qzss_disable_qzss;
                set_qzss_function_button.Text = localization.set_button;

                fr_mode_groupBox.Text = localization.main_form_accuracy_tab_fr_mode_group;
                set_fr_mode_button.Text = localization.set_button;

                aic_groupBox.Text = localization.main_form_accuracy_tab_aic_group;
                aic_checkBox.Text = localization.enable;
                set_aic_button.Text = localization.set_button;

                tunnel_scenario_groupBox.Text = localization.main_form_accuracy_tab_tunnel_scenario_group;
                tunnel_scenario_fast_ttff_radioButton.Text = localization.main_form_accuracy_tab_tunnel_scenario_fast_ttff;
                tunnel_scenario_high_accuracy_radioButton.Text = localization.main_form_accuracy_tab_tunnel_scenario_high_accuracy;
                set_tunnel_scenario_button.Text = localization.set_button;

                // Other1 tab
                other1_tabPage.Text = localization.main_form_other1_tab;

                position_fix_interval_groupBox.Text = localization.main_form_other1_tab_position_fix_interval_group;
                position_fix_interval_ms_label.Text = localization.milliseconds;
                get_position_fix_interval_button.Text = localization.get_button;
                set_position_fix_interval_button.Text = localization.set_button;

                elevation_mask_groupBox.Text = localization.main_form_other1_tab_elevation_mask_group;
                get_elevation_mask_button.Text = localization.get_button;
                set_elevation_mask_button.Text = localization.set_button;

                speed_threshold_groupBox.Text = localization.main_form_other1_tab_static_navigation_speed_threshold_group;
                speed_threshold_m_s_label.Text = localization.meters_per_second;
                set_speed_threshold_button.Text = localization.set_button;

                hdop_threshold_groupBox.Text = localization.main_form_other1_tab_hdop_threshold_group;
                get_hdop_threshold_button.Text = localization.get_button;
                set_hdop_threshold_button.Text = localization.set_button;

                easy_groupBox.Text = localization.main_form_other1_tab_easy_group;
                easy_checkBox.Text = localization.enable;
                easy_extension_day_label.Text = localization.main_form_other1_tab_easy_extension_day;
                get_easy_button.Text = localization.get_button;
                set_easy_button.Text = localization.set_button;

                debug_output_groupBox.Text = localization.main_form_other1_tab_debug_output_group;
                debug_output_checkBox.Text = localization.enable;
                set_debug_output_button.Text = localization.set_button;

                release_groupBox.Text = localization.main_form_other1_tab_release_group;
                get_release_button.Text = localization.get_button;

                // Other2 tab
                other2_tabPage.Text = localization.main_form_other2_tab;

                gnss_search_mode_groupBox.Text = localization.main_form_other2_tab_gnss_search_mode_group;
                // The constellation names are the same strings used for the chart legend, so both
                // places stay worded alike.
                gnss_search_mode_gps_checkBox.Text = localization.gps;
                gnss_search_mode_galileo_checkBox.Text = localization.galileo;
                gnss_search_mode_glonass_or_beidou_groupBox.Text = localization.main_form_other2_tab_gnss_search_mode_select_glonass_or_beidou_group;
                gnss_search_mode_glonass_radioButton.Text = localization.glonass;
                gnss_search_mode_beidou_radioButton.Text = localization.beidou;
                gnss_search_mode_disable_radioButton.Text = localization.disable;
                get_gnss_search_mode_button.Text = localization.get_button;
                set_gnss_search_mode_button.Text = localization.set_button;
                    
                rtc_time_groupBox.Text = localization.main_form_other2_tab_rtc_time_group;
                current_rtc_time_button.Text = localization.main_form_other2_tab_rtc_time_group_current_button;
                get_current_rtc_time_button.Text = localization.get_button;
                set_current_rtc_time_button.Text = localization.set_button;

                clear_flash_button.Text = localization.main_form_other2_tab_clear_flash_button;
                clear_epo_button.Text = localization.main_form_other2_tab_clear_epo_button;
                
                data_port_groupBox.Text = localization.main_form_other2_tab_data_port_group;
                data_port_in_type_label.Text = localization.main_form_other2_tab_data_port_in_type;
                data_port_out_type_label.Text = localization.main_form_other2_tab_data_port_out_type;
                data_port_baudrate_label.Text = localization.baudrate;
                get_data_port_button.Text = localization.get_button;
                set_data_port_button.Text = localization.set_button;

                // Path tab
                path_tabPage.Text = localization.main_form_path_tab;
                path_distance_label.Text = localization.main_form_path_tab_distance;
                path_points_number_label.Text = localization.main_form_path_tab_points_number;
                // This is the last assignment, and it runs only if nothing above it threw.
                scale_label.Text = localization.main_form_path_tab_scale;
            }
            catch { }
        }

        private void get_position_fix_interval_button_Click(object sender, EventArgs e)
        {
            // Sends only the query. A later mtk_data_dt_fix_ctl reply, handled in ParseMTKMessage,
            // writes the interval into the same box the set handler reads.
            mtk_command_api_q_fix_ctl command = new mtk_command_api_q_fix_ctl();
            SendCommand(command.Message);
        }

        private void set_position_fix_interval_button_Click(object sender, EventArgs e)
        {
            // The cast to int drops any fraction from the decimal value, so 1000.9 is sent as
            // 1000.
            mtk_command_set_pos_fix command = new mtk_command_set_pos_fix((int)position_fix_interval_numericUpDown.Value);
            SendCommand(command.Message);
        }

        private void get_elevation_mask_button_Click(object sender, EventArgs e)
        {
            // The reply comes back as mtk_data_dt_elev_mask and refills
            // elevation_mask_numericUpDown.
            mtk_command_api_q_elev_mask command = new mtk_command_api_q_elev_mask();
            SendCommand(command.Message);
        }

        private void set_elevation_mask_button_Click(object sender, EventArgs e)
        {
            // Any fractional part of the mask value is dropped by the int cast before sending.
            mtk_command_api_set_elev_mask command = new mtk_command_api_set_elev_mask((int)elevation_mask_numericUpDown.Value);
            SendCommand(command.Message);
        }

        private void set_speed_threshold_button_Click(object sender, EventArgs e)
        {
            // The threshold goes out as a double. No query for it is sent from this form.
            mtk_command_api_set_static_nav_thd command = new mtk_command_api_set_static_nav_thd((double)speed_threshold_numericUpDown.Value);
            SendCommand(command.Message);
        }

        private void get_hdop_threshold_button_Click(object sender, EventArgs e)
        {
            // A mtk_data_api_get_hdop_threshold reply is converted to decimal and shown in the
            // threshold box.
            mtk_command_api_get_hdop_threshold command = new mtk_command_api_get_hdop_threshold();
            SendCommand(command.Message);
        }

        private void set_hdop_threshold_button_Click(object sender, EventArgs e)
        {
            // The decimal from the box is converted to double for the command.
            mtk_command_api_set_hdop_threshold command = new mtk_command_api_set_hdop_threshold((double)hdop_threshold_numericUpDown.Value);
            SendCommand(command.Message);
        }

        private void get_easy_button_Click(object sender, EventArgs e)
        {
            // The same command class serves both directions. Mode.query sends no enable flag, and
            // the mtk_data_easy_enable reply sets the checkbox and the extension day label.
            mtk_command_easy_enable command = new mtk_command_easy_enable(mtk_command_easy_enable.Mode.query);
            SendCommand(command.Message);
        }

        private void set_easy_button_Click(object sender, EventArgs e)
        {
            // Mode.set carries the checkbox state at click time.
            mtk_command_easy_enable command = new mtk_command_easy_enable(mtk_command_easy_enable.Mode.set, easy_checkBox.Checked);
            SendCommand(command.Message);
        }

        private void set_debug_output_button_Click(object sender, EventArgs e)
        {
            // Only a set exists for debug output, so the checkbox is never refreshed from the
            // receiver here.
            mtk_command_set_output_debug command = new mtk_command_set_output_debug(debug_output_checkBox.Checked);
            SendCommand(command.Message);
        }

        private void get_release_button_Click(object sender, EventArgs e)
        {
            // The reply is handled as mtk_data_dt_release, and its non-empty parts are joined into
            // release_label.
            mtk_command_q_release command = new mtk_command_q_release();
            SendCommand(command.Message);
        }

        private void get_gnss_search_mode_button_Click(object sender, EventArgs e)
        {
            // The receiver answers this query with an ack. ParseMTKMessage reads its extra_data
            // into the search mode controls.
            mtk_command_api_query_gnss_search_mode command = new mtk_command_api_query_gnss_search_mode();
            SendCommand(command.Message);
        }

        private void set_gnss_search_mode_button_Click(object sender, EventArgs e)
        {
            // Each argument is a control's Checked state at click time. When neither the GLONASS
            // nor the BeiDou radio button is checked, both of those arguments are false. The
            // disable radio button itself is not read.
            mtk_command_api_set_gnss_search_mode command = new mtk_command_api_set_gnss_search_mode(gnss_search_mode_gps_checkBox.Checked,
                                                                                                     gnss_search_mode_glonass_radioButton.Checked,
                                                                                                     gnss_search_mode_galileo_checkBox.Checked,
                                                                                                     gnss_search_mode_galileo_checkBox.Checked,
                                                                                                     gnss_search_mode_beidou_radioButton.Checked);
            SendCommand(command.Message);
        }

        private void current_rtc_time_button_Click(object sender, EventArgs e)
        {
            // Only fills the picker with the current UTC time. Nothing is sent to the receiver.
            rtc_time_dateTimePicker.Value = DateTime.UtcNow;
        }

        private void get_current_rtc_time_button_Click(object sender, EventArgs e)
        {
            mtk_command_api_q_rtc_time command = new mtk_command_api_q_rtc_time();
            SendCommand(command.Message);
        }

        private void set_current_rtc_time_button_Click(object sender, EventArgs e)
        {
            // The command carries DateTime.UtcNow at the moment of the click, not the value shown
            // in rtc_time_dateTimePicker.
            mtk_command_api_set_rtc_time command = new mtk_command_api_set_rtc_time(DateTime.UtcNow);
            SendCommand(command.Message);
        }

        private void clear_flash_button_Click(object sender, EventArgs e)
        {
            // Sent as soon as the button is clicked, with no confirmation step here.
            mtk_command_clear_flash_aid command = new mtk_command_clear_flash_aid();
            SendCommand(command.Message);
        }

        private void clear_epo_button_Click(object sender, EventArgs e)
        {
            // Like the flash clear, this is sent at once with no prompt.
            mtk_command_clear_epo command = new mtk_command_clear_epo();
            SendCommand(command.Message);
        }

         private void set_sl_dee_cfg_button_Click(object sender, EventArgs e)
        {
            // The four values are passed in the order satellites, SNR, extension threshold and
            // extension gap. Each is truncated to int.
            mtk_command_set_al_dee_cfg command = new mtk_command_set_al_dee_cfg((int)sl_dee_cfg_sv_numericUpDown.Value,
                                                                                (int)sl_dee_cfg_snr_numericUpDown.Value,
                                                                                (int)sl_dee_cfg_extension_threshold_numericUpDown.Value,
                                                                                (int)sl_dee_cfg_extension_gap_numericUpDown.Value);
            SendCommand(command.Message);
        }

        private void get_data_port_button_Click(object sender, EventArgs e)
        {
            // The answer is a mtk_data_dt_data_port that ParseMTKMessage maps back onto the three
            // data port combo boxes.
            mtk_command_q_data_port command = new mtk_command_q_data_port();
            SendCommand(command.Message);
        }

        private void set_data_port_button_Click(object sender, EventArgs e)
        {
            // With no selection (index -1) or an unknown index, the input port stays none. Combo
            // box indexes 0, 1 and 2 map to none, rtcm and nmea.
            mtk_command_set_data_port.InPort in_port = mtk_command_set_data_port.InPort.none;
            if (data_port_in_type_comboBox.SelectedIndex == 0)
            {
                in_port = mtk_command_set_data_port.InPort.none;
            }
            else if (data_port_in_type_comboBox.SelectedIndex == 1)
            {
                in_port = mtk_command_set_data_port.InPort.rtcm;
            }
            else if (data_port_in_type_comboBox.SelectedIndex == 2)
            {
                in_port = mtk_command_set_data_port.InPort.nmea;
            }

            // Out-port index 0 maps to none and 1 maps to nmea. Any other index leaves none.
            mtk_command_set_data_port.OutPort out_port = mtk_command_set_data_port.OutPort.none;
            if (data_port_out_type_labelcomboBox.SelectedIndex == 0)
            {
                out_port = mtk_command_set_data_port.OutPort.none;
            }
            else if (data_port_out_type_labelcomboBox.SelectedIndex == 1)
            {
                out_port = mtk_command_set_data_port.OutPort.nmea;
            }

            // With no baud rate chosen (index -1), 115200 is sent.
            mtk_command_set_data_port.Baudrate baudrate = mtk_command_set_data_port.Baudrate.baudrate_115200;
            if (data_port_baudrate_comboBox.SelectedIndex >= 0)
            {
                // The item text must be plain integer text such as "9600", since int.Parse throws
                // on anything else and this handler catches nothing. The parsed number is used
                // directly as the Baudrate value, and the cast does not check that a member with
                // that value exists.
                baudrate = (mtk_command_set_data_port.Baudrate)(int.Parse(data_port_baudrate_comboBox.SelectedItem.ToString()));
            }

            // The command is built from whatever the three mappings above produced, so an
            // unselected combo box still sends its default.
            mtk_command_set_data_port command = new mtk_command_set_data_port(in_port, out_port, baudrate);
            SendCommand(command.Message);
        }

        private void set_sync_nmea_with_pps_button_Click(object sender, EventArgs e)
        {
            mtk_command_set_sync_pps_nmea command = new mtk_command_set_sync_pps_nmea(sync_nmea_with_pps_checkBox.Checked);
            SendCommand(command.Message);
        }

        private void set_timing_product_button_Click(object sender, EventArgs e)
        {
            mtk_command_set_timing_product command = new mtk_command_set_timing_product(timing_product_checkBox.Checked);
            SendCommand(command.Message);
        }

        private void set_pps_config_button_Click(object sender, EventArgs e)
        {
            mtk_command_set_pps_config_cmd.PpsType type = mtk_command_set_pps_config_cmd.PpsType.after_first_fix;
            if (pps_config_type_comboBox.SelectedIndex >= 0)
            {
                // The selected index is cast straight to PpsType, so the item order must follow
                // the enum order. With no selection, after_first_fix is used.
                type = (mtk_command_set_pps_config_cmd.PpsType)(pps_config_type_comboBox.SelectedIndex);
            }
            // The pulse width is truncated to int before sending.
            mtk_command_set_pps_config_cmd command = new mtk_command_set_pps_config_cmd(type, (int)(pps_config_width_numericUpDown.Value));
            SendCommand(command.Message);
        }

        private void set_set_pps_button_Click(object sender, EventArgs e)
        {
            // With no selection, the automatic output mode is used.
            mtk_command_api_set_pps.Mode mode = mtk_command_api_set_pps.Mode.pps_output_automatically;
            if (set_pps_type_comboBox.SelectedIndex >= 0)
            {
                // The items list "Output automatically" first, the opposite of the Mode values.
                mode = (set_pps_type_comboBox.SelectedIndex == 0) ? mtk_command_api_set_pps.Mode.pps_output_automatically : mtk_command_api_set_pps.Mode.pps_output_by_user;
            }
            // The tick value is converted to uint and the phase to int. A decimal outside the uint
            // range makes the conversion throw OverflowException, and nothing here catches it.
            mtk_command_api_set_pps command = new mtk_command_api_set_pps(mode, (uint)set_pps_numericUpDown.Value, (int)set_pps_phase_numericUpDown.Value);
            SendCommand(command.Message);
        }

        // Parse MTK response
        private void ParseMTKMessage(mtk_data md)
        {
            // Exactly one branch runs, chosen by the runtime type of md, and unknown types are
            // ignored. The try swallows every exception. For example, setting a
            // NumericUpDown.Value outside its Minimum and Maximum throws
            // ArgumentOutOfRangeException, which stops the branch partway through.
            try
            {
                // non-dt messages
                if (md is mtk_data_ack)
                {
                    mtk_data_ack ack_data = md as mtk_data_ack;

                    // Acks that report any other flag change nothing.
                    if (ack_data.flag == mtk_data_ack.Flag.valid_action_success)
                    {
                        // A fresh query object is created only to read its command_name. Acks for
                        // every other command are ignored here.
                        if (ack_data.command.ToString() == (new mtk_command_api_query_gnss_search_mode()).command_name)
                        {
                            // extra_data items 0 to 3 hold GPS, GLONASS, Galileo and BeiDou, and
                            // only the exact string "1" checks a control. If the list has fewer
                            // than four items, the index throws, and the controls set before that
                            // point keep their new state.
                            gnss_search_mode_gps_checkBox.Checked = ack_data.extra_data[0] == "1";
                            gnss_search_mode_glonass_radioButton.Checked = ack_data.extra_data[1] == "1";
                            gnss_search_mode_galileo_checkBox.Checked = ack_data.extra_data[2] == "1";
                            gnss_search_mode_beidou_radioButton.Checked = ack_data.extra_data[3] == "1";
                        }
                    }
                }

                // dt messages
                else if (md is mtk_data_dt_nmea_output)
                {
                    mtk_data_dt_nmea_output nmea_output_data = md as mtk_data_dt_nmea_output;
                    // Each value must lie within its box's range. If, say, gsv_frequency exceeds
                    // the box's Maximum, that assignment throws, and the GSV box and every box
                    // after it keep their old values.
                    nmea_message_gll_frequency_numericUpDown.Value = nmea_output_data.gll_frequency;
                    nmea_message_rmc_frequency_numericUpDown.Value = nmea_output_data.rmc_frequency;
                    nmea_message_vtg_frequency_numericUpDown.Value = nmea_output_data.vtg_frequency;
                    nmea_message_gga_frequency_numericUpDown.Value = nmea_output_data.gga_frequency;
                    nmea_message_gsa_frequency_numericUpDown.Value = nmea_output_data.gsa_frequency;
                    nmea_message_gsv_frequency_numericUpDown.Value = nmea_output_data.gsv_frequency;
                    nmea_message_grs_frequency_numericUpDown.Value = nmea_output_data.grs_frequency;
                    nmea_message_gst_frequency_numericUpDown.Value = nmea_output_data.gst_frequency;
                    nmea_message_zda_frequency_numericUpDown.Value = nmea_output_data.zda_frequency;
                    nmea_message_mchn_frequency_numericUpDown.Value = nmea_output_data.mchn_frequency;
                }
                else if (md is mtk_data_dt_datum)
                {
                    mtk_data_dt_datum datum_data = md as mtk_data_dt_datum;
                    // The datum number is used directly as the item index. A value outside the
                    // list, such as -1 or one equal to Items.Count, clears the selection instead.
                    if (datum_data.datum >= 0 && datum_data.datum < datum_value_comboBox.Items.Count)
                    {
                        datum_value_comboBox.SelectedIndex = datum_data.datum;
                    }
                    else
                    {
                        datum_value_comboBox.SelectedIndex = -1;
                    }
                }
                else if (md is mtk_data_dt_dgps_mode)
                {
                    mtk_data_dt_dgps_mode dgps_mode_data = md as mtk_data_dt_dgps_mode;
                    // The mode value is used directly as the index with no range check. An index
                    // beyond the items throws, and the outer catch swallows it.
                    dgps_mode_comboBox.SelectedIndex = (int)dgps_mode_data.mode;
                }
                else if (md is mtk_data_dt_fix_ctl)
                {
                    mtk_data_dt_fix_ctl fix_ctl_data = md as mtk_data_dt_fix_ctl;
                    // Like the other NumericUpDown updates, a value out of range is dropped
                    // silently by the outer catch.
                    position_fix_interval_numericUpDown.Value = fix_ctl_data.position_fix_interval;
                }
                else if (md is mtk_data_dt_sbas_enabled)
                {
                    mtk_data_dt_sbas_enabled sbas_enabled = md as mtk_data_dt_sbas_enabled;
                    sbas_enable_checkBox.Checked = sbas_enabled.enabled;
                }
                else if(md is mtk_data_dt_release)
                {
                    mtk_data_dt_release release_info = md as mtk_data_dt_release;
                    // Each optional part is appended only when non-empty. A release of "R1", an
                    // empty build_id and a model of "M" give "R1; M".
                    release_label.Text = release_info.release;
                    if(!string.IsNullOrEmpty(release_info.build_id))
                    {
                        release_label.Text += "; " + release_info.build_id;
                    }
                    if (!string.IsNullOrEmpty(release_info.product_model))
                    {
                        release_label.Text += "; " + release_info.product_model;
                    }
                    if(!string.IsNullOrEmpty(release_info.sdk_version))
                    {
                        release_label.Text += "; " + release_info.sdk_version;
                    }
                }
                else if (md is mtk_data_api_dt_rtc_time)
                {
                    // A date outside the picker's MinDate to MaxDate range throws and is
                    // swallowed.
                    rtc_time_dateTimePicker.Value = (md as mtk_data_api_dt_rtc_time).date_time;
                }
                else if (md is mtk_data_api_get_hdop_threshold)
                {
                    // The receiver's double is converted to decimal to fit the NumericUpDown.
                    hdop_threshold_numericUpDown.Value = (decimal)((md as mtk_data_api_get_hdop_threshold).hdop_threshold);
                }
                else if (md is mtk_data_dt_data_port)
                {
                    mtk_data_dt_data_port data_port_data = md as mtk_data_dt_data_port;
                    // in_port gives the index by the mapping the set handler uses for indexes 0 to
                    // 2: none 0, rtcm 1, nmea 2.
                    data_port_in_type_comboBox.SelectedIndex = (data_port_data.in_port == mtk_data_dt_data_port.InPort.nmea) ? 2 : (int)data_port_data.in_port;
                    // OutPort values other than none and nmea leave the current selection
                    // unchanged.
                    if (data_port_data.out_port == mtk_data_dt_data_port.OutPort.none)
                    {
                        data_port_out_type_labelcomboBox.SelectedIndex = 0;
                    }
                    else if (data_port_data.out_port == mtk_data_dt_data_port.OutPort.nmea)
                    {
                        data_port_out_type_labelcomboBox.SelectedIndex = 1;
                    }

                    // The selection is cleared first, so a baud rate that matches no item leaves
                    // nothing selected. The loop stops at the first item whose text equals the
                    // reply's baudrate text.
                    data_port_baudrate_comboBox.SelectedIndex = -1;
                    for (int i = 0; i < data_port_baudrate_comboBox.Items.Count; i++)
                    {
                        if (data_port_baudrate_comboBox.Items[i].ToString() == data_port_data.baudrate.ToString())
                        {
                            data_port_baudrate_comboBox.SelectedIndex = i;
                            break;
                        }
                    }
                }
                else if (md is mtk_data_easy_enable)
                {
                    mtk_data_easy_enable easy_enable_data = md as mtk_data_easy_enable;
                    easy_checkBox.Checked = easy_enable_data.enable;
                    // The extension day count is shown as a plain number.
                    easy_extension_day_value_label.Text = easy_enable_data.extension_day.ToString();
                }
                else if (md is mtk_data_dt_elev_mask)
                {
                    mtk_data_dt_elev_mask elev_mask_data = md as mtk_data_dt_elev_mask;
                    // The reply field is named evation_mask, and it is written straight into the
                    // elevation mask box.
                    elevation_mask_numericUpDown.Value = elev_mask_data.evation_mask;
                }
            }
            catch { }
        }

        private void hot_start_button_Click(object sender, EventArgs e)
        {
            // Each restart button sends its command first and then calls PrepareTtffCalculation,
            // so the recorded moment comes just after the send.
            mtk_command_hot_start cmd = new mtk_command_hot_start();
            SendCommand(cmd.Message);
            PrepareTtffCalculation();
        }

        private void warm_start_button_Click(object sender, EventArgs e)
        {
            mtk_command_warm_start cmd = new mtk_command_warm_start();
            SendCommand(cmd.Message);
            PrepareTtffCalculation();
        }

        private void cold_start_button_Click(object sender, EventArgs e)
        {
            mtk_command_cold_start cmd = new mtk_command_cold_start();
            SendCommand(cmd.Message);
            PrepareTtffCalculation();
        }

        private void full_cold_start_button_Click(object sender, EventArgs e)
        {
            mtk_command_full_cold_start cmd = new mtk_command_full_cold_start();
            SendCommand(cmd.Message);
            PrepareTtffCalculation();
        }

        private void PrepareTtffCalculation()
        {            
            // Local time is stored in the shared restart_time field, replacing any earlier
            // restart.
            restart_time = DateTime.Now;
            // "-" stays on screen until new text is written to ttff_value_label.
            ttff_value_label.Text = "-";
        }

        private void main_serialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
        }

        private void main_serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Only character events are read. Eof events are ignored.
                if (e.EventType == SerialData.Chars)
                {
                    // ReadExisting returns whatever is buffered right now, which can end in the
                    // middle of a sentence. The chunk is therefore added to str_buffer rather than
                    // parsed on its own.
                    string data_str = ((SerialPort)sender).ReadExisting();
                    // The raw chunk is queued for display first. It is then appended to str_buffer
                    // before parsing is queued, so the parse call always sees this chunk in the
                    // buffer. The buffer is locked, as ParseData reads and trims it on the UI thread.
                    BeginInvoke(add_messages_function, data_str);
                    lock (str_buffer)
                        str_buffer.Append(data_str);
                    BeginInvoke(parse_data_function);
                }
            }
            catch { }
        }

        // Messages tab
        private void AddMessages(string data_str)
        {
            try
            {
                // The chunk is appended as is, so a partial sentence shows up until the next chunk
                // completes it.
                messages_richTextBox.AppendText(data_str);

                // Each '$' is counted as the start of one message across the whole text.
                int counter = messages_richTextBox.Text.Count(c => c == '$'); // Just for message counter
                // Trimming starts only once there are more than 100 messages. With 105, the
                // threshold is 5, the loop stops at the seventh '$' (old lastIndex 6 > 5), and
                // everything before it is removed, so 99 messages remain.
                if (counter > 100)
                {
                    int indexCurrent = 0, lastIndex = 0;
                    while ((indexCurrent = messages_richTextBox.Text.IndexOf("$", indexCurrent)) >= 0)
                    {
                        // The post-increment compares the count before it is raised, which is why
                        // the cut falls one '$' later than counter - 100.
                        if (lastIndex++ > counter - 100)
                        {
                            // Replacing the whole Text resets the selection, and the caret is
                            // placed again below.
                            messages_richTextBox.Text = messages_richTextBox.Text.Remove(0, indexCurrent);
                            break;
                        }
                        // Stepping one past the found '$' lets the next IndexOf find the following
                        // one instead of the same position.
                        indexCurrent++;
                    }
                }

                // The view is kept on the start of the most recent "RMC" text rather than on the
                // very end, so later lines of the same chunk may sit below the visible area.
                int lastUsefulMessageIdx = messages_richTextBox.Text.LastIndexOf("RMC");
                if (lastUsefulMessageIdx >= 0)
                {
                    messages_richTextBox.SelectionStart = lastUsefulMessageIdx;
                    messages_richTextBox.SelectionLength = 0;
                    messages_richTextBox.ScrollToCaret();
                }
                else
                {
                    // With no "RMC" anywhere in the text, the caret goes to the end so the newest
                    // text is in view.
                    messages_richTextBox.SelectionStart = messages_richTextBox.Text.Length;
                    messages_richTextBox.SelectionLength = 0;
                    messages_richTextBox.ScrollToCaret();
                }
            }
            catch { }
        }

        // Update interface
        private void InitCharts()
        {
            // If snr_chart has fewer than three series, the exception is swallowed and the circle
            // chart is not cleared either.
            try
            {
                snr_chart.Series[0].Points.Clear();
                snr_chart.Series[1].Points.Clear();
                snr_chart.Series[2].Points.Clear();
                // Each SNR series gets 33 points at x = 1 to 33 with y = 0, so every slot starts
                // empty at the same positions in all three series.
                for (int i = 1; i <= 33; i++)
                {
                    snr_chart.Series[0].Points.AddXY(i, 0);
                    snr_chart.Series[1].Points.AddXY(i, 0);
                    snr_chart.Series[2].Points.AddXY(i, 0);
                }

                // Both circle chart series are only emptied here. No points are added to them.
                circle_chart.Series[0].Points.Clear();
                circle_chart.Series[1].Points.Clear();
            }
            catch { }
        }
    }
}
