/*
 * Builds receiver commands from the form's controls and sends them with SendCommand, estimates
 * serial channel load from the enabled sentence rates, and turns received text into label, chart
 * and path updates. ParseData cuts whole sentences out of str_buffer, which a serial thread fills
 * under the same lock. It hands each sentence to ParseMessage, which tries NMEA parsing first and
 * MTK parsing second, and ParseNMEAMessage then dispatches on the parsed type. GSV and GSA parts
 * collect in temporary lists until their group or run ends, and then replace the displayed
 * satellite data. GGA sentences with a fix feed AddPoint, which accumulates distance and plots
 * each step in meters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using nmea;

namespace galbetix
{
    public partial class main_Form : Form
    {
        /// <summary>
        /// Sends a query for the receiver's current per-sentence output settings; any reply comes
        /// back through the normal receive path.
        /// </summary>
        private void get_nmea_messages_button_Click(object sender, EventArgs e)
        {
            mtk_command_api_q_nmea_output c = new mtk_command_api_q_nmea_output();

            SendCommand(c.Message);
        }

        private void set_nmea_messages_button_Click(object sender, EventArgs e)
        {
            // The ten values are passed by position, so their order must match the constructor's
            // parameters. The decimal control values are truncated to int.
            mtk_command_api_set_nmea_output c = new mtk_command_api_set_nmea_output(
                (int)nmea_message_gll_frequency_numericUpDown.Value,
                (int)nmea_message_rmc_frequency_numericUpDown.Value,
                (int)nmea_message_vtg_frequency_numericUpDown.Value,
                (int)nmea_message_gga_frequency_numericUpDown.Value,
                (int)nmea_message_gsa_frequency_numericUpDown.Value,
                (int)nmea_message_gsv_frequency_numericUpDown.Value,
                (int)nmea_message_grs_frequency_numericUpDown.Value,
                (int)nmea_message_gst_frequency_numericUpDown.Value,
                (int)nmea_message_zda_frequency_numericUpDown.Value,
                (int)nmea_message_mchn_frequency_numericUpDown.Value);

            SendCommand(c.Message);
        }

        private void set_nmea_baudrate_button_Click(object sender, EventArgs e)
        {
            // Falls back to 9600 when nothing is selected in the combo box.
            mtk_command_set_nmea_baudrate.Baudrate b = mtk_command_set_nmea_baudrate.Baudrate.Baudrate_9600;
            if (nmea_baudrate_comboBox.SelectedIndex >= 0)
            {
                // The item text, e.g. "115200", is parsed and cast straight to the enum, so the
                // enum's numeric values stand for the rates themselves. A non-numeric item makes
                // int.Parse throw.
                b = (mtk_command_set_nmea_baudrate.Baudrate)int.Parse(nmea_baudrate_comboBox.SelectedItem.ToString());
            }
            mtk_command_set_nmea_baudrate c = new mtk_command_set_nmea_baudrate(b);

            SendCommand(c.Message);
        }

        /// <summary>
        /// Shared handler for the controls that affect load; it only recomputes the estimate.
        /// </summary>
        private void CalculateChannelLoad(object sender, EventArgs e)
        {
            ShowBandwidth();
        }

        /// <summary>
        /// Estimates how much of the serial line the enabled sentences use. It gives two figures:
        /// one weights each sentence by its output divisor, and one assumes every enabled sentence
        /// goes out on every fix.
        /// </summary>
        private void ShowBandwidth()
        {
            // With no baud rate selected there is nothing to divide by, so the label shows "-".
            if (nmea_baudrate_comboBox.SelectedIndex >= 0)
            {
            // Fixes per second from the fix interval in milliseconds, e.g. 200 ms gives 1000/200 =
            // 5.
            double update_rate = 1000/(double)position_fix_interval_numericUpDown.Value;
            // Dividing by ten turns bits per second into characters per second for 10-bit serial
            // frames (start, 8 data, stop), e.g. 9600 gives 960.
            int baudrate = int.Parse(nmea_baudrate_comboBox.SelectedItem.ToString())/10;

            List<int> mess_lengths = new List<int>();
            List<double> mess_freq = new List<double>();

            // A sentence counts only when its control is above zero. The weighted figure divides
            // its length by the control value, e.g. a 72-character sentence sent every 2nd fix
            // adds 36.
            int GllMessageLengthSum = nmea_message_gll_frequency_numericUpDown.Value > 0 ? GllMessageLength : 0;
            double GllMessageLengthFreqSum = nmea_message_gll_frequency_numericUpDown.Value > 0 ? (double)(GllMessageLength / nmea_message_gll_frequency_numericUpDown.Value) : 0;
            mess_lengths.Add(GllMessageLengthSum);
            mess_freq.Add(GllMessageLengthFreqSum);

            int RmcMessageLengthSum = nmea_message_rmc_frequency_numericUpDown.Value > 0 ? RmcMessageLength : 0;
            double RmcMessageLengthFreqSum = nmea_message_rmc_frequency_numericUpDown.Value > 0 ? (double)(RmcMessageLength / nmea_message_rmc_frequency_numericUpDown.Value) : 0;
            mess_lengths.Add(RmcMessageLengthSum);
            mess_freq.Add(RmcMessageLengthFreqSum);

            int VtgMessageLengthSum = nmea_message_vtg_frequency_numericUpDown.Value > 0 ? VtgMessageLength : 0;
            double VtgMessageLengthFreqSum = nmea_message_vtg_frequency_numericUpDown.Value > 0 ? (double)(VtgMessageLength / nmea_message_vtg_frequency_numericUpDown.Value) : 0;
            mess_lengths.Add(VtgMessageLengthSum);
            mess_freq.Add(VtgMessageLengthFreqSum);

            int GgaMessageLengthSum = nmea_message_gga_frequency_numericUpDown.Value > 0 ? GgaMessageLength : 0;
            double GgaMessageLengthFreqSum = nmea_message_gga_frequency_numericUpDown.Value > 0 ? (double)(GgaMessageLength / nmea_message_gga_frequency_numericUpDown.Value) : 0;
            mess_lengths.Add(GgaMessageLengthSum);
            mess_freq.Add(GgaMessageLengthFreqSum);

            int GsaMessageLengthSum = nmea_message_gsa_frequency_numericUpDown.Value > 0 ? GsaMessageLength : 0;
            double GsaMessageLengthFreqSum = nmea_message_gsa_frequency_numericUpDown.Value > 0 ? (double)(GsaMessageLength / nmea_message_gsa_frequency_numericUpDown.Value) : 0;
            mess_lengths.Add(GsaMessageLengthSum);
            mess_freq.Add(GsaMessageLengthFreqSum);

            int GsvMessageLengthSum = nmea_message_gsv_frequency_numericUpDown.Value > 0 ? GsvMessageLength : 0;
            double GsvMessageLengthFreqSum = nmea_message_gsv_frequency_numericUpDown.Value > 0 ? (double)(GsvMessageLength / nmea_message_gsv_frequency_numericUpDown.Value) : 0;
            mess_lengths.Add(GsvMessageLengthSum);
            mess_freq.Add(GsvMessageLengthFreqSum);

            int ZdaMessageLengthSum = nmea_message_zda_frequency_numericUpDown.Value > 0 ? ZdaMessageLength : 0;
            double ZdaMessageLengthFreqSum = nmea_message_zda_frequency_numericUpDown.Value > 0 ? (double)(ZdaMessageLength / nmea_message_zda_frequency_numericUpDown.Value) : 0;
            mess_lengths.Add(ZdaMessageLengthSum);
            mess_freq.Add(ZdaMessageLengthFreqSum);


            int GrsMessageLengthSum = nmea_message_grs_frequency_numericUpDown.Value > 0 ? GrsMessageLength : 0;
            double GrsMessageLengthFreqSum = nmea_message_grs_frequency_numericUpDown.Value > 0 ? (double)(GrsMessageLength / nmea_message_grs_frequency_numericUpDown.Value) : 0;
            mess_lengths.Add(GrsMessageLengthSum);
            mess_freq.Add(GrsMessageLengthFreqSum);

            int MchnMessageLengthSum = nmea_message_mchn_frequency_numericUpDown.Value > 0 ? MchnMessageLength : 0;
            double MchnMessageLengthFreqSum = nmea_message_mchn_frequency_numericUpDown.Value > 0 ? (double)(MchnMessageLength / nmea_message_mchn_frequency_numericUpDown.Value): 0;
            mess_lengths.Add(MchnMessageLengthSum);
            mess_freq.Add(MchnMessageLengthFreqSum);

            //every message length mult update rate
            int bandwith_length = mess_lengths.Sum();
            // Sum of the weighted lengths, i.e. characters per fix after the divisors.
            double bandwith_freq = mess_freq.Sum();
            // Unweighted load: e.g. 300 characters × 5 fixes/s / 960 chars/s × 100 = 156.25 %.
            double bandwith_calc = (( bandwith_length * update_rate) / baudrate ) * 100;
            // Same formula on the weighted sum; with the lengths above halved by divisors it would
            // be about 78 %.
            double bandwith_fix = (bandwith_freq * update_rate / baudrate) * 100;

            // Shows weighted load first, then the every-fix figure.
            channel_load_value_label.Text = bandwith_fix.ToString("0.0") + " % /" + bandwith_calc.ToString("0.0") + " %";

            // Colour follows the unweighted figure: 90 % or more is red, 70 % up to 90 % is
            // orange, and anything lower is black.
            if (bandwith_calc >= 90)
            {
                channel_load_value_label.ForeColor = Color.Red;
            }
            else if (bandwith_calc >= 70)
            {
                channel_load_value_label.ForeColor = Color.Orange;
            }
            else
            {
                channel_load_value_label.ForeColor = Color.Black;
            }
            }
            else
            {
                channel_load_value_label.Text = "-";
            }
        }

        private void ParseData()
        {
            try
            {
                // Works on a snapshot of the buffer, so text that arrives during the scan stays
                // for the next call. The serial thread appends under the same lock.
                string buffer;
                lock (str_buffer)
                    buffer = str_buffer.ToString();

                // last_index stays -1 until a whole sentence is consumed, so nothing is removed
                // when no sentence is complete.
                int current_index = 0;
                int last_index = -1;

                // Each pass jumps to the next '$'. Any text before it, such as line breaks or
                // noise, is skipped without being parsed.
                while (current_index >= 0 && (current_index = buffer.IndexOf("$", current_index)) >= 0)
                {
                    // The '*' found is the first one after this '$'. It marks the start of the
                    // checksum.
                    int end_index = buffer.IndexOf("*", current_index);

                    // Stops when there is no '*' (IndexOf gives -1) or when the checksum
                    // characters have not all arrived yet. The partial sentence stays in the
                    // buffer to be completed by later input.
                    if (end_index <= 0 || buffer.Length < end_index + nmea_data.ChecksumPrefix.Length + nmea_data.ChecksumLength)
                    {
                        //not end for this message
                        break;
                    }
                    // Sentence text runs from '$' through the last checksum character.
                    string m = buffer.Substring(current_index, end_index + nmea_data.ChecksumPrefix.Length + nmea_data.ChecksumLength - current_index);

                    ParseMessage(m);

                    // Scanning resumes after the checksum, and last_index marks the end of the
                    // last whole sentence taken.
                    current_index = last_index = end_index + nmea_data.ChecksumPrefix.Length + nmea_data.ChecksumLength;
                }

                //remove parsed messages from buffer
                if (last_index > 0)
                {
                    // Drops only the characters of sentences already handed on. Because the serial
                    // side only appends, these indexes in the snapshot still match the start of
                    // the live buffer.
                    lock (str_buffer)
                        str_buffer = str_buffer.Remove(0, last_index);
                }
            }
            catch
            {
            }
        }

        private void ParseMessage(string message)
        {
            try
            {
                // A null result means the text is not an NMEA sentence this parser recognises.
                nmea_data data = nmea_manager.GetNMEAData(message);
                if (data != null)
                {
                    ParseNMEAMessage(data);
                }
                else
                {
                    // Sentences the NMEA parser rejects are tried as MTK replies; unrecognised
                    // text is then ignored.
                    mtk_data mdata = mtk_manager.GetMTKData(message);
                    if (mdata != null)
                    {
                        ParseMTKMessage(mdata);
                    }
                    // A non-NMEA message also ends a run of GSA sentences: with no NMEA data the
                    // run is published, as the next NMEA message would publish it.
                    ParseNMEAMessage(null);
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Updates the display from one parsed sentence. It also tracks, through is_gsa, whether
        /// the previous sentence was GSA, so that a run of GSA sentences is published only once it
        /// ends.
        /// </summary>
        private void ParseNMEAMessage(nmea_data nd)
        {
            try
            {
                if (nd is nmea_data_rmc)
                {
                    nmea_data_rmc data = nd as nmea_data_rmc;
                    course_value_label.Text = data.course.ToString("0.00") + "°";
                    time_value_label.Text = data.date_time.ToString("yyyy.MM.dd HH:mm:ss");
                    rmc_mode_value_label.Text = data.mode;
                    // Latitude degrees use two digits and longitude degrees three, matching their
                    // ranges.
                    latitude_value_label.Text = data.point.latitude.degree.ToString("00") + "° " +
                                                data.point.latitude.minutes.ToString("00") + "' " +
                                                data.point.latitude.seconds.ToString("00") + "\" " +
                                                data.point.latitude.direction;
                    longitude_value_label.Text = data.point.longitude.degree.ToString("000") + "° " +
                                                data.point.longitude.minutes.ToString("00") + "' " +
                                                data.point.longitude.seconds.ToString("00") + "\" " +
                                                data.point.longitude.direction;
                    // Speed is in knots and is multiplied by 1.852 for km/h, e.g. 10 kn shows
                    // 18.52.
                    speed_value_label.Text = (data.speed*1.852).ToString("0.00");
                    rmc_status_value_label.Text = data.status;
                    // Status "A" shows green; any other status, such as "V", shows red.
                    if (data.status == "A")
                    { 
                        rmc_status_value_label.BackColor = Color.Green;
                    }
                    else
                    {
                        rmc_status_value_label.BackColor = Color.Red;
                    }

                    // While restart_time holds a time, the first valid RMC shows the elapsed time
                    // as time to first fix. It then resets restart_time to MinValue so later fixes
                    // do not overwrite that value.
                    if (restart_time != DateTime.MinValue && data.status == "A")
                    {
                        ttff_value_label.Text = (DateTime.Now - restart_time).ToString(@"hh\:mm\:ss\.fff");
                        restart_time = DateTime.MinValue;
                    }      
                }
                else if (nd is nmea_data_gsa)
                {
                    nmea_data_gsa data = nd as nmea_data_gsa;
                    pdop_value_label.Text = data.position_dilution_of_precision.ToString("0.00");
                    hdop_value_label.Text = data.horisontal_dilution_of_precision.ToString("0.00");
                    vdop_value_label.Text = data.vertical_dilution_of_precision.ToString("0.00");

                    gsa_mode_value_label.Text = data.mode;
                    gsa_current_mode_value_label.Text = data.current_mode;

                    // Talker prefixes starting with "G" (GP, GL, GN) share one list, and "$BD"
                    // goes to a separate BeiDou list. Several GSA sentences per epoch pile up here
                    // until the run ends below.
                    if (data.message.Contains("$G"))
                        active_sattelites_temp.AddRange(data.sattelites_numbers);
                    else if (data.message.Contains("$BD"))
                        active_sattelites_beidou_temp.AddRange(data.sattelites_numbers);
                }
                else if (nd is nmea_data_gsv)
                {
                    nmea_data_gsv data = nd as nmea_data_gsv;
                    // Each GSV part adds its satellites. Nothing is shown until the last part of
                    // the group arrives.
                    sattelite_data_temp.AddRange(data.data);

                    // The last part of a group is the one whose number equals the total, e.g. part
                    // 3 of 3.
                    if (data.continued_message_number == data.total_messages_amount)
                    {
                        bool glonass = false;
                        bool gps = false;
                        bool beidou = false;

                        if (data.message.Contains("$GL"))
                        {
                            // The temporary list itself becomes the GLONASS data rather than a
                            // copy, which is why a new temporary list is created afterwards.
                            sattelite_data_glonass = sattelite_data_temp;
                            glonass = true;
                        }
                        else if (data.message.Contains("$GP"))
                        {
                            sattelite_data_gps = sattelite_data_temp;
                            gps = true;
                        }
                        else if (data.message.Contains("$GN"))
                        {
                            // A combined "$GN" group is split by satellite number. The existing
                            // lists are cleared and refilled, so both systems are replaced even if
                            // one of them gets no satellites.
                            sattelite_data_glonass.Clear();
                            sattelite_data_gps.Clear();
                            foreach (var c in sattelite_data_temp)
                            {
                                //GLONASS 65..96
                                //GPS     1..32
                                if (c.number < 33)
                                {
                                    // Numbers below 33 count as GPS and 65 to 94 as GLONASS. Any
                                    // other number is dropped.
                                    sattelite_data_gps.Add(c);
                                    gps = true;
                                }
                                else if (c.number > 64 && c.number < 95)
                                {
                                    sattelite_data_glonass.Add(c);
                                    glonass = true;
                                }
                            }
                        }
                        else if (data.message.Contains("$BD"))
                        {
                            sattelite_data_beidou = sattelite_data_temp;
                            beidou = true;
                        }

                        // A fresh list keeps the next group's parts out of the list just
                        // published.
                        sattelite_data_temp = new List<nmea_data_gsv.sattelite_data>();

                        if (glonass)
                        {
                            // Stopping and starting restarts this system's chart timer from zero
                            // whenever a full group for that system arrives.
                            glonass_chart_timer.Stop();
                            glonass_chart_timer.Start();
                            average_snr_gl = CalculateAverageSnr(average_snr_gl, sattelite_data_glonass);
                            // Maximum SNR only ever rises across groups. DefaultIfEmpty makes an
                            // empty list contribute 0 instead of throwing.
                            max_snr_gl = Math.Max(max_snr_gl, sattelite_data_glonass.Select(s => s.snr).DefaultIfEmpty().Max());
                        }
                        if (gps)
                        {
                            gps_chart_timer.Stop();
                            gps_chart_timer.Start();
                            average_snr_gp = CalculateAverageSnr(average_snr_gp, sattelite_data_gps);
                            max_snr_gp = Math.Max(max_snr_gp, sattelite_data_gps.Select(s => s.snr).DefaultIfEmpty().Max());
                        }
                        if (beidou)
                        {
                            beidou_chart_timer.Stop();
                            beidou_chart_timer.Start();
                            average_snr_gb = CalculateAverageSnr(average_snr_gb, sattelite_data_beidou);
                            max_snr_gb = Math.Max(max_snr_gb, sattelite_data_beidou.Select(s => s.snr).DefaultIfEmpty().Max());
                        }

                        UpdateSNRChart();
                        UpdateCircleChart();

                        average_snr_glonass_label.Text = "GL: avg: " + average_snr_gl.ToString("0.0") + "; max: " + max_snr_gl.ToString("0.0");
                        average_snr_gps_label.Text = "GP: avg: " + average_snr_gp.ToString("0.0") + "; max: " + max_snr_gp.ToString("0.0");
                        average_snr_beidou_label.Text = "GB: avg: " + average_snr_gb.ToString("0.0") + "; max: " + max_snr_gb.ToString("0.0");
                    }
                }
                else if (nd is nmea_data_gga)
                {
                    nmea_data_gga data = nd as nmea_data_gga;
                    altitude_value_label.Text = data.antenna_altitude.ToString("0.00");

                    // Only sentences with a fix quality above zero add a path point.
                    if (data.data_quality > 0)
                    {
                        AddPoint(data.point);
                    }
                }

                //WARNING!!! Active satteliteTs defined AFTER GSV, because precedence of data messages (GSV contains satt. data 2 or 3 times)
                if (is_gsa && !(nd is nmea_data_gsa))
                {
                    // Runs on the first non-GSA sentence after a GSA run, e.g. GSA, GSA, RMC swaps
                    // the lists in at the RMC. Fresh lists then take the next run.
                    active_sattelites = active_sattelites_temp;
                    active_sattelites_beidou = active_sattelites_beidou_temp;
                    active_sattelites_temp = new List<int>();
                    active_sattelites_beidou_temp = new List<int>();
                    UpdateSNRChart();
                    UpdateCircleChart();
                }

                // Remembers the current type so the next call can tell whether a GSA run has just
                // ended.
                is_gsa = nd is nmea_data_gsa;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Smooths SNR: positive current SNRs are averaged together with the previous average,
        /// which counts as one extra sample. For example, a previous value of 30 with current
        /// values 40, 20 and 0 gives (40+20+30)/3 = 30. Zero readings are ignored, and with no
        /// samples the result is 0.
        /// </summary>
        private double CalculateAverageSnr(double prev_avg_snr, List<nmea_data_gsv.sattelite_data> cur_data)
        {
            List<double> ret = new List<double>();
            cur_data.ForEach(c => 
                {
                    if (c.snr > 0)
                        ret.Add(c.snr);
                });
            if (prev_avg_snr > 0)
                ret.Add(prev_avg_snr);
            if (ret.Count == 0)
                return 0;
            return ret.Average();
        }

        #region periodic mode settings
        /// <summary>
        /// Values between zero and MinNonZeroValidValue are snapped to 0. The re-raised event then
        /// sees 0 and stops.
        /// </summary>
        private void periodic_mode_run_time_numericUpDown_ValueChanged(object sender, EventArgs e)
        { if (periodic_mode_run_time_numericUpDown.Value > 0 && periodic_mode_run_time_numericUpDown.Value < MinNonZeroValidValue) periodic_mode_run_time_numericUpDown.Value = 0; }

        private void periodic_mode_sleep_time_numericUpDown_ValueChanged(object sender, EventArgs e)
        { if (periodic_mode_sleep_time_numericUpDown.Value > 0 && periodic_mode_sleep_time_numericUpDown.Value < MinNonZeroValidValue) periodic_mode_sleep_time_numericUpDown.Value = 0; }

        private void periodic_mode_second_run_time_numericUpDown_ValueChanged(object sender, EventArgs e)
        { if (periodic_mode_second_run_time_numericUpDown.Value > 0 && periodic_mode_second_run_time_numericUpDown.Value < MinNonZeroValidValue) periodic_mode_second_run_time_numericUpDown.Value = 0; }

        private void periodic_mode_second_sleep_time_numericUpDown_ValueChanged(object sender, EventArgs e)
        { if (periodic_mode_second_sleep_time_numericUpDown.Value > 0 && periodic_mode_second_sleep_time_numericUpDown.Value < MinNonZeroValidValue) periodic_mode_second_sleep_time_numericUpDown.Value = 0; }

        /// <summary>
        /// Combo indexes 1 to 5 select the special modes. Index 0, no selection or any other index
        /// sends Normal.
        /// </summary>
        private void set_periodic_mode_button_Click(object sender, EventArgs e)
        {
            mtk_command_set_periodic_mode.Type t = mtk_command_set_periodic_mode.Type.Normal;

            switch (periodic_mode_value_comboBox.SelectedIndex)
            {
                case 1:
                    t = mtk_command_set_periodic_mode.Type.Backup;
                    break;
                case 2:
                    t = mtk_command_set_periodic_mode.Type.StandByMode;
                    break;
                case 3:
                    t = mtk_command_set_periodic_mode.Type.AlwaysLocateMode;
                    break;
                case 4:
                    t = mtk_command_set_periodic_mode.Type.PeriodcLocateMode;
                    break;
                case 5:
                    t = mtk_command_set_periodic_mode.Type.PeriodicStandByMode;
                    break;
                default:
                    t = mtk_command_set_periodic_mode.Type.Normal;
                    break;
            }

            // The four times are truncated to int and passed in the order the constructor expects.
            mtk_command_set_periodic_mode c = new mtk_command_set_periodic_mode(t,
                                                        (int)periodic_mode_run_time_numericUpDown.Value,
                                                        (int)periodic_mode_sleep_time_numericUpDown.Value,
                                                        (int)periodic_mode_second_run_time_numericUpDown.Value,
                                                        (int)periodic_mode_second_sleep_time_numericUpDown.Value);
            SendCommand(c.Message);
        }

        private void set_standby_mode_button_Click(object sender, EventArgs e)
        {
            // The Stop radio button selects stop, and any other state sends wakeup.
            mtk_command_standby_mode c = new mtk_command_standby_mode(standby_mode_stop_radioButton.Checked ? mtk_command_standby_mode.Type.Stop : mtk_command_standby_mode.Type.Wakeup);
            SendCommand(c.Message);
        }

        #endregion

        #region path

        /// <summary>
        /// Resets points, chart series and distance together so the label values and the plot start
        /// over at the same point. Exceptions are swallowed.
        /// </summary>
        private void ClearPathPart()
        {
            try
            {
                path_points.Clear();
                path_chart.Series[0].Points.Clear();
                path_distance = 0;

                UpdateScale();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Both axes run symmetrically from -scale to +scale in four grid steps, e.g. scale 100
        /// gives -100..100 with interval 50.
        /// </summary>
        private void UpdateScale()
        {
            path_chart.ChartAreas[0].AxisX.Minimum = -scale;
            path_chart.ChartAreas[0].AxisX.Maximum = scale;
            path_chart.ChartAreas[0].AxisX.Interval = (path_chart.ChartAreas[0].AxisX.Maximum - path_chart.ChartAreas[0].AxisX.Minimum) / 4;

            path_chart.ChartAreas[0].AxisY.Minimum = -scale;
            path_chart.ChartAreas[0].AxisY.Maximum = scale;
            path_chart.ChartAreas[0].AxisY.Interval = (path_chart.ChartAreas[0].AxisY.Maximum - path_chart.ChartAreas[0].AxisY.Minimum) / 4;
        }

        private void scale_comboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Invariant culture makes "0.5" parse the same under any locale. Text that fails
                // to parse leaves scale unchanged.
                scale = double.Parse(scale_comboBox.Text, System.Globalization.CultureInfo.InvariantCulture);
                UpdateScale();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Adds a fix to the path, adds its distance from the previous fix, and plots the step as a
        /// chart point.
        /// </summary>
        private void AddPoint(point p)
        {
            try
            {
                // The point is stored and counted before the duplicate check, so repeated fixes
                // raise the count but add no distance or chart point.
                path_points.Add(p);
                path_points_number_value_label.Text = path_points.Count.ToString();

                // A repeat stays in path_points, so the next fix is compared against it.
                if (path_points.Count > 1 && path_points[path_points.Count - 1].IsEqual(path_points[path_points.Count - 2]))
                {
                    //same point
                    return;
                }


                if (path_points.Count > 1)
                {
                    // Adds the distance between the two most recent points; the label shows the
                    // total in meters.
                    path_distance += point.Distance_cos(path_points[path_points.Count - 1], path_points[path_points.Count - 2]);
                }
                path_distance_value_label.Text = path_distance.ToString("0.00") + " m.";

                if (path_points.Count == 1)
                {
                    // The first fix is placed at the chart origin.
                    path_chart.Series[0].Points.AddXY(0.0000001, 0.0000001);
                }
                else
                {
                    // Latitude difference in arc minutes. Plotted coordinates are the step from
                    // the previous fix, not from the first one.
                    double s_deg = path_points[path_points.Count - 1].latitude.Degree * 60 - path_points[path_points.Count - 2].latitude.Degree * 60;
                    double d_deg = path_points[path_points.Count - 1].longitude.Degree * 60 - path_points[path_points.Count - 2].longitude.Degree * 60;
                    // Cosine of the mean absolute latitude narrows longitude steps toward the
                    // poles, e.g. 0.5 at 60°.
                    double d = Math.Cos(((Math.Abs(path_points[path_points.Count - 1].latitude.Degree) + Math.Abs(path_points[path_points.Count - 2].latitude.Degree))/2*Math.PI)/180);
                    // One arc minute is taken as 1852 m, so 0.001° of latitude (0.06′) gives about
                    // 111 m.
                    double x = d_deg* d * 1852; //meters
                    double y = s_deg * 1852;

                    path_chart.Series[0].Points.AddXY(x, y);
                }

                if (path_chart.Series[0].Points.Count > 1)
                {
                    // The previous newest point turns blue so that only the latest point stays
                    // red.
                    path_chart.Series[0].Points[path_chart.Series[0].Points.Count - 2].Color = Color.Blue;
                }
                path_chart.Series[0].Points[path_chart.Series[0].Points.Count - 1].Color = Color.Red;

            }
            catch
            {

            }
        }


        #endregion
    }
}
