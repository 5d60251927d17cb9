/*
 * Finds the next frame with mtk_bin.FindMessage and re-parses it as the typed response class
 * matching its command code. Frames with other commands come back as plain mtk_bin. If a typed
 * constructor rejects the frame, its exception reaches the caller after any requested buffer
 * trimming has already happened.
 */
using System;
using System.Collections.Generic;

namespace galbetix
{
    class mtk_bin_manager
    {
        public static mtk_bin FindMessage(List<Byte> raw_data, Boolean is_delete = false)
        {
            mtk_bin msg = mtk_bin.FindMessage(raw_data, is_delete);
            if (msg != null)
            {
                switch (msg.command)
                {
                    case mtk_bin_response_ack.Command:
                        msg = new mtk_bin_response_ack(msg.message);
                        break;
                    case mtk_bin_response_set_epo_ack.Command:
                        msg = new mtk_bin_response_set_epo_ack(msg.message);
                        break;
                    default:
                        break;
                }
            }
            return msg;
        }
    }
}
