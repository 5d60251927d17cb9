/*
 * Builds the EPO upload frame: command 0x2d2 with a two-byte sequence number followed by three
 * 60-byte satellite data blocks, 182 payload bytes in all. Absent blocks are sent as zeros. The
 * default sequence number 0xffff with no blocks forms the all-zero closing frame.
 */
using System;
using System.Linq;
using System.Text;

namespace galbetix
{
    class mtk_bin_command_set_epo : mtk_bin
    {
        public const UInt16 Command = 0x2d2;
        public const UInt16 SequenceNumberFinish = 0xffff;
        public const int EpoDataSize = 60;
        public UInt16 sequence_number;
        public mtk_bin_command_set_epo(UInt16 sequence_number = SequenceNumberFinish, Byte[] sat_data0 = null, Byte[] sat_data1 = null, Byte[] sat_data2 = null) :
                    base(Command, BitConverter.GetBytes(sequence_number).Concat(sat_data0 != null ? sat_data0 : new Byte[EpoDataSize]).Concat(sat_data1 != null ? sat_data1 : new Byte[EpoDataSize]).Concat(sat_data2 != null ? sat_data2 : new Byte[EpoDataSize]).ToArray())
        {
            // The base constructor has already built the message when these size checks run, but a
            // wrong-sized block still aborts construction.
            if (sat_data0 != null && sat_data0.Length != EpoDataSize)
                throw new Exception("Invalid sattelite data 0 size!");
            if (sat_data1 != null && sat_data1.Length != EpoDataSize)
                throw new Exception("Invalid sattelite data 1 size!");
            if (sat_data2 != null && sat_data2.Length != EpoDataSize)
                throw new Exception("Invalid sattelite data 2 size!");
            this.sequence_number = sequence_number;
        }
        /// <summary>
        /// Takes at most the first three entries and drops any extras. A null or short array is
        /// padded with zero blocks.
        /// </summary>
        public mtk_bin_command_set_epo(UInt16 sequence_number, Byte[][] sat_data_set) :
                    this(sequence_number, 
                         sat_data_set != null && sat_data_set.Length > 0 ? sat_data_set[0] : new byte[EpoDataSize], 
                         sat_data_set != null && sat_data_set.Length > 1 ? sat_data_set[1] : new byte[EpoDataSize], 
                         sat_data_set != null && sat_data_set.Length > 2 ? sat_data_set[2] : new byte[EpoDataSize])
        { }
    }
}
