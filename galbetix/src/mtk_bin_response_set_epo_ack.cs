/*
 * Parses the EPO acknowledgement frame, command 0x02, whose three-byte payload holds the echoed
 * sequence number and a status byte. Only a status of 1 counts as success.
 */
using System;

namespace galbetix
{
    class mtk_bin_response_set_epo_ack : mtk_bin
    {
        public const UInt16 Command = 0x02;
        public UInt16 sequence_number;
        public Boolean result;
        public mtk_bin_response_set_epo_ack(Byte[] raw_data) : base(raw_data)
        {
            if (this.command != mtk_bin_response_set_epo_ack.Command)
                throw new Exception("Invalid response code!");
            if (this.data.Length != 3)
                throw new Exception("Invalid response data length!");
            this.sequence_number = BitConverter.ToUInt16(this.data, 0);
            this.result = (this.data[2] == 1);
        }
    }
}
