using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace galbetix
{
	/// <summary>
	/// Класс порт прошивки MTK
	/// </summary>
	class firmware_updater : IDisposable
	{
		/// <summary>
		/// Стадия
		/// </summary>
		private enum WorkState
		{
			begin,

			configure_serial_port,
			send_nmea_start_cmd,
			// Последовательность перехода загрузчика в режим BOOT ROM
			send_boot_rom_start_cmd1,
			read_response_boot_rom_start_cmd1,
			send_boot_rom_start_cmd2,
			read_response_boot_rom_start_cmd2,
			send_boot_rom_start_cmd3,
			read_response_boot_rom_start_cmd3,
			send_boot_rom_start_cmd4,
			read_response_boot_rom_start_cmd4,
			// Записть программы-завальщика
			send_boot_rom_write_cmd,
			read_response_boot_rom_write_cmd,
			send_da_base_addr,
			read_response_da_base_addr,
			send_da_size_num_word,
			read_response_da_size_num_word,
			send_da_part,
			read_resposne_da_part,
			// Подсчет и проверка контрольнй суммы загруженной программы-завальщика
			send_boot_rom_checksum_cmd,
			read_response_boot_rom_checksum_cmd,
			send_da_base_addr_2,
			read_response_da_base_addr_2,
			send_da_size_num_word_2,
			read_response_da_size_num_word_2,
			prepare_to_read_checksum,
			read_checksum,
			// Запуск программы-завальщика
			send_boot_rom_jump_cmd,
			read_response_boot_rom_jump_cmd,
			send_da_base_addr_3,
			read_response_da_base_addr_3,
			prepare_to_read_sync_char,
			read_sync_char,
			read_da_major_ver, // Управление передается программе-завальщику
			read_da_minor_ver, // Программа-завальщик сообщает версию, тип флэша, объем флэша, размер ОЗУ
			read_flash_device_id,
			read_flash_size,
			read_flash_manufacture_code,
			read_flash_device_code,
			read_flash_ext_device_code1,
			read_flash_ext_device_code2,
			read_sram_size,
			// Запись прошивки
			send_da_mem_cmd,
			send_mem_block_count,
			send_begin_address,
			send_end_address,
			read_ack,
			read_unchanged_block_count,
			send_da_write_cmd,
			send_packet_length,
			read_save_unchanged_data_ack,
			read_erase_1_sektor_ack,
			send_firmware_part,
			read_response_firmware_part,
			read_firmware_ack,
			// Окончание и сброс загрузчика
			send_da_finish_cmd,
			read_response_da_finish_cmd,

			end,
			stop, // Ошибка или успешное завершение
		}

		// Загрузка завальщика адрес
		private const uint DownloadAgentBaseAddress = 0xC00;

		// DownloadAgent размер части
		private const int DownloadAgentPartSize = 10;

		// Начальный адрес прошивки
		private const uint FirmwareBaseAddress = 0;

		// Размер одной части
		private const int FirmwarePartSize = 256;

		// Таймаут ожидания и чтения, мс.
		private const int ReadTimeout_ms = 2000;
		// Таймаут ожидания контрольной суммы, мс.
		private const int WaitChecksumTime_ms = 5000;

		// Максимальное количество попыток
		private const int MaxRepeatNumber = 100;

		// Список скоростей
		private static int[] BaudRates = new int[7] { 115200, 57600, 38400, 19200, 14400, 9600, 4800 };

		/// <summary>
		/// Возвращает признак работы порта прошивки.
		/// </summary>
		/// <value>bool</value>
		public bool IsWorking { get; set; }

		/// <summary>
		/// Прогресс работы порта прошивки.
		/// </summary>
		/// <value>
		/// int от 0 до 100.
		/// </value>
		public int Percent { get; set; }

		/// <summary>
		/// Версия завальщика
		/// </summary>
		public byte DowloadAgentMajorVersion { get; set; }

		/// <summary>
		/// Подверсия завальщика
		/// </summary>
		public byte DowloadAgentMinorVersion { get; set; }

		/// <summary>
		/// Идентификатор флэша
		/// </summary>
		public byte FlashDeviceID { get; set; }

		/// <summary>
		/// Объем флэша
		/// </summary>
		public uint FlashSize { get; set; }

		/// <summary>
		/// Код поизводителя
		/// </summary>
		public ushort FlashManufactureCode { get; set; }

		/// <summary>
		/// Код устроства
		/// </summary>
		public ushort FlashDeviceCode { get; set; }

		/// <summary>
		/// Расширенный код устройства 1
		/// </summary>
		public ushort FlashExternalDeviceCode1 { get; set; }

		/// <summary>
		/// Расширенный код устройства 2
		/// </summary>
		public ushort FlashExternalDeviceCode2 { get; set; }

		/// <summary>
		/// Размер ОЗУ
		/// </summary>
		public uint SRAMSize { get; set; }

		// Входной буфер
		private List<byte> in_buffer = new List<byte>();
		// Таймер ожидания ответа завальщика
		private timer read_timer = new timer(ReadTimeout_ms);

		// Загружаемая программа-завальщик
		private List<byte> download_agent = new List<byte>();
		// Постоянно изменяемый массив с очередным куском программы-завальщика
		private List<byte> download_agent_part = new List<byte>();
		
		// Прошивка
		private List<byte> firmware = new List<byte>();
		// Массив с частью прошивки
		private List<byte> firmware_part = new List<byte>();

		// Конечный автомат
		private WorkState state;
		// Последовательный порт
		private SerialPort port;

		// Общее количество шагов
		private int percent_step_number;
		// Текущий шаг
		private int percent_current_step;

		// Позиция в завальщике
		private int download_agent_part_offset = 0;
		// Позиция в прошивке
		private int firmware_part_offset = 0;

		// Таймер ожидания контрольной суммы
		private timer wait_timer = new timer(WaitChecksumTime_ms);

		// Таймер ожидания ответа на первую команду запуска BOOT ROM
		private timer sync_wait_timer = new timer(20);

		// Количество попыток записи вводя START BOOT ROM cmd1
		private int boot_rom_start_cmd1_repeat_number = 0;

		private int baud_rate_index = 0;

		private string serial_port_name; // Имя порта
		private int serial_port_baudrate; // Скорость работы порта

		/// <summary>
		/// Конструктор.
		/// </summary>
		/// <param name="serial_port_name">Имя порта GPS-приемника для связи по NMEA</param>
		/// <param name="serial_port_baudrate">Скорость порта GPS-приемника для связи по NMEA</param>
		/// <param name="download_agent">Программа-завальщик FlashTool.bin</param>
		/// <param name="firmware">Прошивка</param>
		public firmware_updater(string serial_port_name, int serial_port_baudrate, byte[] download_agent, byte[] firmware)
		{
			// Проверить четыре входных параметра, выкинуть exception при несоответствии
			if (string.IsNullOrEmpty(serial_port_name))
				throw new Exception(locale.Instance().firmware_updater_no_serial_port_file_name);
			// Zero or negative rates are rejected here. Other values are only tested when the port
			// is opened.
			if (serial_port_baudrate <= 0)
				throw new Exception(locale.Instance().firmware_updater_no_serial_port_baudrate);
			if (download_agent == null || download_agent.Length == 0)
				throw new Exception(locale.Instance().firmware_updater_no_download_agent_file_name);
			if (firmware == null || firmware.Length == 0)
				throw new Exception(locale.Instance().firmware_updater_no_firmware_file_name);
			this.serial_port_name = serial_port_name;
			this.serial_port_baudrate = serial_port_baudrate;

			// The arrays are copied into lists, so later changes to the caller's arrays do not
			// affect the transfer.
			this.download_agent.AddRange(download_agent);
			this.firmware.AddRange(firmware);

			// Количество шагов = cmd + округление кол-ва частей завальщика вверх + округление кол-ва частей прошивки вверх + проверки
			percent_step_number = 28;
			// These counts use the byte count divided by 10, one step per part that SendDAPart
			// sends; an odd final byte goes in the last part.
			percent_step_number += this.download_agent.Count / DownloadAgentPartSize + (this.download_agent.Count % DownloadAgentPartSize > 0 ? 1 : 0);
			percent_step_number += this.firmware.Count / FirmwarePartSize + (this.firmware.Count % FirmwarePartSize > 0 ? 1 : 0);

			// Все параметры верны, начинаем работу
			IsWorking = true;
		}

		/// <summary>
		/// Освобождение ресурсов.
		/// </summary>
		public void Dispose()
		{
			try
			{
				// port is null until the first call to Process configures it. The empty catch also
				// covers that case and any error from Close.
				port.Close();
			}
			catch {}
			GC.SuppressFinalize(this);
		}

		#region Private methods

		/// <summary>
		/// Увеличивает процент готовности.
		/// </summary>
		private void IncrementProgress()
		{
			++percent_current_step;
			// Integer division rounds down, so Percent reaches 100 only if the number of steps
			// taken equals percent_step_number.
			Percent = percent_current_step * 100 / percent_step_number;
		}

		// Записать в порт, обнулить входной буфер, установить таймер
		private void Write(byte[] data)
		{
			port.Write(data, 0, data.Length);
			// Clearing the buffer after writing drops any stale bytes, so the next check only sees
			// the reply to this write.
			in_buffer.Clear();
			read_timer.Start();
		}

		// Записать в порт, обнулить входной буфер, установить таймер, установить стадию
		private void Write(byte[] data, WorkState ws)
		{
			Write(data);
			state = ws;
		}

		private void Write(string data_str, WorkState ws)
		{
			// The command is sent as text with a line ending added. The sentence itself, including
			// its trailing checksum, is a fixed literal.
			Write(Encoding.UTF8.GetBytes(data_str + Environment.NewLine), ws);
		}

		// Записать в порт, обнулить входной буфер, установить таймер, установить стадию
		private void Write(byte b, WorkState ws)
		{
			Write(new byte[1] { b }, ws);
		}

		// Дочитать входной буфер
		private void ReadToBuffer()
		{
			// Only the bytes already waiting are read, so the call never blocks, and a reply may
			// take several calls to arrive.
			int i = port.BytesToRead;
			if (i > 0)
			{
				var arr = new byte[i];
				port.Read(arr, 0, i);
				in_buffer.AddRange(arr);
			}
		}

		// Проверить ответ в буфере и установить стадию или выкинуть exception, если что-то не верно или вышел таймаут
		private void ReadThisOrThrow(byte[] data, WorkState ws, string error = null)
		{
			if (read_timer.IsTimeout())
				throw new Exception(locale.Instance().firmware_updater_no_response);

			ReadToBuffer();

			// If there are not enough bytes yet, nothing changes and the next call tries again.
			// The timeout check above ends the wait.
			if (in_buffer.Count >= data.Length)
			{
				int readed_count = 0;
				// Only the first occurrence of the leading byte is tried. Any later matching run
				// is not searched for.
				int first = in_buffer.IndexOf(data[0]);

				// The rest of the reply after a stray byte has not arrived yet: wait for it.
				if (first >= 0 && first + data.Length > in_buffer.Count)
					return;

				// Первый обнаружен
				if (first >= 0)
				{
					++readed_count;
					for (int i = 1; i < data.Length; ++i)
					{
						// Если следующий байт не найден то выход
						if (in_buffer[first + i] != data[i])
							break;
						++readed_count;
					}
				}

				// A partial or missing match is treated as an invalid response, not as a reason to
				// wait longer.
				if (readed_count != data.Length)
					throw new Exception(error ?? locale.Instance().firmware_updater_invalid_response);

				// Bytes are removed from the start of the buffer through the match, so stray bytes
				// before the reply go with it.
				in_buffer.RemoveRange(0, first + readed_count);
				IncrementProgress();
				state = ws;
			}
		}

		// Проверить ответ в буфере и установить стадию или выкинуть exception, если что-то не верно или вышел таймаут
		private void ReadThisOrThrow(byte b, WorkState ws, string error = null)
		{
			ReadThisOrThrow(new byte[1] { b }, ws, error);
		}

		// Прочитать read_num байт из буфера и установить стадию или, если что-то не верно или вышел таймаут - выкинуть exception
		private byte[] ReadSomeBytesOrThrow(int read_num, WorkState ws, string error = null)
		{
			byte[] data = null;

			if (read_timer.IsTimeout())
				throw new Exception(error ?? locale.Instance().firmware_updater_no_response);

			ReadToBuffer();

			if (in_buffer.Count >= read_num)
			{
				// Fields are taken in arrival order, so the read states must stay in the order the
				// loader sends them.
				data = in_buffer.GetRange(0, read_num).ToArray();
				in_buffer.RemoveRange(0, read_num);

				// Перезапукск таймера
				read_timer.Start();
				IncrementProgress();
				state = ws;
			}

			return data;
		}

		// Запуск таймеров и установка стадии
		private void PrepareToReadWithoutWrite(WorkState ws)
		{
			wait_timer.Start();
			read_timer.Start();
			state = ws;
		}

		#endregion

		/// <summary>
		/// Прогресс выполнения задачи. Увеличивает процент выполнения. Если процент не изменяется нужно вызывать в таймере.
		/// </summary>
		public void Process()
		{
			// Each call does at most one step and returns. The caller must keep calling while
			// IsWorking is true. Any protocol error comes out of here as an exception.
			switch (state)
			{
			case WorkState.begin:
				state = WorkState.configure_serial_port;
				break;
			case WorkState.configure_serial_port:
				ConfigureSerialPort();
				break;
			// Подаем GPS-приемнику команду NMEA на текущей скорости
			case WorkState.send_nmea_start_cmd:
				// The next state is configure_serial_port again, so this command is sent once at
				// every speed in BaudRates. The device may be listening at any of them.
				Write("$PMTK180*3B", WorkState.configure_serial_port);
				break;
			// Переходим в коррекнтый режим BOOT ROM работы чипа
			case WorkState.send_boot_rom_start_cmd1:
				Write(0xA0, WorkState.read_response_boot_rom_start_cmd1);
				sync_wait_timer.Start();
				break;
			case WorkState.read_response_boot_rom_start_cmd1:
				ReadResponseBootRomStartCmd1();
				break;
			// This state is reached only from the 0x5F check. Each step after it must get its
			// exact single-byte reply within 2000 ms.
			case WorkState.send_boot_rom_start_cmd2:
				Write(0x0A, WorkState.read_response_boot_rom_start_cmd2);
				break;
			case WorkState.read_response_boot_rom_start_cmd2:
				ReadThisOrThrow(0xF5, WorkState.send_boot_rom_start_cmd3);
				break;
			case WorkState.send_boot_rom_start_cmd3:
				Write(0x50, WorkState.read_response_boot_rom_start_cmd3);
				break;
			case WorkState.read_response_boot_rom_start_cmd3:
				ReadThisOrThrow(0xAF, WorkState.send_boot_rom_start_cmd4);
				break;
			case WorkState.send_boot_rom_start_cmd4:
				Write(0x05, WorkState.read_response_boot_rom_start_cmd4);
				break;
			case WorkState.read_response_boot_rom_start_cmd4:
				ReadThisOrThrow(0xFA, WorkState.send_boot_rom_write_cmd);
				break;

			// Записываем программу-завальщик
			case WorkState.send_boot_rom_write_cmd:
				Write(0xA1, WorkState.read_response_boot_rom_write_cmd);
				break;
			case WorkState.read_response_boot_rom_write_cmd:
				ReadThisOrThrow(0xA1, WorkState.send_da_base_addr);
				break;
			case WorkState.send_da_base_addr:
				// BitConverter gives the bytes in host order, which is little-endian on Windows,
				// and Reverse makes them big-endian. 0xC00 goes out as 00 00 0C 00.
				Write(BitConverter.GetBytes(DownloadAgentBaseAddress).Reverse().ToArray(), WorkState.read_response_da_base_addr);
				break;
			case WorkState.read_response_da_base_addr:
				// The boot ROM echoes every address and size byte for byte. The echo is checked
				// against the same big-endian encoding.
				ReadThisOrThrow(BitConverter.GetBytes(DownloadAgentBaseAddress).Reverse().ToArray(), WorkState.send_da_size_num_word);
				break;
			case WorkState.send_da_size_num_word:
				// The size goes out as a count of 16-bit words: 1001 bytes gives 501 words, the
				// odd trailing byte making a word of its own.
				Write(BitConverter.GetBytes((download_agent.Count + 1) / 2).Reverse().ToArray(), WorkState.read_response_da_size_num_word);
				break;
			case WorkState.read_response_da_size_num_word:
				ReadThisOrThrow(BitConverter.GetBytes((download_agent.Count + 1) / 2).Reverse().ToArray(), WorkState.send_da_part);
				break;
			case WorkState.send_da_part:
				SendDAPart();
				break;
			case WorkState.read_resposne_da_part:
				// The receiver echoes each part back. The echo is compared with the swapped bytes
				// as sent, not with the original file order.
				ReadThisOrThrow(download_agent_part.ToArray(), WorkState.send_da_part);
				break;
			
			// Подсчитываем контрольную сумму в ОЗУ
			case WorkState.send_boot_rom_checksum_cmd:
				Write(0xA4, WorkState.read_response_boot_rom_checksum_cmd);
				break;
			case WorkState.read_response_boot_rom_checksum_cmd:
				ReadThisOrThrow(0xA4, WorkState.send_da_base_addr_2);
				break;
			case WorkState.send_da_base_addr_2:
				Write(BitConverter.GetBytes(DownloadAgentBaseAddress).Reverse().ToArray(), WorkState.read_response_da_base_addr_2);
				break;
			case WorkState.read_response_da_base_addr_2:
				ReadThisOrThrow(BitConverter.GetBytes(DownloadAgentBaseAddress).Reverse().ToArray(), WorkState.send_da_size_num_word_2);
				break;
			case WorkState.send_da_size_num_word_2:
				Write(BitConverter.GetBytes((download_agent.Count + 1) / 2).Reverse().ToArray(), WorkState.read_response_da_size_num_word_2);
				break;
			case WorkState.read_response_da_size_num_word_2:
				ReadThisOrThrow(BitConverter.GetBytes((download_agent.Count + 1) / 2).Reverse().ToArray(), WorkState.prepare_to_read_checksum);
				break;
			// Подготовиться к чтению контрольной суммы
			case WorkState.prepare_to_read_checksum:
				// The timers restart without a write because the checksum and sync bytes come
				// without a new request. The buffer is not cleared here, so bytes already received
				// are kept.
				PrepareToReadWithoutWrite(WorkState.read_checksum);
				break;
			case WorkState.read_checksum:
				ReadChecksum();
				break;
			
			// Запускаем программу-завальщик
			case WorkState.send_boot_rom_jump_cmd:
				Write(0xA8, WorkState.read_response_boot_rom_jump_cmd);
				break;
			case WorkState.read_response_boot_rom_jump_cmd:
				ReadThisOrThrow(0xA8, WorkState.send_da_base_addr_3);
				break;
			case WorkState.send_da_base_addr_3:
				Write(BitConverter.GetBytes(DownloadAgentBaseAddress).Reverse().ToArray(), WorkState.read_response_da_base_addr_3);
				break;
			case WorkState.read_response_da_base_addr_3:
				ReadThisOrThrow(BitConverter.GetBytes(DownloadAgentBaseAddress).Reverse().ToArray(), WorkState.prepare_to_read_sync_char);
				break;
			// Подготовиться к чтению синхросимвола 0xC0
			case WorkState.prepare_to_read_sync_char:
				PrepareToReadWithoutWrite(WorkState.read_sync_char);
				break;
			case WorkState.read_sync_char:
				// The byte 0xC0 is read after the jump, and then the loader's report fields follow
				// one after another.
				ReadThisOrThrow(0xC0, WorkState.read_da_major_ver);
				break;

			case WorkState.read_da_major_ver:
				{
					var buf = ReadSomeBytesOrThrow(1, WorkState.read_da_minor_ver);
					if (buf != null)
					DowloadAgentMajorVersion = buf[0];
				}
				break;
			case WorkState.read_da_minor_ver:
				{
					var buf = ReadSomeBytesOrThrow(1, WorkState.read_flash_device_id);
					if (buf != null)
					DowloadAgentMinorVersion = buf[0];
				}
				break;
			case WorkState.read_flash_device_id:
				{
					var buf = ReadSomeBytesOrThrow(1, WorkState.read_flash_size);
					if (buf != null)
					FlashDeviceID = buf[0];
				}
				break;
			case WorkState.read_flash_size:
				{
					var buf = ReadSomeBytesOrThrow(4, WorkState.read_flash_manufacture_code);
					// The multi-byte fields come big-endian and are reversed into host order
					// before conversion.
					if (buf != null)
					FlashSize = BitConverter.ToUInt32(buf.Reverse().ToArray(), 0);
				}
				break;
			case WorkState.read_flash_manufacture_code:
				{
					var buf = ReadSomeBytesOrThrow(2, WorkState.read_flash_device_code);
					if (buf != null)
					FlashManufactureCode = BitConverter.ToUInt16(buf.Reverse().ToArray(), 0);
				}
				break;
			case WorkState.read_flash_device_code:
				{
					var buf = ReadSomeBytesOrThrow(2, WorkState.read_flash_ext_device_code1);
					if (buf != null)
					FlashDeviceCode = BitConverter.ToUInt16(buf.Reverse().ToArray(), 0);
				}
				break;
			case WorkState.read_flash_ext_device_code1:
				{
					var buf = ReadSomeBytesOrThrow(2, WorkState.read_flash_ext_device_code2);
					if (buf != null)
					FlashExternalDeviceCode1 = BitConverter.ToUInt16(buf.Reverse().ToArray(), 0);
				}
				break;
			case WorkState.read_flash_ext_device_code2:
				{
					var buf = ReadSomeBytesOrThrow(2, WorkState.read_sram_size);
					if (buf != null)
					FlashExternalDeviceCode2 = BitConverter.ToUInt16(buf.Reverse().ToArray(), 0);
				}
				break;
			case WorkState.read_sram_size:
				{
					var buf = ReadSomeBytesOrThrow(4, WorkState.send_da_mem_cmd);
					if (buf != null)
					SRAMSize = BitConverter.ToUInt32(buf.Reverse().ToArray(), 0);
				}
				break;
			
			// Записываем прошивку
			case WorkState.send_da_mem_cmd:
				Write(0xD3, WorkState.send_mem_block_count);
				break;
			case WorkState.send_mem_block_count:
				Write(1, WorkState.send_begin_address);
				break;
			case WorkState.send_begin_address:
				Write(BitConverter.GetBytes(FirmwareBaseAddress).Reverse().ToArray(), WorkState.send_end_address);
				break;
			case WorkState.send_end_address:
				// The end address is inclusive: 600 bytes give 599. It is sent as a 4-byte
				// big-endian int.
				Write(BitConverter.GetBytes(firmware.Count - 1).Reverse().ToArray(), WorkState.read_ack);
				break;
			case WorkState.read_ack:
				ReadThisOrThrow(0x5A, WorkState.read_unchanged_block_count);
				break;
			case WorkState.read_unchanged_block_count:
				{
					var buf = ReadSomeBytesOrThrow(1, WorkState.send_da_write_cmd);
					// Only zero unchanged blocks is accepted. A null buf means the data has not
					// arrived yet and the state does not move on.
					if (buf != null && buf[0] != 0)
					throw new Exception(locale.Instance().firmware_updater_unchanged_block_invalid_number);
				}
				break;
			case WorkState.send_da_write_cmd:
				Write(0xD5, WorkState.send_packet_length);
				break;
			case WorkState.send_packet_length:
				// The packet length is the data size only and does not include the appended
				// checksum bytes.
				Write(BitConverter.GetBytes(FirmwarePartSize).Reverse().ToArray(), WorkState.read_save_unchanged_data_ack);
				break;
			case WorkState.read_save_unchanged_data_ack:
				ReadThisOrThrow(0x5A, WorkState.read_erase_1_sektor_ack);
				break;
			case WorkState.read_erase_1_sektor_ack:
				ReadThisOrThrow(0x5A, WorkState.send_firmware_part);
				break;
			case WorkState.send_firmware_part:
				SendFirmwarePart();
				break;
			case WorkState.read_response_firmware_part:
				// Each part must get 0x69 before the next one is sent. When the offset passes the
				// end, the state moves on to wait for the final 0x5A.
				ReadThisOrThrow(0x69, WorkState.send_firmware_part);
				break;
			case WorkState.read_firmware_ack:
				ReadThisOrThrow(0x5A, WorkState.send_da_finish_cmd);
				break;
			
			// Стоп
			case WorkState.send_da_finish_cmd:
				Write(0xD9, WorkState.read_response_da_finish_cmd);
				break;
			case WorkState.read_response_da_finish_cmd:
				// The single reply byte is read but its value is not checked.
				ReadSomeBytesOrThrow(1, WorkState.end);
				break;

			case WorkState.end:
				// IsWorking becomes false only here, after the finish command, not when an
				// exception is thrown.
				IsWorking = false;
				state = WorkState.stop;
				break;
			
			case WorkState.stop:
				break;
			}
		}

		// Сконфигурировать последовательный порт
		private void ConfigureSerialPort()
		{
			// Закрыт повтороное открытие, аккуратное закрытие
			if (port != null && port.IsOpen)
				port.Close();

			// Once every rate in the list has been tried, the port is reopened at the speed the
			// caller gave, and the boot sequence starts there.
			if (baud_rate_index < BaudRates.Length)
			{
				// The index is incremented after it is read, so each call moves on to the next
				// baud rate.
				port = new SerialPort(serial_port_name, BaudRates[baud_rate_index++]);
				port.Open();
				state = WorkState.send_nmea_start_cmd;
			}
			else
			{
				// Файл порта GPS-приемника для связи по NMEA
				port = new SerialPort(serial_port_name, serial_port_baudrate);
				port.Open();

				state = WorkState.send_boot_rom_start_cmd1;
			}
		}

		// Чтение ответ на send_boot_rom_start_cmd1
		private void ReadResponseBootRomStartCmd1()
		{
			// After writing 0xA0 the code waits 20 ms for 0x5F. On timeout it sends 0xA0 again, up
			// to 100 times in total.
			if (!sync_wait_timer.IsTimeout())
			{
				// Подачей определенной команды переходим в коррекнтый режим BOOT ROM работы чипа
				ReadToBuffer();
				// The 0x5F may be found anywhere among the bytes received, not only at the start.
				if (in_buffer.Count > 0 && in_buffer.Contains(0x5F))
					state = WorkState.send_boot_rom_start_cmd2;
			}
			else
				if (++boot_rom_start_cmd1_repeat_number < MaxRepeatNumber)
					state = WorkState.send_boot_rom_start_cmd1;
				else
					throw new Exception(locale.Instance().firmware_updater_no_response);
		}

		// Отправка очередной части завальщика
		private void SendDAPart()
		{
			if (download_agent_part_offset < download_agent.Count)
			{
				download_agent_part.Clear();
				// Each pass takes two bytes and swaps them, so a part holds up to 10 bytes (5
				// words). An odd final byte goes through the else branch as the low byte of a word.
				while (download_agent_part.Count < DownloadAgentPartSize && download_agent_part_offset < download_agent.Count)
				{
					if (download_agent.Count - download_agent_part_offset > 1)
					{
						var tmp = download_agent.GetRange(download_agent_part_offset, 2);
						tmp.Reverse();
						download_agent_part.AddRange(tmp);
						download_agent_part_offset += 2;
					}
					else
					{
						download_agent_part.Add(0);
						download_agent_part.Add(download_agent[download_agent_part_offset]);
						++download_agent_part_offset;
					}
				}

				Write(download_agent_part.ToArray(), WorkState.read_resposne_da_part);
			}
			else
				state = WorkState.send_boot_rom_checksum_cmd;
		}

		// Прочитать контрольную сумму
		private void ReadChecksum()
		{
			// Таймаут ожидания контрольно суммы
			if (wait_timer.IsTimeout())
				throw new Exception(locale.Instance().firmware_updater_ask_primary_loader_checksum_no_response);

			ReadToBuffer();

			// Второй байт контрольной суммы получен
			if (in_buffer.Count >= 2)
			{
				// Контрольная сумма
				ushort checksum_1 = checksum.ChecksumXOR(download_agent.ToArray());
				// The checksum arrives high byte first: bytes 12 34 give 0x1234. It is compared
				// with the XOR checksum taken over the whole helper loader in file order.
				ushort checksum_2 = in_buffer[1];
				checksum_2 |= (ushort)(in_buffer[0] << 8);

				// Контрольная сумма не верна
				if (checksum_1 != checksum_2)
					throw new Exception(locale.Instance().firmware_updater_checksum_validation_error);

				IncrementProgress();
				state = WorkState.send_boot_rom_jump_cmd;
			}
		}

		// Отправка очередной части прошивки
		private void SendFirmwarePart()
		{
			if (firmware_part_offset < firmware.Count)
			{
				firmware_part.Clear();
				// The last part may be shorter than 256 bytes. With 600 bytes of firmware the
				// parts are 256, 256 and 88.
				firmware_part.AddRange(firmware.GetRange(firmware_part_offset, firmware.Count - firmware_part_offset >= FirmwarePartSize
				                                                                     ? FirmwarePartSize
				                                                                     : firmware.Count - firmware_part_offset));
				// A big-endian checksum of the part's data is added after the data, so each packet
				// is longer than FirmwarePartSize.
				firmware_part.AddRange(BitConverter.GetBytes(checksum.ChecksumSum(firmware_part.ToArray())).Reverse().ToArray());
				
				// Записать часть прошивки
				firmware_part_offset += FirmwarePartSize;
				Write(firmware_part.ToArray(), WorkState.read_response_firmware_part);
			}
			else
				state = WorkState.read_firmware_ack;
		}
	}
}
