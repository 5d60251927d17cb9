using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// $PMTK326
    /// </summary>
    public class mtk_command_api_set_pps : mtk_command
    {
        /// <summary>
        /// phase minimum value
        /// </summary>
        public const int PhaseMinValue = 0;

        /// <summary>
        /// phase maximum value
        /// </summary>
        public const int PhaseMaxValue = 262143;

        /// <summary>
        /// Mode (from Command Abstract).
        /// </summary>
        public enum Mode
        {
            /// <summary>
            /// PPS output by user
            /// </summary>
            pps_output_by_user = 0,
            
            /// <summary>
            /// PPS output automatically
            /// </summary>
            pps_output_automatically = 1
        }

        /// <summary>
        /// Phase must lie in 0..262143, both inclusive. local_ms is written unchecked. The field
        /// order is mode, local_ms, phase.
        /// </summary>
        public mtk_command_api_set_pps(
            Mode mode,
            UInt32 local_ms,
            int phase)
            : base("326")
        {
            if (phase < PhaseMinValue || phase > PhaseMaxValue)
            {
                throw new Exception("Phase is out of range!");
            }

            // All numbers are written in decimal.
            String str = Command + "," + ((int)mode).ToString() + "," + local_ms.ToString()
                    + "," + phase.ToString();

            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
