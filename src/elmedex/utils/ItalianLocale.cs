/* Strings for Italian locale messages */
namespace net.elmedex.utils
{
	/// <summary>
	/// Italian message table. The class supplies its texts by overriding Init from Locale and
	/// declares nothing else. Each key is a lowercase snake_case name and each value is the Italian
	/// text shown to users. A translator edits only the right-hand side and leaves the key exactly
	/// as written, because the key is the name the text is stored under and lookups must match it.
	/// </summary>
	public class ItalianLocale : Locale
	{
		/// <summary>
		/// Init does nothing but assign string literals into the inherited strings table, one key
		/// at a time. It has no branches, loops or computed values, so every call writes the same
		/// contents. Adding a text means adding one more assignment under a new key. Deleting an
		/// assignment removes that Italian text from what this class supplies.
		/// </summary>
		protected override void Init ()
		{
			strings ["app_name"] = "JalvoTor";
			// "Press again to exit" tells the user that one more press will close the app, so the
			// text only makes sense after a first press has already happened.
			strings ["notification_exit"] =  "Premere di nuovo per uscire";
			strings ["mail_to_errors"] =  "error@jalvotor.example";
			// The idle label ("Aggiorna", update) pairs with an in-progress label ending in "
			// ...", which marks an action still running. The same idle word is reused under
			// menu_refresh_sms.
			strings ["refresh"] =  "Aggiorna";
			strings ["refreshing"] =  "Aggiornamento ...";
			// One-word answers and switch labels. Yes is accented ("Sì"), while "On" and "Off"
			// stay in their English form inside the Italian table.
			strings ["yes"] =  "Sì";
			strings ["no"] =  "No";
			strings ["on"] =  "On";
			strings ["off"] =  "Off";
			strings ["send"] =  "Invia";
			// Three connectivity messages, from most to least specific: Wi-Fi is switched off;
			// Wi-Fi is on but not joined to a network; there is no network at all.
			strings ["wifi_disabled"] =  "Il Wifi è disattivato";
			strings ["wifi_not_connected"] =  "Non connesso ad una rete Wifi";
			strings ["network_not_connected"] =  "Non connesso ad una rete";
			strings ["select_current_directory"] =  "Seleziona la cartella corrente";
			strings ["cancel"] =  "Annulla";
			strings ["save"] =  "Salva";
			strings ["close"] =  "Chiudi";
			strings ["stop"] =  "Stop";
			strings ["current"] =  "Corrente";
			strings ["current_directory"] =  "Cartella corrente";
			// The generic apology text ("Sorry, an unexpected error occurred"). It names no cause,
			// so it reads correctly for any failure it is shown for.
			strings ["unexpected_error"] =  "Ci dispiace, si è verificato un errore inaspettato";
			strings ["copied_to_clipboard"] =  "Testo copiato negli Appunti";
			strings ["copy"] =  "Copia";
			strings ["share"] =  "Condividi";
			strings ["accept"] =  "Accetta";
			strings ["reject"] =  "Rifiuta";
			// The lowercase file and files keys hold a singular and a plural noun ("archivio",
			// "archivi") for use inside running text. The capitalised file_type and directory_type
			// values are standalone labels.
			strings ["file"] =  "archivio";
			strings ["files"] =  "archivi";
			strings ["directory_type"] =  "Cartella";
			strings ["file_type"] =  "Archivio";
			strings ["exit"] =  "Esci";
			strings ["open"] =  "Apri";
			strings ["about"] =  "Informazioni";
			strings ["version"] =  "Versione";
			// Tells the user that no installed application can open this kind of file. Intent in
			// the key is the Android term for a request to open content.
			strings ["no_suitable_intent"] =  "Non hai un'applicazione in grado di aprire questo tipo di archivio";
			// The rate and support prompts each pair a _title with a matching _text.
			// support_me_button_buy labels the purchase button.
			strings ["rate_me_title"] =  "Ci piace avere nuovi amici!";
			strings ["rate_me_text"] =  "Se ti piace questa app ci piacerebbe saperlo! Vuoi scrivere una recensione o votarla?";
			strings ["support_me_title"] =  "Supporta l'evoluzione della app";
			// Each backslash-quote pair puts a literal double quote inside the Italian sentence.
			// Dropping one backslash would end the C# literal early and the file would not
			// compile. This sentence reappears at the end of settings_buy_black_theme_text and
			// device_settings_buy_text, and support_me_button_buy matches
			// settings_buy_black_theme_button_buy, so a wording change here needs repeating there.
			strings ["support_me_text"] =  "Se vuoi sostenere lo sviluppo di questa applicazione considera l'acquisto della versione \"Pro\".";
			strings ["support_me_button_buy"] =  "Diventa \"Pro\"";
			// Connection state words: offline ("Disconnesso"), online ("Connesso") and blocked
			// ("Bloccato").
			strings ["offline"] =  "Disconnesso";
			strings ["online"] =  "Connesso";
			strings ["blocked"] =  "Bloccato";
			strings ["retry"] =  "Riprova";
			strings ["reply"] =  "Risposta";
			// Menu entries: search for new devices, delete all messages, delete only non-text
			// messages, delete all SMS, refresh SMS, and filter SMS by contact.
			strings ["menu_refresh_devices"] =  "Cerca nuovi dispositivi";
			strings ["menu_delete_all_messages"] =  "Cancella tutti i messaggi";
			strings ["menu_delete_all_non_text_messages"] =  "Cancella tutti i messaggi non testuali";
			strings ["menu_delete_all_sms"] =  "Cancella tutti gli SMS";
			strings ["menu_refresh_sms"] =  "Aggiorna";
			strings ["menu_filter_sms"] =  "Filtra SMS per contatto";
			// All-caps values such as "MESSAGGI" are section or tab headings. The same style is
			// used for the trusted and temporary device headings and for the device_activity_tab_*
			// texts, so new headings should follow it.
			strings ["message_title"] =  "MESSAGGI";
			// Delete confirmations come as title and question pairs in three scopes: all messages,
			// one message, and several selected messages (the _multi keys). The all and multi
			// titles carry the same text.
			strings ["message_delete_all_title"] =  "Cancella messaggi";
			strings ["message_delete_all_question"] =  "Vuoi cancellare tutti i messaggi?";
			// The non-text variant asks whether to delete every message that has neither text nor
			// a link. The wording defines which messages count as non-text.
			strings ["message_delete_all_non_text_question"] =  "Vuoi cancellare tutti i messaggi che non hanno testo o link?";
			strings ["message_delete_title"] =  "Cancella messaggio";
			strings ["message_delete_question"] =  "Vuoi cancellare il messaggio selezionato?";
			strings ["message_delete_multi_title"] =  "Cancella messaggi";
			strings ["message_delete_multi_question"] =  "Vuoi cancellare i messaggi selezionati?";
			// Input hints end in " ..." to read as placeholder text in an empty field. The forward
			// hints switch from singular to plural in the _multi key.
			strings ["message_input_hint"] =  "Scrivi un messaggio ...";
			strings ["message_input_forward_hint"] =  "Inoltra il messaggio selezionato ...";
			strings ["message_input_forward_multi_hint"] =  "Inoltra i messaggi selezionati ...";
			strings ["message_device_list_prompt"] =  "Invia a ...";
			// Recipient choices, in order: all connected devices, all trusted devices, trusted and
			// connected devices, all temporary devices, all devices, and "to me (as a note)".
			// Authorized keys read as "fidati" (trusted) and non_authorized keys read as
			// "temporanei" (temporary) throughout the table.
			strings ["message_device_list_online"] =  "Tutti i dispositivi connessi";
			strings ["message_device_list_authorized"] =  "Tutti i dispositivi fidati";
			strings ["message_device_list_authorized_online"] =  "Tutti i dispositivi fidati connessi";
			strings ["message_device_list_non_authorized"] =  "Tutti i dispositivi temporanei";
			strings ["message_device_list_all"] =  "Tutti i dispositivi";
			strings ["message_device_list_to_me"] =  "A me (come nota)";
			strings ["message_device_select_one"] =  "Seleziona un dispositivo dalla lista";
			// The three "no suitable device" messages differ by payload. The message variant says
			// only "suitable", while the file and poke variants both say "connesso" (connected).
			strings ["message_device_no_suitable_device_found"] =  "Non esiste un dispositivo adatto per ricevere il messaggio";
			strings ["message_file_no_suitable_device_found"] =  "Non esiste un dispositivo connesso adatto per ricevere l'archivio";
			strings ["message_poke_no_suitable_device_found"] =  "Non esiste un dispositivo connesso adatto per ricevere il poke";
			strings ["message_forwarding"] =  "I messaggi vengono inoltrati";
			strings ["message_forwarding_title"] =  "Inoltra messaggi";
			// $1 is a positional token kept in the text and wrapped in escaped quotes. The
			// sentence asks whether to forward the selected messages to "$1", so $1 stands where
			// the destination's name reads.
			strings ["message_forwarding_question"] =  "Vuoi inoltrare i messaggi selezionati a \"$1\"?";
			strings ["message_to"] =  "A:";
			strings ["message_select_device"] =  "Seleziona dispositivo";
			strings ["file_directory_error"] =  "Non è possibile accedere alla cartella selezionata";
			strings ["file_directory_save_error"] =  "Non è possibile salvare nella cartella selezionata";
			// These are sentence fragments, not full sentences: "Invio in corso" (sending), "a"
			// (to), and "ai dispositivi selezionati" (to the selected devices). They read as
			// Italian only when placed one after another.
			strings ["sending_file"] =  "Invio in corso";
			strings ["sending_file_to"] =  "a";
			strings ["sending_file_selected_devices"] =  "ai dispositivi selezionati";
			// In the cancellation texts, $1 is the other party, in quotes. The offline case says
			// the transfer was cancelled because that device disconnected. The other two say the
			// receiver or the sender cancelled it.
			strings ["sending_file_device_offline"] =  "L'invio del file a \"$1\" è stato annullato perché il dispositivo è disconnesso";
			strings ["sending_file_cancelled_receiver"] =  "L'invio del file a \"$1\" è stato annullato dal ricevente";
			strings ["receiving_file_cancelled_sender"] =  "La ricezione del file da \"$1\" è stato annullato dal mittente";
			strings ["sending_file_timeout_title"] =  "Fine del tempo disponibile per l'invio del file";
			strings ["receiving_file_timeout_title"] =  "Fine del tempo disponibile per la ricezione  del file";
			// Timeout texts put the device first and the item second. For example, $1 = "Tablet"
			// and $2 = "foto.jpg" gives: waiting for "Tablet" to receive the file "foto.jpg". The
			// onerror and progress texts below reverse this order, so each key's own token order
			// must be respected.
			strings ["sending_dir_timeout_text"] =  "Fine del tempo di attesa aspettando \"$1\" di ricevere la cartella \"$2\"";
			strings ["receiving_dir_timeout_text"] =  "Fine del tempo di attesa aspettando \"$1\" di inviare la cartella \"$2\"";
			strings ["sending_file_timeout_text"] =  "Fine del tempo di attesa aspettando \"$1\" di ricevere il file \"$2\"";
			strings ["receiving_file_timeout_text"] =  "Fine del tempo di attesa aspettando \"$1\" di inviare il file \"$2\"";
			// Error texts take the item as $1 and the device as $2: an error occurred while
			// sending "$1" to "$2". Both end by asking the user to check the connection and retry.
			strings ["sending_file_onerror_text"] =  "Si è verificato un errore durante l'invio di \"$1\" a \"$2\". Controllare la connessione e riprovare.";
			strings ["receiving_file_onerror_text"] =  "Si è verificato un errore durante la ricezione di \"$1\" da \"$2\". Controllare la connessione e riprovare.";
			// Despite the timeout key, the text only asks the user to select a folder with fewer
			// files.
			strings ["file_retrieving_timeout"] =  "Selezionare una cartella con meno file";
			strings ["file_incoming_title"] =  "File in arrivo";
			// This text has four tokens, the most of any value in the table. Only $1 is quoted; it
			// sits where the sender's name reads ("$1" wants to send you ...). $2, $3 and $4
			// appear as bare words in the pattern "$2 $3 di $4".
			strings ["file_incoming_text"] =  "\"$1\" vuole inviarti $2 $3 di $4.";
			strings ["sending_file_title"] =  "Invio file";
			strings ["receiving_file_title"] =  "Ricezione file";
			// The progress and finished texts share the token order item then device. Sending uses
			// "a" (to) and receiving uses "da" (from). Each finished text adds
			// "completato"/"completata" to its progress counterpart.
			strings ["sending_file_text"] =  "Invio di \"$1\" a \"$2\"";
			strings ["sending_file_finished_text"] =  "Invio completato di \"$1\" a \"$2\"";
			strings ["receiving_file_text"] =  "Ricezione di \"$1\" da \"$2\"";
			strings ["receiving_file_finished_text"] =  "Ricezione completata di \"$1\" da \"$2\"";
			// Short lowercase status fragments with no final punctuation: file rejected, device
			// disconnected, in queue. They are worded to stand beside a name rather than as full
			// sentences.
			strings ["sending_file_rejected"] =  "file respinto";
			strings ["sending_file_offline"] =  "dispositivo disconnesso";
			strings ["sending_file_in_queue"] =  "in coda";
			strings ["file_download_progress"] =  "Download";
			strings ["file_upload_progress"] =  "Upload";
			// One text covers three situations at once: the folder holds no files, the file does
			// not exist, or it cannot be read.
			strings ["file_sending_no_files_in_dir"] =  "La cartella selezionata non contiene file, il file non esiste o non è leggibile";
			strings ["file_choose_type"] =  "Vuoi inviare un file o una cartella?";
			strings ["file_open_containing_folder"] =  "Apri posizione file";
			strings ["file_open"] =  "Apri file";
			strings ["folder_open"] =  "Apri cartella";
			strings ["select_file_to_send"] =  "Selezionare i file o la cartella da inviare";
			strings ["device_title"] =  "Dispositivi";
			strings ["device_authorized_devices_title"] =  "FIDATI";
			strings ["device_other_devices_title"] =  "TEMPORANEI";
			// Authorization dialogs form title and question pairs. Adding asks "do you want to add
			// the selected device?" and removing asks the mirror question.
			strings ["device_authorize_device_title"] =  "Aggiungi ai dispositivi fidati";
			strings ["device_unauthorize_device_title"] =  "Rimuovere il dispositivo dai fidati";
			strings ["device_authorize_device_question"] =  "Vuoi aggiungere il dispositivo selezionato?";
			strings ["device_unauthorize_device_question"] =  "Vuoi rimuovere il dispositivo selezionato?";
			// Each per-device feature has a title plus an enable question and a disable question.
			// The disable question mirrors the enable one with "smettere di" (stop). The same
			// triple shape repeats for auto-accepting files, clipboard, device info, remote
			// control and auto-opening links, so a new per-device toggle would follow it.
			strings ["device_send_my_notifications_title"] =  "Invio notifiche";
			strings ["device_send_my_notifications_enable_question"] =  "Vuoi inviare tutte le notifiche di questo dispositivo al dispositivo selezionato?";
			strings ["device_send_my_notifications_disable_question"] =  "Vuoi smettere di inviare le notifiche di questo dispositivo al dispositivo selezionato?";
			strings ["device_receive_notifications_title"] =  "Ricezione notifiche";
			strings ["device_receive_notifications_enable_question"] =  "Vuoi ricevere tutte le notifiche dal dispositivo selezionato?";
			strings ["device_receive_notifications_disable_question"] =  "Vuoi smettere di ricevere le notifiche dal dispositivo selezionato?";
			strings ["device_auto_file_in_title"] =  "Accetta automaticamente i file";
			strings ["device_auto_file_in_enable_question"] =  "Vuoi accettare automaticamente tutti i file e le cartelle inviati dal dispositivo selezionato?";
			strings ["device_auto_file_in_disable_question"] =  "Vuoi smettere di accettare automaticamente tutti i file e le cartelle inviati dal dispositivo selezionato?";
			strings ["device_banned"] =  "Il dispositivo è bloccato";
			strings ["device_unbanned"] =  "Il dispositivo è sbloccato";
			strings ["device_is_offline"] =  "Il dispositivo non è in linea";
			// Poke is rendered with the verb "spingere" (to push). poke_delivered is a bare
			// participle, poke_text is a phrase, and the settings keys keep the English word
			// "Pokes".
			strings ["poke_delivered"] =  "spinto";
			strings ["multi_poke_delivered"] =  "I dispositivi sono stati spinti";
			strings ["poke_text"] =  "ti ha spinto";
			strings ["device_send_file_offline"] =  "È possibile inviare file solo ai dispositivi connessi";
			strings ["device_poke_offline"] =  "È possibile spingere solo dispositivi connessi";
			strings ["device_help_quote_1"] =  "Connecting has never been easier";
			// The help quotes are numbered keys. 4_1 sits between 4 and 5 instead of the later
			// keys being renumbered.
			strings ["device_help_quote_2"] =  "Installa JalvoTor sugli altri dispositivi e inizia a condividere file, link, messaggi e notifiche.";
			strings ["device_help_quote_3"] =  "Puoi inviare una foto appena scattata agli amici nelle vicinanze utilizzando il proprio hot spot WiFi.";
			strings ["device_help_quote_4"] =  "Se vuoi saperne di più su JalvoTor o scaricare le nostre app Windows, Linux e macOS visita www.jalvotor.example.";
			strings ["device_help_quote_4_1"] =  "Leggere le FAQ (www.jalvotor.example/faq.html) se hai bisogno di aiuto.";
			strings ["device_help_quote_5"] =  "Sì! Ci sono dispositivi nella lista temporanea.";
			strings ["device_help_quote_6"] =  "Clica il nome del dispositivo per aggiungere il dispositivo nell'elenco dei fidati.";
			// The tip quotes the settings screen's name as "Impostazioni", the same text stored
			// under settings_title. If that title changes, this quoted name has to change with it.
			strings ["device_help_quote_7"] =  "SUGGERIMENTO: se si desidera accettare pokes da dispositivi temporanei, è possibile modificare il comportamento predefinito da \"Impostazioni\".";
			strings ["device_add_to_trusted"] =  "Aggiungere ai dispositivi fidati";
			strings ["device_remove_from_trusted"] =  "Rimuovere dai dispositivi fidati";
			strings ["device_block"] =  "Blocca dispositivo";
			strings ["device_unblock"] =  "Sblocca dispositivo";
			strings ["device_manage"] =  "Gestione dispositivo";
			strings ["show_all_sms"] =  "Tutti gli SMS";
			strings ["notifications_settings_title"] =  "Impostazioni notifiche";
			// The description limits these settings to notifications arriving from trusted
			// devices. The empty text covers the state where none has been received yet.
			strings ["notifications_settings_description"] =  "Qui puoi configurare le notifiche in arrivo dai dispositivi fidati";
			strings ["notifications_settings_empty"] =  "Non hai ancora ricevuto alcuna notifica.";
			strings ["notifications_settings_view_type"] =  "Visualizza come";
			strings ["notifications_warn_enable_title"] =  "Attiva ricevitore notifiche";
			// The accessibility and security variants carry identical text. "\n\n" leaves a blank
			// line before the FAQ pointer.
			strings ["notifications_warn_enable_accessibility"] =  "È necessario abilitare questa applicazione a leggere le notifiche.\n\nSi prega di leggere le FAQ.";
			strings ["notifications_warn_enable_security"] =  "È necessario abilitare questa applicazione a leggere le notifiche.\n\nSi prega di leggere le FAQ.";
			strings ["notifications_toast_title"] =  "Notifica in arrivo da";
			strings ["phone_incoming_title"] =  "Chiamata in arrivo";
			strings ["phone_missed_title"] =  "Chiamata persa";
			strings ["phone_app_name"] =  "Telefono";
			strings ["settings_title"] =  "Impostazioni";
			strings ["settings_my_device_title"] =  "Questo dispositivo";
			strings ["settings_mydevice_name"] =  "Nome";
			strings ["settings_privacy_title"] =  "Privacy";
			// Visibility is split by trust level: one switch for trusted devices and one for
			// temporary devices.
			strings ["settings_visibility_authorized"] =  "Visibile ai dispositivi fidati";
			strings ["settings_visibility_unauthorized"] =  "Visibile ai dispositivi temporanei";
			strings ["settings_sound"] =  "Suoni";
			strings ["settings_sound_notifications"] =  "Notifiche";
			strings ["settings_sound_pokes"] =  "Pokes";
			strings ["settings_sound_messages"] =  "Messaggi";
			strings ["settings_messages_title"] =  "Messaggi";
			// The message settings widen scope beyond trusted devices: show all devices in the
			// list, and accept messages from all devices. The third setting deletes entries for
			// files that were removed, when the app opens.
			strings ["settings_send_messages"] =  "Mostra tutti i dispositivi nella lista (non solo i fidati)";
			strings ["settings_accept_messages"] =  "Accetta messaggi da tutti i dispositivi (non solo i fidati)";
			strings ["settings_delete_messages_missing_files"] =  "Elimina automaticamente le voci relative ai file cancellati (in apertura)";
			strings ["settings_files_title"] =  "Archivi";
			strings ["settings_accept_files"] =  "Accetta file da tutti i dispositivi (non solo dai fidati)";
			// One general default folder, plus four per-type folders for photos, video, audio and
			// documents. settings_save_folders_by_type is the text of the option to split incoming
			// files by type.
			strings ["settings_default_folder"] =  "Cartella predefinita per tutti i file e le cartelle in arrivo";
			strings ["settings_save_folders_by_type"] =  "Salvare i file in arrivo su diverse cartelle in base al tipo di file";
			strings ["settings_default_folder_photo"] =  "Cartella predefinita per foto & immagini";
			strings ["settings_default_folder_video"] =  "Cartella predefinita per film & video";
			strings ["settings_default_folder_audio"] =  "Cartella predefinita per musica & audio";
			strings ["settings_default_folder_document"] =  "Cartella predefinita per documenti";
			strings ["settings_notifications"] =  "Mostra le notifiche dell'applicazione";
			strings ["settings_notifications_title"] =  "Notifiche";
			// Both global options end with "(ignora le impostazioni del dispositivo)", which
			// states that they override per-device choices for all trusted devices.
			strings ["settings_hide_others_notifications"] =  "Nascondi le notifiche ricevute da tutti i dispositivi fidati (ignora le impostazioni del dispositivo)";
			strings ["settings_send_notifications_force"] =  "Invia le mie notifiche a tutti i dispositivi fidati (ignora le impostazioni del dispositivo)";
			strings ["settings_notifications_view_type"] =  "Visualizza come";
			// Display styles for received notifications: toast, notification, popup, and default
			// ("Predefinito").
			strings ["settings_notifications_view_type_toast"] =  "Toast";
			strings ["settings_notifications_view_type_notification"] =  "Notifica";
			strings ["settings_notifications_view_type_popup"] =  "Popup";
			strings ["settings_notifications_view_type_default"] =  "Predefinito";
			strings ["settings_more_notifications_settings"] =  "Ulteriori impostazioni delle notifiche ...";
			strings ["settings_pokes_title"] =  "Pokes";
			strings ["settings_pokes_authorized"] =  "Accettare spinte da dispositivi fidati";
			strings ["settings_pokes_unauthorized"] =  "Accettare spinte da dispositivi temporanei";
			strings ["settings_wifi_hotspot_title"] =  "WiFi Hotspot";
			strings ["settings_create_wifi_hotspot"] =  "Crea hotspot WiFi";
			// Hotspot fields: open network without a password, name shown with the label SSID, key
			// ("Codice"), and hiding the SSID broadcast where available.
			strings ["settings_create_wifi_hotspot_open"] =  "Hotspot aperto (senza password)";
			strings ["settings_wifi_hotspot_name"] =  "Nome (SSID)";
			strings ["settings_wifi_hotspot_keypass"] =  "Codice";
			strings ["settings_wifi_hidden"] =  "Disattivare la trasmissione SSID (se disponibile)";
			strings ["settings_hotspot_creation_error"] =  "Non è possibile creare un Hotspot WiFi";
			strings ["settings_hotspot_name_invalid"] =  "Il nome dell'hotspot non è valido";
			// The 8 to 63 character range stated here matches the WPA2-Personal passphrase length.
			// This class only holds the text and checks no length.
			strings ["settings_hotspot_passphrase_invalid"] =  "Il codice dell'hotspot deve essere compreso tra 8 e 63 caratteri";
			// "Open the Android hotspot settings without warning" is an option text, separate from
			// hotspot_use_android_settings further on.
			strings ["settings_hotspot_open_android_settings"] =  "Aprire le impostazioni dell'hotspot Android senza preavviso";
			strings ["app_copyright"] =  "© 2017-2019 JalvoTor.example. All Rights Reserved.";
			strings ["app_site"] =  "JalvoTor.example";
			strings ["download_windows"] =  "Scarica altre versioni";
			strings ["settings_maintenance_title"] =  "Manutenzione";
			strings ["settings_maintenance_backup"] =  "Backup";
			strings ["settings_maintenance_restore"] =  "Ripristino";
			// In the backup texts $1 is quoted: where the backup file was created, or which file
			// was restored or failed to restore. The restore question warns that messages,
			// devices, settings and preferences are all replaced.
			strings ["settings_maintenance_backup_ok"] =  "È stato creato un file di backup in \"$1\"";
			strings ["settings_maintenance_backup_on_errror"] =  "Non è possibile creare un backup";
			strings ["settings_maintenance_restore_question"] =  "Vuoi sostituire tutti i dati (messaggi, dispositivi, impostazioni, preferenze) da un file di backup?";
			strings ["settings_maintenance_restore_ok"] =  "Ripristinato file di backup \"$1\"";
			strings ["settings_maintenance_restore_on_errror"] =  "Non è possibile ripristinare il file \"$1\"";
			strings ["settings_language_title"] =  "Lingua";
			strings ["settings_color"] =  "Colore";
			strings ["settings_buy_black_theme_title"] =  "Supporta l'evoluzione della app";
			// "\n\n" splits the text into two paragraphs. The first says the colour needs the paid
			// version; the second repeats the support sentence.
			strings ["settings_buy_black_theme_text"] =  "Questo colore è disponibile nella versione \"Pro\"\n\nSe vuoi sostenere lo sviluppo di questa applicazione considera l'acquisto della versione \"Pro\".";
			strings ["settings_buy_black_theme_button_buy"] =  "Diventa \"Pro\"";
			strings ["settings_buy_black_theme_button_preview"] =  "Anteprima";
			strings ["settings_clipboard_title"] =  "Appunti";
			// Clipboard behaviour by trust level: no prompt for trusted devices, no prompt for
			// temporary devices, and always refusing temporary devices.
			strings ["settings_clipboard_prompt_authorized"] =  "Senza notifica quando inviati a dispositivi fidati";
			strings ["settings_clipboard_prompt_unauthorized"] =  "Senza notifica quando inviati a dispositivi temporanei";
			strings ["settings_clipboard_never_unauthorized"] =  "Rifiutare sempre la ricezione da dispositivi temporanei";
			strings ["settings_keep_alive_notification"] =  "Mantieni l'applicazione in memoria";
			// This value starts with lowercase "e" (and), so it reads as a continuation of
			// settings_keep_alive_notification: keep the app in memory, and create a foreground
			// service.
			strings ["settings_keep_alive_foreground"] =  "e crea un servizio in primo piano";
			strings ["settings_hide_tab_title"] =  "Nascondi il titolo della scheda";
			strings ["settings_hide_file_brower_icon"] =  "Nascondi l'icona \"Esplora file\"";
			strings ["popup_notification_permission_warn"] =  "You must give the permission \"Display over other apps\" (SYSTEM_ALERT_WINDOW) to view the received notifications as popup";
			strings ["settings_temperature_unit"] =  "Temperatura";
			strings ["settings_notification_win_place_title"] =  "Posizione della finestra di notifica";
			// The key suffixes name corners, as the texts confirm: tr is top right, br bottom
			// right, bl bottom left, tl top left.
			strings ["settings_notification_win_place_tr"] =  "In alto a destra";
			strings ["settings_notification_win_place_br"] =  "In basso a destra";
			strings ["settings_notification_win_place_bl"] =  "In basso a sinistra";
			strings ["settings_notification_win_place_tl"] =  "In alto a sinistra";
			// Share texts: the title, warnings when nothing can be shared or no connected device
			// fits, the send button, progress labels, and an empty list of online devices.
			strings ["share_listener_title"] =  "Invia a ...";
			strings ["share_listener_cant_share"] =  "Attenzione: non è stato trovato alcun metodo di condivisione valido.";
			strings ["share_listener_no_suitable_device_found"] =  "Non esiste un dispositivo connesso adatto per riceverlo";
			strings ["share_listener_send_it"] =  "Invialo";
			strings ["share_listener_sending_message"] =  "Invio messaggio";
			strings ["share_listener_sending_file"] =  "Invio file";
			strings ["share_listener_empty"] =  "Non ci sono dispositivi online";
			strings ["share_listener_go_cant_share_text"] =  "Non è possibile condividere testo con la versione Go, solo file.";
			strings ["device_settings_title"] =  "Impostazioni dispositivo";
			strings ["device_settings_not_found"] =  "Dispositivo non trovato";
			// Values ending in a colon, like "A:" earlier, are labels meant to sit right before a
			// value.
			strings ["device_settings_original_name"] =  "Nome originario:";
			// Phone and SMS handling is directional: one key receives calls and SMS from the other
			// device, the other sends them to it. The enable and disable questions below mirror
			// that split.
			strings ["device_settings_receive_phone_sms"] =  "Ricezione telefonate & SMS";
			strings ["device_settings_send_phone_sms"] =  "Invia telefonate & SMS";
			strings ["device_phone_sms_title"] =  "Telefonate & SMS";
			strings ["device_phone_send_sms_enable_question"] =  "Vuoi abilitare il dispositivo selezionato a gestire le telefonate e gli SMS?";
			strings ["device_phone_send_sms_disable_question"] =  "Vuoi disabilitare il dispositivo selezionato a gestire le telefonate e gli SMS?";
			strings ["device_phone_receive_sms_enable_question"] =  "Vuoi gestire le telefonate e gli SMS del dispositivo selezionato?";
			strings ["device_phone_receive_sms_disable_question"] =  "Vuoi disattivare la gestione delle telefonate e degli SMS del dispositivo selezionato?";
			// Both directions need the other device configured too. $1 is the other device's name
			// in quotes, and the texts ask the user to set it to accept or to send calls, SMS or
			// notifications.
			strings ["device_phone_enable_other_receive_info"] =  "Si deve configurare \"$1\" ad accettare chiamate e SMS da questo dispositivo.";
			strings ["device_phone_enable_other_send_info"] =  "Si deve configurare \"$1\" ad inviare telefonate e SMS a questo dispositivo.";
			strings ["device_phone_reopen_page"] =  "Torna alla lista dei dispositivi e riapri questa pagina per applicare l'impostazione.";
			strings ["device_notifications_enable_other_receive_info"] =  "Si deve configurare \"$1\" ad accettare le notifiche da questo dispositivo.";
			strings ["device_notifications_enable_other_send_info"] =  "Si deve configurare \"$1\" ad inviare le notifiche a questo dispositivo.";
			strings ["device_receive_clipboard_title"] =  "Accetta automaticamente gli appunti";
			strings ["device_receive_clipboard_enable_question"] =  "Vuoi ricevere gli appunti del dispositivo selezionato?";
			strings ["device_receive_clipboard_disable_question"] =  "Vuoi smettere di ricevere gli appunti del dispositivo selezionato?";
			strings ["device_send_my_clipboard_title"] =  "Invio appunti";
			strings ["device_send_my_clipboard_enable_question"] =  "Vuoi inviare gli appunti di questo dispositivo al dispositivo selezionato?";
			strings ["device_send_my_clipboard_disable_question"] =  "Vuoi smettere di inviare gli appunti di questo dispositivo al dispositivo selezionato?";
			strings ["device_settings_buy_text"] =  "Questa funzionalità è disponibile nella versione \"Pro\"\n\nSe vuoi sostenere lo sviluppo di questa applicazione considera l'acquisto della versione \"Pro\".";
			strings ["device_send_info_title"] =  "Invia info dispositivo";
			strings ["device_send_info_enable_question"] =  "Vuoi inviare le informazioni del dispositivo al dispositivo selezionato?";
			strings ["device_send_info_disable_question"] =  "Vuoi smettere di inviare le informazioni del dispositivo al dispositivo selezionato?";
			strings ["device_receive_rc_title"] =  "Controllo remoto";
			strings ["device_receive_rc_enable_question"] =  "Vuoi che questo dispositivo sia controllato a distanza dal dispositivo selezionato?";
			strings ["device_receive_rc_disable_question"] =  "Vuoi che questo dispositivo non sia più controllato a distanza dal dispositivo selezionato?";
			// The battery alert compares against a threshold in two directions, labelled less than
			// and more than.
			strings ["device_battery_level_alert_title"] =  "Allarme livello batteria";
			strings ["device_battery_level_alert_less_than"] =  "Μinore di";
			strings ["device_battery_level_alert_more_than"] =  "Maggiore di";
			strings ["device_auto_open_link_title"] =  "Apri automaticamente i collegamenti";
			strings ["device_auto_open_link_enable_question"] =  "Vuoi aprire automaticamente i collegamenti inviati dal dispositivo selezionato?";
			strings ["device_auto_open_link_disable_question"] =  "Vuoi smettere di aprire automaticamente i collegamenti inviati dal dispositivo selezionato?";
			// $1 and $2 sit where control names read: press "$1" to grant all available
			// permissions, or "$2" to choose which ones to grant.
			strings ["device_settings_grant_all"] =  "Premere \"$1\" per dare al dispositivo tutte le autorizzazioni disponibili o \"$2\" per scegliere quali autorizzazioni concedere.";
			strings ["device_settings_device_title"] =  "Dispositivo";
			strings ["device_settings_permissions_title"] =  "Permessi";
			strings ["device_settings_connection_title"] =  "Connessione";
			strings ["device_settings_internal_ip"] =  "IP rete interna";
			strings ["application_title"] =  "Applicazione";
			// Startup, tray and Windows 10 notification texts sit beside Android-only ones such as
			// hotspot and KitKat, so this table holds texts for both desktop and Android screens.
			strings ["application_startup_on_boot"] =  "Avviare l'applicazione all'avvio";
			strings ["application_minimize_on_tray"] =  "Minimizzare al tray";
			strings ["application_close_on_tray"] =  "Minimizzare al tray in chiusura";
			// Hotspot progress while switching on and off, plus a notice that the hotspot must be
			// toggled from the Android settings.
			strings ["hotspot_activating"] =  "Attivazione dell'hotspot";
			strings ["hotspot_deactivating"] =  "Disattivazione dell'hotspot";
			strings ["hotspot_use_android_settings"] =  "È necessario abilitare/disabilitare l'hotspot dalle impostazioni di Android";
			strings ["app_name_file_browser"] =  "JalvoTor Esplora file";
			// File browser locations: bookmarks, internal and external storage, installed apps,
			// and media folders. Each media folder has an "all files of this type" counterpart.
			strings ["file_browser_title"] =  "Esplora file";
			strings ["file_browser_bookmarks"] =  "Preferiti";
			strings ["file_browser_files"] =  "archivi";
			strings ["file_browser_internal_storage_title"] =  "Memoria interna";
			strings ["file_browser_external_storage_title"] =  "Memoria esterna";
			strings ["file_browser_installed_apps_title"] =  "Applicazioni";
			strings ["file_browser_photos_folder_title"] =  "Foto";
			strings ["file_browser_photos_all_title"] =  "Tutti i file immagine";
			strings ["file_browser_pictures_folder_title"] =  "Immagini";
			strings ["file_browser_movies_folder_title"] =  "Film";
			strings ["file_browser_movies_all_title"] =  "Tutti i file video";
			strings ["file_browser_music_folder_title"] =  "Musica";
			strings ["file_browser_music_all_title"] =  "Tutti i file audio";
			strings ["file_browser_downloads_folder_title"] =  "Downloads";
			strings ["file_browser_documents_folder_title"] =  "Documenti";
			strings ["file_browser_documents_all_title"] =  "Tutti i documenti";
			strings ["file_browser_receiver"] =  "Invia a";
			strings ["file_browser_delete_title"] =  "Cancella file";
			// Deleting a folder has its own question, which warns that everything inside it is
			// deleted as well.
			strings ["file_browser_delete_question"] =  "Vuoi eliminare i file selezionati?";
			strings ["file_browser_delete_folder_question"] =  "Vuoi eliminare la cartella selezionata e tutti i file e le cartelle in essa contenuti?";
			strings ["file_browser_copy_exist_title"] =  "Copia file";
			// "\n" breaks the dialog onto a new line after the quoted $1 file name. The move
			// variant also says the file is removed from the source folder.
			strings ["file_browser_copy_exist_question"] =  "La cartella di destinazione ha già un file con nome \"$1\".\nVuoi sostituire il file?";
			strings ["file_browser_move_exist_title"] =  "Sposta file";
			strings ["file_browser_move_exist_question"] =  "La cartella di destinazione ha già un file con nome \"$1\".\nVuoi sostituire il file e rimuoverlo dalla cartella di origine?";
			strings ["file_browser_copy_file_title"] =  "Copia dei file";
			strings ["file_browser_move_file_title"] =  "Spostamento dei file";
			strings ["file_browser_paste_file_toast"] =  "Vai alla cartella di destinazione per incollare i file";
			strings ["file_browser_cant_paste"] =  "Non si può incollare qui";
			strings ["file_browser_no_free_space"] =  "Non c'è abbastanza spazio per incollare i file";
			strings ["file_browser_menu_create_folder"] =  "Crea cartella";
			// The escaped quotes keep ".nomedia" shown as a literal file name, including its
			// leading dot.
			strings ["file_browser_menu_create_nomedia"] =  "Crea file \".nomedia\"";
			strings ["file_browser_menu_list_view"] =  "Visualizzazione lista";
			strings ["file_browser_menu_grid_view"] =  "Visualizzazione griglia";
			strings ["file_browser_create_nomedia_error"] =  "Non è possibile creare il file \".nomedia\" in questa cartella";
			strings ["file_browser_create_folder_error"] =  "Non è possibile creare una nuova cartella in questa cartella";
			strings ["file_browser_create_folder_title"] =  "Nome cartella";
			strings ["file_browser_create_folder_exist"] =  "C'è già una cartella con questo nome";
			strings ["file_browser_rename_file_title"] =  "Rinomina file";
			strings ["file_browser_rename_file_exist"] =  "C'è già un file con questo nome";
			strings ["file_browser_rename_file_error"] =  "Non è possibile rinominare questo file";
			strings ["file_browser_exit"] =  "Chiudi";
			strings ["file_browser_space_free"] =  "Libero";
			// Tab captions for a device's page: messages, SMS, control centre and settings.
			strings ["device_activity_tab_messages"] =  "MESSAGGI";
			strings ["device_activity_tab_sms"] =  "SMS";
			strings ["device_activity_tab_info"] =  "CENTRO CONTROLLO";
			strings ["device_activity_tab_settings"] =  "IMPOSTAZIONI";
			strings ["sms_phone_input_hint"] =  "Numero telefonico ...";
			strings ["sms_text_input_hint"] =  "Testo SMS ...";
			strings ["sms_delete_all_title"] =  "Cancella SMS";
			strings ["sms_delete_all_question"] =  "Vuoi cancellare tutti gli SMS?";
			strings ["sms_delete_title"] =  "Cancella SMS";
			strings ["sms_delete_question"] =  "Vuoi cancellare l'SMS selezionato?";
			strings ["sms_delete_multi_title"] =  "Delete SMS";
			strings ["sms_delete_multi_question"] =  "Vuoi cancellare gli SMS selezionati?";
			strings ["sms_delete_error"] =  "L'SMS non è stato cancellato";
			// Only this SMS error carries a token: "$1" is quoted where the app's name reads ("$1"
			// cannot delete SMS), followed by the Android limitation note in parentheses.
			strings ["sms_delete_error_kitkat"] =  "\"$1\" non può cancellare SMS (limitazione Android)";
			strings ["sms_phone_number_missing"] =  "Si prega di scrivere il numero di telefono";
			strings ["sms_send_offline"] =  "Gli SMS possono essere inviati solo se il dispositivo remoto è connesso";
			strings ["contact_title"] =  "Contatti";
			strings ["contact_select_title"] =  "Seleziona numero di telefono";
			strings ["contact_select_updating"] =  "Aggiornamento contatti ...";
			// Here $1 is not quoted. It is the phone number that was added, placed at the end of
			// the sentence.
			strings ["contact_number_added"] =  "È stato aggiunto il numero di telefono $1";
			// $1 is the device and $2 the clipboard text, both quoted. "\n\n" separates the
			// question from the quoted text that follows.
			strings ["clipboard_send_question"] =  "Vuoi inviare gli appunti a \"$1\"?\n\nIl testo da inviare è: \"$2\".";
			strings ["clipboard_receive_question"] =  "Vuoi accettare gli appunti inviati da \"$1\"?\n\nIl testo è: \"$2\".";
			strings ["clipboard_is_empty"] =  "Non ci sono appunti";
			strings ["clipboard_send_offline"] =  "È possibile inviare gli appunti solo ai dispositivi connessi";
			strings ["clipboard_sending"] =  "Invio appunti";
			strings ["photos_title"] =  "Foto";
			strings ["music_title"] =  "Musica";
			strings ["videos_title"] =  "Video";
			strings ["documents_title"] =  "Documenti";
			strings ["all_files_title"] =  "Tutti i file";
			strings ["share_app_bluetooth"] =  "Condividi l'app JalvoTor";
			strings ["sdcard_permission"] =  "Autorizzazione scheda SD";
			strings ["app_name_go"] =  "JalvoTor Go";
			strings ["black_theme"] =  "Tema nero";
			strings ["attention"] =  "Attenzione";
			// Update flow texts: check, download and install, failure, restart needed, download in
			// progress, and administrator required. In version_check_exist_newest, $1 is the new
			// version.
			strings ["check_for_update"] = "Controlla per aggiornamenti";
			strings ["download_update"] = "Scarica ed installa l'aggiornamento";
			strings ["download_update_failed"] = "Si è verificato un errore durante l'aggiornamento. Prova a scaricare la versione aggiornata dal sito.";
			strings ["download_update_reboot"] = "È necessario chiudere e riaprire l'applicazione per applicare l'aggiornamento";
			strings ["download_update_wait"] = "Scaricamento in corso, attendere....";
			strings ["file_dont_exist"] = "Il file non esiste";
			strings ["file_exe_attention"] = "Questo è un file eseguibile. Vuoi davvero eseguirlo?";
			strings ["open_firewall"] = "Apri il firewall";
			strings ["send_current_directory"] = "Invia la cartella corrente";
			// A language change needs the application closed and reopened. reopen_to_apply_setting
			// is the window-level equivalent.
			strings ["settings_apply_language"] = "È necessario chiudere e riaprire l'applicazione per applicare le impostazioni";
			strings ["update_retry_as_admin"] = "Si prega di riaprire l'applicazione come Amministratore e riprovare la procedure di aggiornamento";
			strings ["version_check_exist_newest"] = "Esiste una nuova versione: $1";
			strings ["version_check_ko"] = "Non è possibile controllare per aggiornamenti, si prega di provare più tardi.";
			strings ["version_check_latest"] = "Hai l'ultima versione.";
			strings ["browser_integration"] = "Integrazione browser";
			// Native Windows 10 notifications need the application's icon installed in the Start
			// menu.
			strings ["settings_notifications_win10"] = "Integra con notifiche native di Windows 10";
			strings ["settings_notifications_win10_install"] = "Deve essere installata l'icona dell'applicazione  nel menu \"Start\"";
			strings ["send_files_title"] = "Invio file";
			strings ["send_folder_title"] = "Invio cartella";
			strings ["received_files_container_title"] = "File e cartelle ricevute";
			strings ["message_multi_receivers"] = "Ricevitori multipli";
			// The file dialog title says files or folders may be selected. Its cancel button text
			// equals the general cancel key.
			strings ["file_dialog_title"] = "Seleziona file/cartelle";
			strings ["file_dialog_button_select"] = "Seleziona";
			strings ["file_dialog_button_cancel"] = "Annulla";
			strings ["closing_app"] = "Chiusura, attendere ...";
			strings ["reopen_to_apply_setting"] = "Chiudere e riaprire la finestra per applicare l'impostazione.";
			strings ["file_choose_type_yes_no"] = "Premere \"Yes\" per inviare un file, \"No\" per inviare una cartella.";
			strings ["credits_title"] = "Attribuzioni";
			// Each policy topic pairs a short _summary with a longer _description.
			strings ["policy_accessibility_summary"] = "Read and share the notifications.";
			strings ["policy_accessibility_description"] = "Use the accessibility permissions in order to read and share the notifications. You don't need that permission if you use Android version 4.3 or newer.";
			strings ["policy_notification_listener_summary"] = "Read and share the notifications.";
			strings ["policy_notification_listener_description"] = "Use the notification listener permissions in order to read and share the notifications.";
		}
	}
}
