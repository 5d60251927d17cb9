/*
 * Redraws the SNR bar chart and the polar sky chart from the GLONASS, GPS and BeiDou satellite
 * lists, coloring each satellite by whether its number is in an active set. Both update methods
 * swallow any exception and invalidate their chart in finally, so a partly finished update is
 * still repainted. Each constellation has a timer whose tick clears that constellation's list,
 * redraws both charts and then stops itself, so it fires once per start.
 */
using nmea;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace galbetix
{
    public partial class main_Form : Form
    {
        /// <summary>
        /// Zeroes all three series and blanks the labels first, so satellites no longer listed lose
        /// their bars; then, for each bar, it scans the matching list and takes the first satellite
        /// whose number equals the bar's X value and whose SNR is positive.
        /// </summary>
        void UpdateSNRChart()
        {
            try
            {
                for (int i = 0; i < snr_chart.Series[0].Points.Count; i++)
                {
                    snr_chart.Series[0].Points[i].YValues[0] = 0;
                    snr_chart.Series[1].Points[i].YValues[0] = 0;
                    snr_chart.Series[2].Points[i].YValues[0] = 0;
                    snr_chart.Series[0].Points[i].AxisLabel = " ";
                }

                for (int i = 0; i < snr_chart.Series[0].Points.Count; i++)
                    for (int j = 0; j < sattelite_data_glonass.Count; j++)
                    {
                        // GLONASS numbers are stored offset by 64, so satellite 67 fills the bar
                        // with X value 3.
                        if (((sattelite_data_glonass[j].number - 64) == snr_chart.Series[0].Points[i].XValue) && ((sattelite_data_glonass[j].snr > 0)))
                        {
                            snr_chart.Series[0].Points[i].YValues[0] = sattelite_data_glonass[j].snr;
                            // Green marks a satellite listed in active_sattelites, gray any other.
                            snr_chart.Series[0].Points[i].Color = (active_sattelites.Contains(sattelite_data_glonass[j].number)) ? Color.Green : Color.Gray;
                            snr_chart.Series[0].Points[i].AxisLabel = snr_chart.Series[0].Points[i].XValue.ToString();
                            break;
                        }
                    }


                for (int i = 0; i < snr_chart.Series[1].Points.Count; i++)
                    for (int j = 0; j < sattelite_data_gps.Count; j++)
                    {
                        if ((sattelite_data_gps[j].number == snr_chart.Series[1].Points[i].XValue) && (sattelite_data_gps[j].snr > 0))
                        {
                            snr_chart.Series[1].Points[i].YValues[0] = sattelite_data_gps[j].snr;
                            snr_chart.Series[1].Points[i].Color = (active_sattelites.Contains(sattelite_data_gps[j].number)) ? Color.Red : Color.Gray;
                            snr_chart.Series[0].Points[i].AxisLabel = snr_chart.Series[1].Points[i].XValue.ToString();
                            break;
                        }
                    }

                for (int i = 0; i < snr_chart.Series[2].Points.Count; i++)
                    for (int j = 0; j < sattelite_data_beidou.Count; j++)
                    {
                        if ((sattelite_data_beidou[j].number == snr_chart.Series[1].Points[i].XValue) && (sattelite_data_beidou[j].snr > 0))
                        {
                            snr_chart.Series[2].Points[i].YValues[0] = sattelite_data_beidou[j].snr;
                            // BeiDou activity is checked against its own set,
                            // active_sattelites_beidou, not active_sattelites.
                            snr_chart.Series[2].Points[i].Color = (active_sattelites_beidou.Contains(sattelite_data_beidou[j].number)) ? Color.Blue : Color.Gray;
                            snr_chart.Series[0].Points[i].AxisLabel = snr_chart.Series[2].Points[i].XValue.ToString();
                            break;
                        }
                    }

            }
            catch
            {  }
            finally
            {
                snr_chart.Invalidate();
            }
        }

        /// <summary>
        /// Clears and refills the three sky series, plotting only satellites with positive
        /// elevation and SNR, so any with elevation or SNR of zero or below are dropped.
        /// </summary>
        void UpdateCircleChart()
        {
            try
            {
                circle_chart.Series[0].Points.Clear();
                circle_chart.Series[1].Points.Clear();
                circle_chart.Series[2].Points.Clear();

                foreach (var sat in sattelite_data_glonass)
                {
                    if ((sat.elevation > 0) && (sat.snr > 0))
                    {
                        // The radial value is 90 minus elevation so higher satellites sit nearer
                        // the centre: elevation 60 plots at radius 30, the zenith at 0.
                        circle_chart.Series[0].Points.AddXY(sat.azimuth, 90 - sat.elevation);
                        // The point just added is the last one, so its index is Count - 1; the
                        // label is L plus the shifted number, e.g. satellite 70 becomes L6.
                        circle_chart.Series[0].Points[circle_chart.Series[0].Points.Count - 1].Label = "L" + (sat.number - 64).ToString();
                        circle_chart.Series[0].Points[circle_chart.Series[0].Points.Count - 1].MarkerColor = (active_sattelites.Contains(sat.number)) ? Color.Green : Color.LightGray;
                    }
                }

                foreach (var sat in sattelite_data_gps)
                {
                    if ((sat.elevation > 0) && (sat.snr > 0))
                    {
                        circle_chart.Series[1].Points.AddXY(sat.azimuth, 90 - sat.elevation);
                        // GPS labels use G and the raw number, e.g. G12, and BeiDou below uses B
                        // the same way.
                        circle_chart.Series[1].Points[circle_chart.Series[1].Points.Count - 1].Label = "G" + sat.number.ToString();
                        circle_chart.Series[1].Points[circle_chart.Series[1].Points.Count - 1].MarkerColor = (active_sattelites.Contains(sat.number)) ? Color.Red : Color.LightGray;
                    }
                }

                foreach (var sat in sattelite_data_beidou)
                {
                    if ((sat.elevation > 0) && (sat.snr > 0))
                    {
                        circle_chart.Series[2].Points.AddXY(sat.azimuth, 90 - sat.elevation);
                        circle_chart.Series[2].Points[circle_chart.Series[2].Points.Count - 1].Label = "B" + sat.number.ToString();
                        circle_chart.Series[2].Points[circle_chart.Series[2].Points.Count - 1].MarkerColor = (active_sattelites_beidou.Contains(sat.number)) ? Color.Blue : Color.LightGray;
                    }
                }
            }
            catch
            {
            }
            finally
            {
                circle_chart.Invalidate();
            }
        }

        /// <summary>
        /// Clearing before redrawing removes every GLONASS satellite from both charts; stopping the
        /// timer keeps the tick from running again until the timer is restarted.
        /// </summary>
        void glonass_chart_timer_Tick(object sender, EventArgs e)
        {
            sattelite_data_glonass.Clear();

            UpdateSNRChart();
            UpdateCircleChart();

            glonass_chart_timer.Stop();
        }

        /// <summary>
        /// Same sequence for GPS: clear its list, redraw both charts, stop this timer.
        /// </summary>
        void gps_chart_timer_Tick(object sender, EventArgs e)
        {
            sattelite_data_gps.Clear();

            UpdateSNRChart();
            UpdateCircleChart();

            gps_chart_timer.Stop();
        }

        /// <summary>
        /// Same sequence for BeiDou.
        /// </summary>
        void beidou_chart_timer_Tick(object sender, EventArgs e)
        {
            sattelite_data_beidou.Clear();

            UpdateSNRChart();
            UpdateCircleChart();

            beidou_chart_timer.Stop();
        }

        static readonly decimal MinNonZeroValidValue = 1000;

        delegate void AddMessagesDelegate(string data_str);
        delegate void ParseDataDelegate();
        delegate void ShowErrorMessageDelegate(string msg);
        delegate void StopDelegate();
    }
}
