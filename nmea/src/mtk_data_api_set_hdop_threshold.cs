/*
 * Parses a two-field reply whose second field may carry trailing text after a space. The part
 * before the first space becomes the threshold and the trimmed rest goes to extra.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK356
    /// </summary>
    public class mtk_data_api_set_hdop_threshold : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "356"
        /// </summary>
        public const String MessageName = "356";

        public readonly double hdop_threshold;
        public readonly String extra;

        public mtk_data_api_set_hdop_threshold(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length != 2)
            {
                throw new Exception("Invalid parameter number!");
            }

            String str_hdop_threshold = parameters[1];

            int pos = parameters[1].IndexOf(' ');
            extra = "";
            // For "2.5 ok" the threshold becomes 2.5 and extra becomes "ok"; with no space, extra
            // stays empty and the whole field is parsed.
            if (pos >= 0)
            {
                str_hdop_threshold = parameters[1].Substring(0, pos);
                extra = parameters[1].Substring(pos).Trim();
            }

            hdop_threshold = Double.Parse(str_hdop_threshold, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
