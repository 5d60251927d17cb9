using System;

namespace nmea
{
    /// <summary>
    /// Base class of MediaTek MTK NMEA general communication message
    /// </summary>
    public abstract class mtk_general : general
    {
        /// <summary>
        /// Message perfix.
        /// </summary>
        public const String MessagePrefix = "$PMTK";

        /// <summary>
        /// Protected, so only derived MTK message classes construct it.
        /// </summary>
        protected mtk_general()
        {
        }
    }
}
