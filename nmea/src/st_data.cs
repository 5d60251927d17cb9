using System;

namespace nmea
{
    /// <summary>
    /// Base class of ST sentences ($PSTMxxx,...*CS).
    /// </summary>
    public abstract class st_data : st_general
    {
        /// <summary>
        /// Comma fields of the sentence; [0] is the whole name, e.g. "$PSTMVER".
        /// </summary>
        public readonly string[] data_fields;

        public st_data(string data_str)
            : this(data_str, false)
        {
        }

        /// <summary>
        /// Throws unless a "$PSTM" sentence with a matching checksum is found. Empty fields are
        /// kept as empty strings when keep_empty_fields is true and become null otherwise.
        /// </summary>
        public st_data(string data_str, bool keep_empty_fields)
        {
            int start = data_str.IndexOf(MessagePrefix);
            int cs_pos = (start >= 0) ? data_str.IndexOf(nmea_data.ChecksumPrefix, start) : -1;
            if (cs_pos < 0 || cs_pos + 1 + nmea_data.ChecksumLength > data_str.Length)
            {
                throw new Exception("Invalid ST data format!");
            }

            string body = data_str.Substring(start, cs_pos - start);
            byte cs = byte.Parse(data_str.Substring(cs_pos + 1, nmea_data.ChecksumLength), System.Globalization.NumberStyles.HexNumber);
            if (checksum.Calculate(body.Substring(1)) != cs)
            {
                throw new Exception("Invalid ST data checksum!");
            }

            data_fields = body.Split(nmea_data.DataPrefix.ToCharArray());
            for (int i = 0; i < data_fields.Length; i++)
            {
                if (data_fields[i].Length == 0 && !keep_empty_fields)
                {
                    data_fields[i] = null;
                }
            }
        }
    }
}
