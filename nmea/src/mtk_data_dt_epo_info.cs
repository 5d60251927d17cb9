/*
 * Parses a reply of exactly ten fields into nine integers taken in order from the second field
 * onward.
 */
using System;

namespace nmea
{
    /// <summary>
    /// $PMTK707
    /// </summary>
    public class mtk_data_dt_epo_info : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "707"
        /// </summary>
        public const String MessageName = "707";

        public readonly int set;
        public readonly int fwn;
        public readonly int ftow;
        public readonly int lwn;
        public readonly int ltow;
        public readonly int fcwn;
        public readonly int fctow;
        public readonly int lcwn;
        public readonly int lctow;

        public mtk_data_dt_epo_info(String data_str)
            : base(MessageName, data_str)
        {
            // Any other count throws before parsing, so no field is read from a short or long
            // reply.
            if (parameters.Length != 10)
            {
                throw new Exception("Invalid parameter number!");
            }

            // Fields map one to one, parameters[1] to set through parameters[9] to lctow; each
            // must be a decimal integer within Int32 range, or the constructor throws.
            set = Int32.Parse(parameters[1]);
            fwn = Int32.Parse(parameters[2]);
            ftow = Int32.Parse(parameters[3]);
            lwn = Int32.Parse(parameters[4]);
            ltow = Int32.Parse(parameters[5]);
            fcwn = Int32.Parse(parameters[6]);
            fctow = Int32.Parse(parameters[7]);
            lcwn = Int32.Parse(parameters[8]);
            lctow = Int32.Parse(parameters[9]);
        }
    }
}
