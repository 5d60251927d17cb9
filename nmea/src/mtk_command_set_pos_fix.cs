using System;

namespace nmea
{
    /// <summary>
    /// $PMTK220
    /// </summary>
    public class mtk_command_set_pos_fix : mtk_command
    {
        /// <summary>
        /// The only field is the position fix interval in ms.
        /// </summary>
        public mtk_command_set_pos_fix(int fix_interval_ms)
            : base("220")
        {
            String str = Command + "," + fix_interval_ms.ToString();
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
