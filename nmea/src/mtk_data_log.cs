/*
 * Parses an eleven-field log status reply into integers, a raw mode string and two enums, reading
 * the fields in order and checking each enum value before casting.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTKLOG
    /// </summary>
    public class mtk_data_log : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "LOG"
        /// </summary>
        public const String MessageName = "LOG";

        /// <summary>
        /// Serial Minimum value
        /// </summary>
        public const int SerialMin = 0;

        /// <summary>
        /// Serial Maximum value
        /// </summary>
        public const int SerialMax = 0xFFFF;

        /// <summary>
        /// Type mode
        /// </summary>
        public enum Type
        {
            overlap = 0,

            /// <summary>
            /// Full & stop mode
            /// </summary>
            full_stop = 1
        }

        /// <summary>
        /// Status of Locus
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// Locus logging
            /// </summary>
            logging = 0,

            /// <summary>
            /// Locus stop logging
            /// </summary>
            stop_logging
        }

        /// <summary>
        /// These are filled from parameters[1] through parameters[10] in declaration order; only
        /// mode is kept as text.
        /// </summary>
        public readonly int serial;
        public readonly Type type;
        public readonly String mode;
        public readonly int content;
        public readonly int interval;
        public readonly int distance;
        public readonly int speed;
        public readonly Status status;
        public readonly int log_number;
        public readonly int percent;

        public mtk_data_log(String data_str)
            : base(MessageName, data_str)
        {
            // Field 0 is not read, so exactly ten values must follow it.
            if (parameters.Length != 11)
            {
                throw new Exception("Invalid parameter number!");
            }

            serial = Int32.Parse(parameters[1]);

            // Type accepts only 0 or 1; "2" throws before the cast.
            int value = Int32.Parse(parameters[2]);
            if (!Enum.IsDefined(typeof(Type), value))
            {
                throw new Exception("Invalid Type value!");
            }
            type = (Type)value;

            // mode is stored as raw text without parsing, so any string, including an empty one,
            // is kept.
            mode = parameters[3];
            content = Int32.Parse(parameters[4]);
            interval = Int32.Parse(parameters[5]);
            distance = Int32.Parse(parameters[6]);
            speed = Int32.Parse(parameters[7]);

            // value is reused for the status field, which also accepts only 0 or 1, so "1" becomes
            // stop_logging.
            value = Int32.Parse(parameters[8]);
            if (!Enum.IsDefined(typeof(Status), value))
            {
                throw new Exception("Invalid Status value!");
            }
            status = (Status)value;

            // The last two fields are taken as decimal integers; percent has no range check here.
            log_number = Int32.Parse(parameters[9]);
            percent = Int32.Parse(parameters[10]);
        }
    }
}
