using System;

namespace nmea
{    
    /// <summary>
    /// $PMTK721
    /// </summary>
    public class mtk_data_dt_sv_epo : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "721"
        /// </summary>
        public const String MessageName = "721";

        public const int MinSatId = 1;

        public const int MaxSatId = 32;

        public const int WordsCount = 18;

        public readonly int sat_id;
        public readonly UInt32[] words;

        /// <summary>
        /// Needs exactly twenty fields: the name, the satellite id and eighteen words. The
        /// satellite id is hex and must lie between 1 and 32.
        /// </summary>
        public mtk_data_dt_sv_epo(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length != (2 + WordsCount))
            {
                throw new Exception("Invalid parameter number!");
            }

            sat_id = int.Parse(parameters[1], System.Globalization.NumberStyles.HexNumber);
            if (sat_id < MinSatId || sat_id > MaxSatId)
            {
                throw new Exception("SatID is out of range!");
            }

            words = new UInt32[WordsCount];
            for (int i = 0; i < WordsCount; i++)
            {
                words[i] = UInt32.Parse(parameters[2 + i], System.Globalization.NumberStyles.HexNumber);
            }
        }
    }
}
