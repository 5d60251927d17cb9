using System;

namespace nmea
{
    /// <summary>
    /// $PMTK225
    /// </summary>
    public class mtk_command_set_periodic_mode : mtk_command
    {
        /// <summary>
        /// Power mode. Each member holds the code of the periodic mode combo item that main_Form
        /// maps to it.
        /// </summary>
        public enum Type
        {
            /// <summary>
            /// Normal mode
            /// </summary>
            Normal = 0,

            /// <summary>
            /// Periodic backup mode
            /// </summary>
            Backup = 1,

            /// <summary>
            /// Periodic standby mode
            /// </summary>
            StandByMode = 2,

            /// <summary>
            /// Perpetual backup mode
            /// </summary>
            AlwaysLocateMode = 4,

            /// <summary>
            /// AlwaysLocate standby mode
            /// </summary>
            PeriodcLocateMode = 8,

            /// <summary>
            /// AlwaysLocate backup mode
            /// </summary>
            PeriodicStandByMode = 9
        }

        /// <summary>
        /// Fields in the order type code, run time, sleep time, second run time, second sleep time (ms).
        /// </summary>
        public mtk_command_set_periodic_mode(Type type, int run_time_ms, int sleep_time_ms, int second_run_time_ms, int second_sleep_time_ms)
            : base("225")
        {
            String str = Command +
                "," + ((int)type).ToString() +
                "," + run_time_ms.ToString() +
                "," + sleep_time_ms.ToString() +
                "," + second_run_time_ms.ToString() +
                "," + second_sleep_time_ms.ToString();
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
