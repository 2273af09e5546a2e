/*
 * Supplies the Ukrainian user-interface text by overriding Init from Locale and writing one
 * translated string per key into the inherited strings table. Each entry pairs a fixed lowercase
 * key, such as message_delete_title, with its Ukrainian wording. The keys are the lookup contract
 * shared with the rest of the program and must keep their exact spelling, while only the
 * right-hand text belongs to this locale. Init holds no branching, loops or state beyond the table
 * it fills. Some values carry numbered markers like $1, escaped quotes or \n breaks, all stored
 * literally.
 */
using System.Security.Cryptography;

namespace net.elmedex.utils
{
	/// <summary>
	/// Locale subclass whose only member is the Init override. It declares no fields of its own and
	/// writes into the strings table it inherits, so everything it contributes is the set of key
	/// and text pairs below.
	/// </summary>
	public class UkrainianLocale : Locale
	{

        /// <summary>
        /// One flat run of assignments with no conditions, so every key listed is written each time
        /// Init runs, unless an assignment throws. Init never reads the table back, and each key
        /// appears only once, so reordering or regrouping lines changes nothing. The blank lines
        /// only group related keys (messages, files, devices, settings and so on) for readability.
        /// A new key belongs in the same form: the key string on the left, the Ukrainian text on
        /// the right.
        /// </summary>
        protected override void Init ()
        {
            // The application name stays in Latin script rather than being translated. The same
            // name is also typed literally inside other entries (the help texts, the file browser
            // name, the share prompt and app_name_go) instead of being looked up from this key, so
            // renaming it here alone leaves those texts unchanged.
            strings["app_name"] = "JalvoTor";
            // Tells the user to press again to leave. The wording assumes a two-step exit, where a
            // first press only shows this notice.
            strings["notification_exit"] = "Натисніть ще раз, щоб вийти";
            // Holds a contact address, not Ukrainian wording, so it needs no translation when this
            // table is edited.
            strings["mail_to_errors"] = "error@devsite.example";
            strings["refresh"] = "Оновити";
            // Ends with a space and three dots. The same spacing appears in the message hints, the
            // send-to prompts, the SMS hints, the contact refresh text and the closing notice, so
            // new progress or hint texts can follow it for a consistent look.
            strings["refreshing"] = "Йде оновлення ...";
            strings["yes"] = "Так";
            strings["no"] = "Ні";
            // The on and off labels read as enabled and disabled states (Увімкнено, Вимкнено),
            // which fits a toggle's status, not an action button.
            strings["on"] = "Увімкнено";
            strings["off"] = "Вимкнено";
            strings["send"] = "Відправити";
            strings["wifi_disabled"] = "Wi-Fi відключений";
            // Uses the typographic apostrophe ’ in з’єднання. Other entries, such as the
            // missing-files setting and the hotspot name label, use the ASCII apostrophe ', so a
            // text search for one form will not find the other.
            strings["wifi_not_connected"] = "Нема з’єднання з мережею Wi-Fi";
            strings["network_not_connected"] = "Нема з’єднання з мережею";
            strings["select_current_directory"] = "Оберіть поточну папку";
            strings["cancel"] = "Скасувати";
            strings["save"] = "Зберегти";
            strings["close"] = "Закрити";
            strings["stop"] = "Зупинити";
            strings["current"] = "Поточний";
            strings["current_directory"] = "Поточна папка";
            strings["unexpected_error"] = "На жаль, сталася несподівана помилка";
            strings["copied_to_clipboard"] = "Текст скопійовано в буфер обміну";
            strings["copy"] = "Скопіювати";
            strings["share"] = "Поділитися";
            strings["accept"] = "Прийняти";
            strings["reject"] = "Відхилити";
            // Singular and plural words for file, both lowercase so they can sit inside a longer
            // sentence. Only these two forms are supplied here.
            strings["file"] = "файл";
            strings["files"] = "файли";
            strings["directory_type"] = "Папка";
            strings["file_type"] = "Файл";
            strings["exit"] = "Вихід";
            strings["open"] = "Відкрити";
            strings["about"] = "Про програму";
            strings["version"] = "Версія";
            // Shown when no installed application can open the chosen type of file. The text says
            // so directly and gives no file name or type.
            strings["no_suitable_intent"] = "У вас немає додатка, здатного відкрити цей тип файлу";
            strings["rate_me_title"] = "Ми любимо нових друзів!";
            strings["rate_me_text"] = "Якщо вам сподобався цей додаток, ми би хотіли дізнатись про це! Чи не хотіли б ви написати відгук або поставити оцінку?";
            strings["support_me_title"] = "Підтримка розвитку додатка";
            // Both the Pro prompts quote the edition name in guillemets «». That quoting style is
            // used across this table for names and inserted values, following Ukrainian
            // typography.
            strings["support_me_text"] = "Якщо ви хочете підтримати розробку цього додатка, подумайте про покупку версії «Pro».";
            strings["support_me_button_buy"] = "Будьте «Pro»";

            // Short status and action labels for devices and messages. They are single words or
            // brief phrases, which suits badges, buttons and menu items with little room.
            strings["offline"] = "Поза мережею";
            strings["online"] = "В мережі";
            strings["blocked"] = "Заблоковано";
            strings["retry"] = "Знову пробувати";
            strings["reply"] = "Відповідь";
            // The menu_ prefix groups the menu entries. menu_refresh_sms repeats the text of
            // refresh under its own key, so each can be changed without affecting the other.
            strings["menu_refresh_devices"] = "Шукати нові пристрої";
            strings["menu_delete_all_messages"] = "Видалити всі повідомлення";
            strings["menu_delete_all_non_text_messages"] = "Видалити всі нетекстові повідомлення";
            strings["menu_delete_all_sms"] = "Видалити всі SMS-повідомлення";
            strings["menu_refresh_sms"] = "Оновити";
            strings["menu_filter_sms"] = "Фільтрувати SMS за контактами";

            // The upper case is part of the stored text itself. Nothing in Init changes case, so
            // tab and section headings such as this one, the two device list headings and the
            // device tabs must be typed in capitals here.
            strings["message_title"] = "ПОВІДОМЛЕННЯ";
            strings["message_delete_all_title"] = "Видалити повідомлення";
            strings["message_delete_all_question"] = "Ви хочете видалити всі повідомлення?";
            strings["message_delete_all_non_text_question"] = "Ви хочете видалити всі повідомлення, які не мають тексту чи посилань?";
            // The single, all and multi delete titles share identical text. Their separate keys
            // let the single and multiple cases be worded differently later without any change
            // outside this table.
            strings["message_delete_title"] = "Видалити повідомлення";
            strings["message_delete_question"] = "Ви хочете видалити вибране повідомлення?";
            strings["message_delete_multi_title"] = "Видалити повідомлення";
            strings["message_delete_multi_question"] = "Ви хочете видалити вибрані повідомлення?";
            strings["message_input_hint"] = "Написати повідомлення ...";
            strings["message_input_forward_hint"] = "Переслати вибране повідомлення ...";
            strings["message_input_forward_multi_hint"] = "Переслати вибрані повідомлення ...";
            // The send-to prompt and the targets below it complete the phrase Відправити до (send
            // to). The target texts use the dative case (пристроям) so they read correctly after
            // that prompt.
            strings["message_device_list_prompt"] = "Відправити до ...";
            strings["message_device_list_online"] = "Пристроям, що в мережі";
            strings["message_device_list_authorized"] = "Усім довіреним пристроям";
            strings["message_device_list_authorized_online"] = "Довіреним пристроям, що в мережі";
            strings["message_device_list_non_authorized"] = "Тимчасовим пристроям";
            strings["message_device_list_all"] = "Усім пристроям";
            strings["message_device_list_to_me"] = "Мені (як нотатку)";
            strings["message_device_select_one"] = "Оберіть пристрій зі списку";
            strings["message_device_no_suitable_device_found"] = "Нема придатного пристрою, щоб отримати це повідомлення";
            strings["message_file_no_suitable_device_found"] = "Нема придатного пристрою в мережі, щоб отримати цей файл";
            strings["message_poke_no_suitable_device_found"] = "Нема придатного пристрою в мережі, щоб отримати штурханець";
            // The forwarding entries pair a title, a confirmation question and a done notice. The
            // question holds one marker, $1, inside guillemets, in the place where a target name
            // sits in the sentence.
            strings["message_forwarding"] = "Повідомлення переслані";
            strings["message_forwarding_title"] = "Переслати повідомлення";
            // The marker $1 is stored as plain text with the quotes around it. Any value put in
            // its place lands between the guillemets as written.
            strings["message_forwarding_question"] = "Ви хочете переслати вибрані повідомлення до «$1»?";
            strings["message_to"] = "До:";
            strings["message_select_device"] = "Виберіть пристрій";

            // File-access errors for the chosen folder, split into a read case and a save case so
            // each can be reported on its own.
            strings["file_directory_error"] = "Ви не можете отримати доступ до вибраної папки";
            strings["file_directory_save_error"] = "Ви не можете зберегти в вибраній папці";
            // Three fragments: sending, to, and selected devices. The last is in the genitive case
            // (вибраних пристроїв) because the preposition до governs the genitive, so it only
            // reads correctly placed after the to fragment.
            strings["sending_file"] = "Відправляю";
            strings["sending_file_to"] = "до";
            strings["sending_file_selected_devices"] = "вибраних пристроїв";
            // The cancellation texts each hold one marker, $1, quoted as a device name. They
            // differ only in the reason given: the device is offline, the receiver cancelled, or
            // the sender cancelled.
            strings["sending_file_device_offline"] = "Відправка файлу до «$1» скасована, бо пристрій не в мережі";
            strings["sending_file_cancelled_receiver"] = "Відправка файлу до «$1» скасована отримувачем";
            strings["receiving_file_cancelled_sender"] = "Відправка файлу до «$1» скасована відправником";
            strings["sending_file_timeout_title"] = "Таймаут при відправці файлу";
            strings["receiving_file_timeout_title"] = "Таймаут при отриманні файлу";
            // The four timeout texts hold two markers in a fixed order: $1 names the other party
            // and $2 the folder or file. A Ukrainian rewording must keep both markers, even if it
            // moves them within the sentence.
            strings["sending_dir_timeout_text"] = "Отримувач «$1» надто довго не приймає папку «$2»";
            strings["receiving_dir_timeout_text"] = "Відправник «$1» надто довго не надсилає папку «$2»";
            strings["sending_file_timeout_text"] = "Отримувач «$1» надто довго не приймає файл «$2»";
            strings["receiving_file_timeout_text"] = "Відправник «$1» надто довго не надсилає файл «$2»";
            // The error texts use $1 for the item and $2 for the other party. The swap of до (to)
            // and від (from) between the sending and receiving entries is the only wording
            // difference.
            strings["sending_file_onerror_text"] = "Сталася помилка під час надсилання «$1» до «$2». Перевірте ваше з’єднання та повторіть спробу.";
            strings["receiving_file_onerror_text"] = "Сталася помилка під час отримання «$1» від «$2». Перевірте ваше з’єднання та повторіть спробу.";
            strings["file_retrieving_timeout"] = "Будь ласка, виберіть папку, де менше файлів";
            strings["file_incoming_title"] = "Вхідний файл";
            // The only entry here with four markers, $1 through $4, in this order within the
            // sentence. Removing or renumbering any of them changes what lands where in the shown
            // text.
            strings["file_incoming_text"] = "«$1» хоче відправити вам $2 $3 з $4.";
            strings["sending_file_title"] = "Відправка файлу";
            strings["receiving_file_title"] = "Отримання файлу";
            strings["sending_file_text"] = "Відправка «$1» до «$2»";
            strings["sending_file_finished_text"] = "Відправка «$1» до «$2» завершена";
            strings["receiving_file_text"] = "Отримання «$1» від «$2»";
            strings["receiving_file_finished_text"] = "Отримання «$1» від «$2» завершене";
            // Lowercase status fragments (rejected, offline, in queue) with no leading capital.
            // They read as parts of a longer line, not as full sentences.
            strings["sending_file_rejected"] = "файл відхилено";
            strings["sending_file_offline"] = "пристрій не в мережі";
            strings["sending_file_in_queue"] = "в черзі";
            // The progress labels are single verbs, Завантажити and Передати, kept short for
            // progress views.
            strings["file_download_progress"] = "Завантажити";
            strings["file_upload_progress"] = "Передати";
            strings["file_sending_no_files_in_dir"] = "Вибрана папка не містить файлів, файл не існує або не читається";
            // Asks whether to send a file or a folder. A separate yes/no variant appears near the
            // end of the table.
            strings["file_choose_type"] = "Ви хочете відправити файл або папку?";
            strings["file_open_containing_folder"] = "Відкрити розташування файлу";
            strings["file_open"] = "Відкрити файл";
            strings["folder_open"] = "Відкрити папку";
            strings["select_file_to_send"] = "Виберіть файл(и) або папку для відправки";

            // Device texts. Throughout this table, keys built on authorized map to ДОВІРЕНІ
            // (trusted) and keys built on other or unauthorized map to ТИМЧАСОВІ (temporary). A
            // maintainer matching keys to screens should read the two vocabularies as the same
            // pair.
            strings["device_title"] = "Пристрої";
            strings["device_authorized_devices_title"] = "ДОВІРЕНІ";
            strings["device_other_devices_title"] = "ТИМЧАСОВІ";
            strings["device_authorize_device_title"] = "Додати до довірених пристроїв";
            strings["device_unauthorize_device_title"] = "Видалити довірений пристрій";
            strings["device_authorize_device_question"] = "Ви хочете додати вибраний пристрій?";
            strings["device_unauthorize_device_question"] = "Ви хочете видалити вибраний пристрій?";
            // Each device permission has a title plus an enable question and a disable question.
            // Adding a new permission means adding all three keys so that both directions of the
            // toggle have wording.
            strings["device_send_my_notifications_title"] = "Надсилати сповіщення";
            strings["device_send_my_notifications_enable_question"] = "Ви хочете надсилати всі сповіщення із цього пристрою на вибраний пристрій?";
            strings["device_send_my_notifications_disable_question"] = "Ви хочете припинити надсилання сповіщень із цього пристрою на вибраний пристрій?";
            strings["device_receive_notifications_title"] = "Отримувати сповіщення";
            strings["device_receive_notifications_enable_question"] = "Ви хочете отримувати всі сповіщення з вибраного пристрою?";
            strings["device_receive_notifications_disable_question"] = "Ви хочете припинити отримувати сповіщення з вибраного пристрою?";
            strings["device_auto_file_in_title"] = "Автоматично приймати файли";
            strings["device_auto_file_in_enable_question"] = "Ви хочете автоматично приймати всі файли та папки, відправлені з вибраного пристрою?";
            strings["device_auto_file_in_disable_question"] = "Ви хочете припинити автоматично приймати всі файли та папки, відправлені з вибраного пристрою?";
            strings["device_banned"] = "Пристрій заблоковано";
            strings["device_unbanned"] = "Пристрій розблоковано";
            strings["device_is_offline"] = "Пристрій поза мережею";
            // The poke texts use the noun штурханець and the verb штурхнути. The delivered and
            // poke_text fragments are lowercase to follow a device name within a sentence.
            strings["poke_delivered"] = "штурхнув";
            strings["multi_poke_delivered"] = "Пристроям відправили штурханець";
            strings["poke_text"] = "вас штурхнули";
            strings["device_send_file_offline"] = "Ви можете надсилати файли лише на пристрої, що в мережі";
            strings["device_poke_offline"] = "Ви можете шрурхнути лише пристрої, що в мережі";
            // The help quotes run from 1 to 7, with an extra 4_1 key between 4 and 5. Each is its
            // own key, so texts can be inserted or dropped without renumbering the others.
            strings["device_help_quote_1"] = "Підключення ніколи не було простішим";
            strings["device_help_quote_2"] = "Встановіть JalvoTor на інші пристрої і розпочніть обмін файлами, посиланнями, повідомленнями та сповіщеннями.";
            strings["device_help_quote_3"] = "Ви можете надіслати щойно зроблену фотографію друзям, які поруч, за допомогою власної точки доступу WiFi.";
            // The help texts with site references carry them as plain text inside the sentence,
            // not as separate entries.
            strings["device_help_quote_4"] = "Якщо ви хочете дізнатись більше про JalvoTor або завантажити наш додаток для Windows, Linux та macOS, відвідайте www.devsite.example.";
            strings["device_help_quote_4_1"] = "Якщо потрібна допомога, прочитайте ЧаПи (www.devsite.example/faq.html).";
            strings["device_help_quote_5"] = "Так! У списку Тимчасових є пристрої.";
            strings["device_help_quote_6"] = "Клацніть назву пристрою, щоб додати його до списку Довірених.";
            // Mentions the settings screen by name in guillemets. If the settings title changes,
            // this sentence still shows the old wording until it is edited too.
            strings["device_help_quote_7"] = "ПОРАДА: якщо хочете отримувати штурханці з тимчасових пристроїв, ви можете змінити типову поведінку в «Налаштуваннях».";

            strings["device_add_to_trusted"] = "Додати до довірених пристроїв";
            strings["device_remove_from_trusted"] = "Видалити з довірених пристроїв";
            strings["device_block"] = "Заблокувати пристрій";
            strings["device_unblock"] = "Розблокувати пристрій";
            strings["device_manage"] = "Керувати пристроєм";

            strings["show_all_sms"] = "Всі SMS";

            // Texts for the incoming-notification settings screen, including an empty-state line
            // for when nothing has been received yet.
            strings["notifications_settings_title"] = "Налаштування сповіщень";
            strings["notifications_settings_description"] = "Тут ви можете налаштувати вхідні сповіщення з довірених пристроїв";
            strings["notifications_settings_empty"] = "Ви ще не отримували жодних сповіщень.";
            strings["notifications_settings_view_type"] = "Переглянути як";

            strings["notifications_warn_enable_title"] = "Увімкнути отримувач сповіщень";
            // The accessibility and security warnings hold identical text, each with a \n\n that
            // leaves a blank line before the FAQ pointer.
            strings["notifications_warn_enable_accessibility"] = "Ви повинні надати доступ до читання сповіщень.\n\nБудь ласка, прочитайте FAQ.";
            strings["notifications_warn_enable_security"] = "Ви повинні надати доступ до читання сповіщень.\n\nБудь ласка, прочитайте FAQ.";
            strings["notifications_toast_title"] = "Вхідне сповіщення від";

            strings["phone_incoming_title"] = "Вхідний виклик";
            strings["phone_missed_title"] = "Пропущений виклик";
            strings["phone_app_name"] = "Телефон";

            // Settings screen labels, grouped by section. The section titles are nouns, and the
            // options under them are phrased as statements or instructions.
            strings["settings_title"] = "Налаштування";
            strings["settings_my_device_title"] = "Цей пристрій";
            strings["settings_mydevice_name"] = "Назва";
            strings["settings_privacy_title"] = "Конфіденційність";
            strings["settings_visibility_authorized"] = "Видимий для довірених пристроїв";
            strings["settings_visibility_unauthorized"] = "Видимий для тимчасових пристроїв";
            strings["settings_sound"] = "Звуки";
            strings["settings_sound_notifications"] = "Сповіщення";
            strings["settings_sound_pokes"] = "Штурханці";
            strings["settings_sound_messages"] = "Повідомлення";
            strings["settings_messages_title"] = "Повідомлення";
            strings["settings_send_messages"] = "Показати всі пристрої у списку (не тільки довірені)";
            strings["settings_accept_messages"] = "Приймайте повідомлення з усіх пристроїв (не тільки довірених)";
            strings["settings_delete_messages_missing_files"] = "Автоматично видаляти записи, пов'язані з видаленими файлами (при відкритті)";
            strings["settings_files_title"] = "Файли";
            strings["settings_accept_files"] = "Приймайте файли з усіх пристроїв (не тільки довірених)";
            strings["settings_default_folder"] = "Типова папка для всіх вхідних файлів і папок";
            strings["settings_save_folders_by_type"] = "Зберігати вхідні файли в різних папках за типом файлів";
            strings["settings_default_folder_photo"] = "Типова папка для фотографій і зображень";
            strings["settings_default_folder_video"] = "Типова папка для фільмів та відеофайлів";
            strings["settings_default_folder_audio"] = "Типова папка для музики та аудіофайлів";
            strings["settings_default_folder_document"] = "Типова папка для документів";
            strings["settings_notifications"] = "Показати сповіщення програми";
            strings["settings_notifications_title"] = "Сповіщення";
            strings["settings_hide_others_notifications"] = "Сховати сповіщення, отримані від усіх довірених пристроїв (ігнорувати налаштування пристрою)";
            strings["settings_send_notifications_force"] = "Надсилати мої сповіщення всім довіреним пристроям (ігнорувати налаштування пристрою)";
            strings["settings_notifications_view_type"] = "Переглянути як";
            // The four view types for incoming notifications: disappearing, notification, popup
            // and the default view.
            strings["settings_notifications_view_type_toast"] = "Зникаючі";
            strings["settings_notifications_view_type_notification"] = "Сповіщення";
            strings["settings_notifications_view_type_popup"] = "Спливаючі";
            strings["settings_notifications_view_type_default"] = "Типовий перегляд";
            strings["settings_more_notifications_settings"] = "Інші налаштування сповіщень ...";
            strings["settings_pokes_title"] = "Штурханці";
            strings["settings_pokes_authorized"] = "Приймати штурханці від довірених пристроїв";
            strings["settings_pokes_unauthorized"] = "Приймати штурханці від тимчасових пристроїв";
            strings["settings_wifi_hotspot_title"] = "Точка доступу WiFi";
            strings["settings_create_wifi_hotspot"] = "Створити точку доступу WiFi";
            strings["settings_create_wifi_hotspot_open"] = "Відкрита точка доступу (без пароля)";
            // SSID is the standard Wi-Fi network name identifier. It is left in Latin letters in
            // parentheses after the Ukrainian word for name.
            strings["settings_wifi_hotspot_name"] = "Ім'я (SSID)";
            strings["settings_wifi_hotspot_keypass"] = "Пароль";
            strings["settings_wifi_hidden"] = "Вимкнути трансляцію SSID (якщо доступно)";
            strings["settings_hotspot_creation_error"] = "Неможливо створити точку доступу Wi-Fi";
            strings["settings_hotspot_name_invalid"] = "Ім’я точки доступу недійсне";
            // States an 8 to 63 character range, the length rule for a WPA passphrase. The text
            // only reports the rule and does not enforce it.
            strings["settings_hotspot_passphrase_invalid"] = "Пароль точки доступу має містити від 8 до 63 символів";
            strings["settings_hotspot_open_android_settings"] = "Відкрийте налаштування точки доступу Android без сповіщення";
            // A fixed notice and site text, not translated wording. These are copied as written.
            strings["app_copyright"] = "© 2017-2019 devsite.example. Всі права захищені.";
            strings["app_site"] = "devsite.example";
            strings["download_windows"] = "Завантажити інші версії";
            strings["settings_maintenance_title"] = "Обслуговування";
            strings["settings_maintenance_backup"] = "Резервне копіювання";
            strings["settings_maintenance_restore"] = "Відновлення";
            // The backup and restore texts use $1 for a file location or name. The on_errror keys
            // are spelled with three r's, and lookups must use that exact spelling.
            strings["settings_maintenance_backup_ok"] = "Створено файл резервної копії в «$1»";
            strings["settings_maintenance_backup_on_errror"] = "Неможливо створити резервну копію";
            strings["settings_maintenance_restore_question"] = "Ви хочете замінити всі дані (повідомлення, пристрої, налаштування, параметри) з файлу резервної копії?";
            strings["settings_maintenance_restore_ok"] = "Відновлено файл резервної копії «$1»";
            strings["settings_maintenance_restore_on_errror"] = "Неможливо відновити файл «$1»";
            strings["settings_language_title"] = "Мова";
            strings["settings_color"] = "Колір";
            strings["settings_buy_black_theme_title"] = "Підтримка розвитку додатка";
            // \n\n splits the color-purchase prompt into two paragraphs, a notice that the color
            // is Pro-only followed by the support appeal.
            strings["settings_buy_black_theme_text"] = "Цей колір доступний у версії «Pro».\n\nЯкщо ви хочете підтримати розробку цього додатка, подумайте про покупку версії «Pro».";
            strings["settings_buy_black_theme_button_buy"] = "Будьте «Pro»";
            strings["settings_buy_black_theme_button_preview"] = "Попередній перегляд";
            strings["settings_clipboard_title"] = "Буфер обміну";
            strings["settings_clipboard_prompt_authorized"] = "Без сповіщення, коли надсилається на довірені пристрої";
            strings["settings_clipboard_prompt_unauthorized"] = "Без сповіщення, коли надсилається на тимчасові пристрої";
            strings["settings_clipboard_never_unauthorized"] = "Ніколи не приймати від тимчасових пристроїв";
            strings["settings_keep_alive_notification"] = "Зберігати додаток у пам'яті";
            strings["settings_keep_alive_foreground"] = "і створити службу переднього плану";
            strings["settings_hide_tab_title"] = "Сховати заголовок вкладки";
            strings["settings_hide_file_brower_icon"] = "Сховати значок \"Файловий браузер\"";
            // Holds English text and names the Android permission by its constant
            // SYSTEM_ALERT_WINDOW, with escaped double quotes around the setting's label.
            strings["popup_notification_permission_warn"] = "You must give the permission \"Display over other apps\" (SYSTEM_ALERT_WINDOW) to view the received notifications as popup";
            strings["settings_temperature_unit"] = "Температура";
            // The window-position options, in order: top right, bottom right, bottom left and top
            // left, as the Ukrainian texts state.
            strings["settings_notification_win_place_title"] = "Розташування вікна сповіщення";
            strings["settings_notification_win_place_tr"] = "Вгору праворуч";
            strings["settings_notification_win_place_br"] = "Внизу праворуч";
            strings["settings_notification_win_place_bl"] = "Внизу ліворуч";
            strings["settings_notification_win_place_tl"] = "Вгору ліворуч";

            strings["share_listener_title"] = "Відправити до ...";
            strings["share_listener_cant_share"] = "Попередження: не знайдено відповідного методу обміну.";
            strings["share_listener_no_suitable_device_found"] = "Нема придатного пристрою в мережі для його отримання";
            strings["share_listener_send_it"] = "Відправити це";
            strings["share_listener_sending_message"] = "Відправлення повідомлення";
            strings["share_listener_sending_file"] = "Відправка файлу";
            strings["share_listener_empty"] = "Немає онлайн-пристроїв";
            // Tells the user that the Go edition can share only files, not text.
            strings["share_listener_go_cant_share_text"] = "Ви не можете ділитися текстом із версією Go, лише файлами.";

            strings["device_settings_title"] = "Налаштування пристрою";
            strings["device_settings_not_found"] = "Пристрій не знайдено";
            strings["device_settings_original_name"] = "Оригінальна назва:";
            // The device-settings phone and SMS entries come in pairs for receiving and sending.
            // The enable and disable questions below cover both directions.
            strings["device_settings_receive_phone_sms"] = "Отримувати телефонні дзвінки та SMS";
            strings["device_settings_send_phone_sms"] = "Відправляти телефонні дзвінки та SMS";
            strings["device_phone_sms_title"] = "Телефонні дзвінки та SMS";
            strings["device_phone_send_sms_enable_question"] = "Ви хочете включити вибраний пристрій для керування своїми телефонними дзвінками та SMS?";
            strings["device_phone_send_sms_disable_question"] = "Ви хочете вимкнути можливість для вибраного пристрою керувати вашими телефонними дзвінками та SMS?";
            strings["device_phone_receive_sms_enable_question"] = "Ви хочете керувати телефонними дзвінками та SMS на вибраному пристрої?";
            strings["device_phone_receive_sms_disable_question"] = "Ви хочете вимкнути керування телефонними дзвінками та SMS на вибраному пристрої?";
            // These info texts hold one marker, $1, quoted in guillemets, where the name of the
            // setting to configure goes.
            strings["device_phone_enable_other_receive_info"] = "Щоб приймати телефонні дзвінки та SMS з цього пристрою, ви повинні налаштувати «$1».";
            strings["device_phone_enable_other_send_info"] = "Для надсилання телефонних дзвінків та SMS на цей пристрій ви повинні налаштувати «$1» ";
            strings["device_phone_reopen_page"] = "Щоб застосувати налаштування, будь ласка, поверніться до списку пристроїв та відкрийте заново цю сторінку.";
            strings["device_notifications_enable_other_receive_info"] = "Щоб приймати сповіщення з цього пристрою, ви повинні налаштувати «$1».";
            strings["device_notifications_enable_other_send_info"] = "Щоб надсилати сповіщення до цього пристрою, ви повинні налаштувати «$1».";
            strings["device_receive_clipboard_title"] = "Автоматично приймати буфер обміну";
            strings["device_receive_clipboard_enable_question"] = "Ви хочете отримувати буфер обміну з вибраного пристрою?";
            strings["device_receive_clipboard_disable_question"] = "Ви хочете перестати отримувати буфер обміну з вибраного пристрою?";
            strings["device_send_my_clipboard_title"] = "Автоматичне надсилання буфера обміну";
            strings["device_send_my_clipboard_enable_question"] = "Ви хочете відправляти буфер обміну на вибраний пристрій?";
            strings["device_send_my_clipboard_disable_question"] = "Ви хочете припинити надсилання буфера обміну на вибраний пристрій?";
            strings["device_settings_buy_text"] = "Ця функція доступна в версії «Pro».\n\nЯкщо ви хочете підтримати розробку цього додатка, розгляньте можливість придбання версії «Pro».";
            strings["device_auto_open_link_title"] = "Відкрийте посилання автоматично";
            strings["device_auto_open_link_enable_question"] = "Ви хочете автоматично відкрити посилання, надіслані вибраним пристроєм?";
            strings["device_auto_open_link_disable_question"] = "Ви хочете припинити автоматичне відкриття посилань на вибраний пристрій?";
            // Quotes its two markers with escaped straight quotes \" instead of guillemets. The
            // backslashes are C# escapes, so only the plain quote characters end up in the stored
            // text.
            strings["device_settings_grant_all"] = "Натисніть \"$1\", щоб надати пристрою усі доступні дозволи або \"$2\", щоб вибрати, які дозволи надати.";
            strings["device_settings_device_title"] = "Пристрій";
            strings["device_settings_permissions_title"] = "Дозволи";
            strings["device_settings_connection_title"] = "Підключення";
            strings["device_settings_internal_ip"] = "Внутрішня мережа IP";

            // Desktop application options (start with the system, tray behavior) and hotspot
            // progress texts share this group.
            strings["application_title"] = "Додаток";
            strings["application_startup_on_boot"] = "Запускати разом із системою";
            strings["application_minimize_on_tray"] = "Згорнути до лотка";
            strings["application_close_on_tray"] = "При закритті згортати до лотка";
            strings["hotspot_activating"] = "Активація точки доступу";
            strings["hotspot_deactivating"] = "Вимкнення точки доступу";
            strings["hotspot_use_android_settings"] = "Ви повинні вмикати/вимикати точку доступу з налаштувань Android";

            // The file browser's name carries the product name literally, followed by the
            // Ukrainian words for file browser.
            strings["app_name_file_browser"] = "JalvoTor Файловий браузер";
            strings["file_browser_title"] = "Файловий браузер";
            strings["file_browser_bookmarks"] = "Закладки";
            strings["file_browser_files"] = "файли";
            strings["file_browser_internal_storage_title"] = "Внутрішня пам'ять";
            strings["file_browser_external_storage_title"] = "Зовнішнє сховище";
            strings["file_browser_installed_apps_title"] = "Програми";
            strings["file_browser_photos_folder_title"] = "Фотографії";
            strings["file_browser_photos_all_title"] = "Усі файли зображень";
            strings["file_browser_pictures_folder_title"] = "Картинки";
            strings["file_browser_movies_folder_title"] = "Фільми";
            strings["file_browser_movies_all_title"] = "Всі відеофайли";
            strings["file_browser_music_folder_title"] = "Музика";
            strings["file_browser_music_all_title"] = "Всі аудіофайли";
            strings["file_browser_downloads_folder_title"] = "Завантаження";
            strings["file_browser_documents_folder_title"] = "Документи";
            strings["file_browser_documents_all_title"] = "Всі файли документів";
            strings["file_browser_receiver"] = "Відправити до";
            strings["file_browser_delete_title"] = "Видалити файли";
            strings["file_browser_delete_question"] = "Ви хочете видалити вибрані файли?";
            strings["file_browser_delete_folder_question"] = "Ви хочете видалити вибрану папку та всі файли та папки, що в ній?";
            strings["file_browser_copy_exist_title"] = "Копіювати файл";
            // The copy and move conflict questions put the file name in $1 and use \n to break the
            // question onto a second line.
            strings["file_browser_copy_exist_question"] = "У папці призначення вже є файл з назвою «$1».\nВи хочете замінити цей файл?";
            strings["file_browser_move_exist_title"] = "Перемістити файл";
            strings["file_browser_move_exist_question"] = "У папці призначення вже є файл з назвою «$1».\nВи хочете замінити файл і видалити його з папки походження?";
            strings["file_browser_copy_file_title"] = "Копіювання файлів";
            strings["file_browser_move_file_title"] = "Переміщення файлів";
            strings["file_browser_paste_file_toast"] = "Перейдіть до папки призначення, щоб вставити файли";
            strings["file_browser_cant_paste"] = "Не вдається вставити тут";
            strings["file_browser_no_free_space"] = "Недостатньо місця для вставки файлів";
            strings["file_browser_menu_create_folder"] = "Створити папку";
            strings["file_browser_menu_create_nomedia"] = "Створити файл «.nomedia»";
            strings["file_browser_menu_list_view"] = "Вигляд списком";
            strings["file_browser_menu_grid_view"] = "Вигляд таблицею";
            strings["file_browser_create_nomedia_error"] = "Ви не можете створити файл «.nomedia» у цій папі";
            strings["file_browser_create_folder_error"] = "Ви не можете створити нову папку в цій папці";
            strings["file_browser_create_folder_title"] = "Назва папки";
            strings["file_browser_create_folder_exist"] = "Тут вже існує папка з такою назвою";
            strings["file_browser_rename_file_title"] = "Перейменувати файл";
            strings["file_browser_rename_file_exist"] = "Тут вже існує файл з такою назвою";
            strings["file_browser_rename_file_error"] = "Ви не можете перейменувати цей файл";
            strings["file_browser_exit"] = "Закрити";
            strings["file_browser_space_free"] = "Безкоштовно";

            // The device tab labels are upper case, like the other section headings.
            strings["device_activity_tab_messages"] = "ПОВІДОМЛЕННЯ";
            strings["device_activity_tab_sms"] = "SMS";
            strings["device_activity_tab_info"] = "ЦЕНТР КОНТРОЛЮ";
            strings["device_activity_tab_settings"] = "НАЛАШТУВАННЯ";

            strings["sms_phone_input_hint"] = "Номер телефону ...";
            strings["sms_text_input_hint"] = "Текст SMS ...";
            strings["sms_delete_all_title"] = "Видалити SMS";
            strings["sms_delete_all_question"] = "Ви хочете видалити всі SMS?";
            strings["sms_delete_title"] = "Видалити SMS";
            strings["sms_delete_question"] = "Ви хочете видалити вибрані SMS?";
            strings["sms_delete_multi_title"] = "Видалити SMS";
            strings["sms_delete_multi_question"] = "Ви хочете видалити вибрані SMS?";
            strings["sms_delete_error"] = "SMS не було видалено";
            // $1 is quoted as a name, and the text attributes the limit to Android.
            strings["sms_delete_error_kitkat"] = "«$1» не може видалити SMS (обмеження Android)";
            strings["sms_phone_number_missing"] = "Будь ласка, напишіть номер телефону";
            // SMS sending is only described as possible while the remote device is online.
            strings["sms_send_offline"] = "SMS можна надсилати, лише якщо віддалений пристрій в мережі";
            strings["device_send_info_title"] = "Надіслати інформацію про пристрій";
            strings["device_send_info_enable_question"] = "Ви хочете надіслати інформацію про пристрій до вибраного пристрою?";
            strings["device_send_info_disable_question"] = "Ви хочете припинити надсилання інформації про пристрій на вибране?";
            strings["device_receive_rc_title"] = "Пульт";
            strings["device_receive_rc_enable_question"] = "Ви хочете, щоб цей пристрій керувався дистанційним керуванням із вибраного пристрою?";
            strings["device_receive_rc_disable_question"] = "Хочете, щоб цей пристрій більше не керувався дистанційним керуванням із вибраного пристрою?";
            strings["device_battery_level_alert_title"] = "Попередження про рівень заряду акумулятора";
            strings["device_battery_level_alert_less_than"] = "Менше ніж";
            // Comparison words for the battery alert, less than and more than. They go in front of
            // a threshold value.
            strings["device_battery_level_alert_more_than"] = "Більш чим";

            strings["contact_title"] = "Контакти";
            strings["contact_select_title"] = "Виберіть номер телефону";
            strings["contact_select_updating"] = "Оновлення контактів ...";
            // Here $1 has no guillemets around it, unlike most markers in this table.
            strings["contact_number_added"] = "Номер телефону $1 додано";

            // Two markers, $1 for the device and $2 for the clipboard text, with a blank line
            // between the question and the quoted content.
            strings["clipboard_send_question"] = "Ви хочете відправити вміст буфера обміну до «$1»?\n\nНадсилатиметься текст «$2».";
            strings["clipboard_receive_question"] = "Ви хочете прийняти вміст буфера обміну від «$1»?\n\nТекст: «$2».";
            strings["clipboard_is_empty"] = "Буфер обміну порожній";
            strings["clipboard_send_offline"] = "Ви можете надсилати буфер обміну лише на інтернет-пристроях";
            strings["clipboard_sending"] = "Відправка буфера обміну";

            strings["photos_title"] = "Фотографії";
            strings["music_title"] = "Музика";
            strings["videos_title"] = "Відео";
            strings["documents_title"] = "Документи";
            strings["all_files_title"] = "Всі файли";
            strings["share_app_bluetooth"] = "Поділіться програмою JalvoTor";

            // From here on, some lines write strings ["key"] with a space before the bracket. It
            // is the same indexer assignment, and the space does not change the key.
            strings["sdcard_permission"] = "Дозвіл на карту SD";
            strings ["app_name_go"] = "JalvoTor Go";
            strings ["black_theme"] = "Чорна тема";
            strings ["attention"] = "Увага";
            strings ["check_for_update"] = "Перевірити оновлення";
            strings ["download_update"] = "Завантажити і встановити оновлення";
            strings ["download_update_failed"] = "Під час оновлення сталася помилка. Будь ласка, спробуйте завантажити оновлену версію з сайту.";
            strings ["download_update_reboot"] = "Щоб застосувати оновлення, ви повинні закрити додаток та відкрити заново";
            strings ["download_update_wait"] = "Завантаження виконується, будь ласка, зачекайте ...";
            strings ["file_dont_exist"] = "Файл не існує";
            // Confirms before an executable file is run.
            strings ["file_exe_attention"] = "Це виконуваний файл. Ви дійсно бажаєте запустити його?";
            strings ["open_firewall"] = "Відкрити брандмауер";
            strings ["send_current_directory"] = "Надіслати поточну папку";
            // Both this line and reopen_to_apply_setting tell the user a restart is needed for the
            // change to take effect.
            strings ["settings_apply_language"] = "Щоб застосувати ці налаштування, ви повинні закрити і відкрити програму";
            strings ["update_retry_as_admin"] = "Будь ласка, знову відкрийте програму від імені адміністратора і повторіть процес оновлення";
            // $1 stands after the colon, where a version value is shown.
            strings ["version_check_exist_newest"] = "Існує нова версія: $1";
            strings ["version_check_ko"] = "Неможливо перевірити наявність оновлень, будь ласка, спробуйте пізніше.";
            strings ["version_check_latest"] = "У вас найновіша версія.";
            strings ["browser_integration"] = "Інтеграція браузера";
            strings["settings_notifications_win10"] = "Інтеграція з повідомленнями Windows 10";
            // Names the Start menu in Latin script within escaped quotes.
            strings["settings_notifications_win10_install"] = "Значок програми має бути встановлений в меню \"Start\"";
            strings["send_files_title"] = "Надіслати файли";
            strings["send_folder_title"] = "Надіслати папку";
            strings["received_files_container_title"] = "Отримані файли та папки";
            strings ["message_multi_receivers"] = "Кілька приймачів";
            strings["file_dialog_title"] = "Виберіть файли/папки";
            strings["file_dialog_button_select"] = "Виберіть";
            strings["file_dialog_button_cancel"] = "Скасувати";
            strings["closing_app"] = "Закриття, будь ласка, зачекайте ...";
            strings["reopen_to_apply_setting"] = "Закрийте та знову відкрийте вікно, щоб застосувати налаштування.";
            // Refers to the buttons as "Yes" and "No" in Latin text. The sentence only matches
            // what the user sees where the dialog's buttons carry those labels.
            strings["file_choose_type_yes_no"] = "Натисніть \"Yes\", щоб відправити файл, \"No\" для надсилання папки.";
            strings["credits_title"] = "Авторство";
            strings["policy_accessibility_summary"] = "Читати і відправляти сповіщення.";
            // The accessibility description says this permission is not needed on Android 4.3 or
            // newer. The notification-listener entries that follow describe the other way to read
            // notifications.
            strings["policy_accessibility_description"] = "Використовуйте дозволи доступності для читання та надсилання сповіщень. Ви не потребуєте цього дозволу, якщо використовуєте версію Android версії 4.3 або новіший.";
            strings["policy_notification_listener_summary"] = "Читати і відправляти сповіщення.";
            // Last assignment in Init. Any key added after it is still written before Init
            // returns.
            strings["policy_notification_listener_description"] = "Використовувати дозволи отримувача сповіщень для читання та надсилання сповіщень.";
        }
    }
}
