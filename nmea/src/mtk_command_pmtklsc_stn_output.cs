/*
 * Builds a command whose enable flag is appended only in set mode; query mode sends the mode field
 * alone.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK875
    /// </summary>
    public class mtk_command_pmtklsc_stn_output : mtk_command
    {
        /// <summary>
        /// operation mode
        /// </summary>
        public enum Mode
        {
            query = 0,
            set = 1
        }

        public mtk_command_pmtklsc_stn_output(Mode mode, bool enable)
            : base("875")
        {
            String str = Command + "," + ((int)mode).ToString();
            // Set with false yields ",1,0", while query yields ",0" and ignores enable.
            if (mode == Mode.set)
            {
                str += "," + (enable ? "1" : "0");
            }

            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
