using System;

namespace nmea
{
    /// <summary>
    /// $PMTK000
    /// </summary>
    public class mtk_data_test : mtk_data
    {
        /// <summary>
        /// Proprietary sentence field 1.
        /// </summary>
        public const String MessageName = "000";

        /// <summary>
        /// Applies only the base class checks and reads no fields.
        /// </summary>
        public mtk_data_test(String data_str)
            : base(MessageName, data_str)
        {
        }
    }
}
