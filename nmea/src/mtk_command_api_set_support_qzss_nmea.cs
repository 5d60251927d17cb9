using System;

namespace nmea
{
    /// <summary>
    /// $PMTK351
    /// </summary>
    public class mtk_command_api_set_support_qzss_nmea : mtk_command
    {
        /// <summary>
        /// The only field is 1 to output QZSS NMEA or 0 not to.
        /// </summary>
        public mtk_command_api_set_support_qzss_nmea(bool enable)
            : base("351")
        {
            String str = Command + "," + (enable ? "1" : "0");
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
