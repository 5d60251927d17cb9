/*
 * Parses $PSTMDRSENMSG sentences in two stages. The base constructor reads the message id and CPU
 * timestamp and keeps every later field as raw text in data; subclasses for specific ids then
 * interpret that text. The static Parse picks the subclass by searching the input for the sentence
 * name followed by the id, and returns null when no listed id matches or the chosen constructor
 * throws. Each subclass runs the base constructor first, then compares message_id with its own id,
 * so building one from a sentence with another id fails.
 */
using System;
using System.Linq;

namespace nmea
{
    public class st_data_drsenmsg : st_data
    {
        public const string MessageName = "DRSENMSG";

        public readonly int message_id;

        public readonly long cpu_timestamp;

        public readonly string[] data;

        public st_data_drsenmsg(string data_str)
            : base(data_str)
        {
            try
            {
                if (data_fields[0] != "$PSTMDRSENMSG")
                    throw new Exception();

                message_id = int.Parse(data_fields[1]);

                cpu_timestamp = long.Parse(data_fields[2]);

                // Everything after the timestamp; with data_fields {"$PSTMDRSENMSG", "1",
                // "123456", "42"}, data is {"42"}, so data[0] is the first id-specific value.
                data = data_fields.Skip(3).ToArray();
            }
            catch
            {
                throw new Exception("Invalid data format: $PSTMDRSENMSG!");
            }
            
        }

        /// <summary>
        /// The result is typed as the base class, so id-specific fields are reached by casting to
        /// the subclass.
        /// </summary>
        public static st_data_drsenmsg Parse(string data_str)
        {
            try
            {
                // The comma after the id keeps short ids from matching longer ones:
                // "$PSTMDRSENMSG,1," is not found in a sentence with id 12, since "1" is followed
                // by "2" there.
                if(data_str.Contains("$PSTMDRSENMSG," + st_data_drsenmsg_1.MessageID.ToString() + ","))
                    return new st_data_drsenmsg_1(data_str);

                if (data_str.Contains("$PSTMDRSENMSG," + st_data_drsenmsg_2.MessageID.ToString() + ","))
                    return new st_data_drsenmsg_2(data_str);

                if (data_str.Contains("$PSTMDRSENMSG,3,"))
                    return new st_data_drsenmsg_3(data_str);

                if (data_str.Contains("$PSTMDRSENMSG,4,"))
                    return new st_data_drsenmsg_4(data_str);

                if (data_str.Contains("$PSTMDRSENMSG,5,"))
                    return new st_data_drsenmsg_5(data_str);

                if (data_str.Contains("$PSTMDRSENMSG,9,"))
                    return new st_data_drsenmsg_9(data_str);

                if (data_str.Contains("$PSTMDRSENMSG,10,"))
                    return new st_data_drsenmsg_10(data_str);

                if (data_str.Contains("$PSTMDRSENMSG,11,"))
                    return new st_data_drsenmsg_11(data_str);
                
                if (data_str.Contains("$PSTMDRSENMSG,12,"))
                    return new st_data_drsenmsg_12(data_str);

                if (data_str.Contains("$PSTMDRSENMSG,14,"))
                    return new st_data_drsenmsg_14(data_str);
                
                if (data_str.Contains("$PSTMDRSENMSG,18,"))
                    return new st_data_drsenmsg_18(data_str);
                
                if (data_str.Contains("$PSTMDRSENMSG,19,"))
                    return new st_data_drsenmsg_19(data_str);
                
                if (data_str.Contains("$PSTMDRSENMSG,21,"))
                    return new st_data_drsenmsg_21(data_str);
                
                if (data_str.Contains("$PSTMDRSENMSG,22,"))
                    return new st_data_drsenmsg_22(data_str);
                
                if (data_str.Contains("$PSTMDRSENMSG,24,"))
                    return new st_data_drsenmsg_24(data_str);

                if (data_str.Contains("$PSTMDRSENMSG,30,"))
                    return new st_data_drsenmsg_30(data_str);

                if (data_str.Contains("$PSTMDRSENMSG,31,"))
                    return new st_data_drsenmsg_31(data_str);

                if (data_str.Contains("$PSTMDRSENMSG,32,"))
                    return new st_data_drsenmsg_32(data_str);
            }
            catch { }

            // Reached when no listed id is found or a subclass constructor threw, so a null result
            // does not tell the two apart.
            return null;
        }
    }

    public class st_data_drsenmsg_1 : st_data_drsenmsg
    {
        public const int MessageID = 1;

        public readonly int odometer;

        public st_data_drsenmsg_1(string data_str)
            : base(data_str)
        {
            try
            {
                if (this.message_id != 1)
                    throw new Exception();

                // A missing or non-integer data[0] throws and is rewrapped with the same message
                // the base uses.
                odometer = int.Parse(data[0]);
            }
            catch
            {
                throw new Exception("Invalid data format: $PSTMDRSENMSG!");
            }
        }
    }

    public class st_data_drsenmsg_2 : st_data_drsenmsg
    {
        public const int MessageID = 2;

        public readonly bool reverse;

        public st_data_drsenmsg_2(string data_str)
            : base(data_str)
        {
            try
            {
                if (this.message_id != 2)
                    throw new Exception();

                // Only the exact text "1" means reverse.
                reverse = data[0] == "1";
            }
            catch
            {
                throw new Exception("Invalid data format: $PSTMDRSENMSG!");
            }
        }
    }
}
