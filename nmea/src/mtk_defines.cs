namespace nmea
{
    /// <summary>
    /// Holds shared MTK enumerations. The Datum values start at 0 and follow declaration order.
    /// </summary>
    public class mtk_defines
    {
        /// <summary>
        /// Datum define
        /// </summary>
        public enum Datum
        {
            /// <summary>
            /// WGS84 datum
            /// </summary>
            wgs84 = 0,

            /// <summary>
            /// MEAN-SEA-LEVEL Tokyo (Japan)
            /// </summary>
            tokyo_m,
            
            /// <summary>
            /// ELLIPSOID Tokyo (Japan)
            /// </summary>
            tokyo_a,
        }
    }
}
