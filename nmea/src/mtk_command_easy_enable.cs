/*
 * Builds a command whose fields depend on the mode: query sends only the mode number, while set
 * also sends the enable flag.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK869
    /// </summary>
    public class mtk_command_easy_enable : mtk_command
    {
        /// <summary>
        /// operation mode
        /// </summary>
        public enum Mode
        {
            query = 0,
            set = 1
        }

        public mtk_command_easy_enable(Mode mode, bool enable)
            : base("869")
        {
            String str = Command + "," + ((int)mode).ToString();
            // Only set appends the flag, so set with true gives ",1,1" and query gives ",0"
            // whatever enable holds.
            if (mode == Mode.set)
            {
                str += "," + (enable ? "1" : "0");
            }

            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }

        public mtk_command_easy_enable(Mode mode)
            : this(mode, false)
        {
        }

    }
}
