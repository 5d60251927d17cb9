namespace nmea
{
    /// <summary>
    /// Parameter numbers of the receiver's configuration and bit values for its flag words.
    /// </summary>
    public class st_defines
    {
        /// <summary>
        /// Debug Port Number (09200)
        /// </summary>
        public const int Parameter_Debug_Port_Number = 100;
        /// <summary>
        /// NMEA Port Number (09200)
        /// </summary>
        public const int Parameter_NMEA_Port_Number = 101;
        /// <summary>
        /// NMEA Port Baudrate Number
        /// </summary>
        public const int Parameter_NMEA_Port_Baudrate = 102;
        /// <summary>
        /// Enable/Disable all the Debug Section
        /// </summary>
        public const int Parameter_Debug_Mode_on_off = 103;
        /// <summary>
        /// Set output stream dedicated to Debug and NMEA outputs (send block to redirect)
        /// </summary>
        public const int Parameter_NMEA_And_Debug_Output_Redirection = 124;
        /// <summary>
        /// Set value of CPUCLK register in order to modify baudrate dinamically
        /// </summary>
        public const int Parameter_CPU_Clock_Speed = 130;
        /// <summary>
        /// Output rate scaling factor for Message List 0 (Note: 97 deprecated)
        /// </summary>
        public const int Parameter_NMEA_Message_List0_output_rate_scaling_factor = 190;
        /// <summary>
        /// Output rate scaling factor for Message List 2
        /// </summary>
        public const int Parameter_NMEA_Message_List1_output_rate_scaling_factor = 191;
        /// <summary>
        /// Output rate scaling factor for Message List 3
        /// </summary>
        public const int Parameter_NMEA_Message_List2_output_rate_scaling_factor = 192;
        /// <summary>
        /// Enable the device to present itself as USB Data Terminal Equipment (DTE). USB Remote Wakeup/Suspend handles. Terminal device available only (no USB mass storage).
        /// </summary>
        public const int Parameter_USB_data_terminal_equipment_feature = 195;
        /// <summary>
        /// Position hold
        /// </summary>
        public const int Parameter_Application_ON_OFF = 200;
        /// <summary>
        /// Message type for message list 0
        /// </summary>
        public const int Parameter_NMEA_Message_List0 = 201;
        /// <summary>
        /// Message type for message list 1
        /// </summary>
        public const int Parameter_NMEA_Message_List1 = 210;
        /// <summary>
        /// Message type for message list 2
        /// </summary>
        public const int Parameter_NMEA_Message_List2 = 211;
        /// <summary>
        /// Number of samples for Auto-survey Position Hold solution
        /// </summary>
        public const int Parameter_Position_Hold_Auto_Survey_Samples = 215;
        /// <summary>
        /// Position hold
        /// </summary>
        public const int Parameter_Application_ON_OFF2 = 227;
        /// <summary>
        /// Message type for message list 0
        /// </summary>
        public const int Parameter_NMEA_Message_List0_High = 228;
        /// <summary>
        /// Message type for message list 1
        /// </summary>
        public const int Parameter_NMEA_Message_List1_High = 229;
        /// <summary>
        /// Message type for message list 2
        /// </summary>
        public const int Parameter_NMEA_Message_List2_High = 230;
        /// <summary>
        /// PPS_Pulse_Duration index for non-5Hz NMEA_Message_List
        /// </summary>
        public const int Parameter_PPS_Pulse_Duration = 301;
        /// <summary>
        /// PPS_Delay_Correction index for non-5Hz NMEA_Message_List
        /// </summary>
        public const int Parameter_PPS_Delay_Correction = 302;
        /// <summary>
        /// GNSS fix rate: 1Hz(1) or 5Hz(5)
        /// </summary>
        public const int Parameter_GNSS_fix_rate = 303;
        /// <summary>
        /// Latitude of the Antenna Phase Center (APC) in degrees relative to NAD83 datum (projected APC, do not consider antenna tilt). Unit is in decidegrees and range is -900 to 900.
        /// </summary>
        public const int Parameter_Position_Hold_Latitude = 304;
        /// <summary>
        /// Longitude of the Antenna Phase Center (APC) in degrees relative to NAD83 datum (projected APC, do not consider antenna tilt). Unit is in decidegrees and range is -1800 to 1800.
        /// </summary>
        public const int Parameter_Position_Hold_Longitude = 305;
        /// <summary>
        /// Height of the Antenna Phase Center (APC) above the reference ellipsoid (not above mean sea level). This height should include the antenna height. Unit is in decimeters.
        /// </summary>
        public const int Parameter_Position_Hold_Altitude = 306;
        /// <summary>
        /// TRAIM hold alarm treshold
        /// </summary>
        public const int Parameter_TRAIM_Alarm_Treshold = 309;
        /// <summary>
        /// 2D (not necessarily PDOP) DOP threshold above which receiver is still able to provide position.
        /// </summary>
        public const int Parameter_2D_DOPs_Threshold = 400;
        /// <summary>
        /// 3D (not necessarily PDOP) DOP threshold above which receiver is still able to provide position.
        /// </summary>
        public const int Parameter_3D_DOPs_Threshold = 401;
        /// <summary>
        /// 2D (not necessarily PDOP) DOP threshold below which receiver is still able to provide position when acquiring satellites.
        /// </summary>
        public const int Parameter_2D_DOPs_Startup = 402;
        /// <summary>
        /// 3D (not necessarily PDOP) DOP threshold below which receiver is still able to provide position when acquiring satellites.
        /// </summary>
        public const int Parameter_3D_DOPs_Startup = 403;
        /// <summary>
        /// Text Message
        /// </summary>
        public const int Parameter_Text_Message = 500;

        /// <summary>
        /// Redirect debug output over UART
        /// </summary>
        public const byte Debug_Output_Redirection_UART_Flag = 0x01; // 0000 0001
        /// <summary>
        /// Redirect debug output over USB
        /// </summary>
        public const byte Debug_Output_Redirection_USB_Flag = 0x02; // 0000 0010
        /// <summary>
        /// Redirect debug output over SD
        /// </summary>
        public const byte Debug_Output_Redirection_SD_Flag = 0x04; // 0000 0100
        /// <summary>
        /// Redirect NMEA output over UART
        /// </summary>
        public const byte NMEA_Output_Redirection_UART_Flag = 0x10; // 0001 0000
        /// <summary>
        /// Redirect NMEA output over USB
        /// </summary>
        public const byte NMEA_Output_Redirection_USB_Flag = 0x20; // 0010 0000
        /// <summary>
        /// Redirect NMEA output over SD
        /// </summary>
        public const byte NMEA_Output_Redirection_SD_Flag = 0x40; // 0100 0000

        /// <summary>
        /// These clock values are codes, not single bits; off is 0x02, and the PLL speeds sit in
        /// bits 4 and 5, so 52 MHz is 0x00.
        /// </summary>
        public const byte PLL_Off = 0x02;
        public const byte PLL_On_52_Mhz = 0x00;
        public const byte PLL_On_104_Mhz = 0x10;
        public const byte PLL_On_156_Mhz = 0x20;
        public const byte PLL_On_208_Mhz = 0x30;

        /// <summary>
        /// Bits of the application configuration word; several can be combined with OR.
        /// </summary>
        public const uint GPS_2D_FIX_ENABLE = 0x00000002;
        public const uint SBAS_ENABLE = 0x00000004;
        public const uint RTCM_ENABLE = 0x00000800;
        /// <summary>
        /// The header flags are not in numeric order with the bits around them; the bit value, not
        /// the order, counts.
        /// </summary>
        public const uint CONFIG_TXT_HEADER_EN = 0x00000200;
        public const uint ST_HEADERS_ENABLE = 0x00000400;
        public const uint FDE_ENABLE = 0x00001000;
        public const uint WALKING_MODE_ENABLE = 0x00004000;
        public const uint STOP_DETECTION_ENABLE = 0x00008000;
        /// <summary>
        /// Enabling a constellation and using it in the fix are separate bits; GPS is 0x00010000
        /// and using GPS is 0x00400000.
        /// </summary>
        public const uint GPS_ENABLE = 0x00010000;
        public const uint GLONASS_ENABLE = 0x00020000;
        public const uint QZSS_ENABLE = 0x00040000;
        public const uint NMEA_GNGSV_ENABLE = 0x00080000;
        public const uint NMEA_GNGSA_ENABLE = 0x00100000;
        public const uint GLONASS_USE_ENABLE = 0x00200000;
        public const uint GPS_USE_ENABLE = 0x00400000;
        public const uint QZSS_USE_ENABLE = 0x00800000;
        /// <summary>
        /// PPS output and its polarity inversion are separate bits; setting only the second has no
        /// visible effect without the first.
        /// </summary>
        public const uint PPS_ENABLE = 0x01000000;
        public const uint PPS_POLARITY_INVERSION = 0x02000000;
        public const uint POSITION_HOLD_ENABLE = 0x04000000;
        public const uint TIMING_TRAIM_ON_OFF = 0x08000000;
        public const uint WAAS_AUTOSEARCH_ON_OFF = 0x10000000;
        public const uint HIGH_DYNAMICS_ON_OFF = 0x20000000;
        public const uint NMEA_RAW_ON_OFF = 0x40000000;
        public const uint LOW_POWER_ON_OFF = 0x80000000;

        /// <summary>
        /// Bits of the first message list word; a list value is the OR of the sentences wanted, so
        /// GGA and RMC give 0x00000042.
        /// </summary>
        public const uint GP_GNS_MESSAGE = 0x00000001;
        public const uint GP_GGA_MESSAGE = 0x00000002;
        public const uint GP_GSA_MESSAGE = 0x00000004;
        public const uint GP_GST_MESSAGE = 0x00000008;
        public const uint GP_VTG_MESSAGE = 0x00000010;
        public const uint PSTM_NOISE_MESSAGE = 0x00000020;
        public const uint GP_RMC_MESSAGE = 0x00000040;
        public const uint PSTM_RF_MESSAGE = 0x00000080;
        public const uint PSTM_TG_MESSAGE = 0x00000100;
        public const uint PSTM_TS_MESSAGE = 0x00000200;
        public const uint PSTM_PA_MESSAGE = 0x00000400;
        public const uint PSTM_SAT_MESSAGE = 0x00000800;
        public const uint PSTM_RES_MESSAGE = 0x00001000;
        public const uint PSTM_TIM_MESSAGE = 0x00002000;
        public const uint PSTM_WAAS_MESSAGE = 0x00004000;
        public const uint PSTM_DIFF_MESSAGE = 0x00008000;
        public const uint PSTM_CORR_MESSAGE = 0x00010000;
        public const uint PSTM_SBAS_MESSAGE = 0x00020000;
        public const uint PSTM_TESTRF_MESSAGE = 0x00040000;
        public const uint GP_GSV_MESSAGE = 0x00080000;
        public const uint GP_GLL_MESSAGE = 0x00100000;
        /// <summary>
        /// Bit 0x00400000 is unused in this word, so the pulse data bit is followed by the CPU bit
        /// at 0x00800000.
        /// </summary>
        public const uint PSTM_PPSDATA_MESSAGE = 0x00200000;
        public const uint PSTM_CPU_MESSAGE = 0x00800000;
        public const uint GP_ZDA_MESSAGE = 0x01000000;
        public const uint PSTM_TRAIMSTATUS_MESSAGE = 0x02000000;
        public const uint PSTM_POSHOLD_MESSAGE = 0x04000000;
        public const uint PSTM_KFCOV_MESSAGE = 0x08000000;
        public const uint PSTM_AGPS_MESSAGE = 0x10000000;
        public const uint PSTM_LOWPOWERDATA_MESSAGE = 0x20000000;
        public const uint PSTM_NOTCHSTATUS_MESSAGE = 0x40000000;
        /// <summary>
        /// The top bit needs uint; as an int constant it would be negative.
        /// </summary>
        public const uint PSTM_TM_MESSAGE = 0x80000000;

        /// <summary>
        /// Bits of the second message list word. They reuse values from the first word, so a value
        /// only makes sense with the list it is written to.
        /// </summary>
        public const uint PSTM_PV_MESSAGE = 0x00000001;
        public const uint PSTM_PVQ_MESSAGE = 0x00000002;
        public const uint PSTM_UTC_MESSAGE = 0x00000004;
        public const uint PSTM_ADCDATA_MESSAGE = 0x00000008;
        public const uint PSTM_ANTENNASTATUS_MESSAGE = 0x00000010;
        public const uint PSTM_XTAL_MESSAGE = 0x00000020;
        public const uint GP_DTM_MESSAGE = 0x00000080;
        public const uint PSTM_EPHEM_MESSAGE = 0x00000100;
        public const uint PSTM_ALMANAC_MESSAGE = 0x00000200;
        public const uint PSTM_IONOPARAMS_MESSAGE = 0x00000400;
        public const uint PSTM_BIASDATA_MESSAGE = 0x00001000;
        public const uint GP_GBS_MESSAGE = 0x00002000;
        public const uint PSTM_PVRAW_MESSAGE = 0x00004000;
        public const uint PSTM_FEDATA_MESSAGE = 0x00010000;
        /// <summary>
        /// Several dead reckoning sentences share one bit, so they can only be switched on and off
        /// together.
        /// </summary>
        public const uint PSTM_DRSAM_DRCAN_3DGYRO_3DACC_DRPRES_MESSAGE = 0x00400000;
        /// <summary>
        /// These numbered names are aliases with the same bit value, kept alongside the named ones.
        /// </summary>
        public const uint PSTM_DR_00400000_MESSAGE = 0x00400000; // same as PSTM_DRSAM_DRCAN_3DGYRO_3DACC_DRPRES_MESSAGE
        public const uint PSTM_DRCAL_MESSAGE = 0x00800000;
        public const uint PSTM_DR_00800000_MESSAGE = 0x00800000; // same as PSTM_DRCAL_MESSAGE
        public const uint PSTM_DRGPS_MESSAGE = 0x01000000;
        public const uint PSTM_DR_01000000_MESSAGE = 0x01000000; // same as PSTM_DRGPS_MESSAGE, both are used at the same condition
        public const uint PSTM_DRDEBUG_DRSTEP_DRUPD_DRTUNNEL_DRSTYPE_DRMMFBKF_MESSAGE = 0x02000000;
        public const uint PSTM_DR_02000000_MESSAGE = 0x02000000; // same as PSTM_DRDEBUG_DRSTEP_DRUPD_DRTUNNEL_DRSTYPE_DRMMFBKF_MESSAGE
        public const uint PSTM_DRSTATE_MESSAGE = 0x04000000;
        public const uint PSTM_DR_04000000_MESSAGE = 0x04000000; // same as PSTM_DRSTATE_MESSAGE
        public const uint PSTM_DRNVM_WRITE_KALMAN_INIT_DRNVM_READ_MESSAGE = 0x08000000;
        public const uint PSTM_DR_08000000_MESSAGE = 0x08000000; // same as PSTM_DRNVM_WRITE_KALMAN_INIT_DRNVM_READ_MESSAGE
        public const uint PSTM_DRSENMSG_MESSAGE = 0x10000000;
        public const uint PSTM_DR_10000000_MESSAGE = 0x10000000; // same as PSTM_DRSENMSG_MESSAGE
        public const uint PSTM_DDRAHRS0_MESSAGE = 0x20000000;
        public const uint PSTM_DR_20000000_MESSAGE = 0x20000000; // same as PSTM_DDRAHRS0_MESSAGE
        public const uint PSTM_DRCOV_MESSAGE = 0x40000000;
        public const uint PSTM_DR_40000000_MESSAGE = 0x40000000; // same as PSTM_DRCOV_MESSAGE
        public const uint PSTM_DR_80000000_MESSAGE = 0x80000000; // not used!

        /// <summary>
        /// Bits of a further configuration word. They overlap values in the words above, so each
        /// value only holds for the word it is written to.
        /// </summary>
        public const uint NMEA_COMMAND_ECO_ENABLE = 0x00000001;
        public const uint NMEA_TTFF_MESSAGE_ENABLE = 0x00000002;
        public const uint FEW_SATS_POS_ESTIMATION_ENABLE = 0x00000004;
        public const uint STBIN_IN_OUT_ENABLE = 0x00000008;
        public const uint SMART_XTAL_MNG_ENABLE = 0x00000010;
        public const uint NMEA_IN_OUT_INTERFACE_SELECT = 0x00000020;
        public const uint GALILEO_ENABLE = 0x00000040;
        public const uint GALILEO_USAGE_ENABLE = 0x00000080;
        public const uint RTC_USAGE_DISABLE = 0x00000800;
        public const uint FAST_SATELLITE_DROP_ENABLE = 0x00001000;
    }
}
