using System;

namespace nmea
{
    /// <summary>
    /// $PMTK161
    /// </summary>
    public class mtk_command_standby_mode : mtk_command
    {
        /// <summary>
        /// Standby type.
        /// </summary>
        public enum Type
        {
            /// <summary>
            /// Stop mode
            /// </summary>
            Stop = 0,

            /// <summary>
            /// Sleep mode
            /// </summary>
            Wakeup = 1
        }

        /// <summary>
        /// The type value is written as its integer.
        /// </summary>
        public mtk_command_standby_mode(Type type)
            : base("161")
        {
            String str = Command + "," + ((int)type).ToString();
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
