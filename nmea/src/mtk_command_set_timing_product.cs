/*
 * Builds a one-field command whose only value is "1" or "0" from the flag, checksummed over all
 * but the first character.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK256
    /// </summary>
    public class mtk_command_set_timing_product : mtk_command
    {
        public mtk_command_set_timing_product(bool enable)
            : base("256")
        {
            String str = Command + "," + (enable ? "1" : "0");
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
