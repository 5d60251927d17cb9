/*
 * Uploads EPO data to a receiver on a serial port one small step per Process call, so the caller
 * keeps calling Process while IsWorking is true and reads Percent and Error in between. In order,
 * the upload clears old EPO data with a text command, switches the receiver to binary, and sends
 * the data three portions per sequence-numbered packet. It then sends the finish number, switches
 * back to text output and checks the EPO info the receiver reports. Text replies collect in
 * str_buffer and binary replies in buffer. Each send clears its buffer and restarts read_timer,
 * and each wait step throws once that timer runs out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;

namespace galbetix
{
    /// <summary>
    /// Owns the serial port opened by the constructor; Dispose releases it and swallows any
    /// exception raised while doing so.
    /// </summary>
    class epo_worker : IDisposable
    {
        /// <summary>
        /// How long each wait step accepts replies after a send before throwing the no-response
        /// error.
        /// </summary>
        private const int ReadTimeout_ms = 5000;
        /// <summary>
        /// Fixed pause after asking for binary mode, because that step waits for no reply.
        /// </summary>
        private const int DelayTimeout_ms = 1000;

        /// <summary>
        /// Listed in the order of a normal run; Process dispatches on it, with the plain states
        /// sending and the response states polling for a reply.
        /// </summary>
        private enum WorkState
        {
            begin,
            clear_epo,
            clear_epo_response,
            switch_to_binary,
            delay_after_switching_binary,
            send_epo_data,
            send_epo_data_response,
            switch_to_nmea,
            switch_to_nmea_resposne,
            ask_epo_info,
            ask_epo_info_response,
            end
        }
        /// <summary>
        /// Starts at begin, the enum's default value.
        /// </summary>
        private WorkState state;

        /// <summary>
        /// Only file is handled; server makes Begin throw.
        /// </summary>
        public enum SourceType
        {
            server,
            file
        }
        private SourceType source_type;
        private string file_name;

        /// <summary>
        /// Text received but not yet consumed by FindMessageMtk, including any partial line still
        /// waiting for its line ending.
        /// </summary>
        private StringBuilder str_buffer = new StringBuilder();
        /// <summary>
        /// Binary bytes received but not yet consumed by mtk_bin_manager.FindMessage.
        /// </summary>
        private List<byte> buffer = new List<byte>();

        private epo_data data;
        /// <summary>
        /// Index of the next portion in data.data_portions to send; each packet advances it by up
        /// to three.
        /// </summary>
        private int data_indx;
        /// <summary>
        /// Starts at 0 and grows by one per data packet; the finish packet uses
        /// SequenceNumberFinish instead.
        /// </summary>
        private ushort sequence_number;

        private SerialPort port;
        private timer read_timer = new timer( ReadTimeout_ms );
        private timer delay_timer = new timer( DelayTimeout_ms );

        /// <summary>
        /// True from the binary switch request until SwitchToNmea starts; Process uses it on error
        /// to choose between switching back and ending.
        /// </summary>
        private bool is_binary_mode;
        /// <summary>
        /// Makes the finish packet go out once; the next visit to SendEpoData after its ack moves
        /// on to switching back.
        /// </summary>
        private bool is_sent_finish_number;

        /// <summary>
        /// Fractional progress; Percent shows its floor.
        /// </summary>
        private double percent;
        private double percent_step;

        public bool IsWorking { get; private set; }
        public string Error { get; private set; }
        public int Percent { get; private set; }

        /// <summary>
        /// Checks the settings the chosen source needs before opening the port. A baud rate that is
        /// not a number makes int.Parse throw, and a failing Open also throws to the caller.
        /// </summary>
        public epo_worker( SourceType source_type )
        {
            // создаём порт, передаём ошибки выше
            {
                if( source_type == SourceType.file
                    && string.IsNullOrEmpty( Properties.Settings.Default.epo_file_name ) )
                    throw new Exception( locale.Instance().epo_worker_no_epo_file_name );

                if( string.IsNullOrEmpty( Properties.Settings.Default.nmea_serial_port_name ) )
                    throw new Exception( locale.Instance().epo_worker_no_nmea_port_name );

                if( string.IsNullOrEmpty( Properties.Settings.Default.nmea_serial_port_baudrate ) )
                    throw new Exception( locale.Instance().epo_worker_no_nmea_port_baudrate );

                if( source_type == SourceType.server
                    && string.IsNullOrEmpty( Properties.Settings.Default.epo_server_ip_adderss ) )
                    throw new Exception( locale.Instance().epo_worker_no_epo_ip_address );

                port = new SerialPort
                {
                    PortName = Properties.Settings.Default.nmea_serial_port_name,
                    BaudRate = int.Parse( Properties.Settings.Default.nmea_serial_port_baudrate )
                };
                port.Open();
            }

            this.source_type = source_type;
            // The worker is now ready, with state at begin, for the first Process call.
            this.IsWorking = true;

            WriteLog( "starting..." );
        }

        public void Dispose()
        {
            try
            {
                port.Dispose();
            }
            catch
            {
            }
        }

        private void WriteLog( string str )
        {
        }

        /// <summary>
        /// Takes whatever text is waiting without blocking. Read errors are only logged, so a
        /// broken port shows up as a timeout in the wait step.
        /// </summary>
        private void ReadToStringBuffer()
        {
            try
            {
                string str = port.ReadExisting();
                if( !string.IsNullOrEmpty( str ) )
                {
                    str_buffer.Append( str );

                    WriteLog("read: " + str);
                }
            }
            catch( Exception ex )
            {
                WriteLog( "Read string ERROR: " + ex.Message );
            }
        }

        /// <summary>
        /// Reads the bytes reported as waiting and appends them. Errors are only logged, as in
        /// ReadToStringBuffer.
        /// </summary>
        private void ReadToBinaryBuffer()
        {
            try
            {
                int count = port.BytesToRead;
                if( count > 0 )
                {
                    byte[] bytes = new byte[count];
                    port.Read( bytes, 0, count );
                    buffer.AddRange( bytes );

                    WriteLog( "read: " + BitConverter.ToString(bytes).Replace('-', ' ') );
                }
            }
            catch( Exception ex )
            {
                WriteLog( "Read binary ERROR: " + ex.Message );
            }
        }

        /// <summary>
        /// Scans for a '$' followed by a full line ending and tries to parse that line, ignoring
        /// parse exceptions, until one parses. Consumed text is then cut off, and the text after a
        /// parsed message stays for the next call. With Windows line endings, "$A\r\n$B\r\n" where
        /// A fails gives indx_end 6, so all 8 characters are removed.
        /// </summary>
        private nmea.mtk_data FindMessageMtk()
        {
            nmea.mtk_data msg = null;
            try
            {
                string str = str_buffer.ToString();

                int indx_begin = 0;
                int indx_end = -1;
                while( indx_begin < str.Length && (indx_begin = str.IndexOf( "$", indx_begin )) >= 0 )
                {
                    int index_endl = str.IndexOf( Environment.NewLine, indx_begin );
                    // No line ending yet means the message is still arriving, so it stays
                    // buffered.
                    if( index_endl <= 0 )
                        break;

                    string substr = str.Substring( indx_begin, index_endl + Environment.NewLine.Length - indx_begin );
                    try
                    {
                        msg = nmea.mtk_manager.GetMTKData( substr );
                    }
                    catch
                    {
                    }

                    indx_end = indx_begin = index_endl;
                    if (msg != null) 
						break;
                }

                // Text without any '$' is never removed here; it stays until the next SendCommand
                // clears the buffer.
                if( indx_end > 0 )
                    str_buffer.Remove( 0, indx_end + Environment.NewLine.Length );
            }
            catch( Exception ex )
            {
                WriteLog( "Find messagge ERROR: " + ex.Message );
            }

            return msg;
        }

        /// <summary>
        /// Clears leftover text first so an older reply cannot satisfy the wait that follows.
        /// </summary>
        private void SendCommand( nmea.mtk_command command, WorkState next_state )
        {
            str_buffer.Clear();
            port.Write( command.Message );
            read_timer.Start();
            state = next_state;

            WriteLog("write: " + command.Message);
        }

        /// <summary>
        /// Same as the text overload, but for the binary buffer.
        /// </summary>
        private void SendCommand( mtk_bin bin_command, WorkState next_state )
        {
            buffer.Clear();
            port.Write( bin_command.message, 0, bin_command.message.Length );
            read_timer.Start();
            state = next_state;

            WriteLog( "write: " + BitConverter.ToString(bin_command.message).Replace('-', ' ') );
        }

        /// <summary>
        /// One poll per call. Other messages, and acks for other commands, are dropped without
        /// effect. A matching ack advances the state only with a success flag, and any other flag
        /// throws.
        /// </summary>
        private void WaitValidResponse( int command_number, WorkState next_state )
        {
            if( read_timer.IsTimeout() )
                throw new Exception(locale.Instance().epo_worker_no_response);

            ReadToStringBuffer();

            nmea.mtk_data data = FindMessageMtk();
            if( data != null && data is nmea.mtk_data_ack )
            {
                nmea.mtk_data_ack resp = data as nmea.mtk_data_ack;
                if( resp.command == command_number )
                {
                    if( resp.flag == nmea.mtk_data_ack.Flag.valid_action_success )
                    {
                        state = next_state;

                        IncrementPercent();
                    }
                    else
                        throw new Exception(locale.Instance().epo_worker_response_error);
                }
            }
        }

        /// <summary>
        /// Adds one step and floors it. For example, a step of 7.14 shows 7, then 14, then 21.
        /// </summary>
        private void IncrementPercent()
        {
            percent += percent_step;
            Percent = (int)Math.Floor( percent );
        }

        /// <summary>
        /// Runs one step. Error is set on failure and never cleared, so even when the NMEA recovery
        /// later reaches end, Error still shows the first failure.
        /// </summary>
        public void Process()
        {
            try
            {
                switch( state )
                {
                    case WorkState.begin:
                        Begin();
                        break;
                    case WorkState.clear_epo:
                        WriteLog( "cleaning old EPO data..." );
                        SendCommand( new nmea.mtk_command_clear_epo(), WorkState.clear_epo_response );
                        break;
                    case WorkState.clear_epo_response:
                        WaitValidResponse(
                            127,
                            WorkState.switch_to_binary );
                        break;
                    case WorkState.switch_to_binary:
                        WriteLog( "switching to binary protocol..." );
                        SendCommand( new nmea.mtk_command_set_output_fmt
                        (
                            nmea.mtk_command_set_output_fmt.Mode.binary
                        ),
                        WorkState.delay_after_switching_binary );
                        // This command gets no reply check; the delay state only waits for this
                        // timer.
                        delay_timer.Start();
                        
                        // Set only after the write succeeded, so a failed write goes to end
                        // instead of to the NMEA switch.
                        is_binary_mode = true;
                        break;
                    case WorkState.delay_after_switching_binary:
                        if( delay_timer.IsTimeout() )
                        {
                            state = WorkState.send_epo_data;

                            IncrementPercent();
                        }
                        break;
                    case WorkState.send_epo_data:
                        SendEpoData();
                        break;
                    case WorkState.send_epo_data_response:
                        SendEpoDataResponse();
                        break;
                    case WorkState.switch_to_nmea:
                        SwitchToNmea();
                        break;
                    case WorkState.switch_to_nmea_resposne:
                        SwitchToNmeaResponse();
                        break;
                    case WorkState.ask_epo_info:
                        WriteLog( "asking new EPO information..." );
                        SendCommand( new nmea.mtk_command_q_epo_info(), WorkState.ask_epo_info_response );
                        break;
                    case WorkState.ask_epo_info_response:
                        AskEpoInfoResponse();
                        break;
                    // Percent is forced to 100 whatever the step sum was. Calling Process again
                    // just repeats this step.
                    case WorkState.end:
                        Percent = 100;
                        IsWorking = false;
                        break;
                }
            }
            catch( Exception ex )
            {
                WriteLog( "ERROR: " + ex.Message );
                Error = ex.Message;

                if( is_binary_mode )
                    state = WorkState.switch_to_nmea; // переходя на NMEA, повторно услышится команда битарного протокола, то есть всё правильно
                else
                    state = WorkState.end;
            }
        }

        /// <summary>
        /// For a file, loads the data and sizes the progress step; the server source throws, which
        /// Process turns into Error and end.
        /// </summary>
        private void Begin()
        {
            switch( source_type )
            {
                case SourceType.file:
                    file_name = Properties.Settings.Default.epo_file_name;

                    // каждый шаг дожен занимать приблизительно равный процент
                    WriteLog( "reading EPO data from file: " + file_name );
                    data = new epo_data( file_name, epo_data.EPOSatteliteDataSize );
                    // Integer division: 30 portions give 100/(10+4) ≈ 7.14, and 31 portions also
                    // give 10 packets' worth.
                    percent_step = 100d / (data.data_portions.Count / 3 + 4/*начальные и конечные команды*/);
                    
                    state = WorkState.clear_epo;
                    break;
                case SourceType.server:
                    throw new Exception(locale.Instance().epo_worker_no_server_connection_method);
            }
        }

        /// <summary>
        /// Packs up to three portions per packet, so 7 portions go out as 3, 3 and 1 with sequence
        /// numbers 0, 1 and 2. The ack of each packet brings the state back here.
        /// </summary>
        private void SendEpoData()
        {
            if( data_indx < data.data_portions.Count )
            {
                WriteLog( "sending part of EPO data..." );

                List<byte[]> portions = new List<byte[]>();
                for( int i = 0; i < 3 && data_indx < data.data_portions.Count; ++i )
                    portions.Add( data.data_portions[data_indx++] );

                mtk_bin_command_set_epo command = new mtk_bin_command_set_epo( sequence_number++, portions.ToArray() );
                SendCommand( command, WorkState.send_epo_data_response );
            }
            else
            {
                if( !is_sent_finish_number )
                {
                    WriteLog( "sending finish number 0xFFFF..." );
                    // The finish packet carries no portions.
                    mtk_bin_command_set_epo finish_command = new mtk_bin_command_set_epo(mtk_bin_command_set_epo.SequenceNumberFinish, null, null, null);
                    SendCommand( finish_command, WorkState.send_epo_data_response );
                    is_sent_finish_number = true;
                }
                else
                {
                    WriteLog( "all EPO data sent..." );
                    state = WorkState.switch_to_nmea;
                }
            }
        }

        /// <summary>
        /// Waits for the set-EPO ack, dropping other binary messages. A negative result throws, and
        /// Process then returns the receiver to NMEA.
        /// </summary>
        private void SendEpoDataResponse()
        {
            if( read_timer.IsTimeout() )
                throw new Exception(locale.Instance().epo_worker_no_response);

            ReadToBinaryBuffer();

            mtk_bin data = mtk_bin_manager.FindMessage( buffer, true );
            if( data != null && data is mtk_bin_response_set_epo_ack )
            {
                if( !(data as mtk_bin_response_set_epo_ack).result )
                    throw new Exception(locale.Instance().epo_worker_invalid_response);

                WriteLog( "done..." );

                state = WorkState.send_epo_data;

                IncrementPercent();
            }
        }

        /// <summary>
        /// Reached both in a normal run and as the recovery path from Process after a binary-mode
        /// error.
        /// </summary>
        private void SwitchToNmea()
        {
            WriteLog( "switching to NMEA protocol..." );
            mtk_bin_command_set_output_format command = new mtk_bin_command_set_output_format
            (
                mtk_bin_command_set_output_format.Mode.nmea,
                mtk_bin_command_set_output_format.Baudrate.baudrate_unchanged
            );

            // Cleared before the command is written, so a failed write or a failure while waiting
            // ends the work instead of retrying the switch endlessly.
            is_binary_mode = false;
            SendCommand( command, WorkState.switch_to_nmea_resposne );
        }

        /// <summary>
        /// A non-success ack throws; since is_binary_mode is already false, that error ends the
        /// work.
        /// </summary>
        private void SwitchToNmeaResponse()
        {
            if( read_timer.IsTimeout() )
                throw new Exception(locale.Instance().epo_worker_no_response);

            ReadToBinaryBuffer();

            mtk_bin data = mtk_bin_manager.FindMessage( buffer, true );
            if( data != null && data is mtk_bin_response_ack )
            {
                mtk_bin_response_ack resp = data as mtk_bin_response_ack;
                if( resp.result != mtk_bin_response_ack.Flag.valid_and_action_success )
                    throw new Exception(locale.Instance().epo_worker_set_nmea_protocol_error);

                WriteLog( "done..." );

                state = WorkState.ask_epo_info;

                IncrementPercent();
            }
        }

        /// <summary>
        /// Waits for the EPO info reply, dropping other text messages until the timeout. Only a set
        /// value of 56, 28 or 120 is accepted; any other value throws.
        /// </summary>
        private void AskEpoInfoResponse()
        {
            if( read_timer.IsTimeout() )
                throw new Exception(locale.Instance().epo_worker_no_response);

            ReadToStringBuffer();

            nmea.mtk_data data = FindMessageMtk();
            if( data != null && data is nmea.mtk_data_dt_epo_info )
            {
                nmea.mtk_data_dt_epo_info epo_info = data as nmea.mtk_data_dt_epo_info;
                
                if (epo_info.set != 56 && epo_info.set != 28 && epo_info.set != 120)
                    throw new Exception(locale.Instance().epo_worker_invalid_epo_duration_value);

                WriteLog( "done..." );

                // The next Process call then sets Percent to 100 and clears IsWorking.
                state = WorkState.end;

                IncrementPercent();
            }
        }
    }
}
