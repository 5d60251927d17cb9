using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// $PMTK253
    /// </summary>
    public class mtk_command_set_output_fmt : mtk_command
    {
        /// <summary>
        /// NMEA and binary Mode (from Command Abstract).
        /// </summary>
        public enum Mode
        {
            /// <summary>
            /// NMEA output
            /// </summary>
            nmea = 0,

            /// <summary>
            /// Binary output
            /// </summary>
            binary
        }

        /// <summary>
        /// The sentence is "$PMTK253,&lt;mode&gt;*CS". The checksum covers the text after '$' and
        /// is written as two uppercase hex digits, followed by a line break.
        /// </summary>
        public mtk_command_set_output_fmt(Mode mode)
            : base("253")
        {
            String str = Command + "," + ((int)mode).ToString();
            // Substring(1) drops the leading '$', which is not part of the checksum.
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
