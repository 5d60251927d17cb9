using System;

namespace nmea
{
    /// <summary>
    /// $PMTK223
    /// </summary>
    public class mtk_command_set_al_dee_cfg : mtk_command
    {
        /// <summary>
        /// Fields in the order SV count, SNR, extension threshold (ms), extension gap (ms).
        /// </summary>
        public mtk_command_set_al_dee_cfg(int sv, int snr, int extension_threshold_ms, int extension_gap_ms)
            : base("223")
        {
            String str = Command +
                "," + sv.ToString() +
                "," + snr.ToString() +
                "," + extension_threshold_ms.ToString() +
                "," + extension_gap_ms.ToString();
            byte cs = checksum.Calculate(str.Substring(1));
            Message = str + "*" + cs.ToString("X2") + Environment.NewLine;
        }
    }
}
