using System;

namespace nmea
{
    /// <summary>
    /// $PMTK501
    /// </summary>
    public class mtk_data_dt_dgps_mode : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "501"
        /// </summary>
        public const String MessageName = "501";

        /// <summary>
        /// DGPS source, in the order of the DGPS mode combo.
        /// </summary>
        public enum Mode
        {
            none = 0,
            rtcm = 1,
            waas = 2
        }

        public readonly Mode mode;

        /// <summary>
        /// Field 1 is the mode: 0 none, 1 RTCM, 2 WAAS.
        /// </summary>
        public mtk_data_dt_dgps_mode(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length < 2)
            {
                throw new Exception("Invalid parameter number!");
            }

            int mode_val = Int32.Parse(parameters[1]);
            if (!Enum.IsDefined(typeof(Mode), mode_val))
            {
                throw new Exception("Invalid mode parameter!");
            }
            mode = (Mode)mode_val;
        }
    }
}
