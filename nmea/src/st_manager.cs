/*
 * Picks the parser for an ST proprietary sentence. GetSTNMEAData finds the first "$PSTM" in the
 * input and cuts out the sentence through its two checksum characters. It then tests that sentence
 * against a fixed list of "$PSTM" + MessageName + "," keys and builds an object for the first
 * match. Input without "$PSTM", without a complete checksum or with an unknown name yields null. A
 * matching sentence that its parser rejects ends in that parser's exception, since nothing here
 * catches.
 */
namespace nmea
{
    public class st_manager
    {
        /// <summary>
        /// Returns null or one st_data object, so callers must check for null. Only the first
        /// "$PSTM" in data_str is examined; any later sentence in the same string is ignored.
        /// </summary>
        public static st_data GetSTNMEAData(string data_str)
        {
            // Starts null, and every test below checks it, so at most one parser object is created
            // per call.
            st_data data = null;
            // Text before the prefix, such as the tail of an earlier line, is skipped.
            int index = data_str.IndexOf(st_general.MessagePrefix);
            if (index >= 0)
            {
                int cs_delim_indx = data_str.IndexOf(nmea_data.ChecksumPrefix, index);
                // End index just past the checksum. For "$PSTMXY,1*AB", "*" is at 9, so the end is
                // 9 + 1 + 2 = 12, exactly the string's length.
                int cs_end_indx = cs_delim_indx + nmea_data.ChecksumPrefix.Length + nmea_data.ChecksumLength;
                // A missing "*" gives -1 and fails the first test. Fewer than two characters after
                // "*" fail the second test, so Substring below never runs past the end. The
                // checksum digits are only required to exist here, not verified.
                if (cs_delim_indx >= 0 && cs_end_indx <= data_str.Length)
                {
                    // Trailing text such as "\r\n" is dropped, so each parser receives exactly
                    // "$PSTM...*hh".
                    string data_msg = data_str.Substring(index, cs_end_indx - index);
                    // Because of the data == null guard, list order decides which class handles a
                    // sentence that matches more than one key. The trailing "," makes a key match
                    // only a complete name, not a longer name that begins with it.
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_agps.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_agps(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_almanac.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_almanac(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_diff.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_diff(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_ephem.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_ephem(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_kfcov.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_kfcov(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_pa.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_pa(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_pres.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_pres(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_rf.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_rf(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_sat.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_sat(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_sbas.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_sbas(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_sbascorr.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_sbascorr(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_testrf.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_testrf(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_tg.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_tg(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_tim.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_tim(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_ts.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_ts(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_vres.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_vres(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_noise.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_noise(data_msg);
                    }
                    // st_data_ppsdata wraps every parse failure in an exception naming
                    // $PSTMPPSDATA, and that exception leaves this method.
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_ppsdata.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_ppsdata(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_swconfig.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_swconfig(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_poshold.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_poshold(data_msg);
                    }
                    // The four TRAIM keys stay distinct thanks to the comma: "$PSTMTRAIMRES," does
                    // not occur in a "$PSTMTRAIMREMOVED," sentence. These four constructors catch
                    // nothing, so a malformed field surfaces as FormatException or
                    // IndexOutOfRangeException.
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_traimstatus.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_traimstatus(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_traimused.MessageName + nmea_data.DataPrefix)))
                    {
                        // For "$PSTMTRAIMUSED,1,2,5,7*hh" this key matches, and the object gets
                        // on_off true, count 2 and satellites {5, 7}.
                        data = new st_data_traimused(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_traimres.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_traimres(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_traimremoved.MessageName + nmea_data.DataPrefix)))
                    {
                        // With the comma in the key, a $PSTMTRAIMREMOVED sentence reaches this
                        // branch rather than the TRAIMRES one above.
                        data = new st_data_traimremoved(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_utc.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_utc(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_ver.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_ver(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drcal.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_drcal(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drsenmsg.MessageName + nmea_data.DataPrefix)))
                    {
                        // The only entry that calls a static Parse instead of a constructor. If it
                        // returns null, data stays null and the remaining keys are still tested.
                        data = st_data_drsenmsg.Parse(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drsam.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_drsam(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drcan.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_drcan(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_3dgyro.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_3dgyro(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_3dacc.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_3dacc(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drpres.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_drpres(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drstate.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_drstate(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drgps.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_drgps(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drdebug.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_drdebug(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drnvm_write.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_drnvm_write(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_kalman_init.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_kalman_init(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drnvm_read.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_drnvm_read(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drstep.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_drstep(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drcov.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_drcov(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drupd.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_drupd(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drtunnel.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_drtunnel(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drstype.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_drstype(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drahrs.MessageName + nmea_data.DataPrefix)))
                    {
                        data = new st_data_drahrs(data_msg);
                    }
                    if ((data == null) && (data_msg.Contains(st_general.MessagePrefix + st_data_drmmfbkf.MessageName + nmea_data.DataPrefix)))
                    {
                        // Last key in the list; a sentence matching none of the keys leaves data
                        // null.
                        data = new st_data_drmmfbkf(data_msg);
                    }
                }
            }
            // Null means no prefix, an incomplete checksum or an unknown name; parser errors have
            // already thrown before this point.
            return data;
        }
    }
}
