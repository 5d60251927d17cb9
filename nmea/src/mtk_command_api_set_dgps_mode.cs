using System;

namespace nmea
{
    /// <summary>
    /// $PMTK301
    /// </summary>
    public class mtk_command_api_set_dgps_mode : mtk_command
    {
        /// <summary>
        /// DGPS source, in the order of the DGPS mode combo.
        /// </summary>
        public enum DgpsMode
        {
            /// <summary>
            /// No DGPS source
            /// </summary>
            DgpsmodeDisabled = 0,

            /// <summary>
            /// RTCM
            /// </summary>
            DgpsmodeRtcm = 1,

            /// <summary>
            /// WAAS
            /// </summary>
            DgpsmodeWaas = 2
        }

        /// <summary>
        /// The only field is the mode value, 0 to 2.
        /// </summary>
        public mtk_command_api_set_dgps_mode(DgpsMode mode)
            : base("301")
        {
            String str = Command + "," + ((int)mode).ToString();
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
