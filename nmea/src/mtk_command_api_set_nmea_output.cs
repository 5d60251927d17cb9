using System;

namespace nmea
{
    /// <summary>
    /// $PMTK314
    /// </summary>
    public class mtk_command_api_set_nmea_output : mtk_command
    {
        /// <summary>
        /// Output rates (in fixes, 0 disabled) laid into the 19 fields: GLL to GST at 0 to 7, reserved zeros at 8 to 16, ZDA at 17 and MCHN at 18.
        /// </summary>
        public mtk_command_api_set_nmea_output(int gll, int rmc, int vtg, int gga, int gsa, int gsv, int grs, int gst, int zda, int mchn)
            : base("314")
        {
            String str = Command +
                "," + gll.ToString() + "," + rmc.ToString() + "," + vtg.ToString() + "," + gga.ToString() +
                "," + gsa.ToString() + "," + gsv.ToString() + "," + grs.ToString() + "," + gst.ToString() +
                ",0,0,0,0,0,0,0,0,0" +
                "," + zda.ToString() + "," + mchn.ToString();
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
