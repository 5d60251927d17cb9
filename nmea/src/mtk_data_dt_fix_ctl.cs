using System;

namespace nmea
{
    /// <summary>
    /// $PMTK500
    /// </summary>
    public class mtk_data_dt_fix_ctl : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "500"
        /// </summary>
        public const String MessageName = "500";

        public readonly int position_fix_interval;

        /// <summary>
        /// Field 1 is the position fix interval in ms; the other fields are not read.
        /// </summary>
        public mtk_data_dt_fix_ctl(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length < 2)
            {
                throw new Exception("Invalid parameter number!");
            }

            position_fix_interval = Int32.Parse(parameters[1]);
        }
    }
}
