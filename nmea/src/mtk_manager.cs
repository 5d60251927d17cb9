/*
 * Turns one raw line of text into a parsed reply object. GetMTKData cuts out the sentence from the
 * first '$' through the first '*' after it plus the checksum characters, then picks a parser by
 * the identifier the sentence contains. Checks run in a fixed order and the first match wins.
 * Every exception, whether from slicing or from a parser's constructor, is swallowed, so callers
 * get either a fully built object or null.
 */
using System;
using System.Linq;

namespace nmea
{
    /// <summary>
    /// MTK NMEA data manager
    /// </summary>
    public class mtk_manager
    {
        /// <summary>
        /// Detect the NMEA message type from data string.
        /// </summary>
        /// <param name="data_str">Raw data string</param>
        /// <returns>Message data. Return null if indentify message type failed.</returns>
        static public mtk_data GetMTKData(String data_str)
        {
            // This is assigned only after a parser's constructor returns, so a constructor that
            // throws leaves it null.
            mtk_data mtk_data = null;

            try
            {
                // Text before the first '$' is skipped, and text with no '$' falls through to
                // return null.
                int prefix_pos = data_str.IndexOf("$");

                if (prefix_pos >= 0)
                {                    
                    // The '*' is searched from the '$' onward, and the length check requires every
                    // checksum character to be present, so a sentence cut off right after '*'
                    // yields null.
                    int end_pos = data_str.IndexOf("*", prefix_pos);
                    if (end_pos > 0 && (end_pos + nmea_data.ChecksumPrefix.Length + nmea_data.ChecksumLength) <= data_str.Length)
                    {
                        // The slice runs from '$' to end_pos plus ChecksumPrefix.Length plus
                        // ChecksumLength. With a one-character prefix and two checksum characters,
                        // "xx$PMTK001,604,3*32\r\n" gives "$PMTK001,604,3*32".
                        String src_text = data_str.Substring(prefix_pos, end_pos + nmea_data.ChecksumPrefix.Length + nmea_data.ChecksumLength - prefix_pos);

                        if (!String.IsNullOrEmpty(src_text))
                        {
                            // Matching uses Contains, and each identifier includes its leading
                            // '$', so a bare 001 inside a data field does not match. A parser that
                            // rejects the text throws into the catch and returns null; it never
                            // falls through to later branches.
                            if (src_text.Contains("$PMTK001"))
                            {
                                mtk_data = new nmea.mtk_data_ack(src_text);
                            }
                            else if (src_text.Contains("$PMTK530"))
                            {
                                mtk_data = new nmea.mtk_data_dt_datum(src_text);
                            }
                            else if (src_text.Contains("$PMTK501"))
                            {
                                mtk_data = new nmea.mtk_data_dt_dgps_mode(src_text);
                            }
                            else if (src_text.Contains("$PMTK500"))
                            {
                                mtk_data = new nmea.mtk_data_dt_fix_ctl(src_text);
                            }
                            else if (src_text.Contains("$PMTK514"))
                            {
                                mtk_data = new nmea.mtk_data_dt_nmea_output(src_text);
                            }
                            else if (src_text.Contains("$PMTK741"))
                            {
                                mtk_data = new nmea.mtk_data_dt_pos(src_text);
                            }
                            else if (src_text.Contains("$PMTK705"))
                            {
                                mtk_data = new nmea.mtk_data_dt_release(src_text);
                            }
                            else if (src_text.Contains("$PMTK513"))
                            {
                                mtk_data = new nmea.mtk_data_dt_sbas_enabled(src_text);
                            }
                            else if (src_text.Contains("$PMTK740"))
                            {
                                mtk_data = new nmea.mtk_data_dt_utc(src_text);
                            }
                            else if (src_text.Contains("$PMTK010"))
                            {
                                mtk_data = new nmea.mtk_data_sys_msg(src_text);
                            }
                            else if (src_text.Contains("$PMTK011"))
                            {
                                mtk_data = new nmea.mtk_data_txt_msg(src_text);
                            }
                            else if (src_text.Contains("$PMTK707"))
                            {
                                mtk_data = new nmea.mtk_data_dt_epo_info(src_text);
                            }
                            else if (src_text.Contains("$PMTK535"))
                            {
                                mtk_data = new nmea.mtk_data_api_dt_rtc_time(src_text);
                            }
                            else if (src_text.Contains("$PMTK702"))
                            {
                                mtk_data = new nmea.mtk_data_dt_data_port(src_text);
                            }
                            else if (src_text.Contains("$PMTK599"))
                            {
                                mtk_data = new nmea.mtk_data_dt_flash_data(src_text);
                            }
                            else if (src_text.Contains("$PMTK721"))
                            {
                                mtk_data = new nmea.mtk_data_dt_sv_epo(src_text);
                            }
                            else if (src_text.Contains("$PMTK869"))
                            {
                                mtk_data = new nmea.mtk_data_easy_enable(src_text);
                            }
                            else if (src_text.Contains("$PMTK875"))
                            {
                                mtk_data = new nmea.mtk_data_pmtklsc_stn_output(src_text);
                            }
                            else if (src_text.Contains("$PMTK000"))
                            {
                                // The parser for this identifier adds no fields, so callers learn
                                // only the sentence type.
                                mtk_data = new nmea.mtk_data_test(src_text);
                            }
                            else if (src_text.Contains("$PMTKLOG"))
                            {
                                // Letter identifiers such as LOG, JAM and LSC are matched the same
                                // way as numeric ones.
                                mtk_data = new nmea.mtk_data_log(src_text);
                            }
                            else if(src_text.Contains("$PMTK356"))
                            {
                                // Both 356 and 357 map to threshold parsers, and the 356 parser
                                // also splits any text after a space into extra.
                                mtk_data = new nmea.mtk_data_api_set_hdop_threshold(src_text);
                            }
                            else if (src_text.Contains("$PMTK357"))
                            {
                                mtk_data = new nmea.mtk_data_api_get_hdop_threshold(src_text);
                            }
                            else if (src_text.Contains("$PMTKJAM"))
                            {
                                mtk_data = new nmea.mtk_data_jam(src_text);
                            }
                            else if (src_text.Contains("$PMTKLSC"))
                            {
                                mtk_data = new nmea.mtk_data_lsc(src_text);
                            }
                            else if (src_text.Contains("$PMTK511"))
                            {
                                // A sentence whose identifier matches no branch leaves the result
                                // null without raising an error.
                                mtk_data = new nmea.mtk_data_dt_elev_mask(src_text);
                            }

                        }
                    }
                }
            }
            catch
            {
            }

            // Null covers every failure: null input, no '$', a missing or truncated checksum, an
            // unknown identifier, or an exception from a parser.
            return mtk_data;
        }
    }
}
