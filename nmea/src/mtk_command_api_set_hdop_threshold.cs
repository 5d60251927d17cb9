/*
 * Builds a command carrying one HDOP threshold.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK356
    /// </summary>
    public class mtk_command_api_set_hdop_threshold : mtk_command
    {
        public mtk_command_api_set_hdop_threshold(
            double threshold)
            : base("356")
        {
            // The threshold is rounded to one decimal with a dot separator whatever the current
            // culture, so 2.46 becomes "2.5".
            String str = Command + "," + threshold.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture);

            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
