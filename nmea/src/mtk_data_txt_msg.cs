using System;

namespace nmea
{
    /// <summary>
    /// $PMTK011: Text message.
    /// </summary>
    public class mtk_data_txt_msg : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "011"
        /// </summary>
        public const String MessageName = "011";

        /// <summary>
        /// Applies only the base class checks and reads no fields.
        /// </summary>
        public mtk_data_txt_msg(String data_str)
            : base(MessageName, data_str)
        {
        }
    }
}
