/*
 * Builds a command with one field, the mode's integer value, followed by '*', the checksum and a
 * line break.
 */
using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// $PMTK257
    /// </summary>
    public class mtk_command_set_tunnel_scenario : mtk_command
    {
        /// <summary>
        /// Mode of restore (from Command Abstract).
        /// </summary>
        public enum Mode
        {
            fast_ttff = 0,
            /// <summary>
            /// high_accuracy has no explicit value and follows fast_ttff, so it is written as ",1".
            /// </summary>
            high_accuracy
        }

        public mtk_command_set_tunnel_scenario(
            Mode mode)
            : base("257")
        {
            String str = Command + "," + ((int)mode).ToString();

            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
