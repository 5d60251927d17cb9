using System;

namespace nmea
{
    /// <summary>
    /// $PMTK335
    /// </summary>
    public class mtk_command_api_set_rtc_time : mtk_command
    {
        /// <summary>
        /// Fields: year, month, day, hour, minute, second of the given UTC time.
        /// </summary>
        public mtk_command_api_set_rtc_time(DateTime utc_time)
            : base("335")
        {
            String str = Command + "," + utc_time.ToString("yyyy,M,d,H,m,s", System.Globalization.CultureInfo.InvariantCulture);
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
