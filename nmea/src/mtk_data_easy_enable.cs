using System;

namespace nmea
{
    /// <summary>
    /// $PMTK869
    /// </summary>
    public class mtk_data_easy_enable : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "869"
        /// </summary>
        public const String MessageName = "869";

        /// <summary>
        /// Message No.2 represent the result of the query operation.
        /// </summary>
        public const String ResultForQueryOperation = "2";

        public readonly bool enable;
        public readonly int extension_day;

        /// <summary>
        /// Accepts only query results, where the first field is "2". Field 2 gives the enable flag
        /// and field 3 the extension days. Extra fields are ignored.
        /// </summary>
        public mtk_data_easy_enable(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length < 4)
            {
                throw new Exception("Invalid parameter number!");
            }

            if (parameters[1] != ResultForQueryOperation)
            {
                throw new Exception("Invalid message format!");
            }

            // Any value other than "1" reads as disabled.
            enable = (parameters[2] == "1");
            extension_day = Int32.Parse(parameters[3]);
        }
    }
}
