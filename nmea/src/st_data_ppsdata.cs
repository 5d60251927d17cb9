/*
 * Decodes a $PSTMPPSDATA sentence into 24 values covering pulse state, time references, delays,
 * fix condition, satellite use, UTC offsets and clock frequencies. Fields are read strictly by
 * position from data_fields[1] to data_fields[24], so the sentence needs at least 25 fields and no
 * numeric field may be empty. Any failure, including an index past the last field, is rethrown as
 * one exception naming the sentence.
 */
namespace nmea
{
    public class st_data_ppsdata : st_data
    {
        /// <summary>
        /// The members of the enums in this class carry the same integers that appear in the
        /// sentence, and the casts in the constructor depend on that.
        /// </summary>
        public enum OutMode
        { 
            PPS_OUT_MODE_ALWAYS = 0,
            PPS_OUT_MODE_ON_EVEN_SECOND = 1,
            PPS_OUT_MODE_ON_ODD_SECOND = 2
        };
        public enum RefTime
        {
            UTC = 0, 
            GPS_UTC = 1, 
            GLONASS_UTC = 2,
            UTC_SU = 3,
            GPS_UTC_FROM_GLONASS = 4
        };
        public enum RefConstellation
        {
            GPS = 0,
            GLONASS = 1
        }
        public enum FixCondition
        {
            NO_FIX = 0,
            FIX_2D = 1,
            FIX_3D = 2
        }
        public const string MessageName = "PPSDATA";
        public readonly bool on_off;
        public readonly bool pps_valid;
        public readonly bool sync_valid;
        public readonly OutMode out_mode;
        public readonly RefTime ref_time;
        public readonly RefConstellation ref_constellation;
        public readonly double pulse_duration_sec;
        public readonly double pulse_delay_ns;
        public readonly double gps_delay_ns;
        public readonly double glonass_delay_ns;
        public readonly bool inverted_polarity;
        public readonly FixCondition fix_cond;
        public readonly int sat_th;
        public readonly int elev_mask;
        public readonly int const_mask;
        public readonly int ref_sec;
        public readonly int fix_status;
        public readonly int used_sats;
        public readonly int gps_utc_delta_sec;
        public readonly int gps_utc_delta_ns;
        public readonly int glonass_utc_delta_ns;
        public readonly double quantization_error_sec;
        public readonly double pps_clock_freq;
        public readonly double tcxo_clock_freq;
        public st_data_ppsdata(string data_str) : base(data_str)
        {
            try
            {
                // Exact, case-sensitive match, so a different name or a lowercase header is
                // rejected.
                if (data_fields[0] != ("$PSTM" + MessageName))
                {
                    throw new System.Exception();
                }
                // Any text other than "1", including "0", an empty field or "true", yields false.
                on_off = (data_fields[1] == "1");
                pps_valid = (data_fields[2] == "1");
                sync_valid = (data_fields[3] == "1");

                int out_mode_val = int.Parse(data_fields[4]);
                // IsDefined rejects integers without a member, such as an out mode of 3, instead
                // of storing an undefined enum value.
                if (!System.Enum.IsDefined(typeof(OutMode), out_mode_val)) throw new System.Exception();
                out_mode = (OutMode)out_mode_val;

                int ref_time_val = int.Parse(data_fields[5]);
                if (!System.Enum.IsDefined(typeof(RefTime), ref_time_val)) throw new System.Exception();
                ref_time = (RefTime)ref_time_val;

                int ref_constellation_val = int.Parse(data_fields[6]);
                if (!System.Enum.IsDefined(typeof(RefConstellation), ref_constellation_val)) throw new System.Exception();
                ref_constellation = (RefConstellation)ref_constellation_val;

                // The "." in the sentence is swapped for the current culture's decimal separator
                // before a current-culture parse, so "0.5" still reads as 0.5 where the separator
                // is ",". An empty field throws.
                pulse_duration_sec = double.Parse(data_fields[7].Replace(nmea_data.DecimalSeparator, System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                pulse_delay_ns = double.Parse(data_fields[8].Replace(nmea_data.DecimalSeparator, System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                gps_delay_ns = double.Parse(data_fields[9].Replace(nmea_data.DecimalSeparator, System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                glonass_delay_ns = double.Parse(data_fields[10].Replace(nmea_data.DecimalSeparator, System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                inverted_polarity = (data_fields[11] == "1");

                int fix_cond_val = int.Parse(data_fields[12]);
                if (!System.Enum.IsDefined(typeof(FixCondition), fix_cond_val)) throw new System.Exception();
                fix_cond = (FixCondition)fix_cond_val;

                // Fields 13 to 21 must be whole numbers; a decimal point or an empty field makes
                // int.Parse throw, and the catch below rewraps it.
                sat_th = int.Parse(data_fields[13]);
                elev_mask = int.Parse(data_fields[14]);
                const_mask = int.Parse(data_fields[15]);
                ref_sec = int.Parse(data_fields[16]);
                fix_status = int.Parse(data_fields[17]);
                used_sats = int.Parse(data_fields[18]);
                gps_utc_delta_sec = int.Parse(data_fields[19]);
                gps_utc_delta_ns = int.Parse(data_fields[20]);
                glonass_utc_delta_ns = int.Parse(data_fields[21]);
                quantization_error_sec = double.Parse(data_fields[22].Replace(nmea_data.DecimalSeparator, System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                pps_clock_freq = double.Parse(data_fields[23].Replace(nmea_data.DecimalSeparator, System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                tcxo_clock_freq = double.Parse(data_fields[24].Replace(nmea_data.DecimalSeparator, System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
            }
            catch
            {
                // The original exception is dropped; the message reads "Invalid data format:
                // $PSTMPPSDATA!".
                throw new System.Exception("Invalid data format: " + st_general.MessagePrefix + MessageName + "!");
            }
        }
    }
}
