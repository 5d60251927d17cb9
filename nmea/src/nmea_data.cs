/*
 * Base parser for a checksummed NMEA sentence. It finds the first "$" and the next "*", then
 * checks the two hex digits after "*" against checksum.Calculate over the text between them. On a
 * match it keeps the sentence and its comma-separated fields, so subclasses can index data_fields
 * knowing at least one field exists.
 */
using System;

namespace nmea
{
    public abstract class nmea_data
    {
        public const string MessagePrefix = "$";
        public const string DataPrefix = ",";
        public const string ChecksumPrefix = "*";
        public const string DecimalSeparator = ".";

        public const int ChecksumLength = 2;

        public static string[] MessageID = new string[] { 
            "P",
            "L",
            "N"
        };

        public readonly string message;
        public readonly string[] data_fields;

        /// <summary>
        /// For "xx$GPGLL, a ,b*hh\r\n", message becomes "$GPGLL, a ,b*hh" and data_fields becomes
        /// {"GPGLL","a","b"}; field 0 never includes the "$".
        /// </summary>
        public nmea_data(string data_str)
        {
            try
            {
                int index = data_str.IndexOf(MessagePrefix);
                if (index >= 0)
                {
                    int cs_delim_indx = data_str.IndexOf(ChecksumPrefix, index);
                    if (cs_delim_indx >= 0)
                    {
                        string data_hex = data_str.Substring(cs_delim_indx + 1, ChecksumLength);
                        string data = data_str.Substring(index + 1, cs_delim_indx - (index + 1));
                        byte checksum_val = byte.Parse(data_hex, System.Globalization.NumberStyles.HexNumber);
                        if (nmea.checksum.Calculate(data) == checksum_val)
                        {
                            message = data_str.Substring(index, cs_delim_indx - index + ChecksumPrefix.Length + ChecksumLength);
                            data_fields = data.Split(DataPrefix.ToCharArray());
                            for (int i = 0; i < data_fields.Length; ++i)
                            {
                                if (!string.IsNullOrEmpty(data_fields[i]))
                                {
                                    data_fields[i] = data_fields[i].Trim();
                                }
                            }
                        }
                    }
                }
            }
            catch { }
            // Errors above, such as fewer than two characters after "*" or non-hex digits, are
            // swallowed. A checksum mismatch, a parse error and a missing "$" therefore all end in
            // this one exception.
            if ((string.IsNullOrEmpty(message)) || (data_fields == null) || (data_fields.Length == 0))
            {
                throw new System.Exception("Invlid NMEA-data format!");
            }
        }
    }
}
