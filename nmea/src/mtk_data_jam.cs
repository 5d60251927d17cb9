/*
 * Parses a reply whose second field selects a sentence type from 0 to 4 and whose remaining
 * fields, if any, become integer data.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTKJAM
    /// </summary>
    public class mtk_data_jam : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "JAM"
        /// </summary>
        public const String MessageName = "JAM";

        /// <summary>
        /// Format of the Type
        /// </summary>
        public enum Type
        {
            scan_end = 0,
            scan_start = 1,
            scan_result = 2,
            scan_test_round = 3,
            no_jammer_scan_data = 4
        }

        public readonly Type sentence_type;
        public readonly int[] data;

        public mtk_data_jam(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length < 2)
            {
                throw new Exception("Invalid parameter number!");
            }

            int value = Int32.Parse(parameters[1]);
            // Enum.IsDefined rejects values outside 0 to 4, so 5 throws instead of being cast to
            // an undefined Type.
            if (!Enum.IsDefined(typeof(Type), value))
            {
                throw new Exception("Invalid data format!");
            }
            sentence_type = (Type)value;

            // With only two fields, data stays null rather than becoming an empty array; "2,10,20"
            // gives scan_result with data {10, 20}.
            if (parameters.Length > 2)
            {
                data = new int[parameters.Length - 2];
                for (int i = 0; i < data.Length; i++)
                {
                    data[i] = Int32.Parse(parameters[2 + i]);
                }
            }
        }
    }
}
