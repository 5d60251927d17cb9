using System;

namespace nmea
{
    /// <summary>
    /// $PMTK740: Current UTC time reply.
    /// </summary>
    public class mtk_data_dt_utc : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "740"
        /// </summary>
        public const String MessageName = "740";

        /// <summary>
        /// Applies only the base class checks and reads no fields.
        /// </summary>
        public mtk_data_dt_utc(String data_str)
            : base(MessageName, data_str)
        {
        }
    }
}
