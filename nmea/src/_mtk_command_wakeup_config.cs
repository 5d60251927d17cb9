/*
 * Builds a wake-up configuration command string. The full constructor first checks the wake-up
 * time against WakeupMaxValue_ms, then joins four comma-separated fields after Command and appends
 * a checksum. The short constructor fixes the type to power_saving and the mode to backup.
 */
using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// $PMTK291
    /// </summary>
    public class _mtk_command_wakeup_config : mtk_command
    {
        /// <summary>
        /// Wake-up time maximum value, in ms
        /// </summary>
        public const uint WakeupMaxValue_ms = 518400000;

        /// <summary>
        /// Type of message (from Command Abstract).
        /// </summary>
        public enum Type
        {
            power_saving = 7
        }

        /// <summary>
        /// Mode of restore (from Command Abstract).
        /// </summary>
        public enum Mode
        {
            backup = 1,
        }

        public _mtk_command_wakeup_config(
            Type command,
            bool sensor_wakeup_function_enable,
            UInt32 wakeup_time_ms,
            Mode mode)
            : base("291")
        {
            // Zero passes, and values up to 518400000 are accepted; anything above throws before
            // Message is set.
            if (wakeup_time_ms > WakeupMaxValue_ms)
            {
                throw new Exception("Wakeup time value too high!");
            }

            // Enum fields are written as their integer values, so power_saving, true, 1000 ms and
            // backup give Command followed by ",7,1,1000,1".
            String str = Command + 
                "," + ((int)command).ToString() + 
                "," + (sensor_wakeup_function_enable ? "1" : "0") + 
                "," + wakeup_time_ms.ToString() +
                "," + ((int)mode).ToString();

            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }

        public _mtk_command_wakeup_config(bool sensor_wakeup_function_enable, uint wakeup_time_ms)
            : this(Type.power_saving, sensor_wakeup_function_enable, wakeup_time_ms, Mode.backup)
        {
        }
    }
}
