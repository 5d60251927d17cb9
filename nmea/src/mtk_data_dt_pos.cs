using System;

namespace nmea
{
    /// <summary>
    /// $PMTK741: Current position reply.
    /// </summary>
    public class mtk_data_dt_pos : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "741"
        /// </summary>
        public const String MessageName = "741";

        /// <summary>
        /// Applies only the base class checks and reads no fields.
        /// </summary>
        public mtk_data_dt_pos(String data_str)
            : base(MessageName, data_str)
        {
        }
    }
}
