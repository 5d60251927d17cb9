/*
 * Builds the text of MTK command 285 from a PPS mode and a pulse width in milliseconds, sending
 * each mode as its declared index (0 for disable through 4 for always).
 */
using System;

namespace nmea
{
    public class mtk_command_set_pps_config_cmd : mtk_command
    {
        public enum PpsType
        {
            disable,
            after_first_fix,
            fix_3d_only,
            fix_2d_3d_only,
            always
        }

        public mtk_command_set_pps_config_cmd(PpsType pps_type, int pps_pulse_width_ms)
            : base("285")
        {
            string command = Command +
                                "," + ((int)pps_type).ToString() + "," +
                                pps_pulse_width_ms.ToString();
            // The checksum skips the command's first character and is written as two uppercase hex
            // digits before the newline.
            Message = command + "*" + checksum.Calculate(command.Substring(1)).ToString("X2") + Environment.NewLine;
        }
    }
}
