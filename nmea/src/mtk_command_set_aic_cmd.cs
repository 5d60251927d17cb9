using System;

namespace nmea
{
    /// <summary>
    /// $PMTK286
    /// </summary>
    public class mtk_command_set_aic_cmd : mtk_command
    {
        /// <summary>
        /// The only field is 1 to enable AIC or 0 not to.
        /// </summary>
        public mtk_command_set_aic_cmd(bool enable)
            : base("286")
        {
            String str = Command + "," + (enable ? "1" : "0");
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
