/*
 * Loads a raw byte block from a file or an array, keeps it whole in data, and splits it into
 * consecutive fixed-size records in data_portions. Both constructors pass the bytes to ParseData,
 * which rejects empty input and any length that is not a whole number of 32-record groups.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace galbetix
{
    class epo_data
    {
        public const int EPOSatteliteDataSize = 60;
        public const int EPOSatteliteDataSizeExtended = 72;
        public const int EPOSatellitesNumber = 32;

        public readonly List<byte[]> data_portions = new List<byte[]>();
        public readonly byte[] data;

        int bytes_per_sattelite;

        public epo_data(string file_name, int bytes_per_sat = EPOSatteliteDataSize)
        {
            if (string.IsNullOrEmpty(file_name))
            {
                throw new Exception("No EPO file name select!");
            }

            data = File.ReadAllBytes(file_name);

            ParseData(data, bytes_per_sat);
        }

        public epo_data(byte[] raw_data, int bytes_per_sat = EPOSatteliteDataSize)
        {
            data = raw_data;

            ParseData(raw_data, bytes_per_sat);
        }

        void ParseData(byte[] raw_data, int bytes_per_sat)
        {
            bytes_per_sattelite = bytes_per_sat;

            if (raw_data == null || raw_data.Length == 0)
            {
                throw new Exception("No EPO data set!");
            }

            // With the default 60 bytes per record a group is 1920 bytes, so 3840 bytes passes and
            // yields 64 records, while 2000 bytes throws.
            if ((raw_data.Length % (bytes_per_sattelite * EPOSatellitesNumber)) != 0)
            {
                throw new Exception("Invalid EPO file format!");
            }

            int curr = 0;

            while (curr < raw_data.Length)
            {
                // Each record is copied into its own new array.
                data_portions.Add(raw_data.Skip(curr).Take(bytes_per_sattelite).ToArray());
                curr += bytes_per_sattelite;
            }
        }
    }
}
