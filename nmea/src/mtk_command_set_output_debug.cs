/*
 * Builds a single-field command from a flag, writing "1" for true and "0" for false, followed by
 * '*', a two-digit hex checksum and a line break.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK299
    /// </summary>
    public class mtk_command_set_output_debug : mtk_command
    {
        public mtk_command_set_output_debug(bool enable)
            : base("299")
        {
            String str = Command + "," + (enable ? "1" : "0");
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
