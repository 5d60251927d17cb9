using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// $PMTK184
    /// </summary>
    public class mtk_command_locus_erase_flash : mtk_command
    {
        /// <summary>
        /// Erase type of Erase Flash (from Utility Abstract).
        /// </summary>
        public enum EraseType
        {
            /// <summary>
            /// Erase flash type
            /// </summary>
            all_loger_internal_data = 1
        }

        /// <summary>
        /// Defaults to the only defined erase type. The sentence is "$PMTK184,1*CS".
        /// </summary>
        public mtk_command_locus_erase_flash(
            EraseType erase_type = EraseType.all_loger_internal_data)
            : base("184")
        {
            String str = Command + "," + ((int)erase_type).ToString();
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}    
