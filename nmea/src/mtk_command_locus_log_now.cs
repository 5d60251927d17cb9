using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// $PMTK186
    /// </summary>
    public class mtk_command_locus_log_now : mtk_command
    {
        /// <summary>
        /// Mode of Locus (from Command Abstract).
        /// </summary>
        public enum Mode
        {
            /// <summary>
            /// Snapshot log data mode
            /// </summary>
            snapshot_log_data = 1
        }

        /// <summary>
        /// The mode is the single field written to the sentence.
        /// </summary>
        public mtk_command_locus_log_now(
            Mode mode)
            : base("186")
        {
            String str = Command + "," + ((int)mode).ToString();
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}    
