using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// $PMTK250
    /// </summary>
    public class mtk_command_set_data_port : mtk_command
    {
        /// <summary>
        /// Baudrate (from Command Abstract).
        /// </summary>
        public enum Baudrate
        {
            /// <summary>
            /// 4800bps
            /// </summary>
            baudrate_4800  = 4800,

            /// <summary>
            /// 9600bps
            /// </summary>
            baudrate_9600  = 9600,
            /// <summary>
            /// 14400bps
            /// </summary>
            baudrate_14400 = 14400,
            /// <summary>
            /// 19200bps
            /// </summary>
            baudrate_19200 = 19200,
            /// <summary>
            /// 38400bps
            /// </summary>
            baudrate_38400 = 38400,
            /// <summary>
            /// 57600bps
            /// </summary>
            baudrate_57600 = 57600,
            /// <summary>
            /// 115200bps
            /// </summary>
            baudrate_115200 = 115200,
            /// <summary>
            /// 230400bps
            /// </summary>
            baudrate_230400 = 230400,
            /// <summary>
            /// 460800bps
            /// </summary>
            baudrate_460800 = 460800,
            /// <summary>
            /// 921600bps
            /// </summary>
            baudrate_921600 = 921600
        }

        /// <summary>
        /// Port for Input message (from Command Abstract).
        /// </summary>
        public enum InPort
        {
            /// <summary>
            /// No input data port
            /// </summary>
            none = 0,

            /// <summary>
            /// Input data with RTCM protocol
            /// </summary>
            rtcm,
             
            /// <summary>
            /// Input data with NMEA protocol
            /// </summary>
            nmea = 3
        }

        /// <summary>
        /// Port for Output message (from Command Abstract).
        /// </summary>
        public enum OutPort
        {
            /// <summary>
            /// No output data port
            /// </summary>
            none = 0,

            /// <summary>
            /// Output data with NMEA 0183 protocol
            /// </summary>
            nmea = 3, // compatible with datasheet
        }

        /// <summary>
        /// Fields are written in the order input port, output port and baud rate, each as its
        /// integer enum value. For example, nmea, nmea and 9600 give "$PMTK250,3,3,9600*CS".
        /// </summary>
        public mtk_command_set_data_port(
            InPort in_port,
            OutPort out_port,
            Baudrate baudrate)
            : base("250")
        {
            // Casting to int writes enum values such as nmea=3 as "3" and baud rates as their
            // literal rates, so the enum values must match the wire codes.
            String str = Command + 
                "," + ((int)in_port).ToString() +
                "," + ((int)out_port).ToString() +
                "," + ((int)baudrate).ToString();

            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
