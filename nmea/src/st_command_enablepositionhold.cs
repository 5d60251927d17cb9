/*
 * Builds a position-hold command string from an on/off flag, a reference point and an altitude,
 * and checks the device's reply to it.
 */
using System;
using System.Linq;
using System.Globalization;

namespace nmea
{
    public class st_command_enablepositionhold : st_command
    {
        public readonly bool enable;
        public readonly point reference_point;
        public readonly double reference_altitude;


        public st_command_enablepositionhold(bool enable, point reference_point, double reference_altitude)
            : base("ENABLEPOSITIONHOLD")
        {
            this.enable = enable;
            this.reference_point = reference_point;
            this.reference_altitude = reference_altitude;

            // Coordinates go out as the latitude and longitude objects' own value_str and
            // direction text; the altitude is zero-padded, so 12.5 becomes "000012.5000".
            full_message = "$PSTM" + command_name +
                            "," + (enable ? "1" : "0") + "," +
                            reference_point.latitude.value_str + "," + reference_point.latitude.direction + "," +
                            reference_point.longitude.value_str + "," + reference_point.longitude.direction + "," +
                            reference_altitude.ToString("000000.0000", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// True when the POSITIONHOLD body reports either state, whichever was requested; any
        /// exception gives false instead of escaping.
        /// </summary>
        public override bool ParseResponse(string response_str)
        {
            bool response = false;
            try
            {
                string inner = GetBody(response_str, "POSITIONHOLD");
                if(string.IsNullOrEmpty(inner) == false)
                    response = inner.Contains("ENABLED") || inner.Contains("DISABLED");
            }
            catch { }

            return response;
        }
    }
}
