using System;

namespace nmea
{
    /// <summary>
    /// $PMTK313
    /// </summary>
    public class mtk_command_api_set_sbas_enabled : mtk_command
    {
        /// <summary>
        /// The only field is 1 to enable SBAS or 0 not to.
        /// </summary>
        public mtk_command_api_set_sbas_enabled(bool enable)
            : base("313")
        {
            String str = Command + "," + (enable ? "1" : "0");
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
