using System;
using System.IO;
using System.Globalization;

namespace nmea
{
    /// <summary>
    /// Base class of $PSTMNVM_READ, $PSTMDRNVM_WRITE and $PSTM_KALMAN_INIT messages.
    /// </summary>
    public abstract class st_data_drkalmanstate : st_data
    {
        /// <summary>
        /// Estimated vehicle's latitude, degrees.
        /// </summary>
        public readonly double lat;

        /// <summary>
        /// Estimated vehicle's longitude, degrees.
        /// </summary>
        public readonly double lon;

        /// <summary>
        /// Estimated vehicle's heading, degrees.
        /// </summary>
        public readonly double heading;

        /// <summary>
        /// Estimated IMU yaw rate offset, dps.
        /// </summary>
        public readonly double gyro_offset;

        /// <summary>
        /// Estimates value of combined IMU and odometer A/D gain, ns/SBC. Value 0 is invalid.
        /// </summary>
        public readonly double gyro_gain;

        /// <summary>
        /// Estimated odometer scale, no units.
        /// </summary>
        public readonly double odo_scale;

        /// <summary>
        /// Estimated latitude STD, meters.
        /// </summary>
        public readonly double lat_std_dev;

        /// <summary>
        /// Estimated logitude STD, meters.
        /// </summary>
        public readonly double lon_std_dev;

        /// <summary>
        /// Estimated heading STD, degrees.
        /// </summary>
        public readonly double heading_std_dev;

        /// <summary>
        /// Estimated IMU yaw rate offset STD, dps.
        /// </summary>
        public readonly double gyro_offset_std_dev;

        /// <summary>
        /// Estimated IMU yaw rate gain STD, no units.
        /// </summary>
        public readonly double gyro_gain_std_dev;

        /// <summary>
        /// Estimated odometer scale STD, no units.
        /// </summary>
        public readonly double odo_scale_std_dev;

        /// <summary>
        /// IMU yaw rate offset variation during dead-reckoning are avaliable from L500 2.5.7.0 firmware.
        /// </summary>
        public readonly double gyro_ovst;

        public readonly double gyro_ovst_std_dev;

        /// <summary>
        /// IMU temperature, degC. Only avaliable from M900 2.3.3.0 and L500 2.5.7.0 firmwares.
        /// </summary>
        public readonly int temperature;

        /// <summary>
        /// Pitch angle, deg.
        /// </summary>
        public readonly double pitch;

        /// <summary>
        /// Roll angle, deg.
        /// </summary>
        public readonly double roll;

        /// <summary>
        /// Yaw angle, deg.
        /// </summary>
        public readonly double yaw;

        /// <summary>
        /// Bit field. Definition of the bits is the same as in ccb_status bit field in $PSTMIMURAW message.
        /// </summary>
        public readonly int cal_flag;

        /// <summary>
        /// Hex, bit mask of avaliable axes. Axis definition is the same as in $PSTMIMURAW message. Available from firmware 2.9.
        /// </summary>
        public readonly int imu_axes;

        /// <summary>
        /// Hex, universal put in/out point, not in use. Available from with firmware 2.9 university AHRS is enabled (AHRS module version M).
        /// </summary>
        public readonly int imu_flag;

        public readonly double acc_x_offset;

        public readonly double acc_y_offset;

        public readonly double acc_z_offset;

        public readonly double height;

        /// <summary>
        /// STD of longitudinal acceleration offset, m/s2. Available from with firmware 2.9 university AHRS is enabled (AHRS module version M).
        /// </summary>
        public readonly double acc_offset_std_dev;

        /// <summary>
        /// Estimated height STD, meters.
        /// </summary>
        public readonly double height_std_dev;

        /// <summary>
        /// Shared parser for the three messages that carry the full filter state. message_name is
        /// the part after "$PSTM", so "_KALMAN_INIT" gives "$PSTM_KALMAN_INIT". Fields 1 to 27 are
        /// read by fixed position, and any fields after index 27 are ignored.
        /// </summary>
        public st_data_drkalmanstate(string data_str, string message_name) : base(data_str)
        {
            // Every failure inside this block is rethrown as one generic exception naming the
            // message. That covers a wrong header, a missing field (IndexOutOfRangeException), an
            // empty or non-numeric field (FormatException) and a value out of range
            // (OverflowException). The original exception type and message are dropped.
            try
            {
                // The header is checked before any field is parsed. A sentence of another type
                // therefore fails here rather than partway through, and the error still names the
                // message this class expected.
                if ((data_fields[0] != "$PSTM" + message_name))
                    throw new Exception();

                // InvariantCulture keeps '.' as the decimal separator whatever the machine culture
                // is, so "45.123" is read the same everywhere. Double.Parse's default style allows
                // thousands separators, so under this culture "12,5" is read as 125.
                lat = Double.Parse(data_fields[1], System.Globalization.CultureInfo.InvariantCulture);
                lon = Double.Parse(data_fields[2], System.Globalization.CultureInfo.InvariantCulture);
                heading = Double.Parse(data_fields[3], System.Globalization.CultureInfo.InvariantCulture);
                gyro_offset = Double.Parse(data_fields[4], System.Globalization.CultureInfo.InvariantCulture);
                gyro_gain = Double.Parse(data_fields[5], System.Globalization.CultureInfo.InvariantCulture);
                odo_scale = Double.Parse(data_fields[6], System.Globalization.CultureInfo.InvariantCulture);
                lat_std_dev = Double.Parse(data_fields[7], System.Globalization.CultureInfo.InvariantCulture);
                lon_std_dev = Double.Parse(data_fields[8], System.Globalization.CultureInfo.InvariantCulture);
                heading_std_dev = Double.Parse(data_fields[9], System.Globalization.CultureInfo.InvariantCulture);
                gyro_offset_std_dev = Double.Parse(data_fields[10], System.Globalization.CultureInfo.InvariantCulture);
                gyro_gain_std_dev = Double.Parse(data_fields[11], System.Globalization.CultureInfo.InvariantCulture);
                odo_scale_std_dev = Double.Parse(data_fields[12], System.Globalization.CultureInfo.InvariantCulture);
                gyro_ovst = Double.Parse(data_fields[13], System.Globalization.CultureInfo.InvariantCulture);
                gyro_ovst_std_dev = Double.Parse(data_fields[14], System.Globalization.CultureInfo.InvariantCulture);
                // Unlike the neighbouring fields, temperature is parsed as a whole number. A
                // fractional value such as "25.5" throws and fails the whole sentence.
                temperature = Int32.Parse(data_fields[15]);
                pitch = Double.Parse(data_fields[16], System.Globalization.CultureInfo.InvariantCulture);
                roll = Double.Parse(data_fields[17], System.Globalization.CultureInfo.InvariantCulture);
                yaw = Double.Parse(data_fields[18], System.Globalization.CultureInfo.InvariantCulture);
                // These flag fields are parsed as hexadecimal without a "0x" prefix. "1F" gives 31
                // and "10" gives 16, not 10. A prefix such as "0x1F" does not parse.
                cal_flag = Int32.Parse(data_fields[19], System.Globalization.NumberStyles.HexNumber);
                imu_axes = Int32.Parse(data_fields[20], System.Globalization.NumberStyles.HexNumber);
                imu_flag = Int32.Parse(data_fields[21], System.Globalization.NumberStyles.HexNumber);
                // Fields 22 to 27 are required. A sentence that ends at field 21 fails as a whole
                // rather than leaving these values at zero.
                acc_x_offset = Double.Parse(data_fields[22], System.Globalization.CultureInfo.InvariantCulture);
                acc_y_offset = Double.Parse(data_fields[23], System.Globalization.CultureInfo.InvariantCulture);
                acc_z_offset = Double.Parse(data_fields[24], System.Globalization.CultureInfo.InvariantCulture);
                height = Double.Parse(data_fields[25], System.Globalization.CultureInfo.InvariantCulture);
                acc_offset_std_dev = Double.Parse(data_fields[26], System.Globalization.CultureInfo.InvariantCulture);
                height_std_dev = Double.Parse(data_fields[27], System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                // Because the fields are readonly and the exception leaves the constructor, a
                // partly parsed object is never handed back to the caller.
                throw new Exception("Invalid data format: $PSTM" + message_name + "!");
            }
        }
    }

    /// <summary>
    /// DR module generates $PSTMDRDEBUG messages in response to $PSTPSETDEBUG command
    /// with CMD = 1.
    /// </summary>
    public class st_data_drdebug : st_data
    {
        /// <summary>
        /// The message name without the "$PSTM" prefix. The constructor below compares against the
        /// full literal "$PSTMDRDEBUG" instead of using this constant, so the two must be kept in
        /// step by hand.
        /// </summary>
        public const string MessageName = "DRDEBUG";

        /// <summary>
        /// DR position error from GPS, estimated for avoiding backward drift, metres.
        /// </summary>
        public readonly double lat_error;

        /// <summary>
        /// DR position error from GPS, estimated for avoiding backward drift, metres.
        /// </summary>
        public readonly double lon_error;

        /// <summary>
        /// DR heading error from GPS, micro-calibration is penalized with it if vehicle is calibrated to GPS heading, degrees.
        /// Available from L500 2.5.7.0 firmware.
        /// </summary>
        public readonly double heading_error;

        /// <summary>
        /// Speed error from GPS, used estimate odometer scale, meters per second.
        /// </summary>
        public readonly double speed_error;

        /// <summary>
        /// Height error from GPS incorporated in DR heigh estimates, meters.
        /// </summary>
        public readonly double height_error;

        /// <summary>
        /// Vertical velocity error from GPS, meters per second.
        /// </summary>
        public readonly double vv_error;

        /// <summary>
        /// Copy constuctor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting $PSTMDRDEBUG message.</param>
        public st_data_drdebug(string data_str) : base(data_str)
        {
            // Any failure, including a sentence with fewer than 7 fields, becomes the single
            // generic "Invalid data format" exception.
            try
            {
                // Matching is exact and case-sensitive, so a lowercase or differently prefixed
                // header is rejected.
                if ((data_fields[0] != "$PSTMDRDEBUG"))
                    throw new Exception();

                // All six error values are required and are read in fixed order from fields 1 to
                // 6.
                lat_error = Double.Parse(data_fields[1], System.Globalization.CultureInfo.InvariantCulture);
                lon_error = Double.Parse(data_fields[2], System.Globalization.CultureInfo.InvariantCulture);
                heading_error = Double.Parse(data_fields[3], System.Globalization.CultureInfo.InvariantCulture);
                speed_error = Double.Parse(data_fields[4], System.Globalization.CultureInfo.InvariantCulture);
                height_error = Double.Parse(data_fields[5], System.Globalization.CultureInfo.InvariantCulture);
                vv_error = Double.Parse(data_fields[6], System.Globalization.CultureInfo.InvariantCulture);

            }
            catch
            {
                // The caught exception's type and text are not preserved in this exception.
                throw new Exception("Invalid data format: $PSTMDRDEBUG!");
            }
        }
    }

    /// <summary>
    /// $PSTMDRGPS message reports incoming GPS-data antries used to DR solution.
    /// </summary>
    public class st_data_drgps : st_data
    {
        /// <summary>
        /// The message name without "$PSTM". The constructor below tests the literal "$PSTMDRGPS"
        /// separately.
        /// </summary>
        public const string MessageName = "DRGPS";

        /// <summary>
        /// GPS latitude, degrees.
        /// </summary>
        public readonly double lat;

        /// <summary>
        /// GPS longitude, degrees.
        /// </summary>
        public readonly double lon;

        /// <summary>
        /// GPS velocity in north direction, m/s.
        /// </summary>
        public readonly double vn;

        /// <summary>
        /// GPS velocity in east direction, m/s.
        /// </summary>
        public readonly double ve;

        /// <summary>
        /// GPS Position DOP, times 100.
        /// </summary>
        public readonly double pdop;

        /// <summary>
        /// GPS HDOP, times 100.
        /// </summary>
        public readonly double hdop;

        /// <summary>
        /// GPS VDOP, times 100.
        /// </summary>
        public readonly double vdop;

        /// <summary>
        /// GPS RMS position residual, m.
        /// </summary>
        public readonly double rms_pos_residual;

        /// <summary>
        /// GPS RMS velocity residual, m/s.
        /// </summary>
        public readonly double rms_vel_residual;

        /// <summary>
        /// GPS vertical velocity, m/s.
        /// </summary>
        public readonly double vv;

        /// <summary>
        /// GPS height estimate WGS 84, meters. Used by DR sensor fusion algorithms if message version is 20 or higher.
        /// Available from L500 2.5.7.0 firmware.
        /// </summary>
        public readonly double height;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting $PSTMDRGPS message.</param>
        public st_data_drgps(string data_str) : base(data_str)
        {
            // All eleven data fields are required. If height in field 11 is missing, the whole
            // sentence fails instead of leaving height at zero.
            try
            {
                // The header is checked before parsing so that sentences of other types are
                // rejected early.
                if ((data_fields[0] != "$PSTMDRGPS"))
                    throw new Exception();

                lat = Double.Parse(data_fields[1], System.Globalization.CultureInfo.InvariantCulture);
                lon = Double.Parse(data_fields[2], System.Globalization.CultureInfo.InvariantCulture);
                vn = Double.Parse(data_fields[3], System.Globalization.CultureInfo.InvariantCulture);
                ve = Double.Parse(data_fields[4], System.Globalization.CultureInfo.InvariantCulture);
                // The DOP values are stored exactly as received, with no division by 100. A raw
                // value of 150 stays 150 rather than 1.5.
                pdop = Double.Parse(data_fields[5], System.Globalization.CultureInfo.InvariantCulture);
                hdop = Double.Parse(data_fields[6], System.Globalization.CultureInfo.InvariantCulture);
                vdop = Double.Parse(data_fields[7], System.Globalization.CultureInfo.InvariantCulture);
                rms_pos_residual = Double.Parse(data_fields[8], System.Globalization.CultureInfo.InvariantCulture);
                rms_vel_residual = Double.Parse(data_fields[9], System.Globalization.CultureInfo.InvariantCulture);
                vv = Double.Parse(data_fields[10], System.Globalization.CultureInfo.InvariantCulture);
                // Height is the last required field, so a sentence must have at least 12 fields
                // (indexes 0 to 11).
                height = Double.Parse(data_fields[11], System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                // Every parse or index failure ends up in this one exception.
                throw new Exception("Invalid data format: $PSTMDRGPS!");
            }
        }
    }

    /// <summary>
    /// st_data_drnvm_read is container for parsing $PSTMNVM_READ NMEA messages.
    /// </summary>
    public class st_data_drnvm_read : st_data_drkalmanstate
    {
        /// <summary>
        /// Matches the literal passed to the base constructor. The base builds "$PSTMNVM_READ" from
        /// it.
        /// </summary>
        public const string MessageName = "NVM_READ";

        /// <summary>
        /// All parsing and validation happen in the base class. This type only fixes the expected
        /// header.
        /// </summary>
        public st_data_drnvm_read(string data_str) : base(data_str, "NVM_READ") { }
    }

    /// <summary>
    /// DR module reports current state in $PSTMDRNVM_WRITE messages in response to incoming
    /// $PSTMSAVEDRNVM command.
    /// </summary>
    public class st_data_drnvm_write : st_data_drkalmanstate
    {
        /// <summary>
        /// The base prepends "$PSTM", giving "$PSTMDRNVM_WRITE".
        /// </summary>
        public const string MessageName = "DRNVM_WRITE";

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting $PSTMDRNVM_WRITE message.</param>
        public st_data_drnvm_write(string data_str) : base(data_str, "DRNVM_WRITE") { }
    }

    /// <summary>
    /// Parser class for $PSTM_KALMAN_INIT message.
    /// </summary>
    public class st_data_kalman_init : st_data_drkalmanstate
    {
        /// <summary>
        /// The leading underscore is part of the header. "$PSTM" + "_KALMAN_INIT" gives
        /// "$PSTM_KALMAN_INIT".
        /// </summary>
        public const string MessageName = "_KALMAN_INIT";

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        public st_data_kalman_init(string data_str) : base(data_str, "_KALMAN_INIT") { }
    }

    /// <summary>
    /// Parser class for $PSTMDRSTEP NMEA message of L500 NMEA interface.
    /// </summary>
    /// <remarks>
    /// This message is not intended for customer integration.
    /// Will be removed in L500 2.7 release.
    /// </remarks>
    public class st_data_drstep : st_data
    {
        /// <summary>
        /// The message name without "$PSTM". The constructor tests the literal "$PSTMDRSTEP".
        /// </summary>
        public const string MessageName = "DRSTEP";

        /// <summary>
        /// number of samples
        /// </summary>
        public readonly int sample_count;

        /// <summary>
        /// Average gyro reading, volts
        /// </summary>
        public readonly double ave_gyro_volts;

        /// <summary>
        /// gyro noise, dps
        /// </summary>
        public readonly double gyro_noise;

        /// <summary>
        /// integrated odometer, ticks
        /// </summary>
        public readonly int tot_odo_step;

        /// <summary>
        /// odometer change, ticks
        /// </summary>
        public readonly int delta_odo_count;

        /// <summary>
        /// cpu change, sec
        /// </summary>
        public readonly double delta_cputime;

        /// <summary>
        /// cpu change, sec
        /// </summary>
        public readonly double delta_cputime2;

        /// <summary>
        /// 1 if odo valid, 0 otherwise
        /// </summary>
        public readonly bool valid_odo;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting $PSTMDRSTEP message.</param>
        public st_data_drstep(string data_str) : base(data_str)
        {
            // Missing or malformed fields from 1 to 8 all surface as the same generic exception.
            try
            {
                // The header is compared exactly and before any field is read.
                if ((data_fields[0] != "$PSTMDRSTEP"))
                    throw new Exception();

                // The integer fields are parsed with the current culture's default integer style.
                // Only digits with optional sign and surrounding whitespace are accepted, so
                // "12.0" throws.
                sample_count = int.Parse(data_fields[1]);
                ave_gyro_volts = Double.Parse(data_fields[2], System.Globalization.CultureInfo.InvariantCulture);
                gyro_noise = Double.Parse(data_fields[3], System.Globalization.CultureInfo.InvariantCulture);
                tot_odo_step = int.Parse(data_fields[4]);
                delta_odo_count = int.Parse(data_fields[5]);
                delta_cputime = Double.Parse(data_fields[6], System.Globalization.CultureInfo.InvariantCulture);
                delta_cputime2 = Double.Parse(data_fields[7], System.Globalization.CultureInfo.InvariantCulture);
                // Only the exact text "1" gives true. "0", an empty field, "01" or "true" all give
                // false without throwing. The field must still exist, or the index fails.
                valid_odo = (data_fields[8] == "1");
            }
            catch
            {
                throw new Exception("Invalid data format: $PSTMDRSTEP!");
            }
        }
    }

    /// <summary>
    /// DR module issues $PSTMDRCOV at 1Hz rate in response to a $PSTPDOWNLOADCOV query.
    /// </summary>
    public class st_data_drcov : st_data
    {
        /// <summary>
        /// The message name without "$PSTM". The constructor tests the literal "$PSTMDRCOV".
        /// </summary>
        public const string MessageName = "DRCOV";

        /// <summary>
        /// Covariances on latitude estimate, m
        /// </summary>
        public readonly double lat_std_dev;

        /// <summary>
        /// Covariances on longitude estimate, m
        /// </summary>
        public readonly double lon_std_dev;

        /// <summary>
        /// Covariances on heading estimate, deg
        /// </summary>
        public readonly double heading_std_dev;

        /// <summary>
        /// Covariances on gyro gain, volt/deg/s
        /// </summary>
        public readonly double gyro_gain_std_dev;

        /// <summary>
        /// Covariances on gyro bias, deg/s
        /// </summary>
        public readonly double gyro_offset_std_dev;

        /// <summary>
        /// Covariances on odo scale, none
        /// </summary>
        public readonly double odo_scale_std_dev;

        /// <summary>
        /// Covariances on gyro offset variation, deg/s
        /// </summary>
        public readonly double gyro_ovst_std_dev;

        /// <summary>
        /// Read from field 8, between the gyro offset variation and height values.
        /// </summary>
        public readonly double acc_offset_std_dev;

        /// <summary>
        /// Covariances on height estimate, m
        /// </summary>
        public readonly double height_std_dev;

        /// <summary>
        /// Copy constructor from string.
        /// </summary>
        /// <param name="data_str">String repressenting $PSTMDRCOV message.</param>
        public st_data_drcov(string data_str):base(data_str)
        {
            // Fields 1 to 9 are all required. Any failure becomes the generic DRCOV exception.
            try
            {
                // The header must match exactly, or the sentence is rejected before parsing.
                if (data_fields[0] != "$PSTMDRCOV")
                    throw new Exception();

                // The field order here differs from the full filter-state messages: gyro gain
                // (field 4) comes before gyro offset (field 5). Reordering these lines would swap
                // the two values.
                lat_std_dev = Double.Parse(data_fields[1], System.Globalization.CultureInfo.InvariantCulture);
                lon_std_dev = Double.Parse(data_fields[2], System.Globalization.CultureInfo.InvariantCulture);
                heading_std_dev = Double.Parse(data_fields[3], System.Globalization.CultureInfo.InvariantCulture);
                gyro_gain_std_dev = Double.Parse(data_fields[4], System.Globalization.CultureInfo.InvariantCulture);
                gyro_offset_std_dev = Double.Parse(data_fields[5], System.Globalization.CultureInfo.InvariantCulture);
                odo_scale_std_dev = Double.Parse(data_fields[6], System.Globalization.CultureInfo.InvariantCulture);
                gyro_ovst_std_dev = Double.Parse(data_fields[7], System.Globalization.CultureInfo.InvariantCulture);
                acc_offset_std_dev = Double.Parse(data_fields[8], System.Globalization.CultureInfo.InvariantCulture);
                height_std_dev = Double.Parse(data_fields[9], System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {
                // The original exception details are discarded here.
                throw new Exception("Invalid data format: $PSTMDRCOV!");
            }
        }
    }

    /// <summary>
    /// Base class of L500 $PSTMDRUPD or $PSTMDRVAR message.
    /// </summary>
    public abstract class st_data_drkalmanvariable : st_data
    {
        /// <summary>
        /// CPU timestamp in milliseconds.
        /// </summary>
        public readonly long cpu_timestamp;

        /// <summary>
        /// Estimated vehicle's latitude, degrees.
        /// </summary>
        public readonly double lat;

        /// <summary>
        /// Estimated vehicle's longitude, degrees.
        /// </summary>
        public readonly double lon;

        /// <summary>
        /// Estimated vehicle's heading, degrees.
        /// </summary>
        public readonly double heading;

        /// <summary>
        /// Estimated vehicle's speed, meters.
        /// </summary>
        public readonly double speed;

        /// <summary>
        /// Estimated IMU yaw rate offset, dps.
        /// </summary>
        public readonly double gyro_offset;

        /// <summary>
        /// Estimates value of combined IMU and odometer A/D gain, ns/SBC. Value 0 is invalid.
        /// </summary>
        public readonly double gyro_gain;

        /// <summary>
        /// Estimated odometer scale, no units.
        /// </summary>
        public readonly double odo_scale;

        /// <summary>
        /// IMU yaw rate offset variation during dead-reckoning are avaliable from L500 2.5.7.0 firmware.
        /// </summary>
        public readonly double gyro_ovst;

        /// <summary>
        /// Read from field 10, between the gyro offset variation and height values.
        /// </summary>
        public readonly double acc_offset;

        /// <summary>
        /// Estimated vehicle's height, metres.
        /// </summary>
        public readonly double height;

        /// <summary>
        /// Shared parser for messages that carry a timestamped filter update. Field 1 is the
        /// timestamp and fields 2 to 11 are the estimates. Fields after index 11 are ignored.
        /// </summary>
        public st_data_drkalmanvariable(string data_str, string message_name) : base(data_str)
        {
            // Header mismatch, missing fields and parse errors all end in the single exception in
            // the catch below.
            try
            {
                // The expected header is "$PSTM" plus message_name, for example "$PSTMDRUPD".
                if ((data_fields[0] != "$PSTM" + message_name))
                    throw new Exception();

                // The timestamp is parsed as a long, so values beyond the int range still parse. A
                // fractional value throws.
                cpu_timestamp = long.Parse(data_fields[1]);
                lat = double.Parse(data_fields[2], System.Globalization.CultureInfo.InvariantCulture);
                lon = double.Parse(data_fields[3], System.Globalization.CultureInfo.InvariantCulture);
                heading = double.Parse(data_fields[4], System.Globalization.CultureInfo.InvariantCulture);
                speed = double.Parse(data_fields[5], System.Globalization.CultureInfo.InvariantCulture);
                gyro_offset = double.Parse(data_fields[6], System.Globalization.CultureInfo.InvariantCulture);
                gyro_gain = double.Parse(data_fields[7], System.Globalization.CultureInfo.InvariantCulture);
                odo_scale = double.Parse(data_fields[8], System.Globalization.CultureInfo.InvariantCulture);
                gyro_ovst = double.Parse(data_fields[9], System.Globalization.CultureInfo.InvariantCulture);
                acc_offset = double.Parse(data_fields[10], System.Globalization.CultureInfo.InvariantCulture);
                // Height in field 11 is required, so sentences with fewer than 12 fields fail as a
                // whole.
                height = double.Parse(data_fields[11], System.Globalization.CultureInfo.InvariantCulture);
            }
            catch { throw new Exception("Invalid data format: $PSTM" + message_name + "!"); }
        }
    }

    /// <summary>
    /// L500 issues $PSTMDRUPD message at 2Hz rate.
    /// </summary>
    public class st_data_drupd : st_data_drkalmanvariable
    {
        /// <summary>
        /// Matches the literal passed to the base, which expects "$PSTMDRUPD".
        /// </summary>
        public const string MessageName = "DRUPD";

        /// <summary>
        /// All parsing happens in the base class. This type only fixes the header.
        /// </summary>
        public st_data_drupd(string data_str) : base(data_str, "DRUPD") { }
    }

    /// <summary>
    /// Parser class for $PSTMDRSTYPE message.
    /// </summary>
    public class st_data_drstype : st_data
    {
        /// <summary>
        /// The message name without "$PSTM". The constructor tests the literal "$PSTMDRSTYPE".
        /// </summary>
        public const string MessageName = "DRSTYPE";

        /// <summary>
        /// Gyroscope type.
        /// </summary>
        public readonly SensorType sensor_type;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting $PSTMDRSTYPE message.</param>
        public st_data_drstype(string data_str) : base(data_str)
        {
            // A missing field 1 or a non-integer value becomes the generic DRSTYPE exception.
            try
            {
                if (data_fields[0] != "$PSTMDRSTYPE")
                    throw new Exception();

                // Casting an int to an enum never checks the value. A number such as 7, with no
                // named member, is stored as-is instead of being rejected.
                sensor_type = (SensorType)int.Parse(data_fields[1]);
            }
            catch { throw new Exception("Invalid data format: $PSTMDRSTYPE!"); }
        }

        /// <summary>
        /// Gyroscope type enumeration.
        /// </summary>
        public enum SensorType
        {
            /// <summary>
            /// Values 0 and 1 have no names here, yet the cast above still accepts them.
            /// </summary>
            gyro2 = 2,
            gyro3 = 3,
            dwp_gyro = 4,
            can_gyro = 5
        }
    }

    /// <summary>
    /// $PSTMDRTUNNEL message reports dead reckoned position error.
    ///L500 sends the message only if dead reckoning algorithm has detected continuous dead reckoning
    ///over maximum GPS outage time. The message can indicate either entering or exiting tunnel condition.
    ///Entering message is always sent at the next IMU epoch after dead reckoning has detected tunnel condition.
    /// </summary>
    public class st_data_drtunnel : st_data
    {
        /// <summary>
        /// The message name without "$PSTM". The constructor tests the literal "$PSTMDRTUNNEL".
        /// </summary>
        public const string MessageName = "DRTUNNEL";

        /// <summary>
        /// Indicates exit. Entering message when field is empty.
        /// </summary>
        public readonly bool exit;

        /// <summary>
        /// Valid until exiting. Duration of continuous dead reckoning, seconds.
        /// </summary>
        public readonly int duration;

        /// <summary>
        /// Valid until exiting. Path length from the begining of continuous dead reckoning, meters.
        /// </summary>
        public readonly double length;

        /// <summary>
        /// Valid until exiting. Heading error, degrees.
        /// </summary>
        public readonly double heading_error;

        /// <summary>
        /// Valid until exiting. Yaw rate error, degrees per second.
        /// </summary>
        public readonly double yaw_rate_error;

        /// <summary>
        /// Valid until exiting. Calibration error, degrees.
        /// </summary>
        public readonly double calib_error;

        /// <summary>
        /// Valid until exiting. Position error from dead reckoning, meters.
        /// </summary>
        public readonly double pos_error_dr;

        /// <summary>
        /// Ratio of position error to path length, percent. Valid until exiting.
        /// </summary>
        public readonly double pos_error_percent;

        /// <summary>
        /// Valid until exiting. Probable error due to after-outage noise, meters.
        /// </summary>
        public readonly double noise_error;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting $PSTMDRTUNNEL message.</param>
        public st_data_drtunnel(string data_str) : base(data_str)
        {
            // Fields 1 to 9 must all be present, even for an entering report. Empty numeric fields
            // make the whole sentence fail.
            try
            {
                if (data_fields[0] != "$PSTMDRTUNNEL")
                    throw new Exception();

                // Only "1" marks an exit. An empty field, "0" or any other text reads as entering.
                exit = (data_fields[1] == "1");
                // Duration must be a whole number. A fractional value such as "12.5" throws.
                duration = Int32.Parse(data_fields[2]);
                length = Double.Parse(data_fields[3], System.Globalization.CultureInfo.InvariantCulture);
                heading_error = Double.Parse(data_fields[4], System.Globalization.CultureInfo.InvariantCulture);
                yaw_rate_error = Double.Parse(data_fields[5], System.Globalization.CultureInfo.InvariantCulture);
                calib_error = Double.Parse(data_fields[6], System.Globalization.CultureInfo.InvariantCulture);
                pos_error_dr = Double.Parse(data_fields[7], System.Globalization.CultureInfo.InvariantCulture);
                pos_error_percent = Double.Parse(data_fields[8], System.Globalization.CultureInfo.InvariantCulture);
                noise_error = Double.Parse(data_fields[9], System.Globalization.CultureInfo.InvariantCulture);
            }
            catch { throw new Exception("Invalid data format: $PSTMDRTUNNEL!"); }
        }
    }

    /// <summary>
    /// Parser class for $PSTMDRAHRS message. The message is disabled in L500 2.2.4.0 firmware.
    /// </summary>
    public class st_data_drahrs : st_data
    {
        /// <summary>
        /// The message name without "$PSTM". The constructor tests the literal "$PSTMDRAHRS".
        /// </summary>
        public const string MessageName = "DRAHRS";

        /// <summary>
        /// Pitch angle measured by IMU, degrees.
        /// </summary>
        public readonly double inst_pitch;

        /// <summary>
        /// Roll angle measured by IMU, degrees.
        /// </summary>
        public readonly double inst_roll;

        /// <summary>
        /// Yaw angle (course) measured by IMU, degrees.
        /// </summary>
        public readonly double inst_yaw;

        /// <summary>
        /// Slope, degrees. Slope = 0.75 * asin( (Accmeas - Accaver) / g) ) + 0.25 * Slope_old
        /// </summary>
        public readonly double slope;

        /// <summary>
        /// Slope acceleration, degrees/second. Slope_acceleration = 0.75 * (Speed_sensor - Speed_old)/(AHRS_output_interval) +
        ///0.25 * Slope_accelearation_old
        /// </summary>
        public readonly double slope_acc;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting $PSTMDRAHRS message.</param>
        public st_data_drahrs(string data_str) : base(data_str)
        {
            // Fields 1 to 5 are required. Any failure becomes the generic DRAHRS exception.
            try
            {
                // The header is checked exactly before any field is read.
                if (data_fields[0] != "$PSTMDRAHRS")
                    throw new Exception();

                inst_pitch = Double.Parse(data_fields[1], System.Globalization.CultureInfo.InvariantCulture);
                inst_roll = Double.Parse(data_fields[2], System.Globalization.CultureInfo.InvariantCulture);
                inst_yaw = Double.Parse(data_fields[3], System.Globalization.CultureInfo.InvariantCulture);
                slope = Double.Parse(data_fields[4], System.Globalization.CultureInfo.InvariantCulture);
                slope_acc = Double.Parse(data_fields[5], System.Globalization.CultureInfo.InvariantCulture);
            }
            catch { throw new Exception("Invalid data format: $PSTMDRAHRS!"); }
        }
    }

    /// <summary>
    /// Parser for $PSTMDRMMFBKF NMEA massage of L500 NMEA interface
    ///(DR proprietary algorothm MMFBKF message).
    ///Not intended for customer integration.
    /// </summary>
    public class st_data_drmmfbkf : st_data
    {
        /// <summary>
        /// The message name without "$PSTM". The constructor tests the literal "$PSTMDRMMFBKF".
        /// </summary>
        public const string MessageName = "DRMMFBKF";

        /// <summary>
        /// _clock()_ function of VxWorks kernel.
        /// </summary>
        public readonly long cpu_timestamp;

        /// <summary>
        /// GPS elapsed time -- microseconds since GPS starting time Midnight Jan 6, 1980.
        /// Even though it is presented in microseconds its precision is 20 milliseconds (50Hz timestamp).
        /// </summary>
        public readonly long elapsed_time;

        /// <summary>
        /// Number of seconds of difference between GPS and UTC time.
        /// </summary>
        public readonly int utc_delta_seconds;

        /// <summary>
        /// Milliseconds of difference between GPS and UTC time.
        /// </summary>
        public readonly int utc_delta_ms;

        /// <summary>
        /// 0 – position didn’t satisfied validation criteria; 1 – position is accepted for update.
        /// </summary>
        public readonly bool pos_accepted;

        /// <summary>
        /// Latitude innovation, (meters).
        /// </summary>
        public readonly double pos_innovation_lat;

        /// <summary>
        /// Longitude innovation, (meters).
        /// </summary>
        public readonly double pos_innovation_lon;

        /// <summary>
        /// Latitude measurement noise, (meters).
        /// </summary>
        public readonly double pos_measurementnoise_lat;

        /// <summary>
        /// Longitude noise, (meters).
        /// </summary>
        public readonly double pos_measurementnoise_lon;

        /// <summary>
        /// Applied latitude correction, (degrees).
        /// </summary>
        public readonly double pos_update_lat;

        /// <summary>
        /// Applied longitude correction, (degrees).
        /// </summary>
        public readonly double pos_update_lon;

        /// <summary>
        /// 0 – heading didn’t satisfy validation criteria; 1 – heading is accepted for update.
        /// </summary>
        public readonly bool heading_accepted;

        /// <summary>
        /// Heading innovation, (degrees).
        /// </summary>
        public readonly double headind_innovation;

        /// <summary>
        /// Heading measurement noise, (degrees).
        /// </summary>
        public readonly double headind_measurement_noise;

        /// <summary>
        /// Applied heading correction, (degrees).
        /// </summary>
        public readonly double headind_update;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting $PSTMDRMMFBKF message.</param>
        public st_data_drmmfbkf(string data_str) : base(data_str)
        {
            // Fields 1 to 15 are all required. Any failure becomes the generic DRMMFBKF exception.
            try
            {
                // The header must match exactly before parsing starts.
                if (data_fields[0] != "$PSTMDRMMFBKF")
                    throw new Exception();

                cpu_timestamp = long.Parse(data_fields[1]);
                // A long is needed because a count of microseconds overflows an int after about 36
                // minutes: int.MaxValue is 2147483647, or about 2147 seconds.
                elapsed_time = long.Parse(data_fields[2]);
                utc_delta_seconds = Int32.Parse(data_fields[3]);
                utc_delta_ms = Int32.Parse(data_fields[4]);
                // Only "1" counts as accepted. "0", an empty field or other text gives false.
                pos_accepted = (data_fields[5] == "1");
                pos_innovation_lat = Double.Parse(data_fields[6], System.Globalization.CultureInfo.InvariantCulture);
                pos_innovation_lon = Double.Parse(data_fields[7], System.Globalization.CultureInfo.InvariantCulture);
                pos_measurementnoise_lat = Double.Parse(data_fields[8], System.Globalization.CultureInfo.InvariantCulture);
                pos_measurementnoise_lon = Double.Parse(data_fields[9], System.Globalization.CultureInfo.InvariantCulture);
                pos_update_lat = Double.Parse(data_fields[10], System.Globalization.CultureInfo.InvariantCulture);
                pos_update_lon = Double.Parse(data_fields[11], System.Globalization.CultureInfo.InvariantCulture);
                // Same rule as field 5: only "1" gives true.
                heading_accepted = (data_fields[12] == "1");
                headind_innovation = Double.Parse(data_fields[13], System.Globalization.CultureInfo.InvariantCulture);
                headind_measurement_noise = Double.Parse(data_fields[14], System.Globalization.CultureInfo.InvariantCulture);
                headind_update = Double.Parse(data_fields[15], System.Globalization.CultureInfo.InvariantCulture);
            }
            catch { throw new Exception("Invalid data format: $PSTMDRMMFBKF!"); }
        }

    }

    /// <summary>
    /// Parser for $PSTMDRSENMSG "Message 10" OEM DR input message.
    /// </summary>
    public class st_data_drsenmsg_10 : st_data_drsenmsg
    {
        /// <summary>
        /// Message id handled by this class. It is compared with message_id as set by the base
        /// class.
        /// </summary>
        public const int MessageID = 10;

        /// <summary>
        /// Left rear wheel DWP count.
        /// </summary>
        public readonly int left_rear_dwp_count;

        /// <summary>
        /// Right rear wheel DWP count.
        /// </summary>
        public readonly int right_rear_dwp_count;

        /// <summary>
        /// Left rear wheel direction.
        /// </summary>
        public readonly bool left_rear_wheel_direction;

        /// <summary>
        /// Right rear wheel direction.
        /// </summary>
        public readonly bool right_rear_wheel_direction;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting #PSTMDRSENMSG message with message id 10.</param>
        public st_data_drsenmsg_10(string data_str) : base(data_str)
        {
            // Failures, including an id mismatch or fewer than 4 data values, become the generic
            // DRSENMSG exception without naming the id.
            try
            {
                // The id is checked first, so a sentence with another id is rejected before its
                // values are read.
                if (message_id != MessageID)
                    throw new Exception();

                // Indexes into data are relative to the values that follow the id. Counts must be
                // whole numbers within the int range.
                left_rear_dwp_count = Int32.Parse(data[0]);
                right_rear_dwp_count = Int32.Parse(data[1]);
                // Direction is true only for the exact text "1". Any other value, including an
                // empty one, gives false.
                left_rear_wheel_direction = (data[2] == "1");
                right_rear_wheel_direction = (data[3] == "1");
            }
            catch { throw new Exception("Invalid data format: $PSTMDRSENMSG!"); }
        }
    }

    /// <summary>
    /// Parser for $PSTMDRSENMSG "Message 11" OEM DR input message.
    /// </summary>
    public class st_data_drsenmsg_11 : st_data_drsenmsg
    {
        /// <summary>
        /// Message id handled by this class.
        /// </summary>
        public const int MessageID = 11;

        /// <summary>
        /// Left front wheel DWP count.
        /// </summary>
        public readonly int left_front_dwp_count;

        /// <summary>
        /// Right front wheel DWP count.
        /// </summary>
        public readonly int right_front_dwp_count;

        /// <summary>
        /// Left rear wheel DWP count.
        /// </summary>
        public readonly int left_rear_dwp_count;

        /// <summary>
        /// Right rear wheel DWP count.
        /// </summary>
        public readonly int right_rear_dwp_count;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting #PSTMDRSENMSG message with message id 11.</param>
        public st_data_drsenmsg_11(string data_str) : base(data_str)
        {
            try
            {
                // The id is checked before any values are read. The four counts must all be
                // present.
                if (message_id != MessageID)
                    throw new Exception();

                // Here data[0] and data[1] are the front wheels. In the id 10 message the same
                // positions are the rear wheels.
                left_front_dwp_count = Int32.Parse(data[0]);
                right_front_dwp_count = Int32.Parse(data[1]);
                left_rear_dwp_count = Int32.Parse(data[2]);
                right_rear_dwp_count = Int32.Parse(data[3]);

            }
            catch { throw new Exception("Invalid data format: $PSTMDRSENMSG!"); }
        }
    }

    /// <summary>
    /// Parser for $PSTMDRSENMSG "Message 12" OEM DR input message.
    /// </summary>
    public class st_data_drsenmsg_12 : st_data_drsenmsg
    {
        /// <summary>
        /// Message id handled by this class.
        /// </summary>
        public const int MessageID = 12;

        /// <summary>
        /// Left front wheel DWP count.
        /// </summary>
        public readonly int left_front_dwp_count;

        /// <summary>
        /// Right front wheel DWP count.
        /// </summary>
        public readonly int right_front_dwp_count;

        /// <summary>
        /// Left rear wheel DWP count.
        /// </summary>
        public readonly int left_rear_dwp_count;

        /// <summary>
        /// Right rear wheel DWP count.
        /// </summary>
        public readonly int right_rear_dwp_count;

        /// <summary>
        /// Left front wheel direction.
        /// </summary>
        public readonly bool left_front_wheel_direction;

        /// <summary>
        /// Right front wheel direction.
        /// </summary>
        public readonly bool right_front_wheel_direction;

        /// <summary>
        /// Left rear wheel direction.
        /// </summary>
        public readonly bool left_rear_wheel_direction;

        /// <summary>
        /// Right rear wheel direction.
        /// </summary>
        public readonly bool right_rear_wheel_direction;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting #PSTMDRSENMSG message with message id 12.</param>
        public st_data_drsenmsg_12(string data_str) : base(data_str)
        {
            // Eight data values are required: four counts followed by four direction flags.
            try
            {
                // The id is checked before the values are read.
                if (message_id != MessageID)
                    throw new Exception();

                // All counts come first, then all directions in the same wheel order. Swapping the
                // groups would misassign every value.
                left_front_dwp_count = Int32.Parse(data[0]);
                right_front_dwp_count = Int32.Parse(data[1]);
                left_rear_dwp_count = Int32.Parse(data[2]);
                right_rear_dwp_count = Int32.Parse(data[3]);
                // Each direction is true only for "1". Any other text gives false without an
                // error.
                left_front_wheel_direction = (data[4] == "1");
                right_front_wheel_direction = (data[5] == "1");
                left_rear_wheel_direction = (data[6] == "1");
                right_rear_wheel_direction = (data[7] == "1");
            }
            catch { throw new Exception("Invalid data format: $PSTMDRSENMSG!"); }
        }
    }

    /// <summary>
    /// Parser for $PSTMDRSENMSG "Message 14" OEM DR input message.
    /// </summary>
    public class st_data_drsenmsg_14 : st_data_drsenmsg
    {
        /// <summary>
        /// Message id handled by this class.
        /// </summary>
        public const int MessageID = 14;

        /// <summary>
        /// Vehicle speed.
        /// </summary>
        public readonly int vehicle_speed;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting #PSTMDRSENMSG message with message id 14.</param>
        public st_data_drsenmsg_14(string data_str) : base(data_str)
        {
            try
            {
                // The id is checked before the value is read.
                if (message_id != MessageID)
                    throw new Exception();

                // Speed is parsed as an integer, so a decimal value such as "12.5" fails the
                // sentence.
                vehicle_speed = Int32.Parse(data[0]);
            }
            catch { throw new Exception("Invalid data format: $PSTMDRSENMSG!"); }
        }
    }

    /// <summary>
    /// Parser for $PSTMDRSENMSG "Message 18" OEM DR input message.
    /// </summary>
    public class st_data_drsenmsg_18 : st_data_drsenmsg
    {
        /// <summary>
        /// Message id handled by this class.
        /// </summary>
        public const int MessageID = 18;

        /// <summary>
        /// Left rear wheel speed.
        /// </summary>
        public readonly int left_rear_wheel_speed;

        /// <summary>
        /// Right rear wheel speed.
        /// </summary>
        public readonly int right_rear_wheel_speed;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting #PSTMDRSENMSG message with message id 18.</param>
        public st_data_drsenmsg_18(string data_str) : base(data_str)
        {
            try
            {
                // The id is checked first. Two integer speeds are required.
                if (message_id != MessageID)
                    throw new Exception();

                left_rear_wheel_speed = Int32.Parse(data[0]);
                right_rear_wheel_speed = Int32.Parse(data[1]);
            }
            catch { throw new Exception("Invalid data format: $PSTMDRSENMSG!"); }
        }
    }

    /// <summary>
    /// Parser for $PSTMDRSENMSG "Message 19" OEM DR input message.
    /// </summary>
    public class st_data_drsenmsg_19 : st_data_drsenmsg
    {
        /// <summary>
        /// Message id handled by this class.
        /// </summary>
        public const int MessageID = 19;

        /// <summary>
        /// Left rear wheel speed.
        /// </summary>
        public readonly int left_rear_wheel_speed;

        /// <summary>
        /// Right rear wheel speed.
        /// </summary>
        public readonly int right_rear_wheel_speed;

        /// <summary>
        /// Left rear wheel direction.
        /// </summary>
        public readonly bool left_rear_wheel_direction;

        /// <summary>
        /// Right rear wheel direction.
        /// </summary>
        public readonly bool right_rear_wheel_direction;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting #PSTMDRSENMSG message with message id 19.</param>
        public st_data_drsenmsg_19(string data_str) : base(data_str)
        {
            try
            {
                // The id is checked first. Four values are required: two speeds, then two
                // direction flags.
                if (message_id != MessageID)
                    throw new Exception();

                left_rear_wheel_speed = Int32.Parse(data[0]);
                right_rear_wheel_speed = Int32.Parse(data[1]);
                // Only "1" reads as true.
                left_rear_wheel_direction = (data[2] == "1");
                right_rear_wheel_direction = (data[3] == "1");
            }
            catch { throw new Exception("Invalid data format: $PSTMDRSENMSG!"); }
        }
    }

    /// <summary>
    /// Parser for $PSTMDRSENMSG "Message 21" OEM DR input message.
    /// </summary>
    public class st_data_drsenmsg_21 : st_data_drsenmsg
    {
        /// <summary>
        /// Message id handled by this class.
        /// </summary>
        public const int MessageID = 21;

        /// <summary>
        /// Left front wheel speed.
        /// </summary>
        public readonly int left_front_wheel_speed;

        /// <summary>
        /// Right front wheel speed.
        /// </summary>
        public readonly int right_front_wheel_speed;

        /// <summary>
        /// Left rear wheel speed.
        /// </summary>
        public readonly int left_rear_wheel_speed;

        /// <summary>
        /// Right rear wheel speed.
        /// </summary>
        public readonly int right_rear_wheel_speed;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting #PSTMDRSENMSG message with message id 21.</param>
        public st_data_drsenmsg_21(string data_str) : base(data_str)
        {
            try
            {
                // The id is checked first. Four integer speeds are required, front wheels then
                // rear.
                if (message_id != MessageID)
                    throw new Exception();

                left_front_wheel_speed = Int32.Parse(data[0]);
                right_front_wheel_speed = Int32.Parse(data[1]);
                left_rear_wheel_speed = Int32.Parse(data[2]);
                right_rear_wheel_speed = Int32.Parse(data[3]);
            }
            catch { throw new Exception("Invalid data format: $PSTMDRSENMSG!"); }
        }

    }

    /// <summary>
    /// Parser for $PSTMDRSENMSG "Message 22" OEM DR input message.
    /// </summary>
    public class st_data_drsenmsg_22 : st_data_drsenmsg
    {
        /// <summary>
        /// Message id handled by this class.
        /// </summary>
        public const int MessageID = 22;

        /// <summary>
        /// Left front wheel speed.
        /// </summary>
        public readonly int left_front_wheel_speed;

        /// <summary>
        /// Right front wheel speed.
        /// </summary>
        public readonly int right_front_wheel_speed;

        /// <summary>
        /// Left rear wheel speed.
        /// </summary>
        public readonly int left_rear_wheel_speed;

        /// <summary>
        /// Right rear wheel speed.
        /// </summary>
        public readonly int right_rear_wheel_speed;

        /// <summary>
        /// Left front wheel direction.
        /// </summary>
        public readonly bool left_front_wheel_direction;

        /// <summary>
        /// Right front wheel direction.
        /// </summary>
        public readonly bool right_front_wheel_direction;

        /// <summary>
        /// Left rear wheel direction.
        /// </summary>
        public readonly bool left_rear_wheel_direction;

        /// <summary>
        /// Right rear wheel direction.
        /// </summary>
        public readonly bool right_rear_wheel_direction;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting #PSTMDRSENMSG message with message id 22.</param>
        public st_data_drsenmsg_22(string data_str) : base(data_str)
        {
            try
            {
                // The id is checked first. Eight values are required: four speeds, then four
                // direction flags in the same wheel order.
                if (message_id != MessageID)
                    throw new Exception();

                left_front_wheel_speed = Int32.Parse(data[0]);
                right_front_wheel_speed = Int32.Parse(data[1]);
                left_rear_wheel_speed = Int32.Parse(data[2]);
                right_rear_wheel_speed = Int32.Parse(data[3]);
                // Each flag is true only for "1". Any other text gives false.
                left_front_wheel_direction = (data[4] == "1");
                right_front_wheel_direction = (data[5] == "1");
                left_rear_wheel_direction = (data[6] == "1");
                right_rear_wheel_direction = (data[7] == "1");
            }
            catch { throw new Exception("Invalid data format: $PSTMDRSENMSG!"); }

        }
    }

    /// <summary>
    /// Parser for $PSTMDRSENMSG "Message 24" OEM DR input message.
    /// </summary>
    public class st_data_drsenmsg_24 : st_data_drsenmsg
    {
        /// <summary>
        /// Message id handled by this class.
        /// </summary>
        public const int MessageID = 24;

        /// <summary>
        /// Temperature, degrees Celcium.
        /// </summary>
        public readonly int temperature;

        /// <summary>
        /// Validity. Valid value is 1.
        /// </summary>
        public readonly bool validity;

        /// <summary>
        /// Parses a temperature message with id 24. Two data values are required.
        /// </summary>
        public st_data_drsenmsg_24(string data_str) : base(data_str)
        {
            try
            {
                // The id is checked before the values are read.
                if (message_id != MessageID)
                    throw new Exception();

                // Temperature must be a whole number. A fractional reading throws.
                temperature = Int32.Parse(data[0]);
                // Only "1" marks the reading as valid.
                validity = (data[1] == "1");
            }
            catch { throw new Exception("Invalid data format: $PSTMDRSENMSG!"); }

        }
    }

    /// <summary>
    /// Parser for $PSTMDRSENMSG "Message 30" OEM DR input message.
    /// </summary>
    public class st_data_drsenmsg_30 : st_data_drsenmsg
    {
        /// <summary>
        /// Message id handled by this class. Its fields match those of id 31, but each class
        /// accepts only its own id.
        /// </summary>
        public const int MessageID = 30;

        /// <summary>
        /// Raw magnetometer x-axis reading.
        /// </summary>
        public readonly int raw_x;

        /// <summary>
        /// Raw magnetometer y-axis reading.
        /// </summary>
        public readonly int raw_y;

        /// <summary>
        /// Raw magnetometer z-axis reading.
        /// </summary>
        public readonly int raw_z;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting #PSTMDRSENMSG message with message id 30.</param>
        public st_data_drsenmsg_30(string data_str) : base(data_str)
        {
            try
            {
                // The id is checked first. Three integer axis values are required.
                if (message_id != MessageID)
                    throw new Exception();

                raw_x = Int32.Parse(data[0]);
                raw_y = Int32.Parse(data[1]);
                raw_z = Int32.Parse(data[2]);
            }
            catch { throw new Exception("Invalid data format: $PSTMDRSENMSG!"); }
        }
    }

    /// <summary>
    /// Parser for $PSTMDRSENMSG "Message 32" OEM DR input message.
    /// </summary>
    public class st_data_drsenmsg_32 : st_data_drsenmsg
    {
        /// <summary>
        /// Message id handled by this class.
        /// </summary>
        public const int MessageID = 32;

        /// <summary>
        /// Raw air pressure.
        /// </summary>
        public readonly long raw_pressure;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting #PSTMDRSENMSG message with message id 32.</param>
        public st_data_drsenmsg_32(string data_str) : base(data_str)
        {
            try
            {
                // The id is checked before the value is read.
                if (message_id != MessageID)
                    throw new Exception();

                // A long is used, so readings above int.MaxValue (2147483647) still parse. Decimal
                // text still throws.
                raw_pressure = long.Parse(data[0]);
            }
            catch { throw new Exception("Invalid data format: $PSTMDRSENMSG!"); }
        }

    }

    /// <summary>
    /// Parser for $PSTMDRSENMSG "Message 4" OEM DR input message.
    /// </summary>
    public class st_data_drsenmsg_4 : st_data_drsenmsg
    {
        /// <summary>
        /// Message id handled by this class.
        /// </summary>
        public const int MessageID = 4;

        /// <summary>
        /// Gyro rate SBC.
        /// </summary>
        public readonly int gyro_rate;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting #PSTMDRSENMSG message with message id 4.</param>
        public st_data_drsenmsg_4(string data_str) : base(data_str)
        {
            try
            {
                // The id is checked first. One integer value is required.
                if (message_id != MessageID)
                    throw new Exception();

                gyro_rate = int.Parse(data[0]);
            }
            catch { throw new Exception("Invalid data format: $PSTMDRSENMSG!"); }
        }
    }

    /// <summary>
    /// Parser for $PSTMDRSENMSG "Message 3" OEM DR input message.
    /// </summary>
    public class st_data_drsenmsg_3 : st_data_drsenmsg
    {
        /// <summary>
        /// Message id handled by this class.
        /// </summary>
        public const int MessageID = 3;

        /// <summary>
        /// Odometer SBC.
        /// </summary>
        public readonly int odometer;

        /// <summary>
        /// Reverse.
        /// </summary>
        public readonly bool reverse;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting #PSTMDRSENMSG message with message id 3.</param>
        public st_data_drsenmsg_3(string data_str) : base(data_str)
        {
            try
            {
                // The id is checked first. An odometer count and a reverse flag are required.
                if (message_id != MessageID)
                    throw new Exception();

                odometer = int.Parse(data[0]);
                // Only "1" means reverse. Any other text gives false.
                reverse = (data[1] == "1");
            }
            catch { throw new Exception("Invalid data format: $PSTMDRSENMSG!"); }
        }

    }

    /// <summary>
    /// Parser for $PSTMDRSENMSG "Message 5" OEM DR input message.
    /// </summary>
    public class st_data_drsenmsg_5 : st_data_drsenmsg
    {
        /// <summary>
        /// Message id handled by this class.
        /// </summary>
        public const int MessageID = 5;

        /// <summary>
        /// Gyro rate SBC.
        /// </summary>
        public readonly int gyro_rate;

        /// <summary>
        /// Odometer SBC.
        /// </summary>
        public readonly int odometer;

        /// <summary>
        /// Reverse.
        /// </summary>
        public readonly bool reverse;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting #PSTMDRSENMSG message with message id 5.</param>
        public st_data_drsenmsg_5(string data_str) : base(data_str)
        {
            try
            {
                // The id is checked first. Three values are required in this order: gyro,
                // odometer, reverse.
                if (message_id != MessageID)
                    throw new Exception();

                gyro_rate = int.Parse(data[0]);
                odometer = int.Parse(data[1]);
                // Only "1" means reverse.
                reverse = (data[2] == "1");
            }
            catch { throw new Exception("Invalid data format: $PSTMDRSENMSG!"); }
        }
    }

    /// <summary>
    /// Parser for $PSTMDRSENMSG "Message 9" OEM DR input message.
    /// </summary>
    public class st_data_drsenmsg_9 : st_data_drsenmsg
    {
        /// <summary>
        /// Message id handled by this class.
        /// </summary>
        public const int MessageID = 9;

        /// <summary>
        /// Left rear wheel DWP count.
        /// </summary>
        public readonly int left_rear_dwp_count;

        /// <summary>
        /// Right rear wheel DWP count.
        /// </summary>
        public readonly int right_rear_dwp_count;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting #PSTMDRSENMSG message with message id 9.</param>
        public st_data_drsenmsg_9(string data_str) : base(data_str)
        {
            try
            {
                // The id is checked first. Two integer counts are required.
                if (message_id != MessageID)
                    throw new Exception();

                left_rear_dwp_count = Int32.Parse(data[0]);
                right_rear_dwp_count = Int32.Parse(data[1]);
            }
            catch { throw new Exception("Invalid data format: $PSTMDRSENMSG!"); }
        }
    }

    /// <summary>
    /// Parser for $PSTMDRSENMSG "Message 31" OEM DR input message.
    /// </summary>
    public class st_data_drsenmsg_31 : st_data_drsenmsg
    {
        /// <summary>
        /// Message id handled by this class. Its fields match those of id 30, but the id check
        /// keeps the two apart.
        /// </summary>
        public const int MessageID = 31;

        /// <summary>
        /// Raw magnetometer x-axis reading.
        /// </summary>
        public readonly int raw_x;

        /// <summary>
        /// Raw magnetometer y-axis reading.
        /// </summary>
        public readonly int raw_y;

        /// <summary>
        /// Raw magnetometer z-axis reading.
        /// </summary>
        public readonly int raw_z;

        /// <summary>
        /// Copy constructor from a string.
        /// </summary>
        /// <param name="data_str">String repressenting #PSTMDRSENMSG message with message id 31.</param>
        public st_data_drsenmsg_31(string data_str) : base(data_str)
        {
            try
            {
                // The id is checked first. Three integer axis values are required.
                if (message_id != MessageID)
                    throw new Exception();

                raw_x = Int32.Parse(data[0]);
                raw_y = Int32.Parse(data[1]);
                raw_z = Int32.Parse(data[2]);
            }
            catch { throw new Exception("Invalid data format: $PSTMDRSENMSG!"); }
        }
    }
}
