/*
 * Builds a command with one field, "1" when enable is true and "0" otherwise, followed by the
 * checksum and a line break.
 */
using System;

namespace nmea
{
    public class mtk_command_set_flp_mode : mtk_command
    {
        public mtk_command_set_flp_mode(bool enable)
            : base("262")
        {
            String str = Command + "," + (enable ? "1" : "0");
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
