using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// $PMTK187
    /// </summary>
    public class mtk_command_locus_config : mtk_command
    {
        /// <summary>
        /// Interval Minimum value in second
        /// </summary>
        public const int IntervalMinValue = 1;
        
        /// <summary>
        /// Interval Maximum value in second
        /// </summary>
        public const int IntervalMaxValue = 43200;

        /// <summary>
        /// Mode of Locus (from Command Abstract).
        /// </summary>
        public enum Mode
        {
            /// <summary>
            /// Interval mode.
            /// </summary>
            interval_mode = 1
        }

        /// <summary>
        /// For interval mode the interval must lie between 1 and 43200 seconds, both inclusive.
        /// 43200 s is 12 hours.
        /// </summary>
        public mtk_command_locus_config(
            Mode mode,
            int interval_sec)
            : base("187")
        {
            if (mode == Mode.interval_mode)
            {
                // The range check applies only in interval mode. Other mode values would pass
                // interval_sec unchecked.
                if (interval_sec < IntervalMinValue || interval_sec > IntervalMaxValue)
                {
                    throw new Exception("Interval mode value is out of range!");
                }
            }

            String str = Command + "," + ((int)mode).ToString() + "," + interval_sec.ToString();
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
