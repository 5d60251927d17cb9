/*
 * Builds a dump request whose shape depends on the mode. The two modes that dump everything send
 * only the mode number, while the sector mode also checks and sends an offset and a size.
 */
using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// $PMTK622
    /// </summary>
    public class mtk_command_q_locus_data : mtk_command
    {
        /// <summary>
        /// Sector min value
        /// </summary>
        public const int MinSectorValue = 0;
        
        /// <summary>
        /// Sector max value
        /// </summary>
        public const int MaxSectorValue = 32;

        /// <summary>
        /// Mode (from Command Abstract).
        /// </summary>
        public enum Mode
        {
            dump_full_locus_data = 0,
            dump_partial_in_used_locus_flash_data = 1,
            dump_specified_sectors_locus_data = 2
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public mtk_command_q_locus_data(Mode mode, int offset = 0, int size = 0)
            : base("622")
        {
            // Offset and size are checked only for sector mode; each must be 0 to 32, and the
            // defaults of 0 pass.
            if (mode == Mode.dump_specified_sectors_locus_data)
            {
                if (offset < MinSectorValue || offset > MaxSectorValue)
                {
                    throw new Exception("Offset value is out of range!");
                }

                if (size < MinSectorValue || size > MaxSectorValue)
                {
                    throw new Exception("Size value is out of range!");
                }
            }

            String str = Command + "," + ((int)mode).ToString();

            // For sector mode, offset 4 and size 2 give Command followed by ",2,4,2"; the other
            // modes ignore both arguments and give ",0" or ",1".
            if (mode == Mode.dump_specified_sectors_locus_data)
            {
                str += "," + offset.ToString() + "," + size.ToString();
            }

            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
