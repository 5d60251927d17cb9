/*
 * Builds a command carrying one elevation mask in degrees, rejecting values outside 0 to 90 before
 * any string is built.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK311
    /// </summary>
    public class mtk_command_api_set_elev_mask : mtk_command
    {
        public mtk_command_api_set_elev_mask(
            int elevation_mask_degree)
            : base("311")
        {
            if (elevation_mask_degree < 0 || elevation_mask_degree > 90)
            {
                throw new Exception("Elevationmask is out of range!");
            }

            // A mask of 15 gives Command followed by ",15" before the checksum.
            String str = Command + "," + elevation_mask_degree.ToString();

            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
