/*
 * Parses a $PSTMPOSHOLD report into the on/off flag, reference point and altitude, the same three
 * values st_command_enablepositionhold sends; any failure is rethrown as a format exception.
 */
using System;
using System.Globalization;

namespace nmea
{
    public class st_data_poshold : st_data
    {
        public const string MessageName = "POSHOLD";
        
        public readonly bool enable;
        public readonly point reference_point;
        public readonly double reference_altitude;

        public st_data_poshold(string data_str)
            : base(data_str)
        {
            try
            {
                if (data_fields[0] != "$PSTMPOSHOLD")
                    throw new Exception();

                enable = data_fields[1] == "1";

                // No emptiness check comes first, so how empty coordinate fields behave rests with
                // latitude and longitude.
                reference_point = new point(data_fields[2], data_fields[3], data_fields[4], data_fields[5]);
                // An empty altitude gives 0.0.
                reference_altitude = string.IsNullOrEmpty(data_fields[6]) == false
                    ? double.Parse(data_fields[6], CultureInfo.InvariantCulture)
                    : 0.0;
            }
            catch
            {
                throw new Exception("Invalid data format: $PSTMPOSHOLD!");
            }
        }
    }
}
