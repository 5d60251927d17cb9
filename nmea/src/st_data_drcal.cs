/*
 * Parses a $PSTMDRCAL sentence into calibration flags: four 0/1 fields, an eight-bit hex mask
 * expanded into one boolean per bit, two integrity flags and a one-letter overall status. Any text
 * other than "1" counts as false, and an unknown status letter falls back to
 * calibration_not_avaliable. A missing field or bad hex is rethrown as a format exception.
 */
using System;

namespace nmea
{
    public class st_data_drcal : st_data
    {
        public const string MessageName = "DRCAL";
        /// <summary>
        /// Each value is the character code of its letter, so the received character can be cast
        /// straight to the enum.
        /// </summary>
        public enum CalibrationStatus : byte
        {
            calibration_not_avaliable = (byte)'N',
            light_calibration = (byte)'L',
            full_calibration = (byte)'F'
        }


        public readonly bool dr_is_calib;
        public readonly bool odo_is_calib;
        public readonly bool gyro_gain_is_calib;
        public readonly bool gyro_offset_is_calib;

        public readonly bool imu_flag_gyro_x_axix_is_calib;
        public readonly bool imu_flag_gyro_y_axix_is_calib;
        public readonly bool imu_flag_gyro_z_axix_is_calib;
        public readonly bool imu_flag_acc_x_axix_is_calib;
        public readonly bool imu_flag_acc_y_axix_is_calib;
        public readonly bool imu_flag_acc_z_axix_is_calib;
        public readonly bool imu_flag_roll_installation_angle_self_detected;
        public readonly bool imu_flag_pitch_installation_angle_self_detected;
        
        public readonly bool gyro_integrity_flas;
        public readonly bool acc_integrity_flas;
        public readonly CalibrationStatus dr_calib_status;



        public st_data_drcal(string data_str)
            : base(data_str)
        {
            try
            {
                if (data_fields[0] != "$PSTMDRCAL")
                    throw new Exception();

                dr_is_calib = data_fields[1] == "1";
                odo_is_calib = data_fields[2] == "1";
                gyro_gain_is_calib = data_fields[3] == "1";
                gyro_offset_is_calib = data_fields[4] == "1";

                // The mask is hex without a prefix; "3F" is 63, which sets bits 0 to 5, so all six
                // axis flags are true and the roll and pitch flags false. A value above FF fails
                // to parse.
                byte imu_flags = byte.Parse(data_fields[5], System.Globalization.NumberStyles.HexNumber);

                imu_flag_gyro_x_axix_is_calib = (imu_flags & 0x1) != 0;
                imu_flag_gyro_y_axix_is_calib = (imu_flags & 0x2) != 0;
                imu_flag_gyro_z_axix_is_calib = (imu_flags & 0x4) != 0;
                imu_flag_acc_x_axix_is_calib = (imu_flags & 0x8) != 0;
                imu_flag_acc_y_axix_is_calib = (imu_flags & 0x10) != 0;
                imu_flag_acc_z_axix_is_calib = (imu_flags & 0x20) != 0;
                imu_flag_roll_installation_angle_self_detected = (imu_flags & 0x40) != 0;
                imu_flag_pitch_installation_angle_self_detected = (imu_flags & 0x80) != 0;

                gyro_integrity_flas = data_fields[6] == "1";
                acc_integrity_flas = data_fields[7] == "1";

                // Only the first character decides; "F" maps to full_calibration, while "X" is not
                // defined and gives the fallback. An empty field throws on [0].
                if (Enum.IsDefined(typeof(CalibrationStatus), (byte)data_fields[8][0]))
                    dr_calib_status = (CalibrationStatus)(byte)data_fields[8][0];
                else
                    dr_calib_status = CalibrationStatus.calibration_not_avaliable;
            }
            catch
            {
                throw new Exception("Invalid data format: $PSTMDRCAL!");
            }

        }
    }
}
