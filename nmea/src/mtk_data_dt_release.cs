using System;

namespace nmea
{
    /// <summary>
    /// $PMTK705
    /// </summary>
    public class mtk_data_dt_release : mtk_data
    {
        /// <summary>
        /// mtk572 message number, must be "705"
        /// </summary>
        public const String MessageName = "705";

        /// <summary>
        /// The release version string, e.g. “AXN_1.1-3331_1311141602_4329”
        /// </summary>
        public readonly String release;

        /// <summary>
        /// The build ID string, e.g. “2008/12/08 MTK3329 REV13-S02A↵”
        /// </summary>
        public readonly String build_id;

        /// <summary>
        /// The production model string, currently it returns “GENERIC”
        /// </summary>
        public readonly String product_model;

        /// <summary>
        /// The SDK version string. If not GPS + GLONASS or GPS + BEIDOU software release, this field output is empty.
        /// </summary>
        public readonly String sdk_version;

        /// <summary>
        /// The trailing fields are optional. Build ID, product model and SDK version fall back to
        /// "" when the reply is shorter.
        /// </summary>
        public mtk_data_dt_release(String data_str)
            : base(MessageName, data_str)
        {
            if (parameters.Length < 2 && parameters.Length != 5)
            {
                throw new Exception("Invalid parameter number!");
            }

            release = parameters[1];
            // Each optional field is read only when the parameter count reaches its index, so a
            // two-field reply never indexes past the end.
            build_id = parameters.Length >= 3 ? parameters[2] : "";
            product_model = parameters.Length >= 4 ? parameters[3] : "";
            sdk_version = parameters.Length == 5 ? parameters[4] : "";
        }
    }
}
