using System;

namespace nmea
{
    /// <summary>
    /// $PMTK386
    /// </summary>
    public class mtk_command_api_set_static_nav_thd : mtk_command
    {
        /// <summary>
        /// The only field is the speed threshold in m/s, written with '.' on every locale.
        /// </summary>
        public mtk_command_api_set_static_nav_thd(double speed_threshold)
            : base("386")
        {
            String str = Command + "," + speed_threshold.ToString(System.Globalization.CultureInfo.InvariantCulture);
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
