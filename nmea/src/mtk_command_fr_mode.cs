/*
 * Builds a command with one field, the mode's integer value.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK886
    /// </summary>
    public class mtk_command_fr_mode : mtk_command
    {
        /// <summary>
        /// operation mode
        /// </summary>
        public enum Mode
        {
            normal = 0,
            fitness = 1,
            aviation = 2,
            balloon = 3
        }

        public mtk_command_fr_mode(
            Mode mode)
            : base("886")
        {
            // balloon, for example, gives Command followed by ",3" before the checksum is added.
            String str = Command + "," + ((int)mode).ToString();
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
