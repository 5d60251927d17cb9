using System;

namespace nmea
{
    /// <summary>
    /// $PMTK010: System message (e.g. $PMTK010,001 after a start).
    /// </summary>
    public class mtk_data_sys_msg : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "010"
        /// </summary>
        public const String MessageName = "010";

        /// <summary>
        /// Applies only the base class checks and reads no fields.
        /// </summary>
        public mtk_data_sys_msg(String data_str)
            : base(MessageName, data_str)
        {
        }
    }
}
