using System;

namespace nmea
{
    /// <summary>
    /// Base class of MTK replies ($PMTKnnn,...*CS).
    /// </summary>
    public abstract class mtk_data : mtk_general
    {
        /// <summary>
        /// Comma fields of the sentence; [0] is the sentence name, e.g. "$PMTK001".
        /// </summary>
        public readonly String[] parameters;

        /// <summary>
        /// Throws unless the text holds "$PMTK" + message_name with a matching checksum.
        /// </summary>
        protected mtk_data(String message_name, String data_str)
        {
            int start = data_str.IndexOf("$");
            int cs_pos = (start >= 0) ? data_str.IndexOf("*", start) : -1;
            if (cs_pos < 0 || cs_pos + 3 > data_str.Length)
            {
                throw new Exception("Invalid MTK message format!");
            }

            String body = data_str.Substring(start, cs_pos - start);
            byte cs = Byte.Parse(data_str.Substring(cs_pos + 1, 2), System.Globalization.NumberStyles.HexNumber);
            if (checksum.Calculate(body.Substring(1)) != cs)
            {
                throw new Exception("Invalid MTK message checksum!");
            }

            parameters = body.Split(',');
            if (parameters[0] != MessagePrefix + message_name)
            {
                throw new Exception("Invalid MTK message name!");
            }
        }
    }
}
