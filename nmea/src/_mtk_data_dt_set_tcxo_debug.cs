using System;

namespace nmea
{
    /// <summary>
    /// $PMTK589
    /// </summary>
    public class _mtk_data_dt_set_tcxo_debug : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "589"
        /// </summary>
        public const String MessageName = "589";

        /// <summary>
        /// 0: the calculated TCXO drift is invalid; 
        /// 1: the calculated TCXO drift is valid;
        /// </summary>
        public readonly Boolean data_is_ready;

        /// <summary>
        /// The UTC time status of the timing engine
        /// </summary>
        public readonly DateTime utc_time;

        /// <summary>
        /// The calculated TCXO drift value in PPM
        /// </summary>
        public readonly Double tcxo_drift_ppm;

        /// <summary>
        /// Expects four fields: the message name, a 0/1 ready flag, an HHmmss.fff time and the
        /// drift value. Any other count or flag value throws.
        /// </summary>
        public _mtk_data_dt_set_tcxo_debug(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length != 4)
            {
                throw new Exception("Invalid parameter number!");
            }

            if (parameters[1] != "1" && parameters[1] != "0")
            {
                throw new Exception("Invalid parameter!");
            }
            data_is_ready = parameters[1] == "1";

            // Only the time of day is parsed, so the date part comes from the current day. The
            // culture is the installed UI culture, unlike the invariant culture used for the
            // drift.
            utc_time = DateTime.ParseExact(parameters[2], "HHmmss.fff", System.Globalization.CultureInfo.InstalledUICulture);
            // The invariant culture keeps '.' as the decimal separator on every locale, e.g.
            // "0.125" parses as 0.125 PPM.
            tcxo_drift_ppm = Double.Parse(parameters[3], System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
