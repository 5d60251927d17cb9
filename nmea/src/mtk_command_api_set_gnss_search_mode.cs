using System;

namespace nmea
{
    /// <summary>
    /// $PMTK353
    /// </summary>
    public class mtk_command_api_set_gnss_search_mode : mtk_command
    {
        /// <summary>
        /// Each system is 1 to search or 0 not to, in constructor order.
        /// </summary>
        public mtk_command_api_set_gnss_search_mode(bool gps, bool glonass, bool galileo, bool galileo_full, bool beidou)
            : base("353")
        {
            String str = Command +
                "," + (gps ? "1" : "0") +
                "," + (glonass ? "1" : "0") +
                "," + (galileo ? "1" : "0") +
                "," + (galileo_full ? "1" : "0") +
                "," + (beidou ? "1" : "0");
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
