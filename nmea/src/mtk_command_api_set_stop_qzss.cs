using System;

namespace nmea
{
    /// <summary>
    /// $PMTK352
    /// </summary>
    public class mtk_command_api_set_stop_qzss : mtk_command
    {
        /// <summary>
        /// The only field is 1 to stop QZSS or 0 not to.
        /// </summary>
        public mtk_command_api_set_stop_qzss(bool enable)
            : base("352")
        {
            String str = Command + "," + (enable ? "1" : "0");
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
