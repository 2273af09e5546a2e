/*
 * Supplies the Russian interface text by overriding Init to fill the inherited strings table. Each
 * entry maps a snake_case key to the value shown to the user. RussianLocale adds no lookup or
 * formatting logic of its own, so any read of these values goes through whatever Locale exposes
 * over strings. Keys are grouped by prefix, such as message_, file_, device_, settings_,
 * file_browser_ and sms_, and the // section comments mark the same groups. Several values carry
 * numbered tokens such as $1 and $2 as literal text.
 */
namespace net.elmedex.utils
{
	/// <summary>
	/// Derives from Locale and changes only Init. The strings table it writes to is declared
	/// outside this class, so the storage type, the lookup behaviour and what a missing key yields
	/// all come from the base class.
	/// </summary>
	public class RussianLocale : Locale
	{	
		/// <summary>
		/// Runs as one straight-line block of indexer assignments, with no branches, loops or
		/// input. Its result is the same on every call. The body only writes to strings and never
		/// creates it, so the table must already exist when Init runs. Keys are string literals,
		/// which the compiler does not check, so a key misspelled here and a key spelled correctly
		/// by its reader do not meet.
		/// </summary>
		protected override void Init ()
		{			
			// Keeps the application name untranslated, in Latin letters. app_name_go and
			// app_name_file_browser further down repeat the same name as the start of their
			// values.
			strings ["app_name"] = "JalvoTor";	
			// The value tells the user to press once more to leave. This is the text for an exit
			// that takes two presses.
			strings ["notification_exit"] = "Нажмите еще раз, чтобы выйти";
			// Holds a mail address rather than a Russian phrase, so the value has no words to
			// translate.
			strings ["mail_to_errors"] = "errors@app-site.example";
			strings ["refresh"] = "Обновить";
			strings ["refreshing"] = "Обновление ...";
			// yes and no are generic answer words, apart from the file_dialog_button_ keys that
			// appear later.
			strings ["yes"] = "Да";
			strings ["no"] = "Нет";
			// on and off hold the verbs for enabling and disabling, not state adjectives, so they
			// suit buttons better than status labels.
			strings ["on"] = "Включить";
			strings ["off"] = "Выключить";
			strings ["send"] = "Отправить";
			strings ["wifi_disabled"] = "Wifi отключен";
			strings ["wifi_not_connected"] = "Не подключен к Wi-Fi сети";
			strings ["network_not_connected"] = "Не подключен к сети";
			strings ["select_current_directory"] = "Выберите текущую папку";
			strings ["cancel"] = "Отменить";
			strings ["save"] = "Сохранить";
			strings ["close"] = "Закрыть";
			strings ["stop"] = "Стоп";
			strings ["current"] = "Текущий";
			strings ["current_directory"] = "Текущая папка";
			// This is a generic fallback message with no tokens, so nothing needs to be supplied
			// to display it.
			strings ["unexpected_error"] = "Извините, произошла непредвиденная ошибка.";
			strings ["copied_to_clipboard"] = "Текст скопирован в буфер обмена";
			strings ["copy"] = "Копировать";
			strings ["share"] = "Поделиться";
			strings ["accept"] = "Принять";
			strings ["reject"] = "Отклонить";			
			// file and files start with a lowercase letter so they can sit inside a sentence next
			// to a count. file_type and directory_type are capitalised because they stand alone as
			// labels.
			strings ["file"] = "файл";
			strings ["files"] = "файлы";
			strings ["directory_type"] = "Папка";
			strings ["file_type"] = "Файл";
			strings ["exit"] = "Выход";
			strings ["open"] = "Открыть";
			strings ["about"] = "О программе";
			strings ["version"] = "Версия";
			// no_suitable_intent is the message shown when no installed application can open a
			// given file type.
			strings ["no_suitable_intent"] = "У вас нет приложения, способного открыть файл этого типа";

			strings ["rate_me_title"] = "Мы рады новым друзьям!";
			// The string literal continues on the next source line. Only the statement spans two
			// lines; the stored value has no line break in it.
			strings ["rate_me_text"] = 
				"Если вам понравилось приложение, мы были бы рады об этом узнать. Вы хотите написать отзыв и поставить оценку?";

			strings ["support_me_title"] = "Поддержка разработки приложения";
			// The escaped quotes put literal quote characters around the edition name inside the
			// stored value. support_me_button_buy repeats the same quoted name.
			strings ["support_me_text"] = 
				"Если вы хотите поддержать разработку этого приложения, подумайте о покупке \"Pro\" версии.";
			// Has the same value as settings_buy_black_theme_button_buy. The two keys are
			// separate, so editing one leaves the other unchanged.
			strings ["support_me_button_buy"] = "Будьте \"Pro\"";

			//devices
			strings ["offline"] = "Не в сети";
			// online, offline and blocked are short device status labels. device_is_offline, later
			// in the file, is a full sentence for the same state.
			strings ["online"] = "В сети";
			strings ["blocked"] = "Заблокированно";
			// Written as strings[ without the space. This is the same indexer, and the spacing has
			// no effect.
			strings["retry"] = "Попробуй еще раз";
			strings["reply"] = "Ответить";

			//menu
			strings ["menu_refresh_devices"] = "Поиск новых устройств";
			// The menu_ keys are labels for menu items. Each entry is a separate key even where
			// its value matches a generic key.
			strings ["menu_delete_all_messages"] = "Удалить все сообщения";
			strings ["menu_delete_all_non_text_messages"] = "Удаление всех нетекстовых сообщений";
			strings ["menu_delete_all_sms"] = "Удалить все SMS";
			// Has the same value as refresh. It is kept as its own key, so the SMS menu item can
			// be reworded without touching the general refresh label.
			strings ["menu_refresh_sms"] = "Обновить";
			strings ["menu_filter_sms"] = "Фильтровать SMS на контакт";

			//messages
			strings ["message_title"] = "СООБЩЕНИЯ";
			// message_delete_all_title and message_delete_multi_title hold the same text, but they
			// are separate keys for the delete-all case and the delete-selected case.
			strings ["message_delete_all_title"] = "Удалить сообщения";
			strings ["message_delete_all_question"] = "Вы хотите удалить все сообщения?";
			strings ["message_delete_all_non_text_question"] = "Вы хотите удалить все сообщения, у которых нет текста или ссылок?";
			// Singular counterpart of the _multi_ pair below. The title and question keys come in
			// matching pairs for one selected message and for several.
			strings ["message_delete_title"] = "Удалить сообщение";
			strings ["message_delete_question"] = "Вы хотите удалить выбранное сообщение?";
			strings ["message_delete_multi_title"] = "Удалить сообщения";
			strings ["message_delete_multi_question"] = "Вы хотите удалить выбранные сообщения?";
			strings ["message_input_hint"] = "Напишите сообщение ...";
			// The forward hints split into one entry for a single selected message and one for
			// several.
			strings ["message_input_forward_hint"] = "Переслать выбранное сообщение ...";			
			strings ["message_input_forward_multi_hint"] = "Переслать выбранное сообщения ...";
			// message_device_list_prompt introduces a list of recipient choices. The keys that
			// follow are the choices: online devices, trusted devices, trusted online devices,
			// temporary devices, all devices, or the user as a note.
			strings ["message_device_list_prompt"] = "Отправить ...";
			strings ["message_device_list_online"] = "Всем устройствам в сети";
			strings ["message_device_list_authorized"] = "Всем доверенным устройствам";
			strings ["message_device_list_authorized_online"] = "Всем доверенным устройствам в сети";
			strings ["message_device_list_non_authorized"] = "Всем временным устройствам";
			strings ["message_device_list_all"] = "Всем устройствам";
			strings ["message_device_list_to_me"] = "Мне (в качестве примечания)";
			strings ["message_device_select_one"] = "Выберите устройство из списка";
			// The three no_suitable_device_found entries differ in what is being delivered: a
			// message, a file or a wake-up call. The file and wake-up variants name online devices
			// specifically.
			strings ["message_device_no_suitable_device_found"] = "Нет подходящего устройства для приема сообщения";
			strings ["message_file_no_suitable_device_found"] = "Нет подходящего онлайн-устройства для получения файла";		
			strings ["message_poke_no_suitable_device_found"] = "Нет подходящего онлайн-устройства для того что бы разбудить";
			strings ["message_forwarding"] = "Сообщения отправляются";
			strings ["message_forwarding_title"] = "Переслать сообщения";
			// The escaped quotes around $1 leave the token wrapped in literal quote characters
			// inside the stored text.
			strings ["message_forwarding_question"] = "Вы хотите переслать выбранные сообщения в \"$1\"?";			
			strings ["message_to"] = "В:";
			strings ["message_select_device"] = "Выберите устройство";

			//files
			strings ["file_directory_error"] = "Вы не можете получить доступ к выбранной папке";
			strings ["file_directory_save_error"] = "Вы не можете сохранить выбранную папку";
			// sending_file, sending_file_to and sending_file_selected_devices hold single words or
			// short fragments with no end punctuation. They are pieces of a phrase rather than
			// whole sentences.
			strings ["sending_file"] = "Отправка";
			strings ["sending_file_to"] = "в";
			strings ["sending_file_selected_devices"] = "выбранное устройство";
			// Uses a single token, $1, inside escaped quotes, and the two cancellation messages
			// below follow the same shape.
			strings ["sending_file_device_offline"] = "Передача файла в \"$1\" отменено, так как устройство отключено";
			strings ["sending_file_cancelled_receiver"] = "Передача файла в \"$1\" отменено получателем";
			strings ["receiving_file_cancelled_sender"] = "Получение файла от \"$1\" отменено отправителем";
			// Timeout messages come as a title key plus a text key, with separate sending and
			// receiving variants for files and for folders.
			strings ["sending_file_timeout_title"] = "Таймаут при отправке файла";
			strings ["receiving_file_timeout_title"] = "Таймаут при получении файла";
			// Carries two tokens, $1 and $2, each inside escaped quotes, in that order in the
			// text. The three timeout texts after it keep the same two-token layout.
			strings ["sending_dir_timeout_text"] = "Таймаут в ожидании получателя \"$1\" в получении папки \"$2\"";
			strings ["receiving_dir_timeout_text"] = "Таймаут в ожидании отправителя \"$1\" в отправке папки \"$2\"";
			strings ["sending_file_timeout_text"] = "Таймаут в ожидании получателя \"$1\" в получении файла \"$2\""; 
			strings ["receiving_file_timeout_text"] = "Таймаут в ожидании отправителя \"$1\" в отправке файла \"$2\"";
			strings ["sending_file_onerror_text"] = "Произошла ошибка при отправке \"$1\" to \"$2\". Проверьте подключение и повторите попытку.";
			strings ["receiving_file_onerror_text"] = "Произошла ошибка при получении \"$1\" from \"$2\". Проверьте подключение и повторите попытку.";
			strings ["file_retrieving_timeout"] = "Выберите папку с меньшим количеством файлов";
			strings ["file_incoming_title"] = "Входящий файл";
			// The richest template in the file: four tokens, $1 through $4, with only $1 quoted.
			// Whatever fills it must account for all four.
			strings ["file_incoming_text"] = "\"$1\" хочу отправить вам $2 $3 of $4.";
			strings ["sending_file_title"] = "Отправка файла";
			strings ["receiving_file_title"] = "Получение файла";
			// sending_file_text and sending_file_finished_text share the $1/$2 layout with the
			// matching receiving_ keys below, so the in-progress and finished messages line up
			// token for token.
			strings ["sending_file_text"] = "Отправка \"$1\" в \"$2\"";
			strings ["sending_file_finished_text"] = "Завершена отправка \"$1\" в \"$2\"";
			strings ["receiving_file_text"] = "Получение \"$1\" от \"$2\"";
			strings ["receiving_file_finished_text"] = "Завершено получение \"$1\" от \"$2\"";
			// sending_file_rejected, sending_file_offline and sending_file_in_queue are lowercase
			// status fragments with no punctuation, suited to sitting after a file name.
			strings ["sending_file_rejected"] = "файл отклонен";
			strings ["sending_file_offline"] = "устройство не в сети";
			strings ["sending_file_in_queue"] = "в очереди";
			strings ["file_download_progress"] = "Скачать";
			strings ["file_upload_progress"] = "Загрузить";
			// One message covers three conditions: an empty folder, a missing file and an
			// unreadable file.
			strings ["file_sending_no_files_in_dir"] = "Выбранная папка не содержит файлов, файл не существует или не читается";
			strings ["file_choose_type"] = "Вы хотите отправить файл или папку?";
			strings ["file_open_containing_folder"] = "Открыть местонахождения файла";
			strings ["file_open"] = "Открыть файл";
			strings ["folder_open"] = "Открыть папку";
			// The value offers files or a folder as the thing to send.
			strings ["select_file_to_send"] = "Выбрать файл(ы) или папку для отправки";

			//devices
			strings ["device_title"] = "Устройства";
			// The two section headers are in capitals, matching the uppercase tab titles elsewhere
			// in the file.
			strings ["device_authorized_devices_title"] = "ДОВЕРЕННЫЕ";
			strings ["device_other_devices_title"] = "ВРЕМЕННЫЕ";
			// Each trust change has its own title key and question key. device_add_to_trusted
			// further down repeats the authorize title text under a different key.
			strings ["device_authorize_device_title"] = "Добавить к доверенным устройствам";
			strings ["device_unauthorize_device_title"] = "Удалить доверенное устройство";
			strings ["device_authorize_device_question"] = "Вы хотите добавить выбранное устройство?";
			strings ["device_unauthorize_device_question"] = "Вы хотите удалить выбранное устройство?";
			// Feature toggles here come in threes: a _title key, an _enable_question key and a
			// _disable_question key. The same pattern continues for receiving notifications and
			// for automatic file acceptance.
			strings ["device_send_my_notifications_title"] = "Отправлять уведомления";
			strings ["device_send_my_notifications_enable_question"] = "Вы хотите отправить все уведомления этого устройства на выбранное устройство?";
			strings ["device_send_my_notifications_disable_question"] = "Вы хотите прекратить отправку уведомлений об этом устройстве на выбранном устройстве?"; 
			strings ["device_receive_notifications_title"] = "Получать уведомления";
			strings ["device_receive_notifications_enable_question"] = "Вы хотите получать все уведомления с выбранного устройства?";
			strings ["device_receive_notifications_disable_question"] = "Вы хотите прекратить получать уведомления с выбранного устройства?"; 
			strings ["device_auto_file_in_title"] = "Автоматически принимать файлы";
			strings ["device_auto_file_in_enable_question"] = "Вы хотите автоматически принимать все файлы и папки, отправленные с выбранного устройства?";
			strings ["device_auto_file_in_disable_question"] = "Вы хотите прекратить автоматически принимать все файлы и папки, отправленные с выбранного устройства?";
			strings ["device_banned"] = "Устройство заблокировано";
			strings ["device_unbanned"] = "Устройство разблокировано";
			strings ["device_is_offline"] = "Устройство не в сети";
			// poke_delivered is for a single device and multi_poke_delivered is for several.
			strings ["poke_delivered"] = "Разбужено";
			strings ["multi_poke_delivered"] = "Устройства были разбужены";
			// Starts lowercase with no subject, so it reads as the end of a sentence that begins
			// with a sender's name.
			strings ["poke_text"] = "разбудил вас";
			strings ["device_send_file_offline"] = "Вы можете отправлять файлы только на онлайн-устройства";
			strings ["device_poke_offline"] = "Вы можете разбудить только устройство в сети";
			// The help quotes are numbered by key suffix, and device_help_quote_4_1 sits between 4
			// and 5 in that sequence.
			strings ["device_help_quote_1"] = "Connecting has never been easier";
			strings ["device_help_quote_2"] = "Установите JalvoTor на ваши устройства и начните передавать ваши файлы, ссылки, сообщения и уведомления.";
			strings ["device_help_quote_3"] = "Вы можете отправить фото которое вы только что сделали вашим друзьям поблизости используя вашу точку доступа WiFi.";
			strings ["device_help_quote_4"] = "Если вы хотите узнать больше о JalvoTor или скачать наше Windows, Linux или macOS приложение пожалуйста, посетите www.app-site.example.";
			strings ["device_help_quote_4_1"] = "Читайте FAQ (www.app-site.example/faq.html) если вам нужна помощь.";
			// Quotes 5 to 7 refer to the temporary list and to the trusted list, using the same
			// terms as the two section headers above.
			strings ["device_help_quote_5"] = "Да! Эти устройства во временном листе.";
			strings ["device_help_quote_6"] = "Нажмите на имя устройства, чтобы добавить его в список «Доверенных».";
			// The escaped quotes put a settings screen name in literal quotes inside the advice.
			strings ["device_help_quote_7"] = "Совет: Если вы хотите принять звонки от временных устройств, вы можете изменить поведение по умолчанию из \"Settings\".";			
			strings ["device_add_to_trusted"] = "Добавить к доверенным устройствам";
			strings ["device_remove_from_trusted"] = "Удалить из доверенных устройств";
			strings ["device_block"] = "Заблокировать устройство";
			strings ["device_unblock"] = "Разблокировать устройство";
			strings ["device_manage"] = "Управление устройством";

			//sms
			strings ["show_all_sms"] = "Все SMS";

			//notifications
			strings ["notifications_settings_title"] = "Настройки уведомлений";
			strings ["notifications_settings_description"] = "Здесь вы можете настроить входящие уведомления с доверенных устройств";
			strings ["notifications_settings_empty"] = "Вы еще не получили никакого уведомления.";
			strings ["notifications_settings_view_type"] = "Посмотреть, как";
			strings ["notifications_warn_enable_title"] = "Включить прослушиватель уведомлений";
			// The accessibility and security warnings hold identical text under separate keys, so
			// either can be reworded alone.
			strings ["notifications_warn_enable_accessibility"] = "Вы должны включить это приложение для чтения уведомлений.\n\nПожалуйста, прочтите FAQ.";
			strings ["notifications_warn_enable_security"] = "Вы должны включить это приложение для чтения уведомлений.\n\nПожалуйста, прочтите FAQ.";
			strings ["notifications_toast_title"] = "Входящее уведомление от";

			//phone
			strings ["phone_incoming_title"] = "Входящий звонок";
			strings ["phone_missed_title"] = "Пропущенный звонок";
			strings ["phone_app_name"] = "Телефон";

			//settings
			strings ["settings_title"] = "Настройки";
			strings ["settings_my_device_title"] = "Это устройство";	
			strings ["settings_mydevice_name"] = "Имя";
			strings ["settings_privacy_title"] = "Конфиденциальность";
			// The two visibility options split devices into trusted and temporary, the same split
			// used by the accept and pokes options further down.
			strings ["settings_visibility_authorized"] = "Видимый для доверенных устройств";
			strings ["settings_visibility_unauthorized"] = "Видимый для временных устройств";
			strings ["settings_sound"] = "Звуки";
			strings ["settings_sound_notifications"] = "Уведомления";
			strings ["settings_sound_pokes"] = "Звонок";
			strings ["settings_sound_messages"] = "Сообщения";
			strings ["settings_messages_title"] = "Сообщения";
			strings ["settings_send_messages"] = "Показать все устройства в списке (не только доверенные)";
			strings ["settings_accept_messages"] = "Принимать сообщения со всех устройств (не только доверенных)";
			strings ["settings_delete_messages_missing_files"] = "Автоматически удалять записи, связанные с удаленными файлами (при открытии)";
			strings ["settings_files_title"] = "Файлы";
			strings ["settings_accept_files"] = "Принять файлы со всех устройств (не только доверенные)";
			// The folder options form a general default plus one for each type: photos, video,
			// audio and documents. settings_save_folders_by_type is the option that introduces the
			// per-type folders.
			strings ["settings_default_folder"] = "Папка по умолчанию для всех входящих файлов и папок";
			strings ["settings_save_folders_by_type"] = "Сохранять входящие файлы в разных папках в зависимости от типа файла";
			strings ["settings_default_folder_photo"] = "Папка по умолчанию для фото и файлов изображений";
			strings ["settings_default_folder_video"] = "Папка по умолчанию для фильмов и видеофайлов";
			strings ["settings_default_folder_audio"] = "Папка по умолчанию для музыки и аудиофайлов";
			strings ["settings_default_folder_document"] = "Папка по умолчанию для документов";	
			strings ["settings_notifications"] = "Показать уведомления приложения";
			strings ["settings_notifications_title"] = "Уведомления";
			strings ["settings_hide_others_notifications"] = "Скрыть уведомления, полученные от всех доверенных устройств (игнорировать настройки устройства)";
			strings ["settings_send_notifications_force"] = "Отправлять мои уведомления всем доверенным устройствам (игнорировать настройки устройства)";
			strings ["settings_notifications_view_type"] = "Посмотреть, как";
			// The three view-type choices are toast, notification and popup.
			// settings_notifications_view_type_default labels the default choice among them.
			strings ["settings_notifications_view_type_toast"] = "Тост";
			strings ["settings_notifications_view_type_notification"] = "Уведомление"; 
			strings ["settings_notifications_view_type_popup"] = "Всплывающее";
			strings ["settings_notifications_view_type_default"] = "Тип представления по умолчанию";
			strings ["settings_more_notifications_settings"] = "Дополнительные настройки уведомлений ...";
			strings ["settings_pokes_title"] = "Pokes";
			strings ["settings_pokes_authorized"] = "Принимать звонки с доверенных устройств";
			strings ["settings_pokes_unauthorized"] = "Принимать звонки с временных устройств";
			strings ["settings_wifi_hotspot_title"] = "Точка доступа WiFi";
			strings ["settings_create_wifi_hotspot"] = "Создать точку доступа WiFi";
			strings ["settings_create_wifi_hotspot_open"] = "Открыть точку доступа (без пароля)";
			strings ["settings_wifi_hotspot_name"] = "Имя (SSID)";
			strings ["settings_wifi_hotspot_keypass"] = "Пароль";
			strings ["settings_wifi_hidden"] = "Отключить передачу SSID (когда возможно)";
			strings["settings_hotspot_creation_error"] = "Не возможно создать точку доступа WiFi";
			strings["settings_hotspot_name_invalid"] = "Неверное имя точки доступа";
			// The length range in this message, 8 to 63 characters, matches the WPA passphrase
			// limits. The text only states the range; nothing in this file checks it.
			strings["settings_hotspot_passphrase_invalid"] = "Пароль точки доступа должен быть от 8 до 63 символов";
			strings["settings_hotspot_open_android_settings"] = "Открыть настройки hotspot для Android без уведомления";
			strings ["app_copyright"] = "© 2017-2019 app-site.example. Все права защищены.";
			strings ["app_site"] = "app-site.example"; //only name 
			strings["download_windows"] = "Скачать другие версии";
			strings["settings_maintenance_title"] = "Обслуживание";
			strings["settings_maintenance_backup"] = "Резервное копирование";
			strings["settings_maintenance_restore"] = "Восстановление";
			// The backup and restore entries pair a success text and a failure text. The success
			// texts and the restore failure text take a single quoted $1 token.
			strings["settings_maintenance_backup_ok"] = "Созданный резервный файл в \"$1\"";
			strings["settings_maintenance_backup_on_errror"] = "Невозможно создать резервную копию";
			strings["settings_maintenance_restore_question"] = "Вы хотите заменить все данные (сообщения, устройства, настройки, предпочтения) из резервного файла?";
			strings["settings_maintenance_restore_ok"] = "Файл резервной копии \"$1\"";
			strings["settings_maintenance_restore_on_errror"] = "Невозможно восстановить файл \"$1\"";
			strings["settings_language_title"] = "Язык";
			strings["settings_color"] = "Цвет";
			strings["settings_buy_black_theme_title"] = "Поддержка разработки приложения";
			// \n\n puts a blank line between the sentence about the colour and the sentence about
			// buying. The second sentence repeats support_me_text word for word.
			strings["settings_buy_black_theme_text"] = "Этот цвет доступен на \"Pro\" версии.\n\nЕсли вы хотите поддержать разработку этого приложения, подумайте о покупке \"Pro\" версии.";
			strings["settings_buy_black_theme_button_buy"] = "Будьте \"Pro\"";
			strings["settings_buy_black_theme_button_preview"] = "Предварительный просмотр";
			strings["settings_clipboard_title"] = "Буфер обмена";
			// The clipboard options follow the same trusted and temporary split as the other
			// permission settings.
			strings["settings_clipboard_prompt_authorized"] = "Без уведомления при отправке на доверенные устройства";
			strings["settings_clipboard_prompt_unauthorized"] = "Без уведомления при отправке на временные устройства";
			strings["settings_clipboard_never_unauthorized"] = "Всегда отказывайтесь от приема с временных устройств";
			strings["settings_keep_alive_notification"] = "Хранить приложение в памяти";
			// Begins with a lowercase conjunction, so it reads as a continuation of the
			// settings_keep_alive_notification label just above it.
			strings["settings_keep_alive_foreground"] = "и создать службу переднего плана";
			strings["settings_hide_tab_title"] = "Скрыть заголовок";
			strings["settings_hide_file_brower_icon"] = "Скрыть значок «Браузер файлов»";	
			strings ["popup_notification_permission_warn"] = "You must give the permission \"Display over other apps\" (SYSTEM_ALERT_WINDOW) to view the received notifications as popup";
			strings["settings_temperature_unit"] = "Температура";
			// The four placement entries name the four corners of the screen. They are listed
			// clockwise starting from the top right.
			strings["settings_notification_win_place_title"] = "Расположение окна уведомлений";
			strings["settings_notification_win_place_tr"] = "Верхний правый";
			strings["settings_notification_win_place_br"] = "Нижний правый";
			strings["settings_notification_win_place_bl"] = "Нижний левый";
			strings["settings_notification_win_place_tl"] = "Верхний левый";
			// The share_listener_ keys cover the send target prompt, the empty and no-device
			// cases, and the two kinds of send, message or file.
			strings["share_listener_title"] = "Отправить в ...";
			strings["share_listener_cant_share"] = "Предупреждение: Не найдено подходящего метода отправки.";
			strings["share_listener_no_suitable_device_found"] = "Нет подходящего устройства в сети для получения";
			strings["share_listener_send_it"] = "Отправить";
			strings["share_listener_sending_message"] = "Отправить сообщение";
			strings["share_listener_sending_file"] = "Отправить файл";
			strings["share_listener_empty"] = "Нет онлайн-устройств";
			strings["share_listener_go_cant_share_text"] = "Вы не можете передавать текст с версией Go, только файлы.";

			//device settings
			strings["device_settings_title"] = "Настройки устройства";
			strings["device_settings_not_found"] = "Устройство не найдено";
			strings["device_settings_original_name"] = "Оригинальное название:";
			strings["device_settings_receive_phone_sms"] = "Прием телефонных звонков и SMS";
			strings["device_settings_send_phone_sms"] = "Отправка телефонных звонков и SMS";
			strings["device_phone_sms_title"] = "Телефонные звонки и SMS";
			// The four phone and SMS questions cover both directions, each with enable and
			// disable.
			strings["device_phone_send_sms_enable_question"] = "Вы хотите включить выбранное устройство для управления вашими телефонными звонками и SMS?";
			strings["device_phone_send_sms_disable_question"] = "Вы хотите отключить выбранное устройство для управления вашими телефонными звонками и SMS?";
			strings["device_phone_receive_sms_enable_question"] = "Вы хотите управлять телефонными звонками и SMS на выбранном устройстве?";
			strings["device_phone_receive_sms_disable_question"] = "Вы хотите отключить управление телефонными звонками и SMS выбранного устройства?";
			// The _other_ info texts take $1 in escaped quotes and tell the user to configure the
			// other device.
			strings["device_phone_enable_other_receive_info"] = "Вы должны настроить \"$1\" чтобы принимать телефонные звонки и SMS с этого устройства.";
			strings["device_phone_enable_other_send_info"] = "Вы должны настроить \"$1\" для отправки телефонных звонков и SMS на это устройство.";
			strings["device_phone_reopen_page"] = "Вернитесь к списку устройств и откройте эту страницу, чтобы применить настройку.";
			strings["device_notifications_enable_other_receive_info"] = "Вы должны настроить \"$1\" для приема уведомлений с этого устройства.";
			strings["device_notifications_enable_other_send_info"] = "Вы должны настроить \"$1\" для отправки уведомлений на это устройство.";	
			strings["device_receive_clipboard_title"] = "Автоматически принимать буфер обмена";
			strings["device_receive_clipboard_enable_question"] = "Вы хотите получить буфер обмена с выбранного устройства?";
			strings["device_receive_clipboard_disable_question"] = "Вы хотите прекратить прием буфера обмена с выбранного устройства?";
			strings["device_send_my_clipboard_title"] = "Отправить буфер обмена";
			strings["device_send_my_clipboard_enable_question"] = "Вы хотите отправить буфер обмена на выбранное устройство?";
			strings["device_send_my_clipboard_disable_question"] = "Вы хотите прекратить отправку буфера обмена на выбранное устройство?";	
			// Joins a feature sentence to the shared buy sentence with \n\n, the same layout as
			// settings_buy_black_theme_text.
			strings["device_settings_buy_text"] = "Эта функция доступна на \"Pro\" версии.\n\nЕсли вы хотите поддержать разработку этого приложения, подумайте о покупке \"Pro\" версии.";	
			strings["device_send_info_title"] = "Отправить информацию об устройстве";
			strings["device_send_info_enable_question"] = "Вы хотите отправить информацию об устройстве на выбранное устройство?";
			strings["device_send_info_disable_question"] = "Вы хотите прекратить отправку информации об устройстве на выбранное устройство?";
			strings["device_receive_rc_title"] = "Дистанционное управление";
			strings["device_receive_rc_enable_question"] = "Вы хотите, чтобы это устройство дистанционно управлялось с выбранного устройства?";
			strings["device_receive_rc_disable_question"] = "Вы хотите, чтобы это устройство больше не контролировалось дистанционно с выбранного устройства?";	
			// The battery alert title is followed by the two threshold labels, less than and more
			// than.
			strings["device_battery_level_alert_title"] = "Предупреждение об уровне заряда батареи";
			strings["device_battery_level_alert_less_than"] = "Меньше, чем";
			strings["device_battery_level_alert_more_than"] = "Больше чем";
			strings["device_auto_open_link_title"] = "Открытые ссылки автоматически";
			strings["device_auto_open_link_enable_question"] = "Вы хотите автоматически открывать ссылки, отправленные выбранным устройством?";
			strings["device_auto_open_link_disable_question"] = "Вы хотите автоматически прекратить открытие ссылок, отправленных выбранным устройством?";
			// Uses « and » instead of escaped quotes around $1 and $2, so the literal needs no
			// backslashes. Both tokens must still be filled.
			strings["device_settings_grant_all"] = "Нажмите «$1», чтобы предоставить устройству все доступные разрешения или «$2», чтобы выбрать разрешения для предоставления.";	
			strings["device_settings_device_title"] = "Устройство";
			strings["device_settings_permissions_title"] = "Права доступа";
			strings["device_settings_connection_title"] = "Подключение";
			strings["device_settings_internal_ip"] = "Внутренний IP-адрес сети";	
			// The application_ keys are startup and tray options.
			strings["application_title"] = "Приложение";
			strings["application_startup_on_boot"] = "Запуск приложения при загрузке";
			strings["application_minimize_on_tray"] = "Свернуть в трей";
			strings["application_close_on_tray"] = "Свернуть в трей при закрытии";
			// hotspot_activating and hotspot_deactivating are progress labels.
			// hotspot_use_android_settings covers the case where the toggle is left to the system
			// settings.
			strings["hotspot_activating"] = "Активировать точку доступа";
			strings["hotspot_deactivating"] = "Отключить точку доступа";
			strings["hotspot_use_android_settings"] = "Вы должны включить/отключить горячую точку из настроек Android";
			
			//file browser
			strings["app_name_file_browser"] = "JalvoTor Браузер файлов";
			strings["file_browser_title"] = "Браузер файлов";
			strings["file_browser_bookmarks"] = "Закладки";
			strings["file_browser_files"] = "файлы";
			// Storage, app and media shortcuts come in folder and _all_ variants. A _folder_title
			// key is a fixed location, and an _all_title key covers every file of that kind.
			strings["file_browser_internal_storage_title"] = "Внутреннее хранилище";
			strings["file_browser_external_storage_title"] = "Внешнее хранилище";
			strings["file_browser_installed_apps_title"] = "Приложения";
			strings["file_browser_photos_folder_title"] = "Фото";
			strings["file_browser_photos_all_title"] = "Все файлы изображений";
			strings["file_browser_pictures_folder_title"] = "Картинки";
			strings["file_browser_movies_folder_title"] = "Фильмы";
			strings["file_browser_movies_all_title"] = "Все видеофайлы";
			strings["file_browser_music_folder_title"] = "Музыка";
			strings["file_browser_music_all_title"] = "Все аудиофайлы";
			strings["file_browser_downloads_folder_title"] = "Загрузки";
			strings["file_browser_documents_folder_title"] = "Документы";
			strings["file_browser_documents_all_title"] = "Все файлы документов";			
			strings["file_browser_receiver"] = "Отправить в";
			strings["file_browser_delete_title"] = "Удалить файлы";
			strings["file_browser_delete_question"] = "Вы хотите удалить выбранные файлы?";
			// The folder delete question is a separate key from the file delete question because
			// it also covers the folder's contents.
			strings["file_browser_delete_folder_question"] = "Вы хотите удалить выбранную папку и все файлы и папки внутри?";
			strings["file_browser_copy_exist_title"] = "Копировать файл";
			// \n splits the conflict notice from the question, and $1 in escaped quotes is the
			// conflicting file name. The move variant below extends the same question.
			strings["file_browser_copy_exist_question"] = "В папке назначения уже есть файл с именем \"$1\".\nВы хотите заменить файл?";
			strings["file_browser_move_exist_title"] = "Переместить файл";
			strings["file_browser_move_exist_question"] = "В папке назначения уже есть файл с именем \"$1\".\nВы хотите заменить файл и удалить его из исходной папки?";
			strings["file_browser_copy_file_title"] = "Копирование файлов";
			strings["file_browser_move_file_title"] = "Перемещение файлов";
			strings["file_browser_paste_file_toast"] = "Перейдите в папку назначения, чтобы вставить файлы";
			strings["file_browser_cant_paste"] = "Не возможно вставить здесь";
			strings["file_browser_no_free_space"] = "Недостаточно места для вставки файлов";
			strings["file_browser_menu_create_folder"] = "Создать папку";
			// The escaped quotes make .nomedia appear in literal quotes, and the same applies to
			// the error at file_browser_create_nomedia_error.
			strings["file_browser_menu_create_nomedia"] = "Создать \".nomedia\" файл";
			strings["file_browser_menu_list_view"] = "Посмотреть список";
			strings["file_browser_menu_grid_view"] = "Вид сетки";
			strings["file_browser_create_nomedia_error"] = "Вы не можете создать \".nomedia\" файл в этой папке";
			strings["file_browser_create_folder_error"] = "Вы не можете создать новую папку в этой папке";
			// Folder creation and renaming each have a title, a name-exists message and an error
			// message.
			strings["file_browser_create_folder_title"] = "Имя папки";
			strings["file_browser_create_folder_exist"] = "Уже есть папка с таким именем";
			strings["file_browser_rename_file_title"] = "Переименовать файл";
			strings["file_browser_rename_file_exist"] = "Уже есть файл с таким именем";
			strings["file_browser_rename_file_error"] = "Вы не можете переименовать этот файл";
			strings["file_browser_exit"] = "Закрыть";
			strings["file_browser_space_free"] = "Свободно";

			//device activity
			strings["device_activity_tab_messages"] = "СООБЩЕНИЯ";
			strings["device_activity_tab_sms"] = "SMS";
			strings["device_activity_tab_info"] = "ЦЕНТР УПРАВЛЕНИЯ";
			strings["device_activity_tab_settings"] = "НАСТРОЙКИ";

			//sms
			strings["sms_phone_input_hint"] = "Номер телефона ...";
			strings["sms_text_input_hint"] = "Текст SMS ...";
			strings["sms_delete_all_title"] = "Удалить SMS";
			strings["sms_delete_all_question"] = "Вы хотите удалить все SMS?";
			// sms_delete_title and sms_delete_multi_title hold identical text, as do
			// sms_delete_question and sms_delete_multi_question. They are kept as separate keys
			// anyway.
			strings["sms_delete_title"] = "Удалить SMS";
			strings["sms_delete_question"] = "Вы хотите удалить выбранные SMS?";
			strings["sms_delete_multi_title"] = "Удалить SMS";
			strings["sms_delete_multi_question"] = "Вы хотите удалить выбранные SMS?";
			strings["sms_delete_error"] = "SMS не были удалены";
			// $1 in escaped quotes comes before an explanation in parentheses that points to a
			// system restriction.
			strings["sms_delete_error_kitkat"] = "\"$1\" не удается удалить SMS (ограничение Android)";
			strings["sms_phone_number_missing"] = "Пожалуйста, введите номер телефона";
			strings["sms_send_offline"] = "SMS можно отправлять только в том случае, если удаленное устройство подключено к сети";
			strings["contact_title"] = "Контакты";
			strings["contact_select_title"] = "Выберите номер телефона";
			strings["contact_select_updating"] = "Обновление контактов ...";
			// Unlike most tokens in this file, $1 here is not wrapped in quotes.
			strings["contact_number_added"] = "Телефонный номер $1 был добавлен";

			//clipboard
			strings["clipboard_send_question"] = "Вы хотите отправить буфер обмена в \"$1\"?\n\nТекст для отправки: \"$2\".";
			strings["clipboard_receive_question"] = "Вы хотите принять отправку буфера обмена из \"$1\"?\n\nТекст: \"$2\".";
			strings["clipboard_is_empty"] = "Буфер обмена пуст";
			strings["clipboard_send_offline"] = "Вы можете отправить буфер обмена только в онлайн-устройствах";
			strings["clipboard_sending"] = "Отправка буфера обмена";

			//gallery
			strings["photos_title"] = "Фото";
			strings["music_title"] = "Музыка";
			strings["videos_title"] = "Видео";
			strings["documents_title"] = "Документы";
			strings["all_files_title"] = "Все файлы";
			
			strings["share_app_bluetooth"] = "Поделиться приложением JalvoTor";
			strings["sdcard_permission"] = "Разрешение SD-карты";

			// Another name variant built on the untranslated application name.
			strings["app_name_go"] = "JalvoTor Go";
			strings["black_theme"] = "Черная тема";
			strings["attention"] = "Внимание";
			strings["check_for_update"] = "Проверить обновления";
			strings["download_update"] = "Загрузка и установка обновления";
			strings["download_update_failed"] = "Во время обновления произошла ошибка. Попробуйте загрузить обновленную версию с сайта.";
			strings["download_update_reboot"] = "Чтобы применить обновление, вам необходимо закрыть и снова открыть приложение.";
			strings["download_update_wait"] = "Загрузите, пожалуйста, подождите ...";
			strings["file_dont_exist"] = "Файл не существует";
			strings["file_exe_attention"] = "Это исполняемый файл. Вы действительно хотите его выполнить?";
			strings["open_firewall"] = "Открыть межсетевой экран";
			strings["send_current_directory"] = "Отправить текущую папку";
			strings["settings_apply_language"] = "Вы должны закрыть и снова открыть приложение, чтобы применить настройку";
			strings["update_retry_as_admin"] = "Повторно запустите приложение в качестве администратора и повторите процедуру обновления";
			// The $1 token stands after the colon, unquoted.
			strings["version_check_exist_newest"] = "Существует новая версия: $1";
			strings["version_check_ko"] = "Невозможно проверить наличие обновлений, пожалуйста, попробуйте позже.";
			strings["version_check_latest"] = "У вас последняя версия.";
			strings["browser_integration"] = "Интеграция браузера";
			strings["settings_notifications_win10"] = "Интеграция с уведомлениями Windows 10";
			strings["settings_notifications_win10_install"] = "Значок приложения должен быть установлен в меню «Start»";
			strings["send_files_title"] = "Отправить файлы";
			strings["send_folder_title"] = "Отправить папку";
			strings["received_files_container_title"] = "Полученные файлы и папки";
			strings["message_multi_receivers"] = "Несколько приемников";

			// The file dialog keeps its own cancel label, Отмена, which is a different word from
			// the generic cancel value Отменить.
			strings["file_dialog_title"] = "Выбрать файлы/папки";
			strings["file_dialog_button_select"] = "Выбрать";
			strings["file_dialog_button_cancel"] = "Отмена";

			// closing_app ends in an ellipsis, like the other wait messages in this file.
			strings["closing_app"] = "Закрытие, пожалуйста, подождите ...";
			strings["reopen_to_apply_setting"] = "Закройте и снова откройте окно, чтобы применить настройку.";
			strings["file_choose_type_yes_no"] = "Нажмите «Yes», чтобы отправить файл «No», чтобы отправить папку.";
			strings["credits_title"] = "Авторы";

			// The closing policy_ keys come in _summary and _description pairs: one pair for the
			// accessibility permission and one for the notification listener permission.
			strings["policy_accessibility_summary"] = "Read and share the notifications.";
			strings["policy_accessibility_description"] = "Use the accessibility permissions in order to read and share the notifications. You don't need that permission if you use Android version 4.3 or newer.";
			strings["policy_notification_listener_summary"] = "Read and share the notifications.";
			strings["policy_notification_listener_description"] = "Use the notification listener permissions in order to read and share the notifications.";
		}
	}	
}
