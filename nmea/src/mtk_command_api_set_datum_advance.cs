using System;

namespace nmea
{
    /// <summary>
    /// $PMTK331
    /// </summary>
    public class mtk_command_api_set_datum_advance : mtk_command
    {
        /// <summary>
        /// Fields: ellipsoid semi-major axis, eccentricity and the X, Y, Z offsets to WGS84, written with '.' on every locale.
        /// </summary>
        public mtk_command_api_set_datum_advance(double semi_major_axis, double eccentricity, double x_offset, double y_offset, double z_offset)
            : base("331")
        {
            String str = Command +
                "," + semi_major_axis.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                "," + eccentricity.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                "," + x_offset.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                "," + y_offset.ToString(System.Globalization.CultureInfo.InvariantCulture) +
                "," + z_offset.ToString(System.Globalization.CultureInfo.InvariantCulture);
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
