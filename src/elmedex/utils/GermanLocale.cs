namespace net.elmedex.utils{
    /// <summary>
    /// Supplies the German wording for the inherited strings table. The class adds no fields or
    /// methods of its own, so every German text lives in the assignments inside Init below.
    /// </summary>
    public class GermanLocale : Locale
    {
        /// <summary>
        /// Each statement stores one text under one key through the inherited strings indexer. A
        /// key is matched only by its exact spelling, so a key typed differently here is a separate
        /// entry, and a lookup under the intended spelling gets nothing from this method. Keys are
        /// grouped by screen or feature, not sorted, so look for the neighbouring group before
        /// adding a key.
        /// </summary>
        protected override void Init()
        {
            // The base application name. The longer names at app_name_file_browser and
            // app_name_go, and several help texts, spell the name out in full instead of building
            // on this key. Renaming the app therefore means editing each of those texts as well as
            // this one.
            strings["app_name"] = "JalvoTor";
            strings["notification_exit"] = "Drücken Sie erneut, um Anwendung zu schließen.";
            // Holds a mail address, not prose. It sits in the language table like any other entry,
            // but there is nothing in it to translate.
            strings["mail_to_errors"] = "error@jalvotor.example";
            // The generic refresh caption. menu_refresh_sms further down repeats the same word
            // under its own key, so changing this one does not change that menu item.
            strings["refresh"] = "Aktualisieren";
            strings["refreshing"] = "Aktualisierung ...";
            // Short captions used as building blocks. Longer sentences below name buttons by their
            // own literal text instead of reusing these keys.
            strings["yes"] = "Ja";
            strings["no"] = "Nein";
            strings["on"] = "Ein";
            strings["off"] = "Aus";
            strings["send"] = "Senden";
            strings["wifi_disabled"] = "WLAN ist deaktiviert";
            strings["wifi_not_connected"] = "Mit keinem WLAN-Netzwerk verbunden";
            strings["network_not_connected"] = "Mit keinem Netzwerk verbunden";
            strings["select_current_directory"] = "Aktuellen Ordner auswählen";
            // Cancel is worded Abbruch here but Abbrechen under file_dialog_button_cancel. The two
            // are separate entries and must be edited separately.
            strings["cancel"] = "Abbruch";
            strings["save"] = "Speichern";
            strings["close"] = "Schließen";
            // The English word Stop is stored as the German text for this key.
            strings["stop"] = "Stop";
            strings["current"] = "Aktuell";
            strings["current_directory"] = "Aktueller Ordner";
            strings["unexpected_error"] = "Leider ist ein unerwarteter Fehler aufgetreten";
            strings["copied_to_clipboard"] = "Text in Zwischenablage kopiert";
            strings["copy"] = "Kopieren";
            strings["share"] = "Teilen";
            strings["accept"] = "Akzeptieren";
            strings["reject"] = "Ablehnen";
            // file and files are the singular and plural forms of the same noun. file_type repeats
            // the singular under its own key, with directory_type as its folder counterpart.
            strings["file"] = "Datei";
            strings["files"] = "Dateien";
            strings["directory_type"] = "Ordner";
            strings["file_type"] = "Datei";
            strings["exit"] = "Beenden";
            strings["open"] = "Öffnen";
            strings["about"] = "Über";
            strings["version"] = "Version";
            // The text says no installed app can open the chosen file.
            strings["no_suitable_intent"] = "Keine App gefunden, welche diese Datei öffnen kann";
            strings["rate_me_title"] = "Wir lieben neue Freunde!";
            // The three dots inside the value are literal characters of the sentence. They do not
            // mark where anything is inserted.
            strings["rate_me_text"] = "Unsere App gefällt Dir? ... schreibe eine Rezension oder bewerte uns.";
            strings["support_me_title"] = "Unterstütze die App-Entwicklung";
            // Backslash-escaped quotes put literal quotation marks around Pro in the displayed
            // text. The same paragraph appears again in settings_buy_black_theme_text and
            // device_settings_buy_text, and each copy is edited on its own.
            strings["support_me_text"] = "Wenn Du die Entwicklung dieser App unterstützen möchtest, bitte die \"Pro\" Version kaufen.";
            strings["support_me_button_buy"] = "\"Pro\" Version";
            // Connection and block states for a device. They are single words so they fit as
            // status labels.
            strings["offline"] = "Offline";
            strings["online"] = "Online";
            strings["blocked"] = "Gesperrt";
            strings["retry"] = "Wiederholen";
            strings["reply"] = "Antwort";
            // Menu captions. Each menu entry that deletes data has a matching title and question
            // pair in the message_delete and sms_delete groups below.
            strings["menu_refresh_devices"] = "Neue Geräte suchen";
            strings["menu_delete_all_messages"] = "Alle Nachrichten löschen";
            // The non-text delete option pairs with message_delete_all_non_text_question. That
            // question adds that messages with links are kept, a detail this shorter caption
            // leaves out.
            strings["menu_delete_all_non_text_messages"] = "Alle Nicht-Textnachrichten löschen";
            strings["menu_delete_all_sms"] = "Alle SMS löschen";
            strings["menu_refresh_sms"] = "Aktualisieren";
            strings["menu_filter_sms"] = "SMS nach Kontakt filtern";
            // The heading is stored in capitals. The tab captions in the device_activity_tab group
            // do the same, so the capitals are part of the text, not something applied afterwards.
            strings["message_title"] = "NACHRICHTEN";
            // The delete confirmations come in three forms: all, the single selected message, and
            // the multi variant for marked messages. Each has its own title and question.
            strings["message_delete_all_title"] = "Nachrichten löschen";
            strings["message_delete_all_question"] = "Alle Nachrichten löschen?";
            strings["message_delete_all_non_text_question"] = "Alle Nachrichten löschen, die keinen Text oder Links enthalten?";
            strings["message_delete_title"] = "Nachricht löschen";
            strings["message_delete_question"] = "Die ausgewählte Nachricht löschen?";
            strings["message_delete_multi_title"] = "Nachrichten löschen";
            strings["message_delete_multi_question"] = "Die markierten Nachrichten löschen?";
            strings["message_input_hint"] = "Schreibe eine Nachricht";
            // Forwarding hints come as a singular and a multi pair, matching whether one message
            // or several are selected.
            strings["message_input_forward_hint"] = "Ausgewählte Nachricht weiterleiten ...";
            strings["message_input_forward_multi_hint"] = "Ausgewählte Nachrichten weiterleiten ...";
            // The prompt heads a list of delivery targets that follow. Throughout this table,
            // authorized is rendered as bekannt (known) and non_authorized as temporär
            // (temporary). These match the list headings device_authorized_devices_title and
            // device_other_devices_title.
            strings["message_device_list_prompt"] = "Senden an ...";
            strings["message_device_list_online"] = "Alle Online-Geräte";
            strings["message_device_list_authorized"] = "Alle bekannten Geräte";
            strings["message_device_list_authorized_online"] = "Alle bekannten Geräte, die online sind";
            strings["message_device_list_non_authorized"] = "Alle temporären Geräte";
            strings["message_device_list_all"] = "Alle Geräte";
            // The to_me target sends the message to the user's own device, which the text
            // describes as a note.
            strings["message_device_list_to_me"] = "Für mich (als Notiz)";
            strings["message_device_select_one"] = "Wähle ein Gerät aus der Liste";
            // Three parallel texts for when no device can take the item: one for a message, one
            // for a file, one for a ping. The app's poke is rendered everywhere as Ping or
            // Anpingen.
            strings["message_device_no_suitable_device_found"] = "Kein geeignetes Gerät online, die Nachricht zu empfangen";
            strings["message_file_no_suitable_device_found"] = "Kein geeignetes Gerät online, die Datei zu empfangen";
            strings["message_poke_no_suitable_device_found"] = "Kein geeignetes Gerät online, einen Ping zu empfangen";
            strings["message_forwarding"] = "Nachrichten werden weitergeleitet";
            strings["message_forwarding_title"] = "Nachrichten weiterleiten";
            // The $1 token marks where a value goes inside this sentence. It sits between escaped
            // quotes, so the inserted value appears quoted. In this text the token stands where
            // the forwarding target is named.
            strings["message_forwarding_question"] = "Die ausgewählten Nachrichten an \"$1\" weiterleiten?";
            strings["message_to"] = "An:";
            strings["message_select_device"] = "Gerät auswählen";
            // Folder access and save failures. The save variant starts with a lower-case letter in
            // its stored text.
            strings["file_directory_error"] = "Auf den ausgewählten Ordner kann nicht zugegriffen werden";
            strings["file_directory_save_error"] = "in den ausgewählten Ordner kann nicht gespeichert werden";
            // sending_file, sending_file_to and sending_file_selected_devices are fragments, not
            // full sentences: Senden, An, and a phrase for the selected devices.
            strings["sending_file"] = "Senden";
            strings["sending_file_to"] = "An";
            strings["sending_file_selected_devices"] = "Die ausgewählten Geräte";
            // In these texts the tokens fill the places the German sentence gives them. $1 is the
            // device in quotes in the offline case, and the file in quotes in the two cancellation
            // cases.
            strings["sending_file_device_offline"] = "Dateiversand an \"$1\" abgebrochen, da das Gerät offline ist";
            strings["sending_file_cancelled_receiver"] = "Dateiversand \"$1\" vom Empfänger abgebrochen";
            strings["receiving_file_cancelled_sender"] = "Dateiempfang \"$1\" vom Absender abgebrochen";
            strings["sending_file_timeout_title"] = "Zeitüberschreitung beim Senden von Dateien";
            strings["receiving_file_timeout_title"] = "Zeitüberschreitung beim Empfang der Datei";
            // In the directory timeout texts, $1 is the other party and $2 the folder. If $1 were
            // Laptop and $2 were Bilder, the sending text would read: waiting for Empfänger
            // "Laptop" um Ordner "Bilder" zu empfangen.
            strings["sending_dir_timeout_text"] = "Zeitüberschreitung beim Warten auf Empfänger \"$1\" um Ordner \"$2\" zu empfangen";
            strings["receiving_dir_timeout_text"] = "Zeitüberschreitung beim Warten auf Absender \"$1\", um Ordner \"$2\" zu senden";
            strings["sending_file_timeout_text"] = "Zeitüberschreitung beim Warten auf Empfänger \"$1\" um Datei \"$2\" zu empfangen";
            // Unlike sending_file_timeout_text just above, this entry has no $ tokens. It reads
            // the same whatever sender or file is involved.
            strings["receiving_file_timeout_text"] = "Zeitüberschreitung beim Warten auf Absender";
            // $1 is the item being transferred and $2 the other device. Both texts end with the
            // same advice to check the connection and try again.
            strings["sending_file_onerror_text"] = "Fehler beim Senden von \"$1\" an \"$2\". Verbindung überprüfen und erneut versuchen.";
            strings["receiving_file_onerror_text"] = "Fehler beim Empfang von \"$1\" an \"$2\". Verbindung überprüfen und erneut versuchen.";
            // Despite the timeout-style key, the text simply asks the user to choose a folder with
            // fewer files.
            strings["file_retrieving_timeout"] = "Wähle einen Ordner mit weniger Dateien aus";
            strings["file_incoming_title"] = "Eingehende Datei";
            // Four tokens appear in sentence order. $1 is quoted before möchte, then $2, $3 and
            // von $4 follow. Filling them with Laptop, 3, Dateien and 12 MB would read: "Laptop"
            // möchte Dir 3 Dateien von 12 MB schicken.
            strings["file_incoming_text"] = "\"$1\" möchte Dir $2 $3 von $4 schicken.";
            strings["sending_file_title"] = "Datei senden";
            strings["receiving_file_title"] = "Empfange Datei";
            // Progress and finished texts for both directions. $1 is the file and $2 the device.
            // Sending texts join them with an and receiving texts with von.
            strings["sending_file_text"] = "Sende \"$1\" an \"$2\"";
            strings["sending_file_finished_text"] = "\"$1\" an \"$2\" gesendet";
            strings["receiving_file_text"] = "Empfange \"$1\" von \"$2\"";
            strings["receiving_file_finished_text"] = "\"$1\" von \"$2\" empfangen";
            // Short status labels for a queued or failed transfer, kept brief enough to sit beside
            // a file name.
            strings["sending_file_rejected"] = "Datei abgelehnt";
            strings["sending_file_offline"] = "Gerät offline";
            strings["sending_file_in_queue"] = "in der Warteschlange";
            // The English words Download and Upload are used as the German progress labels.
            strings["file_download_progress"] = "Download";
            strings["file_upload_progress"] = "Upload";
            // One message covers three cases: an empty folder, a missing file, and an unreadable
            // file.
            strings["file_sending_no_files_in_dir"] = "Der ausgewählte Ordner enthält keine Dateien, die Datei existiert nicht oder ist nicht lesbar";
            strings["file_choose_type"] = "Datei oder Ordner versenden?";
            strings["file_open_containing_folder"] = "Speicherort öffnen";
            strings["file_open"] = "Datei öffnen";
            strings["folder_open"] = "Ordner öffnen";
            strings["select_file_to_send"] = "Datei(en) oder Ordner zum Senden auswählen";
            // Device list headings, again in capitals, plus the title and question pairs for
            // moving a device into or out of the known list.
            strings["device_title"] = "Geräte";
            strings["device_authorized_devices_title"] = "BEKANNT";
            strings["device_other_devices_title"] = "TEMPORÄR";
            strings["device_authorize_device_title"] = "Zu bekannten Geräten hinzufügen";
            strings["device_unauthorize_device_title"] = "Entfernen aus bekannte Geräten";
            strings["device_authorize_device_question"] = "Ausgewähltes Gerät hinzufügen?";
            strings["device_unauthorize_device_question"] = "Ausgewähltes Gerät entfernen?";
            // Each per-device switch has a title, an enable question and a disable question. The
            // same triple pattern repeats for notifications, auto-accept of files, the clipboard,
            // device info, remote control and links. A new switch should get all three keys.
            strings["device_send_my_notifications_title"] = "Benachrichtigungen versenden";
            strings["device_send_my_notifications_enable_question"] = "Alle Benachrichtigungen dieses Geräts an das ausgewählte Gerät senden?";
            strings["device_send_my_notifications_disable_question"] = "Senden der Benachrichtigungen dieses Geräts an das ausgewählte Gerät beenden?";
            strings["device_receive_notifications_title"] = "Benachrichtigungen erhalten";
            strings["device_receive_notifications_enable_question"] = "Alle Benachrichtigungen vom ausgewählten Gerät erhalten?";
            strings["device_receive_notifications_disable_question"] = "Empfang der Benachrichtigungen vom ausgewählten Gerät beenden?";
            strings["device_auto_file_in_title"] = "Automatisches Akzeptieren von Dateien";
            strings["device_auto_file_in_enable_question"] = "Alle Dateien und Ordner vom ausgewählten Gerät automatisch akzeptieren?";
            strings["device_auto_file_in_disable_question"] = "Automatische Annahme aller Dateien und Ordner vom ausgewählten Gerät stoppen?";
            // Result texts after blocking or unblocking a device. Blocked is rendered as
            // abgewiesen and unblocked as akzeptiert.
            strings["device_banned"] = "Das Gerät wurde abgewiesen";
            strings["device_unbanned"] = "Das Gerät wurde akzeptiert";
            strings["device_is_offline"] = "Das Gerät ist offline";
            // poke_delivered and poke_text hold identical text under separate keys.
            // multi_poke_delivered is the plural form for several devices.
            strings["poke_delivered"] = "Angepingt";
            strings["multi_poke_delivered"] = "Geräte wurden angepingt";
            strings["poke_text"] = "Angepingt";
            // Explains that files can only go to online devices, matching sending_file_offline and
            // the other offline texts.
            strings["device_send_file_offline"] = "Dateien können nur an Geräte gesendet werden, die online sind";
            strings["device_poke_offline"] = "Es können Geräte durchsucht werden, die online sind";
            // Help texts are numbered 1 to 7, with 4_1 as an extra key after 4. Quotes 4 and 4_1
            // embed a web address in the prose, not in a key of its own, so changing it means
            // editing the sentences themselves.
            strings["device_help_quote_1"] = "Verbinden war nie einfacher";
            strings["device_help_quote_2"] = "Installiere JalvoTor auf anderen Geräten und teile Dateien, Links, Nachrichten und Benachrichtigungen.";
            strings["device_help_quote_3"] = "Einfach ein soeben aufgenommenes Foto mit Freunden teilen, indem Sie Ihren eigenen Hotspot nutzen - ganz ohne Internet.";
            strings["device_help_quote_4"] = "Um mehr über JalvoTor zu erfahren oder unsere Windows-, Linux- und MacOS-Applikation herunterzuladen, besuchen Sie www.jalvotor.example.";
            strings["device_help_quote_4_1"] = "Lesen Sie die FAQ (www.jalvotor.example/faq.html), wenn Sie Hilfe benötigen.";
            strings["device_help_quote_5"] = "Ja! Es gibt Geräte in der Liste Temporäre Geräte.";
            strings["device_help_quote_6"] = "Auf den Gerätenamen klicken, um ihn zur Liste bekannster Geräte hinzuzufügen.";
            // Mentions the Settings screen by name inside escaped quotes, so the quoted word
            // should match settings_title.
            strings["device_help_quote_7"] = "TIPP: Wenn Sie das Anpingen von temporären Geräten akzeptieren möchten, können Sie das Standardverhalten von \"Einstellungen\" ändern.";
            // The trusted keys use the same German wording as the authorized keys above, bekannte
            // Geräte, so both name the same list to the user.
            strings["device_add_to_trusted"] = "Zu bekannte Geräte hinzufügen";
            strings["device_remove_from_trusted"] = "Entfernen aus bekannte Geräte";
            strings["device_block"] = "Geräte abweisen";
            strings["device_unblock"] = "Gerät akzeptieren";
            strings["device_manage"] = "Gerät verwalten";
            strings["show_all_sms"] = "Alle SMS";
            // Notification settings. The empty text is shown in place of a list when nothing has
            // been received yet.
            strings["notifications_settings_title"] = "Benachrichtigungs-Einstellungen";
            strings["notifications_settings_description"] = "Hier können eingehende Benachrichtigungen bekannter Geräte konfiguriert werden";
            strings["notifications_settings_empty"] = "Sie haben noch keine Benachrichtigung erhalten.";
            strings["notifications_settings_view_type"] = "Ansehen als";
            strings["notifications_warn_enable_title"] = "Benachrichtigung für Nachrichten lesen aktivieren";
            // The accessibility and security variants carry the same text. \n\n puts a blank line
            // before the pointer to the FAQ.
            strings["notifications_warn_enable_accessibility"] = "Berechtigung vergeben, Benachrichtigungen zu lesen.\n\nBitte lese die FAQ.";
            strings["notifications_warn_enable_security"] = "Berechtigung vergeben, Benachrichtigungen zu lesen.\n\nBitte lese die FAQ.";
            strings["notifications_toast_title"] = "Eingehende Nachricht von";
            // Phone call labels. phone_app_name is the caption used for the phone as a source of
            // notifications.
            strings["phone_incoming_title"] = "Eingehender Anruf";
            strings["phone_missed_title"] = "Nicht angenommener Anruf";
            strings["phone_app_name"] = "Telefon";
            strings["settings_title"] = "Einstellungen";
            strings["settings_my_device_title"] = "Dieses Gerät";
            // The device name field in Settings. The visibility switches below use the same known
            // and temporary wording as the device lists.
            strings["settings_mydevice_name"] = "Name";
            strings["settings_privacy_title"] = "Privatsphäre";
            strings["settings_visibility_authorized"] = "Sichtbar für bekannte Geräte";
            strings["settings_visibility_unauthorized"] = "Sichtbar für temporäre Geräte";
            // Sound switches, one per event type: notifications, pings and messages.
            strings["settings_sound"] = "Töne";
            strings["settings_sound_notifications"] = "Benachrichtigungen";
            strings["settings_sound_pokes"] = "Anpingen";
            strings["settings_sound_messages"] = "Nachrichten";
            strings["settings_messages_title"] = "Nachrichten";
            // Each of these message and file options ends with the same bracketed nicht nur
            // Bekannte, meaning not only known devices. This marks it as widening a default that
            // covers known devices.
            strings["settings_send_messages"] = "Alle Geräte in Liste anzeigen (nicht nur Bekannte)";
            strings["settings_accept_messages"] = "Akzeptieren von Nachrichten aller Geräte (nicht nur Bekannte)";
            strings["settings_delete_messages_missing_files"] = "Automatisch Einträge entfernen, die sich auf bereits gelöschte Dateien beziehen (beim Öffnen)";
            strings["settings_files_title"] = "Dateien";
            strings["settings_accept_files"] = "Dateien von allen Geräten akzeptieren (nicht nur Bekannte)";
            strings["settings_default_folder"] = "Standardordner für alle eingehenden Dateien & Ordner";
            // This switch introduces the four per-type folder labels that follow: photo, video,
            // audio and document. Each names a separate default folder.
            strings["settings_save_folders_by_type"] = "Speichern eingehender Dateien in verschiedenen Ordnern, basierend auf Dateityp";
            strings["settings_default_folder_photo"] = "Standardordner für Foto & Bilddatei";
            strings["settings_default_folder_video"] = "Standardordner für Movie & Video-Datei";
            strings["settings_default_folder_audio"] = "Standardordner für Musik & Audiodatei";
            strings["settings_default_folder_document"] = "Standardordner für die Dokumentdatei";
            strings["settings_notifications"] = "Benachrichtigungen anzeigen";
            strings["settings_notifications_title"] = "Benachrichtigungen";
            strings["settings_hide_others_notifications"] = "Benachrichtigungen von allen bekannten Geräten ausblenden (Geräteeinstellungen ignorieren)";
            strings["settings_send_notifications_force"] = "Benachrichtigungen an alle bekannten Geräte senden (Geräteeinstellungen ignorieren)";
            // View type options: Toast, Popup and Standardansicht are kept short because they are
            // list choices. settings_notifications_view_type repeats the caption of
            // notifications_settings_view_type under a second key.
            strings["settings_notifications_view_type"] = "Ansehen als";
            strings["settings_notifications_view_type_toast"] = "Toast";
            strings["settings_notifications_view_type_notification"] = "Benachrichtigung";
            strings["settings_notifications_view_type_popup"] = "Popup";
            strings["settings_notifications_view_type_default"] = "Standardansicht";
            strings["settings_more_notifications_settings"] = "Weitere Benachrichtigungseinstellungen ...";
            strings["settings_pokes_title"] = "Anpingen";
            // Ping acceptance is split between known and temporary devices, the same split
            // device_help_quote_7 refers to.
            strings["settings_pokes_authorized"] = "Ping bekannter Geräte akzeptieren";
            strings["settings_pokes_unauthorized"] = "Ping temporärer Geräte akzeptieren";
            strings["settings_wifi_hotspot_title"] = "WLAN Hotspot";
            strings["settings_create_wifi_hotspot"] = "WLAN Hotspot erstellen";
            // Open here means without a password, as the bracket says. It does not mean opening a
            // screen.
            strings["settings_create_wifi_hotspot_open"] = "Hotspot öffnen (ohne Passwort)";
            strings["settings_wifi_hotspot_name"] = "Name (SSID)";
            strings["settings_wifi_hotspot_keypass"] = "Passwort";
            strings["settings_wifi_hidden"] = "SSID Übertragung deaktivieren (wenn verfügbar)";
            strings["settings_hotspot_creation_error"] = "Es ist nicht möglich, einen WLAN-Hotspot zu erstellen";
            strings["settings_hotspot_name_invalid"] = "Der Hotspotname ist ungültig";
            // The 8 to 63 character range in this message is the passphrase length range of the
            // WPA2 Wi-Fi standard. The text should only change together with the limit it
            // describes.
            strings["settings_hotspot_passphrase_invalid"] = "Das Hotspot-Passwort sollte zwischen 8 und 63 Zeichen lang sein";
            // Refers to the platform's own hotspot settings screen, which
            // hotspot_use_android_settings below also points to.
            strings["settings_hotspot_open_android_settings"] = "Android Hotspoteinstellungen ohne Benachrichtigung öffnen";
            strings["app_copyright"] = "© 2017-2019 JalvoTor.example. All Rights Reserved.";
            strings["app_site"] = "JalvoTor.example";
            strings["download_windows"] = "Andere Versionen herunterladen";
            strings["settings_maintenance_title"] = "Wartung";
            strings["settings_maintenance_backup"] = "Backup";
            strings["settings_maintenance_restore"] = "Wiederherstellen";
            // $1 in the backup texts stands in quotes where the backup location or file is named.
            // The restore question warns that all current data is replaced.
            strings["settings_maintenance_backup_ok"] = "Erstelle Backup in \"$1\"";
            strings["settings_maintenance_backup_on_errror"] = "Es ist nicht möglich, ein Backup zu erstellen";
            strings["settings_maintenance_restore_question"] = "Alle Daten (Nachrichten, Geräte, Einstellungen,...) durch Backup ersetzen?";
            strings["settings_maintenance_restore_ok"] = "Wiederhergestelltes Backup \"$1\"";
            strings["settings_maintenance_restore_on_errror"] = "Es ist nicht möglich, die Datei wiederherzustellen \"$1\"";
            strings["settings_language_title"] = "Sprache";
            strings["settings_color"] = "Farbe";
            strings["settings_buy_black_theme_title"] = "Unterstützung der App-Entwicklung";
            // \n\n separates the statement about the colour from the support request.
            strings["settings_buy_black_theme_text"] = "Diese Farbe ist in der \"Pro\" Version verfügbar.\n\nWenn Du die Entwicklung dieser App unterstützen möchtest, bitte die \"Pro\" Version kaufen.";
            strings["settings_buy_black_theme_button_buy"] = "\"Pro\" Version";
            strings["settings_buy_black_theme_button_preview"] = "Vorschau";
            strings["settings_clipboard_title"] = "Zwischenablage";
            // Clipboard prompts are split by known and temporary devices. The never variant
            // refuses temporary devices outright.
            strings["settings_clipboard_prompt_authorized"] = "An bekannte Geräte ohne Benachrichtigung senden";
            strings["settings_clipboard_prompt_unauthorized"] = "An temporäre Geräte ohne Benachrichtigung senden";
            strings["settings_clipboard_never_unauthorized"] = "Empfang von temporären Geräten immer abweisen";
            strings["settings_keep_alive_notification"] = "Anwendung im Speicher halten";
            // Starts in lower case because it continues the keep-alive option above, with und, as
            // the second half of one phrase.
            strings["settings_keep_alive_foreground"] = "und nicht in den Hintergrund verschieben";
            strings["settings_hide_tab_title"] = "Tabtitel ausblenden";
            strings["settings_hide_file_brower_icon"] = "Icon \"Dateibrowser\" ausblenden";
            // SYSTEM_ALERT_WINDOW is the platform's permission identifier. It stays untranslated
            // in brackets next to the German name of the permission.
            strings["popup_notification_permission_warn"] = "Berechtigung vergeben \"Über andere Apps einblenden\" (SYSTEM_ALERT_WINDOW) um Benachrichtigung als Popup zu erhalten";
            strings["settings_temperature_unit"] = "Temperatur";
            strings["settings_notification_win_place_title"] = "Position des Benachrichtigungsfensters";
            // The suffixes tr, br, bl and tl match the texts: top right, bottom right, bottom left
            // and top left.
            strings["settings_notification_win_place_tr"] = "Oben rechts";
            strings["settings_notification_win_place_br"] = "Unten rechts";
            strings["settings_notification_win_place_bl"] = "Unten links";
            strings["settings_notification_win_place_tl"] = "Oben links";
            // Texts for the share target. share_listener_title repeats message_device_list_prompt
            // word for word under its own key.
            strings["share_listener_title"] = "Senden an ...";
            strings["share_listener_cant_share"] = "Warnung: keinen passenden Eintrag zum Teilen gefunden.";
            strings["share_listener_no_suitable_device_found"] = "Es ist kein geeignetes Gerät online";
            strings["share_listener_send_it"] = "Senden";
            strings["share_listener_sending_message"] = "Nachricht senden";
            strings["share_listener_sending_file"] = "Datei senden";
            strings["share_listener_empty"] = "Es sind keine Geräte online";
            // States that the Go version can share files but not text.
            strings["share_listener_go_cant_share_text"] = "Du kannst keinen Text mit der Go-Version teilen, nur Dateien.";
            strings["device_settings_title"] = "Geräteeinstellungen";
            strings["device_settings_not_found"] = "Gerät nicht gefunden";
            // Ends with a colon because the device's original name follows it on screen.
            strings["device_settings_original_name"] = "Ursprünglicher Name:";
            strings["device_settings_receive_phone_sms"] = "Empfange Telefonanrufe & SMS";
            strings["device_settings_send_phone_sms"] = "Sende Telefonanrufe & SMS";
            strings["device_phone_sms_title"] = "Telefonanrufe & SMS";
            strings["device_phone_send_sms_enable_question"] = "Ausgewähltes Gerät für Telefongespräche / SMS aktivieren?";
            strings["device_phone_send_sms_disable_question"] = "Ausgewähltes Gerät für Telefongespräche / SMS deaktivieren?";
            strings["device_phone_receive_sms_enable_question"] = "Telefonanrufe / SMS des ausgewählten Geräts verwalten?";
            strings["device_phone_receive_sms_disable_question"] = "Verwaltung von Telefongesprächen / SMS des ausgewählten Geräts deaktivieren?";
            // In these four texts $1 is the quoted name of the other device. The user has to
            // configure that device for the matching direction.
            strings["device_phone_enable_other_receive_info"] = "\"$1\" konfigurieren, dass Anrufe / SMS angenommen werden können.";
            strings["device_phone_enable_other_send_info"] = "\"$1\" konfigurieren, dass Anrufe / SMS gesendet werden können.";
            // Tells the user the setting only takes effect after returning to the device list and
            // reopening this page.
            strings["device_phone_reopen_page"] = "Bitte zur Geräteliste zurück und diese Seite erneut öffnen, um die Einstellung zu übernehmen.";
            strings["device_notifications_enable_other_receive_info"] = "\"$1\" konfigurieren, dass Benachrichtigungen angenommen werden können.";
            strings["device_notifications_enable_other_send_info"] = "\"$1\" konfigurieren, dass Benachrichtigungen gesendet werden können.";
            strings["device_receive_clipboard_title"] = "Automatische Übernahme der Zwischenablage";
            strings["device_receive_clipboard_enable_question"] = "Inhalt der Zwischenablage vom ausgewählten Gerät empfangen?";
            strings["device_receive_clipboard_disable_question"] = "Empfang der Zwischenablage vom ausgewählten Gerät beenden?";
            strings["device_send_my_clipboard_title"] = "Zwischenablage senden";
            strings["device_send_my_clipboard_enable_question"] = "Zwischenablage an das ausgewählte Gerät senden?";
            strings["device_send_my_clipboard_disable_question"] = "Senden der Zwischenablage an das ausgewählte Gerät beenden?";
            // \n\n splits the availability statement from the support request, as in
            // settings_buy_black_theme_text.
            strings["device_settings_buy_text"] = "Diese Funktion ist in der \"Pro\" Version verfügbar.\n\nWenn Du die Entwicklung dieser App unterstützen möchtest, bitte die \"Pro\" Version kaufen.";
            strings["device_send_info_title"] = "Geräteinformation senden";
            strings["device_send_info_enable_question"] = "Geräteinformation an das ausgewählte Gerät senden?";
            strings["device_send_info_disable_question"] = "Senden der Geräteinformationen an das ausgewählte Gerät beenden?";
            strings["device_receive_rc_title"] = "Fernsteuerung";
            strings["device_receive_rc_enable_question"] = "Soll dieses Gerät von dem gewählten Gerät ferngesteuert werden?";
            strings["device_receive_rc_disable_question"] = "Soll dieses Gerät nicht mehr vom gewählten Gerät ferngesteuert werden?";
            // The battery alert title and its two comparison words, less than and greater than,
            // which sit beside a threshold value.
            strings["device_battery_level_alert_title"] = "Batterieladezustand";
            strings["device_battery_level_alert_less_than"] = "Weniger als";
            strings["device_battery_level_alert_more_than"] = "Größer als";
            strings["device_auto_open_link_title"] = "Links automatisch öffnen";
            strings["device_auto_open_link_enable_question"] = "Vom ausgewählten Gerät gesendete Links automatisch öffnen?";
            strings["device_auto_open_link_disable_question"] = "Automatisches Öffnen der Links vom ausgewählten Gerät beenden?";
            // Two quoted tokens. $1 is the caption that grants every permission and $2 the one
            // that lets the user choose, in that order in the sentence.
            strings["device_settings_grant_all"] = "Drücken Sie \"$1\", um dem Gerät alle verfügbaren Berechtigungen zu geben, oder \"$2\", um auszuwählen, welche Berechtigungen vergeben werden sollen.";
            strings["device_settings_device_title"] = "Gerät";
            strings["device_settings_permissions_title"] = "Berechtigungen";
            // The connection section of device settings, followed by the device's internal network
            // IP label.
            strings["device_settings_connection_title"] = "Anschluss";
            strings["device_settings_internal_ip"] = "Interne Netzwerk-IP";
            strings["application_title"] = "App";
            // Desktop options for starting with the system and minimizing to the tray on minimize
            // or on close.
            strings["application_startup_on_boot"] = "App beim Booten starten";
            strings["application_minimize_on_tray"] = "Minimieren auf Tray";
            strings["application_close_on_tray"] = "Minimieren auf Tray beim Schließen";
            strings["hotspot_activating"] = "Hotspot aktivieren";
            strings["hotspot_deactivating"] = "Deaktivieren des Hotspots";
            strings["hotspot_use_android_settings"] = "Hotspot in den Android-Einstellungen (de)aktivieren";
            // File browser texts. The folder titles pair with all_title entries that cover every
            // file of one type, not just one folder.
            strings["app_name_file_browser"] = "JalvoTor Dateibrowser";
            strings["file_browser_title"] = "Dateibrowser";
            strings["file_browser_bookmarks"] = "Lesezeichen";
            strings["file_browser_files"] = "Dateien";
            strings["file_browser_internal_storage_title"] = "Interner Speicher";
            strings["file_browser_external_storage_title"] = "Externer Speicher";
            strings["file_browser_installed_apps_title"] = "Apps";
            strings["file_browser_photos_folder_title"] = "Fotos";
            strings["file_browser_photos_all_title"] = "Alle Bilddateien";
            strings["file_browser_pictures_folder_title"] = "Bilder";
            strings["file_browser_movies_folder_title"] = "Filme";
            strings["file_browser_movies_all_title"] = "Alle Videodateien";
            strings["file_browser_music_folder_title"] = "Musik";
            strings["file_browser_music_all_title"] = "Alle Audiodateien";
            strings["file_browser_downloads_folder_title"] = "Download";
            strings["file_browser_documents_folder_title"] = "Dokumente";
            strings["file_browser_documents_all_title"] = "Alle Dokumentendateien";
            // Receiver label in the file browser, worded the same as sending_file_to plus a verb.
            strings["file_browser_receiver"] = "Senden an";
            strings["file_browser_delete_title"] = "Dateien löschen";
            strings["file_browser_delete_question"] = "Ausgewählte Dateien löschen?";
            strings["file_browser_delete_folder_question"] = "Ausgewählten Ordner und alle darin enthaltenen Dateien und Unterordner löschen?";
            strings["file_browser_copy_exist_title"] = "Datei kopieren";
            // $1 is the quoted name of the existing file. \n starts a new line before the replace
            // question. The move variant also asks to remove the file from the original folder.
            strings["file_browser_copy_exist_question"] = "Der Zielordner hat bereits eine Datei mit dem Namen \"$1\".\nDatei ersetzen?";
            strings["file_browser_move_exist_title"] = "Datei verschieben";
            strings["file_browser_move_exist_question"] = "Der Zielordner hat bereits eine Datei mit dem Namen \"$1\".\nDatei ersetzen und aus dem Ursprungsordner entfernen?";
            strings["file_browser_copy_file_title"] = "Dateien kopieren";
            strings["file_browser_move_file_title"] = "Dateien verschieben";
            // Paste guidance and failures. The no_free_space text starts in lower case in its
            // stored value.
            strings["file_browser_paste_file_toast"] = "Gehen Sie zum Zielordner, um die Dateien einzufügen";
            strings["file_browser_cant_paste"] = "Kann hier nichts einfügen";
            strings["file_browser_no_free_space"] = "nicht genug Platz, um die Dateien einzufügen";
            strings["file_browser_menu_create_folder"] = "Ordner erstellen";
            // .nomedia is a literal file name, so it stays in escaped quotes and is not
            // translated.
            strings["file_browser_menu_create_nomedia"] = "Erstelle die Datei \".nomedia\"";
            strings["file_browser_menu_list_view"] = "Listenansicht";
            strings["file_browser_menu_grid_view"] = "Gitteransicht";
            strings["file_browser_create_nomedia_error"] = "Sie können in diesem Ordner keine Datei \".nomedia\" erstellen";
            strings["file_browser_create_folder_error"] = "Du kannst keinen neuen Ordner in diesem Ordner erstellen";
            strings["file_browser_create_folder_title"] = "Ordnername";
            strings["file_browser_create_folder_exist"] = "es gibt bereits einen Ordner mit diesem Namen";
            strings["file_browser_rename_file_title"] = "Datei umbenennen";
            strings["file_browser_rename_file_exist"] = "Es gibt bereits eine Datei mit diesem Namen";
            strings["file_browser_rename_file_error"] = "Du kannst diese Datei nicht umbenennen";
            strings["file_browser_exit"] = "Schließen";
            strings["file_browser_space_free"] = "Frei";
            // Tab captions stored in capitals, one each for messages, SMS, info and settings.
            strings["device_activity_tab_messages"] = "NACHRICHT";
            strings["device_activity_tab_sms"] = "SMS";
            strings["device_activity_tab_info"] = "KONTROLLZENTRUM";
            strings["device_activity_tab_settings"] = "EINSTELLUNGEN";
            strings["sms_phone_input_hint"] = "Telefonnummer ...";
            strings["sms_text_input_hint"] = "SMS-Text ...";
            strings["sms_delete_all_title"] = "SMS löschen";
            strings["sms_delete_all_question"] = "Möchten Sie alle SMS löschen?";
            strings["sms_delete_title"] = "SMS löschen";
            strings["sms_delete_question"] = "Ausgewählte SMS löschen?";
            strings["sms_delete_multi_title"] = "SMS löschen";
            strings["sms_delete_multi_question"] = "Ausgewählte SMS löschen?";
            strings["sms_delete_error"] = "SMS wurde nicht gelöscht";
            // $1 is quoted and names what cannot delete SMS. The bracket says the limit comes from
            // the platform.
            strings["sms_delete_error_kitkat"] = "\"$1\" kann SMS nicht löschen (Android-Beschränkung)";
            strings["sms_phone_number_missing"] = "Bitte Telefonnummer angeben";
            strings["sms_send_offline"] = "SMS kann nur gesendet werden, wenn das Gerät online ist";
            strings["contact_title"] = "Kontakte";
            strings["contact_select_title"] = "Telefonnummer auswählen";
            strings["contact_select_updating"] = "Kontakte aktualisieren ...";
            // Here $1 is not quoted. It stands directly where the added phone number appears.
            strings["contact_number_added"] = "Die Telefonnummer $1 wurde hinzugefügt";
            // $1 is the quoted device and $2 the quoted clipboard text. \n\n sets the text apart
            // from the question. The receive variant uses the same token order.
            strings["clipboard_send_question"] = "Inhalt der Zwischenablage an \"$1\" schicken.\n\nDer zu sendende Text ist: \"$2\".";
            strings["clipboard_receive_question"] = "Willst du die Zwischenablage annehmen, die von \"$1\" gesendet wurde?\n\nDer Text ist: \"$2\".";
            strings["clipboard_is_empty"] = "Die Zwischenablage ist leer.";
            strings["clipboard_send_offline"] = "Zwischenablage kann nur an Geräte gesendet werden, die online sind";
            strings["clipboard_sending"] = "Zwischenablage senden";
            // Section titles for media types plus a catch-all for all files.
            strings["photos_title"] = "Fotos";
            strings["music_title"] = "Musik";
            strings["videos_title"] = "Videos";
            strings["documents_title"] = "Dokumente";
            strings["all_files_title"] = "Alle Dateien";
            strings["share_app_bluetooth"] = "JalvoTor App teilen";
            strings["sdcard_permission"] = "SD-Kartenberechtigung";
            strings["app_name_go"] = "JalvoTor Go";
            strings["black_theme"] = "Schwarzes Theme";
            strings["attention"] = "Achtung";
            // Update texts. download_update_failed points the user to the website instead of
            // retrying automatically.
            strings["check_for_update"] = "Auf Update prüfen";
            strings["download_update"] = "Download & Update installieren";
            strings["download_update_failed"] = "Während des Updates ist ein Fehler aufgetreten. Versuchen Sie, die aktualisierte Version von der Website herunterzuladen.";
            strings["download_update_reboot"] = "Update erst nach Neustart der App wirksam";
            strings["download_update_wait"] = "Download läuft, bitte warten ...";
            strings["file_dont_exist"] = "Die Datei existiert nicht";
            // Warns before opening an executable and asks for confirmation.
            strings["file_exe_attention"] = "Dies ist eine ausführbare Datei. Wollen Sie sie wirklich ausführen?";
            strings["open_firewall"] = "Öffne die Firewall";
            strings["send_current_directory"] = "Aktuellen Ordner senden";
            // Tells the user that setting changes only apply after the app restarts.
            strings["settings_apply_language"] = "Änderung der Einstellungen erst nach Neustart der App wirksam";
            strings["update_retry_as_admin"] = "Anwendung als Administrator öffnen und Update erneut starten";
            // $1 stands where the newer version number appears, with no quotes around it.
            strings["version_check_exist_newest"] = "Besteht eine neue Version: $1";
            strings["version_check_ko"] = "Es ist nicht möglich, nach Updates zu suchen, bitte versuchen Sie es später.";
            strings["version_check_latest"] = "Sie haben die neueste Version.";
            strings["browser_integration"] = "Browser-Integration";
            // The Windows 10 integration texts. The install note says the program icon must be in
            // the Start menu for the integration to work.
            strings["settings_notifications_win10"] = "Integration mit Windows 10-Benachrichtigungen";
            strings["settings_notifications_win10_install"] = "Das Programmsymbol muss im Menü \"Start\" installiert sein.";
            strings["send_files_title"] = "Dateien senden";
            strings["send_folder_title"] = "Ordner senden";
            strings["received_files_container_title"] = "Empfangene Dateien und Ordner";
            strings["message_multi_receivers"] = "Mehrere Empfänger";
            strings["file_dialog_title"] = "Dateien/Ordner auswählen";
            strings["file_dialog_button_select"] = "Wählen Sie";
            strings["file_dialog_button_cancel"] = "Abbrechen";
            strings["closing_app"] = "Schließen, bitte warten....";
            strings["reopen_to_apply_setting"] = "Schließen Sie das Fenster und öffnen Sie es erneut, um die Einstellung zu übernehmen";
            // Names the two buttons by the literal captions "Yes" and "No", not through the yes
            // and no keys at the top. Changing those keys leaves this sentence as it is.
            strings["file_choose_type_yes_no"] = "Drücken Sie \"Yes\", um eine Datei zu senden, \"No\", um einen Ordner zu senden.";
            strings["credits_title"] = "Credits";
            strings["policy_accessibility_summary"] = "Benachrichtigungen lesen und teilen.";
            // The accessibility description says the permission is not needed from Android 4.3 on.
            // The notification listener text below covers that case.
            strings["policy_accessibility_description"] = "Zugriffsberechtigungen, um die Benachrichtigungen zu lesen und zu teilen. Berechtigung nicht benötigt, bei Android Version 4.3 oder höher.";
            strings["policy_notification_listener_summary"] = "Benachrichtigungen lesen und teilen.";
            strings["policy_notification_listener_description"] = "Berechtigung Nachrichten lesen, um die Benachrichtigungen zu lesen und zu teilen.";
        }
    }
}
