using System;

namespace nmea
{
    /// <summary>
    /// $PMTK513
    /// </summary>
    public class mtk_data_dt_sbas_enabled : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "513"
        /// </summary>
        public const String MessageName = "513";

        public readonly bool enabled;

        /// <summary>
        /// Field 1 is 1 when SBAS is enabled; any other value reads as disabled.
        /// </summary>
        public mtk_data_dt_sbas_enabled(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length < 2)
            {
                throw new Exception("Invalid parameter number!");
            }

            enabled = (parameters[1] == "1");
        }
    }
}
