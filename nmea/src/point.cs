/*
 * Holds a latitude and longitude pair and measures the distance in metres between two pairs.
 * Points can be built from existing coordinate objects, from the four text fields an NMEA sentence
 * carries, or from numeric degree values. Distance uses a flat local approximation, while
 * Distance_cos uses a great-circle formula on a sphere of radius EarthRadius_meters.
 */
using System;

namespace nmea
{
    public class point
    {
        public const double SeaMile_meters = 1852.0;
        public const double EarthRadius_meters = 6371302.0;

        public readonly latitude latitude;
        public readonly longitude longitude;

        public point(latitude _latitude, longitude _longitude)
        {
            latitude = _latitude;
            longitude = _longitude;
        }

        public point(string lat_val, string lat_dir, string lon_val, string lon_dir)
        {
            latitude = new latitude(lat_val, lat_dir);
            longitude = new longitude(lon_val, lon_dir);
        }

        public point(double latitude_val, double longitude_val)
        {
            latitude = new latitude(latitude_val, 3);
            longitude = new longitude(longitude_val, 3);
        }

        /// <summary>
        /// Equal only when both components report equal through their own IsEqual.
        /// </summary>
        public bool IsEqual(point p)
        {
            return latitude.IsEqual(p.latitude) && longitude.IsEqual(p.longitude);
        }

        public static double Distance(point point1, point point2)
        {
            // Degree differences times 60 are arc minutes, and each minute of latitude is taken as
            // one sea mile of 1852 m.
            double lat_diff = point1.latitude.Degree * 60.0 - point2.latitude.Degree * 60.0;
            double lon_diff = point1.longitude.Degree * 60.0 - point2.longitude.Degree * 60.0;

            // Longitude minutes shrink with the cosine of the mean absolute latitude of the two
            // points; on the equator, 1° of longitude gives 60 × 1 × 1852 = 111120 m.
            double cos = Math.Cos((Math.Abs(point1.latitude.Degree) + Math.Abs(point2.latitude.Degree)) / 2.0 * Math.PI / 180.0);

            double xx = lon_diff * cos * SeaMile_meters;
            double yy = lat_diff * SeaMile_meters;

            return Math.Sqrt(xx*xx + yy*yy);
        }

        /// <summary>
        /// Great-circle distance computed as the two-argument arctangent of the cross-product
        /// magnitude and the dot product, times the Earth radius.
        /// </summary>
        public static double Distance_cos(point point1, point point2)
        {
            // These values are radians: each degree value is multiplied by π / 180.
            double lat_1_deg = point1.latitude.Degree * Math.PI / 180;
            double long_1_deg = point1.longitude.Degree * Math.PI / 180;

            double lat_2_deg = point2.latitude.Degree * Math.PI / 180;
            double long_diff_deg = point2.longitude.Degree * Math.PI / 180 - long_1_deg;

            double sin_lat_1 = Math.Sin(lat_1_deg);
            double sin_lat_2 = Math.Sin(lat_2_deg);
            
            double cos_lat_1 = Math.Cos(lat_1_deg);
            double cos_lat_2 = Math.Cos(lat_2_deg);

            double sin_long_diff = Math.Sin(long_diff_deg);
            double cos_long_diff = Math.Cos(long_diff_deg);


            // For the same two equator points 1° apart, atan2(sin 1°, cos 1°) is 0.017453 rad,
            // which times 6371302 m is about 111200 m.
            double arctan = Math.Atan2( Math.Sqrt(Math.Pow(cos_lat_2 * sin_long_diff, 2) + 
                                                 Math.Pow(cos_lat_1 * sin_lat_2 - sin_lat_1 * cos_lat_2 * cos_long_diff, 2)),
                                            (sin_lat_1 * sin_lat_2 + cos_lat_1 * cos_lat_2 * cos_long_diff) );
            // Atan2 of a non-negative cross-product magnitude returns an angle in [0, π], so points
            // more than a quarter of the globe apart still give a positive distance.
            return arctan * EarthRadius_meters;
        }
    }
}
