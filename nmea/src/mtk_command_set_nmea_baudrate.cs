using System;

namespace nmea
{
    /// <summary>
    /// $PMTK251
    /// </summary>
    public class mtk_command_set_nmea_baudrate : mtk_command
    {
        /// <summary>
        /// NMEA port baud rate, each member valued as its rate.
        /// </summary>
        public enum Baudrate
        {
            Baudrate_4800 = 4800,
            Baudrate_9600 = 9600,
            Baudrate_14400 = 14400,
            Baudrate_19200 = 19200,
            Baudrate_38400 = 38400,
            Baudrate_57600 = 57600,
            Baudrate_115200 = 115200,
            Baudrate_230400 = 230400,
            Baudrate_460800 = 460800,
            Baudrate_921600 = 921600
        }

        /// <summary>
        /// The only field is the baud rate, written as the enum value.
        /// </summary>
        public mtk_command_set_nmea_baudrate(Baudrate baudrate)
            : base("251")
        {
            String str = Command + "," + ((int)baudrate).ToString();
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
