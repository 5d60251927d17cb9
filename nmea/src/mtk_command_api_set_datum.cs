using System;

namespace nmea
{
    /// <summary>
    /// $PMTK330
    /// </summary>
    public class mtk_command_api_set_datum : mtk_command
    {
        /// <summary>
        /// The only field is the datum number.
        /// </summary>
        public mtk_command_api_set_datum(int datum)
            : base("330")
        {
            String str = Command + "," + datum.ToString();
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
