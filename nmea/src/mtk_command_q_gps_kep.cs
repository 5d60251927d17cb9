/*
 * Builds a command carrying one svid, written in decimal as passed, so 12 gives Command followed
 * by ",12".
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK668
    /// </summary>
    public class mtk_command_q_gps_kep : mtk_command
    {
        public mtk_command_q_gps_kep(int svid)
            : base("668")
        {
            String str = Command + "," + svid.ToString();
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
