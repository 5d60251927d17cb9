/*
 * Holds every user-visible string of the program as a public field whose initializer gives the
 * built-in Russian text, and lets that whole set be replaced from an XML file. Instance calls Load
 * on first use and then hands out the same object. Load deserializes the file named in the
 * application settings and falls back to a fresh object with the built-in text on any error. Save
 * writes a given object back to that same file. XmlSerializer creates the object before filling
 * it, so a field absent from the file keeps its built-in text and a partial locale file still
 * yields a complete set.
 */
namespace galbetix
{
    /// <summary>
    /// Each public instance field maps to an XML element of the same name. Renaming a field
    /// therefore breaks the match with existing locale files: the old element is ignored and the
    /// renamed field keeps its built-in text.
    /// </summary>
    public class locale
    {
        /// <summary>
        /// Private, so code outside the class obtains the shared object through Instance rather
        /// than creating its own.
        /// </summary>
        private locale() { }
        /// <summary>
        /// Returns the shared object, loading it only when none exists yet. Load never leaves it
        /// null, so the result is never null, and every caller gets the same object until Load runs
        /// again.
        /// </summary>
        public static locale Instance()
        {
            if (self == null)
                Load();
            return self;
        }
        /// <summary>
        /// Replaces the shared object from the file named by the locale_file_name setting. A
        /// missing or unreadable file, or XML that does not match this class, raises an exception.
        /// That exception is swallowed and the built-in strings take effect, so the program always
        /// has some text. Calling it again re-reads the file, but references obtained earlier still
        /// point to the previous object.
        /// </summary>
        public static void Load()
        {
            try
            {
                using (var sr = new System.IO.StreamReader(galbetix.Properties.Settings.Default.locale_file_name))
                {
                    var serializer = new System.Xml.Serialization.XmlSerializer(typeof(locale));
                    self = (locale)serializer.Deserialize(sr);
                }
            }
            catch
            {
                // Fallback object: every field keeps its initializer text.
                self = new locale();
            }
        }
        /// <summary>
        /// Serializes any locale object passed in, not necessarily the shared one, to the settings
        /// file and replaces its contents. I/O and serialization errors are swallowed, so the
        /// caller gets no sign that the write failed.
        /// </summary>
        public static void Save(locale link)
        {
            try
            {
                using (var sw = new System.IO.StreamWriter(galbetix.Properties.Settings.Default.locale_file_name))
                {
                    var serializer = new System.Xml.Serialization.XmlSerializer(typeof(locale));
                    serializer.Serialize(sw, link);
                }
            }
            catch
            { }
        }
        /// <summary>
        /// Private and static, so XmlSerializer, which handles only public instance members,
        /// neither writes it to the file nor reads it back.
        /// </summary>
        private static locale self = null;
        /// <summary>
        /// Main window title and menu labels start here. Field names, not the text, are the keys in
        /// the locale file, so a translation changes only the element contents.
        /// </summary>
        public string main_form_caption = "Настройка навигационных модулей МТК от Сигмаком";
        public string main_form_menu_file = "Файл";
        public string main_form_menu_exit = "Выход";
        public string main_form_menu_service = "Сервис";
        public string main_form_menu_settings = "Настройки...";
        public string main_form_menu_firmware_manager = "Настройка ПО...";
        public string main_form_menu_firmware_updater = "Обновление ПО...";
        public string main_form_menu_ttff_measurement = "Изменерие TTFF...";
        public string main_form_menu_epo_manager = "Загрузка EPO...";
        public string main_form_menu_information = "Справка";
        public string main_form_menu_help = "Помошь...";
        /// <summary>
        /// Names of the satellite systems, kept as separate keys so each can be translated or
        /// transliterated on its own.
        /// </summary>
        public string glonass = "ГЛОНАСС";
        public string gps = "GPS";
        public string beidou = "Бейдоу";
        public string galileo = "Галилео";
        /// <summary>
        /// Readout labels for the main window's position and quality fields. Punctuation is part of
        /// each value: the DOP labels and latitude end with a colon, while longitude, altitude and
        /// the rest do not.
        /// </summary>
        public string main_form_hdop = "HDOP:";
        public string main_form_pdop = "PDOP:";
        public string main_form_vdop = "VDOP:";
        public string main_form_latitude = "Широта:";
        public string main_form_longitude = "Долгота";
        public string main_form_altitude = "Высота";
        public string main_form_course = "Курс";
        public string main_form_speed = "Скорость";
        public string main_form_time = "Время";
        public string main_form_status = "Статус";
        /// <summary>
        /// Generic captions with no form prefix in their keys, unlike the main_form_ and dialog
        /// keys.
        /// </summary>
        public string start_button = "Пуск";
        public string stop_button = "Стоп";
        public string set_button = "Установить";
        public string get_button = "Запросить";
        public string save_button = "Сохранить";
        public string cancel_button = "Отмена";
        /// <summary>
        /// Unit suffixes, each ending in its own abbreviation period.
        /// </summary>
        public string milliseconds = "мс.";
        public string enable = "Включить";
        public string disable = "Выключить";
        public string meters = "м.";
        public string meters_per_second = "м./с.";
        /// <summary>
        /// baudrate has the same text as main_form_speed but is a separate key, so the two can
        /// differ in a translation.
        /// </summary>
        public string name = "Имя";
        public string baudrate = "Скорость";
        public string select_button = "Выбрать";
        /// <summary>
        /// Error text for a missing NMEA port, followed by the generic error title.
        /// </summary>
        public string nmea_port_is_not_specified = "Порт NMEA не задан!";
        public string error = "Ошибка!";
        /// <summary>
        /// Tab names and group captions for the main window follow. Their keys are composed from
        /// form, tab, group and control name parts.
        /// </summary>
        public string main_form_general_tab = "Общее";
        public string main_form_restart_tab = "Перезапуск";
        public string main_form_restart_tab_start_group = "Старт";
        public string main_form_restart_tab_start_group_hot_start_button = "Горячия";
        public string main_form_restart_tab_start_group_warm_start_button = "Теплый";
        public string main_form_restart_tab_start_group_cold_start_button = "Холодный";
        public string main_form_restart_tab_start_group_full_cold_start_button = "Сброс настроек";
        public string main_form_restart_tab_ttff = "TTFF:";
        public string main_form_nmea_tab = "NMEA";
        public string main_form_nmea_tab_messages_group = "Период вывода сообщений";
        /// <summary>
        /// NMEA sentence labels for the main window. They differ from the firmware manager's labels
        /// further down only by the trailing colon, so the two sets are kept as separate keys.
        /// </summary>
        public string main_form_nmea_tab_messages_group_gll = "GLL:";
        public string main_form_nmea_tab_messages_group_rmc = "RMC:";
        public string main_form_nmea_tab_messages_group_vtg = "VTG:";
        public string main_form_nmea_tab_messages_group_gga = "GGA:";
        public string main_form_nmea_tab_messages_group_gsa = "GSA:";
        public string main_form_nmea_tab_messages_group_gsv = "GSV:";
        public string main_form_nmea_tab_messages_group_grs = "GRS:";
        public string main_form_nmea_tab_messages_group_gst = "GST:";
        public string main_form_nmea_tab_messages_group_zda = "ZDA:";
        public string main_form_nmea_tab_messages_group_mchn = "MCHN:";
        public string main_form_nmea_tab_baudrate_group = "Скорость:";
        public string main_form_nmea_tab_baudrate_group_channel_load = "Загрузка канала:";
        /// <summary>
        /// Power tab captions: the periodic mode group, the DEE group and the standby group.
        /// </summary>
        public string main_form_power_tab = "Потребление";
        public string main_form_power_tab_periodic_mode_group = "Режим периодической активности";
        public string main_form_power_tab_periodic_mode_group_mode = "Режим:";
        public string main_form_power_tab_periodic_mode_group_run_time = "Работа:";
        public string main_form_power_tab_periodic_mode_group_sleep_time = "Сон:";
        public string main_form_power_tab_periodic_mode_group_second_run_time = "Работа (доп.):";
        public string main_form_power_tab_periodic_mode_group_second_sleep_time = "Сон (доп.):";
        public string main_form_power_tab_dee_group = "DEE (увеличение времени работы для приема эфемерид):";
        public string main_form_power_tab_dee_group_sv = "SV:";
        public string main_form_power_tab_dee_group_snr = "SNR:";
        public string main_form_power_tab_dee_group_extension_threshold = "Доп. время:";
        public string main_form_power_tab_dee_group_extension_gap = "Период:";
        public string main_form_power_tab_standby_group = "Режим энергосбережения:";
        public string main_form_power_tab_standby_group_stop_checkbox = "Останов";
        public string main_form_power_tab_standby_group_sleep_checkbox = "Сон";
        /// <summary>
        /// Datum tab captions, including the labels for the user-defined ellipsoid parameters and
        /// axis offsets.
        /// </summary>
        public string main_form_datum_tab = "Датум";
        public string main_form_datum_tab_datum_group = "Датум:";
        public string main_form_datum_tab_datum_advance_group = "Корректировака датума (пользовательские настройки):";
        public string main_form_datum_tab_datum_advance_group_semi_major_axis = "Главная полуось:";
        public string main_form_datum_tab_datum_advance_group_eccentric = "Эксцентрик:";
        public string main_form_datum_tab_datum_advance_group_x_axis_offset = "Смещение от WGS84 от оси X:";
        public string main_form_datum_tab_datum_advance_group_y_axis_offset = "Смещение от WGS84 от оси Y:";
        public string main_form_datum_tab_datum_advance_group_z_axis_offset = "Смещение от WGS84 от оси Z:";
        /// <summary>
        /// PPS tab captions for the NMEA synchronisation, timing, pulse configuration and PPS type
        /// groups.
        /// </summary>
        public string main_form_pps_tab = "PPS";
        public string main_form_pps_tab_sync_nmea_with_pps_group = "Синхронизация NMEA с сигналом PPS:";
        public string main_form_pps_tab_timing_product_group = "Повышенная точность PPS:";
        public string main_form_pps_tab_pps_config_group = "Настройка режима и длительности PPS:";
        public string main_form_pps_tab_pps_config_mode = "Режим:";
        public string main_form_pps_tab_pps_config_pulse_width = "Длительность импульса:";
        public string main_form_pps_tab_pps_set_pps_group = "Настройка типа PPS:";
        public string main_form_pps_tab_pps_set_pps_type = "Тип:";
        public string main_form_pps_tab_pps_set_pps_tick = "Tick:";
        public string main_form_pps_tab_pps_set_pps_phase = "Фаза:";
        /// <summary>
        /// Accuracy tab captions for the DGPS, SBAS, QZSS, FR, AIC and tunnel scenario groups.
        /// </summary>
        public string main_form_accuracy_tab = "Точность";
        public string main_form_accuracy_tab_dgps_mode_group = "Режим DGPS:";
        public string main_form_accuracy_tab_sbas_mode_group = "SBAS:";
        public string main_form_accuracy_tab_qzss_mode_group = "QZSS:";
        public string main_form_accuracy_tab_qzss_nmea_support = "Поддержка NMEA в QZSS";
        public string main_form_accuracy_tab_qzss_disable_qzss = "Выключить QZSS";
        public string main_form_accuracy_tab_fr_mode_group = "Режим навигации (FR):";
        public string main_form_accuracy_tab_aic_group = "Подавление помех (AIC):";
        public string main_form_accuracy_tab_tunnel_scenario_group = "Режим работы на открытой местности:";
        public string main_form_accuracy_tab_tunnel_scenario_fast_ttff = "Быстрое решение (fast TTFF)";
        public string main_form_accuracy_tab_tunnel_scenario_high_accuracy = "Повышенная точность";
        /// <summary>
        /// Captions for the two miscellaneous tabs, which are distinguished only by the digit in
        /// their keys.
        /// </summary>
        public string main_form_other1_tab = "Прочее 1";
        public string main_form_other1_tab_position_fix_interval_group = "Период расчета решения:";
        public string main_form_other1_tab_elevation_mask_group = "Минимальный угол возвышения спутников:";
        public string main_form_other1_tab_static_navigation_speed_threshold_group = "Порог скорости:";
        public string main_form_other1_tab_hdop_threshold_group = "Порог HDOP:";
        public string main_form_other1_tab_easy_group = "Расчет эфемерид (EASY):";
        public string main_form_other1_tab_easy_extension_day = "Количество дней:";
        public string main_form_other1_tab_debug_output_group = "Вывод отладочной информации:";
        public string main_form_other1_tab_release_group = "Версия ПО:";
        public string main_form_other2_tab = "Прочее 2";
        public string main_form_other2_tab_gnss_search_mode_group = "Использование спутниковых группировок:";
        public string main_form_other2_tab_gnss_search_mode_select_glonass_or_beidou_group = "Выбрать ГЛОНАСС или Бейдоу:";
        public string main_form_other2_tab_rtc_time_group = "Время (RTC):";
        public string main_form_other2_tab_rtc_time_group_current_button = "Текущее";
        public string main_form_other2_tab_clear_flash_button = "Очистить память";
        public string main_form_other2_tab_clear_epo_button = "Очистить EPO";
        public string main_form_other2_tab_data_port_group = "Порт данных:";
        public string main_form_other2_tab_data_port_in_type = "Тип входных данных:";
        public string main_form_other2_tab_data_port_out_type = "Тип выходных данных:";
        /// <summary>
        /// Path tab labels for distance, point count and scale.
        /// </summary>
        public string main_form_path_tab = "Путь";
        public string main_form_path_tab_distance = "Расстояние:";
        public string main_form_path_tab_points_number = "Количество точек:";
        public string main_form_path_tab_scale = "Масштаб:";
        /// <summary>
        /// nmea_port_group has no form prefix, so its key does not tie it to a single window.
        /// </summary>
        public string nmea_port_group = "Порт NMEA:";
        /// <summary>
        /// Captions of the settings, firmware updater and firmware manager dialogs.
        /// </summary>
        public string settings_dialog_caption = "Настройки";
        public string firmware_updater_dialog_caption = "Обновление ПО модуля";
        public string firmware_updater_dialog_firmware_file_name_group = "Имя файла с ПО модуля:";
        public string firmware_manager_dialog_caption = "Настройка ПО модуля";
        /// <summary>
        /// The firmware manager keeps its own NMEA tab key even though its text matches
        /// main_form_nmea_tab.
        /// </summary>
        public string firmware_manager_dialog_nmea_tab = "NMEA";
        public string firmware_manager_dialog_nmea_tab_fix_update_rate = "Период выдачи решения:";
        public string firmware_manager_dialog_nmea_tab_nmea_messages_group = "Сообщения NMEA:";
        public string firmware_manager_dialog_nmea_tab_nmea_messages_group_message = "Сообщение";
        public string firmware_manager_dialog_nmea_tab_nmea_messages_group_period = "Период";
        public string firmware_manager_dialog_nmea_tab_nmea_messages_group_order = "Очередность";
        /// <summary>
        /// Column-style sentence labels without a trailing colon, unlike the main window's
        /// main_form_nmea_tab_messages_group_* labels.
        /// </summary>
        public string firmware_manager_dialog_nmea_tab_nmea_messages_group_gll = "GLL";
        public string firmware_manager_dialog_nmea_tab_nmea_messages_group_rmc = "RMC";
        public string firmware_manager_dialog_nmea_tab_nmea_messages_group_vtg = "VTG";
        public string firmware_manager_dialog_nmea_tab_nmea_messages_group_gga = "GGA";
        public string firmware_manager_dialog_nmea_tab_nmea_messages_group_gsa = "GSA";
        public string firmware_manager_dialog_nmea_tab_nmea_messages_group_gsv = "GSV";
        public string firmware_manager_dialog_nmea_tab_nmea_messages_group_zda = "ZDA";
        /// <summary>
        /// Fix-LED tab captions, including the fix and no-fix mode labels and the period and duty
        /// cycle column headers.
        /// </summary>
        public string firmware_manager_dialog_fix_led_tab = "Индикатор решения (Fix-LED)";
        public string firmware_manager_dialog_fix_led_tab_fix_led_blinking_group = "Режимы мигания:";
        public string firmware_manager_dialog_fix_led_tab_fix_led_blinking_group_mode = "Режим";
        public string firmware_manager_dialog_fix_led_tab_fix_led_blinking_group_mode_fix = "Есть решение";
        public string firmware_manager_dialog_fix_led_tab_fix_led_blinking_group_mode_no_fix = "Нет решения";
        public string firmware_manager_dialog_fix_led_tab_fix_led_blinking_group_period = "Период (с.)";
        public string firmware_manager_dialog_fix_led_tab_fix_led_blinking_group_duty_cycle = "Цикл";
        public string firmware_manager_dialog_other_tab = "Прочее";
        public string firmware_manager_dialog_other_tab_gain_group = "Усиление:";
        public string firmware_manager_dialog_other_tab_gain_group_low_gain = "Низкое";
        public string firmware_manager_dialog_other_tab_gain_group_high_gain = "Высокое";
        /// <summary>
        /// Captions for the EPO manager dialog and its server or file source choice.
        /// </summary>
        public string epo_manager_dialog_caption = "Загрузка данных EPO";
        public string epo_manager_dialog_epo_source_group = "Источник данных EPO:";
        public string epo_manager_dialog_epo_source_group_server = "Сервер";
        public string epo_manager_dialog_epo_source_group_file = "Файл";
        public string epo_manager_dialog_epo_server_group = "Настройки EPO сервера:";
        /// <summary>
        /// Labels for the server fields only. This class holds captions, not the address, port or
        /// credentials themselves.
        /// </summary>
        public string epo_manager_dialog_epo_server_ip_address = "IP адрес:";
        public string epo_manager_dialog_epo_server_tcp_port = "TCP порт:";
        public string epo_manager_dialog_epo_server_user_name = "Имя пользователя:";
        public string epo_manager_dialog_epo_server_user_password = "Пароль:";
        public string epo_manager_dialog_epo_file_group = "Имя файла с данными EPO:";
        /// <summary>
        /// Validation and protocol error messages for the firmware updater.
        /// </summary>
        public string firmware_updater_no_serial_port_file_name = "Не указано имя последовательного порта!";
        public string firmware_updater_no_serial_port_baudrate = "Не указана скорость последовательного порта!";
        public string firmware_updater_no_download_agent_file_name = "Не указан первичный загрузчик!";
        public string firmware_updater_no_firmware_file_name = "Не указано имя файла с ПО модуля!";
        public string firmware_updater_no_response = "Нет ответа!";
        public string firmware_updater_invalid_response = "Неверный ответ!";
        /// <summary>
        /// These two fragments end with a colon and a space, so text appended after them reads as a
        /// value following a label.
        /// </summary>
        public string firmware_updater_wait_response = "ожидали: ";
        public string firmware_updater_got_response = "получили: ";
        public string firmware_updater_unchanged_block_invalid_number = "Неверное количество забытых блоков!";
        public string firmware_updater_ask_primary_loader_checksum_no_response = "Ошибка контрольной суммы первичного загрузчика!";
        public string firmware_updater_checksum_validation_error = "Ошибка контрольной суммы!";
        /// <summary>
        /// Validation and protocol error messages for the EPO worker.
        /// </summary>
        public string epo_worker_no_epo_file_name = "Не указан файл с данными EPO!";
        public string epo_worker_no_nmea_port_name = "Не указан порт NMEA!";
        public string epo_worker_no_nmea_port_baudrate = "Не указана скорость порта NMEA!";
        public string epo_worker_no_epo_ip_address = "Не указан IP адрес сервера EPO!";
        /// <summary>
        /// Same text as firmware_updater_no_response, kept under a separate key.
        /// </summary>
        public string epo_worker_no_response = "Нет ответа!";
        public string epo_worker_response_error = "Неверный ответ на команду!";
        public string epo_worker_no_server_connection_method = "Подключение к серверу не реализовано!";
        /// <summary>
        /// Repeats the text of epo_worker_response_error under a different key.
        /// </summary>
        public string epo_worker_invalid_response = "Неверный ответ на команду!";
        public string epo_worker_set_nmea_protocol_error = "Ошибка переключения на протокол NMEA!";
        public string epo_worker_invalid_epo_duration_value = "Неверный размер данных EPO!";
        /// <summary>
        /// Captions, table headers and messages for the TTFF measurement dialog.
        /// </summary>
        public string ttff_measurement_dialog_caption = "Измерение TTFF";
        public string ttff_measurement_parameters_group = "Параметры:";
        public string ttff_measurement_repeats_number = "Количество повторов:";
        public string ttff_measurement_start_type_group = "Тип команды перезапуска:";
        public string ttff_measurement_start_type_cold = "Холодный";
        public string ttff_measurement_start_type_warm = "Теплый";
        public string ttff_measurement_start_type_hot = "Горячий";
        public string ttff_measurement_wait_fix_max_time = "Время ожидания решения:";
        public string ttff_measurement_result = "Результат:";
        public string ttff_measurement_parameter = "Параметр";
        public string ttff_measurement_value = "Значение";
        public string ttff_measurement_measurement = "Измерение";
        public string ttff_measurement_min_time = "Минимальное время";
        public string ttff_measurement_max_time = "Максимальное время";
        public string ttff_measurement_avg_time = "Среднее время";
        public string ttff_measurement_no_data = "Нет данных";
        public string ttff_measurement_wait_fix_timeout = "Превышено время ожидания решения!";
    }
}
