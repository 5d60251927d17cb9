using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// $PMTK001
    /// </summary>
    public class mtk_data_ack : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "001"
        /// </summary>
        public const String MessageName = "001";

        /// <summary>
        /// Result of the acknowledged command.
        /// </summary>
        public enum Flag
        {
            invalid_command = 0,
            unsupported_command = 1,
            valid_action_failed = 2,
            valid_action_success = 3
        }

        public readonly int command;
        public readonly Flag flag;

        /// <summary>
        /// Fields after the flag, e.g. GPS, GLONASS, Galileo, BeiDou in "$PMTK001,355,3,1,0,0,1".
        /// </summary>
        public readonly String[] extra_data;

        /// <summary>
        /// Needs the command number and a flag from 0 to 3.
        /// </summary>
        public mtk_data_ack(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length < 3)
            {
                throw new Exception("Invalid parameter number!");
            }

            int flag_val = Int32.Parse(parameters[2]);
            if (!Enum.IsDefined(typeof(Flag), flag_val))
            {
                throw new Exception("Invalid flag parameter!");
            }

            command = Int32.Parse(parameters[1]);
            flag = (Flag)flag_val;
            extra_data = parameters.Skip(3).ToArray();
        }
    }
}
