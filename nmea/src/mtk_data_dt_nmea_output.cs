using System;

namespace nmea
{
    /// <summary>
    /// $PMTK514
    /// </summary>
    public class mtk_data_dt_nmea_output : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "514"
        /// </summary>
        public const String MessageName = "514";

        /// <summary>
        /// Output rate of each sentence, in position fixes (0 disabled).
        /// </summary>
        public readonly int gll_frequency;
        public readonly int rmc_frequency;
        public readonly int vtg_frequency;
        public readonly int gga_frequency;
        public readonly int gsa_frequency;
        public readonly int gsv_frequency;
        public readonly int grs_frequency;
        public readonly int gst_frequency;
        public readonly int zda_frequency;
        public readonly int mchn_frequency;

        /// <summary>
        /// Needs the 19 rate fields: GLL, RMC, VTG, GGA, GSA, GSV, GRS, GST at 0 to 7, ZDA at 17
        /// and MCHN at 18; the reserved fields between are not read.
        /// </summary>
        public mtk_data_dt_nmea_output(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length < 20)
            {
                throw new Exception("Invalid parameter number!");
            }

            gll_frequency = Int32.Parse(parameters[1]);
            rmc_frequency = Int32.Parse(parameters[2]);
            vtg_frequency = Int32.Parse(parameters[3]);
            gga_frequency = Int32.Parse(parameters[4]);
            gsa_frequency = Int32.Parse(parameters[5]);
            gsv_frequency = Int32.Parse(parameters[6]);
            grs_frequency = Int32.Parse(parameters[7]);
            gst_frequency = Int32.Parse(parameters[8]);
            zda_frequency = Int32.Parse(parameters[18]);
            mchn_frequency = Int32.Parse(parameters[19]);
        }
    }
}
