/*
 * Builds and parses the binary frames exchanged with the module. Each frame has a two-byte header,
 * a two-byte total length, a two-byte command, the payload, an XOR checksum byte and CR LF. One
 * constructor assembles a frame from a command and payload, and the other validates and splits a
 * received frame. FindMessage locates the first valid frame in a receive buffer and can optionally
 * trim the buffer. Multi-byte fields go through BitConverter, so they follow the host byte order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace galbetix
{
    class mtk_bin
    {
        public const UInt16 Header = 0x2404;
        /// <summary>
        /// Header split into bytes in host order; on little-endian hosts a frame begins 0x04 0x24.
        /// </summary>
        public static Byte[] HeaderBytes = BitConverter.GetBytes(Header);
        /// <summary>
        /// Footer is CR LF on every platform, the two-byte footer the framing below assumes.
        /// </summary>
        public static Byte[] FooterBytes = new Byte[] { 0x0D, 0x0A };
        public UInt16 command;
        public Byte[] data;
        public Byte[] message;
        public mtk_bin(UInt16 command, Byte[] data)
        {
            this.command = command;
            this.data = (data != null ? data : new Byte[] { });
            List<Byte> msg = new List<Byte>();
            // The length counts the whole frame: header 2 + length 2 + command 2 + payload +
            // checksum 1 + footer 2. An empty payload gives 9, and a 5-byte payload gives 14.
            msg.AddRange(BitConverter.GetBytes((UInt16)(6 + this.data.Length + 1 + 2)));
            msg.AddRange(BitConverter.GetBytes(this.command));
            msg.AddRange(this.data);
            // The checksum is taken before the header is inserted, so it covers only the length,
            // command and payload.
            msg.Add(Checksum(msg.ToArray()));
            msg.AddRange(FooterBytes);
            msg.InsertRange(0, BitConverter.GetBytes(Header));
            this.message = msg.ToArray();
        }
        public mtk_bin(Byte[] raw_data)
        {
            int hc = 0;
            for (int xi = 0; xi < HeaderBytes.Length; xi++)
                if (raw_data[xi] == HeaderBytes[xi]) { hc++; }
                else { break; }
            if (hc != HeaderBytes.Length)
                throw new Exception("Invalid message header!");
            // The length is read at offset 2. Bytes beyond it in raw_data are ignored, so a buffer
            // holding several frames parses only the first.
            UInt16 len = BitConverter.ToUInt16(raw_data.ToArray(), 2);
            if (len > raw_data.Length)
                throw new Exception("Invalid message length!");
            // For len 14, the checksum sits at index 11 and covers indexes 2 to 10, the same span
            // the building constructor XORed.
            if (raw_data[len - 3] != Checksum(raw_data.Skip(2).Take(len - 5).ToArray()))
                throw new Exception("Invalid message checksum!");
            this.command = BitConverter.ToUInt16(raw_data.ToArray(), 4);
            // The payload is everything between the command and the checksum: len - 9 bytes, so 5
            // bytes for a 14-byte frame.
            this.data = raw_data.Skip(6).Take(len - 9).ToArray();
            this.message = raw_data.Take(len).ToArray();
        }
        public static Byte Checksum(Byte[] data) 
        {
            // XOR of all bytes; Aggregate without a seed throws on an empty array.
            return data.Aggregate((Byte result, Byte current) => { return (Byte)(result^current); });
        }
        public static mtk_bin FindMessage(List<Byte> raw_data, Boolean is_delete = false)
        {
            mtk_bin msg = null;
            try
            {
                int i = 0, len = -1;
                while (i < raw_data.Count && (i = raw_data.IndexOf(HeaderBytes[0], i)) >= 0)
                {
                    var hc = 1;
                    for (int h = 1; h < HeaderBytes.Length && h + i < raw_data.Count; h++)
                        if (raw_data[h + i] == HeaderBytes[h]) {hc++;}
                        else { break; }
                    if (hc != HeaderBytes.Length)
                    {
                        i++;
                        continue;
                    }
                    int j = i;
                    while (j < raw_data.Count && (j = raw_data.IndexOf(FooterBytes[0], j)) >= 0)
                    {
                        var fc = 1;
                        for (int f = 1; f < FooterBytes.Length && f + j < raw_data.Count; f++)
                            if (raw_data[f + j] == FooterBytes[f]) { fc++; }
                            else { break; }
                        if (fc != FooterBytes.Length)
                        {
                            j++;
                            continue;
                        }
                        // Cheap pre-check before full parsing: the XOR of the bytes from after the
                        // header up to the byte before this CR LF must equal that byte.
                        byte checksum = Checksum(raw_data.GetRange(i + 2, j - 1 - (i + 2)).ToArray());
                        if (checksum == raw_data[j - 1])
                        {
                            try
                            {
                                // A CR LF pair inside the payload can end a candidate early. Its
                                // length field then exceeds the candidate, the constructor throws,
                                // and the scan tries the next footer.
                                msg = new mtk_bin(raw_data.GetRange(i, j + 2 - i).ToArray());
                                len = j;
                            }
                            catch { }
                            if (msg != null) break;
                        }
                        j++;
                    }
                    if (msg != null) break;
                    i++;
                }
                if (is_delete && len > 0) raw_data.RemoveRange(0, len);
            }
            catch { }
            // Null when no complete valid frame is present yet, or when the scan itself threw.
            return msg;
        }
    }
}
