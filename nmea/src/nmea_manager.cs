/*
 * Finds the first sentence in a raw string and hands the string to the matching parser. It locates
 * the first '$', the next '*' after it and the checksum digits that follow, then tests the
 * sentence name against each known type in a fixed order. The first match builds its object from
 * the whole input string, not only the extracted slice. A missing '$' or '*', a string that ends
 * before the checksum, or an unknown name yields null; an exception from a parser constructor
 * escapes to the caller.
 */
using System;
using System.Linq;

namespace nmea
{
    public static class nmea_manager
    {
        public static nmea_data GetNMEAData(string data_str)
        {
            nmea_data result = null; 
            int startind = data_str.IndexOf("$");

            if (startind >= 0)
            {
                int starindex = data_str.IndexOf("*", startind);
                // endindex is the position just past the checksum digits, used both as the slice
                // end and as the completeness test.
                int endindex = starindex + nmea_data.ChecksumPrefix.Length + nmea_data.ChecksumLength;

                if (starindex >= 0 && endindex <= data_str.Length)
                {

                    string message_str = data_str.Substring(startind, endindex - startind);

                    if (string.IsNullOrEmpty(message_str) == false)
                    {
                        // Contains looks anywhere in the slice, data fields included, so when more
                        // than one name occurs the earlier check wins.
                        if (result == null && message_str.Contains(nmea_data_gga.MessageName))
                            result = new nmea_data_gga(data_str);
                        if (result == null && message_str.Contains(nmea_data_gll.MessageName))
                            result = new nmea_data_gll(data_str);
                        if (result == null && message_str.Contains(nmea_data_gsa.MessageName))
                            result = new nmea_data_gsa(data_str);
                        if (result == null && message_str.Contains(nmea_data_gsv.MessageName))
                            result = new nmea_data_gsv(data_str);
                        // RMC alone is matched by position: characters 3 to 5, as in "$GPRMC",
                        // must spell the name.
                        if (result == null && message_str.Substring(3, 3) == nmea_data_rmc.MessageName)
                            result = new nmea_data_rmc(data_str);
                        if (result == null && message_str.Contains(nmea_data_vtg.MessageName))
                            result = new nmea_data_vtg(data_str);
                        if (result == null && message_str.Contains(nmea_data_gst.MessageName))
                            result = new nmea_data_gst(data_str);
                        if (result == null && message_str.Contains(nmea_data_gbs.MessageName))
                            result = new nmea_data_gbs(data_str);
                        if (result == null && message_str.Contains(nmea_data_rlm.MessageName))
                            result = new nmea_data_rlm(data_str);
                        if (result == null && message_str.Contains(nmea_data_txt.MessageName))
                            result = new nmea_data_txt(data_str);                        
                    }
                }
            }

            return result;
        }            
    }
}
