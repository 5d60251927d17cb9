using System;

namespace nmea
{
    /// <summary>
    /// $PMTK875
    /// </summary>
    public class mtk_data_pmtklsc_stn_output : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "875"
        /// </summary>
        public const String MessageName = "875";

        /// <summary>
        /// Message No.2 represent the result of the query operation.
        /// </summary>
        public const String ResultForQueryOperation = "2";

        public readonly bool enable;

        /// <summary>
        /// Only query results are accepted (field 1 is "2"). Any value other than "1" reads as
        /// disabled.
        /// </summary>
        public mtk_data_pmtklsc_stn_output(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length < 3)
            {
                throw new Exception("Invalid parameter number!");
            }

            if (parameters[1] != ResultForQueryOperation)
            {
                throw new Exception("Invalid message format!");
            }

            enable = (parameters[2] == "1");
        }
    }
}
