/*
 * Builds a command carrying one svid, written in decimal as passed, so 7 gives Command followed by
 * ",7".
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK669
    /// </summary>
    public class mtk_command_q_bds_kep : mtk_command
    {
        public mtk_command_q_bds_kep(int svid)
            : base("669")
        {
            String str = Command + "," + svid.ToString();
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
