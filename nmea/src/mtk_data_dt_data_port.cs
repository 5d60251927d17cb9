using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// $PMTK702
    /// </summary>
    public class mtk_data_dt_data_port : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "702"
        /// </summary>
        public const String MessageName = "702";

        /// <summary>
        /// Current port for Input message (from Command Abstract).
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
            nmea = 3
        }

        /// <summary>
        /// in_port : input port configuration
        /// out_port : output port configuration
        /// baudrate : current baudrate configuration
        /// </summary>
        public readonly InPort in_port;
        public readonly OutPort out_port;
        public readonly int baudrate;

        /// <summary>
        /// Needs exactly four fields. Both port codes must be defined enum values, e.g. 0, 1 or 3
        /// for input. The baud rate is not checked against the Baudrate enum.
        /// </summary>
        public mtk_data_dt_data_port(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length != 4)
            {
                throw new Exception("Invalid parameter number!");
            }

            // An undefined code such as 2 throws here rather than producing an out-of-range enum
            // value.
            if (!Enum.IsDefined(typeof(InPort), Int32.Parse(parameters[1])))
            {
                throw new Exception("Invalid InPort parameter!");
            }

            if (!Enum.IsDefined(typeof(OutPort), Int32.Parse(parameters[2])))
            {
                throw new Exception("Invalid OutPort parameter!");
            }
            
            in_port = (InPort)Int32.Parse(parameters[1]);
            out_port = (OutPort)Int32.Parse(parameters[2]);
            baudrate = Int32.Parse(parameters[3]);
        }
    }
}
