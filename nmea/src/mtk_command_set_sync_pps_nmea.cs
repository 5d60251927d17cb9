/*
 * Builds a one-field command from a flag: true is sent as ",1" and false as ",0", then '*', the
 * hex checksum and a line break.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK255
    /// </summary>
    public class mtk_command_set_sync_pps_nmea : mtk_command
    {
        public mtk_command_set_sync_pps_nmea(bool enable)
            : base("255")
        {
            String str = Command + "," + (enable?"1":"0");
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
