using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// $PMTK185
    /// </summary>
    public class mtk_command_locus_stop_logger : mtk_command
    {
         /// <summary>
        /// Mode of Locus (from Command Abstract).
         /// </summary>
        public enum Mode
        {
            /// <summary>
            /// Enable locus to work
            /// </summary>
            start_logging = 0,

            /// <summary>
            /// Disable locus to work
            /// </summary>
            stop_logging
        }

        /// <summary>
        /// Despite the class name, the mode selects start (0) or stop (1). Only that value is
        /// written.
        /// </summary>
        public mtk_command_locus_stop_logger(
            Mode mode) 
            : base("185")
        {
            String str = Command + "," + ((int)mode).ToString();
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
