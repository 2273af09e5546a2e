/*
 * Builds the English text table for the application. Locale.Get creates an empty dictionary once
 * per instance, calls the Init override here to fill it, then marks the table ready and hands back
 * that same dictionary on every later call. Each entry maps a fixed key, which the rest of the
 * program looks up, to the text shown to the user. Some values carry numbered markers such as $1
 * and $2 that stay literal in the table. The comment lines inside Init group the entries by the
 * screen or feature that uses them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace net.elmedex.utils {
	/// <summary>
	/// Supplies only the Init override; the dictionary, the lock and the ready flag all live in
	/// Locale. Get returns the field itself, not a copy, so any caller that writes to the returned
	/// dictionary changes the text for every later reader of this instance. The dictionary is
	/// created with the default string comparer, which is ordinal and case-sensitive, so a lookup
	/// must match a key here exactly, including letter case and spelling.
	/// </summary>
	public class EnglishLocale : Locale {

		/// <summary>
		/// Runs once per instance, from inside the lock in Locale.Get, after a new empty dictionary
		/// has been assigned to strings. Every entry is added here and nowhere else, so a key left
		/// out of this method is absent for the life of the instance. Do not call Get from in here:
		/// the lock is re-entrant for the same thread and the table is not marked ready yet, so the
		/// call would start Init over again instead of waiting.
		/// </summary>
		protected override void Init () {
			// Writing through the indexer adds the key, or replaces the value if the key is
			// already present. Unlike Add, it never throws on a repeated key, so if a key appeared
			// twice in this method the later line would silently win. If anything in Init threw
			// before the end, Get would leave ready false, and the next Get would replace the
			// field with a fresh empty dictionary and run Init again from the top.
			strings["app_name"] = "JalvoTor";
			strings["notification_exit"] = "Press again to exit";
			strings["mail_to_errors"] = "error@jalvotor.example";
			// The key and the shown text need not agree: this key says refresh while its text
			// reads Update. Callers select entries by key, so rewording a value never breaks a
			// lookup, but renaming a key breaks every caller that still uses the old name.
			strings["refresh"] = "Update";
			strings["refreshing"] = "Updating ...";
			// These four short words are plain values with no markers. Any code that compares
			// shown text against them depends on the exact wording here.
			strings["yes"] = "Yes";
			strings["no"] = "No";
			strings["on"] = "On";
			strings["off"] = "Off";
			strings["send"] = "Send";
			strings["wifi_disabled"] = "Wifi is disabled";
			strings["wifi_not_connected"] = "Not connected with a Wifi network";
			strings["network_not_connected"] = "Not connected with a network";
			strings["select_current_directory"] = "Select current folder";
			strings["cancel"] = "Cancel";
			strings["save"] = "Save";
			strings["close"] = "Close";
			strings["stop"] = "Stop";
			strings["current"] = "Current";
			strings["current_directory"]  = "Current folder";
			// The wording is generic and takes no markers, so no error detail can be placed into
			// this text.
			strings["unexpected_error"] = "Sorry, an unexpected error occurred";
			strings["copied_to_clipboard"] = "Text copied to clipboard";
			strings["copy"] = "Copy";
			strings["share"] = "Share";
			strings["accept"] = "Accept";
			strings["reject"] = "Reject";
			// The singular and plural words are separate lowercase entries. Nothing in this table
			// picks between them, so whichever code builds a count phrase must choose the key.
			strings["file"] = "file";
			strings["files"] = "files";
			strings["directory_type"] = "Folder";
			strings["file_type"] = "File";
			strings["exit"] = "Exit";
			strings["open"] = "Open";
			strings["about"] = "About";
			strings["version"] = "Version";
			// An apostrophe needs no escape inside a C# double-quoted string, so the value holds
			// it as written.
			strings["no_suitable_intent"] = "You don't have an app capable to open this type of file";
			strings["rate_me_title"] = "We love new friends!";
			strings["rate_me_text"] = "If you like this app we would love to know it! Would you like to write a review or rate it?";
			strings["support_me_title"] = "Support app evolution";
			// Each \" escape puts a literal double-quote character into the text, so the shown
			// sentence contains quotation marks around the word Pro.
			strings["support_me_text"] = "If you want to support the development of this app, consider purchasing the \"Pro\" version.";
			strings["support_me_button_buy"] = "Be a \"Pro\"";
			strings["offline"] = "Offline";
			strings["online"] = "Online";
			strings["blocked"] = "Blocked";
			strings["retry"] = "Retry";
			strings["reply"] = "Reply";
			//ACTIVITIES AND TABS
			//activity_device_list
			strings["menu_refresh_devices"] = "Search for new devices";


			//tab_messages
			strings["menu_delete_all_messages"] = "Delete all messages";
			// The key text is all that ties this entry to its menu item. A rename here must be
			// matched at every place the key is read, or the lookup will miss it.
			strings["menu_delete_all_non_text_messages"] = "Delete all non-text messages";
			//tab_sms
			strings["menu_delete_all_sms"] = "Delete all SMS";
			// This menu entry reads Refresh, while the general refresh key above reads Update.
			// They are separate entries, so changing one leaves the other unchanged.
			strings["menu_refresh_sms"] = "Refresh";
			strings["menu_filter_sms"] = "Filter SMS by contact";



			//message_list_fragment
			strings["message_title"] = "MESSAGES";
			// This has the same text as message_delete_multi_title below, but under a separate
			// key. Editing one does not change the other.
			strings["message_delete_all_title"] = "Delete messages";
			strings["message_delete_all_question"] = "Do you want to delete all messages?";
			strings["message_delete_all_non_text_question"] = "Do you want to delete all messages that have no text or links?";
			strings["message_delete_title"] = "Delete message";
			strings["message_delete_question"] = "Do you want to delete the selected message?";
			strings["message_delete_multi_title"] = "Delete messages";
			// The single and multiple delete prompts differ only in wording. Which key applies is
			// decided outside this table.
			strings["message_delete_multi_question"] = "Do you want to delete the selected messages?";


			//fragment_new_message
			strings["message_input_hint"] = "Write a message ...";
			strings["message_input_forward_hint"] = "Forward selected message ...";
			strings["message_input_forward_multi_hint"] = "Forward selected messages ...";
			//new_message_device_list_fragment
			strings["message_device_list_prompt"] = "Send to ...";
			// These list choices are plain labels with no markers. Their order here does not set
			// the order in which they appear on screen.
			strings["message_device_list_online"] = "All online devices";
			strings["message_device_list_authorized"] = "All trusted devices";
			strings["message_device_list_authorized_online"] = "All online trusted devices";
			strings["message_device_list_non_authorized"] = "All temporary devices";
			strings["message_device_list_all"] = "All devices";
			strings["message_device_list_to_me"] = "To me (as a note)";

			strings["message_device_select_one"] = "Select a device from the list";
			// These three messages share one pattern and differ only in the noun and the online
			// wording. Each is a separate entry that must be edited on its own.
			strings["message_device_no_suitable_device_found"] = "Not exist a suitable device to receive the message";
			strings["message_file_no_suitable_device_found"] = "Not exist a suitable online device to receive the file";
			strings["message_poke_no_suitable_device_found"] = "Not exist a suitable online device to receive the poke";

			//message_adapter
			strings["message_forwarding"] = "Messages are forwarded";
			strings["message_forwarding_title"] = "Forward messages";
			// The marker sits inside escaped quotes, so whatever later replaces $1 appears between
			// quotation marks. The quotes belong to the value and are not added by any code.
			strings["message_forwarding_question"] = "Do you want to forward the selected messages to \"$1\"?";
			strings["message_to"] = "To:";
			strings["message_select_device"] = "Select device";

			//file transfer
			strings["file_directory_error"] = "You can't access the selected folder";
			strings["file_directory_save_error"] = "You can't save on the selected folder";
			strings["sending_file"] = "Sending";
			strings["sending_file_to"] = "to";
			strings["sending_file_selected_devices"] = "the selected devices";
			// The three cancellation texts each take one marker, which the wording treats as a
			// device name in quotes.
			strings["sending_file_device_offline"] = "File sending to \"$1\" cancelled since the device is offline";
			strings["sending_file_cancelled_receiver"] = "File sending to \"$1\" cancelled by the receiver";
			strings["receiving_file_cancelled_sender"] = "File receiving from \"$1\" cancelled by the sender";
			strings["sending_file_timeout_title"] = "Timeout on sending file";
			strings["receiving_file_timeout_title"] = "Timeout on receiving file";
			// The folder and file timeout texts each take two markers. By their wording, $1 is the
			// other party and $2 is the folder or file name.
			strings["sending_dir_timeout_text"] = "Timeout on waiting receiver \"$1\" to receive folder \"$2\"";
			strings["receiving_dir_timeout_text"] = "Timeout on waiting sender \"$1\" to send folder \"$2\"";
			strings["sending_file_timeout_text"] = "Timeout on waiting receiver \"$1\" to receive file \"$2\"";
			strings["receiving_file_timeout_text"] = "Timeout on waiting sender \"$1\" to send file \"$2\"";
			// The marker meaning is reversed here compared with the timeout texts above. By the
			// wording, $1 is the item being sent and $2 is the device. Marker numbers do not keep
			// one meaning across keys, so each value has to be read on its own.
			strings["sending_file_onerror_text"] = "An error occurred on sending \"$1\" to \"$2\". Check your connection and retry.";
			strings["receiving_file_onerror_text"] = "An error occurred on receiving \"$1\" from \"$2\". Check your connection and retry.";
			strings["file_retrieving_timeout"] = "Please select a folder with less files";
			strings["file_incoming_title"] = "Incoming file";
			// This value uses four markers in order. $1 is quoted, while $2 and $3 sit side by
			// side with a single space between them and no quotes, followed by "of $4". All four
			// must be supplied for the sentence to read fully.
			strings["file_incoming_text"] = "\"$1\" want to send you $2 $3 of $4.";
			strings["sending_file_title"] = "Sending file";
			strings["receiving_file_title"] = "Receiving file";
			strings["sending_file_text"] = "Sending \"$1\" to \"$2\"";
			strings["sending_file_finished_text"] = "Finished sending \"$1\" to \"$2\"";
			strings["receiving_file_text"] = "Receiving \"$1\" from \"$2\"";
			strings["receiving_file_finished_text"] = "Finished receiving \"$1\" from \"$2\"";
			// These three entries are lowercase fragments, not full sentences, and have no ending
			// punctuation.
			strings["sending_file_rejected"] = "file rejected";
			strings["sending_file_offline"] = "device offline";
			strings["sending_file_in_queue"] = "in queue";
			strings["file_download_progress"] = "Download";
			strings["file_upload_progress"] = "Upload";

			//new_file_device_list_fragment
			strings["file_sending_no_files_in_dir"] = "The selected folder does not contain any files, the file doesn't exist or it isn't readable";
			strings["file_choose_type"] = "Do you want to send a file or a folder?";
			strings["file_open_containing_folder"] = "Open file location";
			strings["file_open"] = "Open file";
			strings["folder_open"] = "Open folder";
			strings["select_file_to_send"] = "Select file(s) or folder to send";

			//device_list_fragment
			strings["device_title"] = "Devices";
			// The heading capitals are stored as written. Nothing in this table changes letter
			// case.
			strings["device_authorized_devices_title"] = "TRUSTED";
			strings["device_other_devices_title"] = "TEMPORARY";
			strings["device_authorize_device_title"] = "Add to trusted devices";
			strings["device_unauthorize_device_title"] = "Remove trusted device";
			strings["device_authorize_device_question"] = "Do you want to add the selected device?";
			strings["device_unauthorize_device_question"] = "Do you want to remove the selected device?";
			strings["device_send_my_notifications_title"] = "Send notifications";
			// The enable and disable questions are paired keys with one shared title key above.
			// Each side of a pair is edited on its own.
			strings["device_send_my_notifications_enable_question"] = "Do you want to send all the notifications of this device to the selected device?";
			strings["device_send_my_notifications_disable_question"] = "Do you want to stop sending the notifications of this device to the selected device?";
			strings["device_receive_notifications_title"] = "Receive notifications";
			strings["device_receive_notifications_enable_question"] = "Do you want to receive all the notifications of the selected device?";
			strings["device_receive_notifications_disable_question"] = "Do you want to stop receiving the notifications from the selected device?";
			strings["device_auto_file_in_title"] = "Auto accept files";
			strings["device_auto_file_in_enable_question"] = "Do you want to automatically accept all the files and folders sent from the selected device?";
			strings["device_auto_file_in_disable_question"] = "Do you want to stop automatically accept all the files and folders sent from the selected device?";
			strings["device_banned"] = "The device is blocked";
			strings["device_unbanned"] = "The device is unblocked";
			strings["device_is_offline"] = "The device is offline";
			strings["poke_delivered"] = "poked";
			strings["multi_poke_delivered"] = "The devices has been poked";
			strings["poke_text"] = "poked you";
			strings["device_send_file_offline"] = "You can only send files to online devices";
			strings["device_poke_offline"] = "You can only poke online devices";
			// These help texts are numbered by key suffix only. Their order in the dictionary
			// carries no meaning, because a Dictionary does not promise any enumeration order.
			strings["device_help_quote_1"] = "Connecting has never been easier";
			strings["device_help_quote_2"] = "Install JalvoTor on your other devices and start sharing your files, links, messages and notifications.";
			strings["device_help_quote_3"] = "You can send a photo you have just taken to your friends nearby by using your own WiFi hotspot.";
			strings["device_help_quote_4"] = "If you want to learn more about JalvoTor or download our Windows, Linux and macOS app, please visit www.jalvotor.example.";
			strings["device_help_quote_4_1"] = "Read the FAQ (www.jalvotor.example/faq.html) if you need any help.";
			strings["device_help_quote_5"] = "Yeah! There are devices in the Temporary list.";
			strings["device_help_quote_6"] = "Click the device name to add it to the Trusted list.";
			// The escaped quotes put the settings name inside quotation marks. The wording is
			// fixed text and is not pulled from the settings_title entry.
			strings["device_help_quote_7"] = "TIP: If you want to accept pokes from temporary devices you can change the default behavior from \"Settings\".";
			strings["device_add_to_trusted"] = "Add to trusted devices";
			strings["device_remove_from_trusted"] = "Remove from trusted devices";
			strings["device_block"] = "Block device";
			strings["device_unblock"] = "Unblock device";
			strings["device_manage"] = "Manage device";

			//DEVICE SETTINGS
			strings["show_all_sms"] = "All SMS";

			//notificationsettingsfragment
			strings["notifications_settings_title"] = "Notifications settings";
			strings["notifications_settings_description"] = "Here you can configure the incoming notifications from the trusted devices";
			strings["notifications_settings_empty"] = "You haven't received any notification yet.";
			strings["notifications_settings_view_type"] = "View as";
			strings["notifications_warn_enable_title"] = "Enable notifications listener";
			// This text is identical to the next entry, character for character, but the two keys
			// are separate and can drift apart if only one is edited.
			strings["notifications_warn_enable_accessibility"] = "You have to enable this application to read the notifications.\n\nPlease read the FAQ.";
			strings["notifications_warn_enable_security"] = "You have to enable this application to read the notifications.\n\nPlease read the FAQ.";
			strings["notifications_toast_title"] = "Incoming notification from";
			strings["phone_incoming_title"] = "Incoming call";
			strings["phone_missed_title"] = "Missed call";
			strings["phone_app_name"] = "Telephone";


			//settingsfragment
			strings["settings_title"] = "Settings";
			strings["settings_my_device_title"] = "This device";
			strings["settings_mydevice_name"] = "Name";
			strings["settings_privacy_title"] = "Privacy";
			strings["settings_visibility_authorized"] = "Visible to trusted devices";
			strings["settings_visibility_unauthorized"] = "Visible to temporary devices";

			//SOUND
			strings["settings_sound"] = "Sounds";
			strings["settings_sound_notifications"] = "Notifications";
			strings["settings_sound_pokes"] = "Pokes";
			strings["settings_sound_messages"] = "Messages";
			//MESSAGES
			strings["settings_messages_title"] = "Messages";
			// The parenthesised clauses are part of the value itself.
			strings["settings_send_messages"] = "Show all devices in list (not only trusted)";
			strings["settings_accept_messages"] = "Accept messages from all devices (not only trusted)";
			strings["settings_delete_messages_missing_files"] = "Automatically delete entries related to deleted files (on opening)";
			//FILES
			strings["settings_files_title"] = "Files";
			strings["settings_accept_files"] = "Accept files from all devices (not only trusted)";
			strings["settings_default_folder"] = "Default folder for all incoming files & folders";
			strings["settings_save_folders_by_type"] = "Save incoming files on different folders based on file type";
			strings["settings_default_folder_photo"] = "Default folder for photo & picture file";
			strings["settings_default_folder_video"] = "Default folder for movie & video file";
			strings["settings_default_folder_audio"] = "Default folder for music & audio file";
			strings["settings_default_folder_document"] = "Default folder for document file";
			//NOTIFICATIONS
			strings["settings_notifications"] = "Show application notifications";
			strings["settings_notifications_title"] = "Notifications";
			strings["settings_hide_others_notifications"] = "Hide notifications received from all trusted devices (ignore device settings)";
			strings["settings_send_notifications_force"] = "Send my notifications to all trusted devices (ignore device settings)";
			strings["settings_notifications_view_type"] = "View as";
			// The three view-type names sit next to a separate default label. Nothing here links a
			// label to a stored setting value.
			strings["settings_notifications_view_type_toast"] = "Toast";
			strings["settings_notifications_view_type_notification"] = "Notification";
			strings["settings_notifications_view_type_popup"] = "Popup";
			strings["settings_notifications_view_type_default"] = "Default view type";
			strings["settings_more_notifications_settings"] = "More notifications settings ...";
			//POKES
			strings["settings_pokes_title"] = "Pokes";
			strings["settings_pokes_authorized"] = "Accept pokes from trusted devices";
			strings["settings_pokes_unauthorized"] = "Accept pokes from temporary devices";
			//HOTSPOT
			strings["settings_wifi_hotspot_title"] = "WiFi Hotspot";
			strings["settings_create_wifi_hotspot"] = "Create WiFi Hotspot";
			strings["settings_create_wifi_hotspot_open"] = "Open Hotspot (without password)";
			strings["settings_wifi_hotspot_name"] = "Name (SSID)";
			strings["settings_wifi_hotspot_keypass"] = "Password";
			// The parenthesised condition is shown text only. Nothing in this table checks whether
			// hiding the SSID is available.
			strings["settings_wifi_hidden"] = "Disable SSID broadcast (when available)";
			strings["settings_hotspot_creation_error"] = "It's not possible to create a WiFi Hotspot";
			strings["settings_hotspot_name_invalid"] = "The hotspot name is invalid";
			// The 8 to 63 range appears only in this message. Nothing in this table enforces a
			// length, so any check elsewhere and this text have to be changed together.
			strings["settings_hotspot_passphrase_invalid"] = "The hotspot password must contain between 8 and 63 characters";
			strings["settings_hotspot_open_android_settings"] = "Open Android hotspot settings without notify me";
			//APP INFO
			strings["app_copyright"] = "© 2017-2019 JalvoTor.net. All Rights Reserved.";
			strings["app_site"] = "JalvoTor.example";
			strings["download_windows"] = "Download other versions";
			//MAINTENACE
			strings["settings_maintenance_title"] = "Maintenance";
			strings["settings_maintenance_backup"] = "Backup";
			strings["settings_maintenance_restore"] = "Restore";
			strings["settings_maintenance_backup_ok"] = "Created backup file in \"$1\"";
			// The key is spelled "errror", with three r's. Because the comparer is ordinal, a
			// lookup must use that exact spelling.
			strings["settings_maintenance_backup_on_errror"] = "It's not possible to create a backup";
			strings["settings_maintenance_restore_question"] = "Do you want to replace all data (messages, devices, settings, preferences) from a backup file?";
			strings["settings_maintenance_restore_ok"] = "Restored backup file \"$1\"";
			// This key has the same spelling as the backup error key and one quoted marker for the
			// file name.
			strings["settings_maintenance_restore_on_errror"] = "It's not possible to restore the file \"$1\"";
			//LANGUAGE
			strings["settings_language_title"] = "Language";
			//COLOR
			strings["settings_color"] = "Color";
			strings["settings_buy_black_theme_title"] = "Support app evolution";
			// Each \n is a line break, so the two sentences are split by one empty line in the
			// shown text.
			strings["settings_buy_black_theme_text"] = "This color is available in the \"Pro\" version.\n\nIf you want to support the development of this app, consider purchasing the \"Pro\" version.";
			strings["settings_buy_black_theme_button_buy"] = "Be a \"Pro\"";
			strings["settings_buy_black_theme_button_preview"] = "Preview";
			//CLIPBOARD
			strings["settings_clipboard_title"] = "Clipboard";
			strings["settings_clipboard_prompt_authorized"] = "Without notification when sent to trusted devices";
			strings["settings_clipboard_prompt_unauthorized"] = "Without notification when sent to temporary devices";
			strings["settings_clipboard_never_unauthorized"] = "Always refuse reception from temporary devices";

			//MOBILE VERSION
			strings["settings_keep_alive_notification"] = "Keep application in memory";
			strings["settings_keep_alive_foreground"] = "and create a foreground service";
			strings["settings_hide_tab_title"] = "Hide tab title";
			// The key is spelled "brower". Lookups must use it exactly as it stands here.
			strings["settings_hide_file_brower_icon"] = "Hide \"File Browser\" icon";
			// A system permission identifier is embedded inside this shown text. It is plain
			// wording and is not read as a setting by anything in this table.
			strings["popup_notification_permission_warn"] = "You must give the permission \"Display over other apps\" (SYSTEM_ALERT_WINDOW) to view the received notifications as popup";
			strings["settings_temperature_unit"] = "Temperature";
			strings["settings_notification_win_place_title"] = "Notification's window location";
			// The four corner labels use two-letter suffixes (tr, br, bl, tl) that match the words
			// in their values: top or bottom first, then right or left.
			strings["settings_notification_win_place_tr"] = "Top-Right";
			strings["settings_notification_win_place_br"] = "Bottom-Right";
			strings["settings_notification_win_place_bl"] = "Bottom-Left";
			strings["settings_notification_win_place_tl"] = "Top-Left";


			//share activity
			strings["share_listener_title"] = "Send to ...";
			strings["share_listener_cant_share"] = "Warning: no suitable sharing method found.";
			strings["share_listener_no_suitable_device_found"] = "No suitable devices found to receive it";
			strings["share_listener_send_it"] = "Send it";
			strings["share_listener_sending_message"] = "Sending message";
			strings["share_listener_sending_file"] = "Sending file";
			strings["share_listener_empty"] = "There are no online devices";
			// This is the only share-listener message about text rather than files. It carries no
			// markers.
			strings["share_listener_go_cant_share_text"] = "You can't share text with the Go version, only files.";

			//device settings activity
            strings["device_settings_title"] = "Device settings";
            // These lines are indented with spaces, not tabs. That has no effect on the dictionary
            // contents.
            strings["device_settings_not_found"] = "Device not found";
            strings["device_settings_original_name"] = "Original name:";
            strings["device_settings_receive_phone_sms"] = "Receive phone calls & SMS";
            strings["device_settings_send_phone_sms"] = "Send phone calls & SMS";
            strings["device_phone_sms_title"] = "Phone calls & SMS";
            strings["device_phone_send_sms_enable_question"] = "Do you want to enable the selected device to manage your phone calls and SMS?";
            strings["device_phone_send_sms_disable_question"] = "Do you want to disable the selected device to manage your phone calls and SMS?";
            strings["device_phone_receive_sms_enable_question"] = "Do you want to manage phone calls and SMS of the selected device?";
            strings["device_phone_receive_sms_disable_question"] = "Do you want to disable the management of phone calls and SMS of the selected device?";
            // The receive and send variants each take one quoted marker, which the wording treats
            // as the name of the other device.
            strings["device_phone_enable_other_receive_info"] = "You must configure \"$1\" to accept phone calls and SMS from this device.";
            strings["device_phone_enable_other_send_info"] = "You must configure \"$1\" to send phone calls and SMS to this device.";
            strings["device_phone_reopen_page"] = "Please return to the device list and reopen this page to apply the setting.";
            strings["device_notifications_enable_other_receive_info"] = "You must configure \"$1\" to accept notifications from this device.";
            strings["device_notifications_enable_other_send_info"] = "You must configure \"$1\" to send notifications to this device.";
            strings["device_receive_clipboard_title"] = "Auto accept clipboard";
            strings["device_receive_clipboard_enable_question"] = "Do you want to receive the clipboard from the selected device?";
            strings["device_receive_clipboard_disable_question"] = "Do you want to stop receiving the clipboard from the selected device?";
            strings["device_send_my_clipboard_title"] = "Auto send clipboard";
            strings["device_send_my_clipboard_enable_question"] = "Do you want to send the clipboard to the selected device?";
            strings["device_send_my_clipboard_disable_question"] = "Do you want to stop sending the clipboard to the selected device?";
            // This text has the same two-paragraph layout as the black-theme text, but under its
            // own key. The two do not share a value.
            strings["device_settings_buy_text"] = "This feature is available in the \"Pro\" version.\n\nIf you want to support the development of this app, consider purchasing the \"Pro\" version.";
            strings["device_send_info_title"] = "Send device info";
            strings["device_send_info_enable_question"] = "Do you want to send the device info to the selected device?";
            strings["device_send_info_disable_question"] = "Do you want to stop sending the device info to the selected device?";
            strings["device_receive_rc_title"] = "Remote control";
            strings["device_receive_rc_enable_question"] = "Do you want this device to be remote controlled from the selected device?";
            strings["device_receive_rc_disable_question"] = "Do you want this device no longer to be remote controlled from the selected device?";
            strings["device_battery_level_alert_title"] = "Battery level alert";
            strings["device_battery_level_alert_less_than"] = "Less than";
            // "Less than" and "Greater than" are comparison labels only. No threshold number is
            // stored in this table.
            strings["device_battery_level_alert_more_than"] = "Greater than";

			strings["device_auto_open_link_title"] = "Auto open links";
			strings["device_auto_open_link_enable_question"] = "Do you want to automatically open the links sent from the selected device?";
			strings["device_auto_open_link_disable_question"] = "Do you want to stop open automatically the links sent from the selected device?";
			// The two markers stand for button captions named inside the sentence. The captions
			// are not taken from any other entry here.
			strings["device_settings_grant_all"] = "Press \"$1\" to give the device all available permissions or \"$2\" to choose which permissions to grant.";
			strings["device_settings_device_title"] = "Device";
			strings["device_settings_permissions_title"] = "Permissions";
			strings["device_settings_connection_title"] = "Connection";
			// This is a label only, with no marker for the address itself.
			strings["device_settings_internal_ip"] = "Internal network IP";


			//fragment_application_settings
			strings["application_title"] = "Application";
			strings["application_startup_on_boot"] = "Start application on boot";
			strings["application_minimize_on_tray"] = "Minimize to tray";
			strings["application_close_on_tray"] = "Minimize to tray on close";

			//hotspot activity
			strings["hotspot_activating"] = "Activating hotspot";
			strings["hotspot_deactivating"] = "Deactivating hotspot";
			// The platform name is fixed inside the sentence, not supplied by a marker.
			strings["hotspot_use_android_settings"] = "You have to enable/disable the hotspot from the Android settings";


			//DESKTOP VERSION specific

			//FILE BROWSER
			strings["app_name_file_browser"] = "JalvoTor File Browser";
			// The file browser has its own close and files words (file_browser_exit,
			// file_browser_files), separate from the general close and files entries. Changing one
			// set leaves the other as it was.
			strings["file_browser_title"] = "File browser";
			strings["file_browser_bookmarks"] = "Bookmarks";
			strings["file_browser_files"] = "files";
			strings["file_browser_internal_storage_title"] = "Internal storage";
			strings["file_browser_external_storage_title"] = "External storage";
			strings["file_browser_installed_apps_title"] = "Applications";
			strings["file_browser_photos_folder_title"] = "Photos";
			strings["file_browser_photos_all_title"] = "All image files";
			strings["file_browser_pictures_folder_title"] = "Pictures";
			strings["file_browser_movies_folder_title"] = "Movies";
			strings["file_browser_movies_all_title"] = "All video files";
			strings["file_browser_music_folder_title"] = "Music";
			strings["file_browser_music_all_title"] = "All audio files";
			strings["file_browser_downloads_folder_title"] = "Downloads";
			strings["file_browser_documents_folder_title"] = "Documents";
			strings["file_browser_documents_all_title"] = "All document files";
			strings["file_browser_receiver"] = "Send to";
			strings["file_browser_delete_title"] = "Delete files";
			strings["file_browser_delete_question"] = "Do you want to delete the selected files?";
			strings["file_browser_delete_folder_question"] = "Do you want to delete the selected folder and all the files and folders in it?";
			strings["file_browser_copy_exist_title"] = "Copy file";
			// The text combines an escaped quote around $1 with a \n break, so the question shows
			// on a second line under the name of the file that already exists.
			strings["file_browser_copy_exist_question"] = "The destination folder already have a file named \"$1\".\nDo you want to replace the file?";
			strings["file_browser_move_exist_title"] = "Move file";
			strings["file_browser_move_exist_question"] = "The destination folder already have a file named \"$1\".\nDo you want to replace the file and remove it from the original folder?";
			strings["file_browser_copy_file_title"] = "Copying files";
			strings["file_browser_move_file_title"] = "Moving files";
			strings["file_browser_paste_file_toast"] = "Go to destination folder to paste the files";
			strings["file_browser_cant_paste"] = "Can't paste here";
			strings["file_browser_no_free_space"] = "There is not enough space to paste the files";
			strings["file_browser_menu_create_folder"] = "Create folder";
			// The quoted file name is literal text. The same name is written out again in the
			// error entry below, so both must be edited together.
			strings["file_browser_menu_create_nomedia"] = "Create \".nomedia\" file";
			strings["file_browser_menu_list_view"] = "List view";
			strings["file_browser_menu_grid_view"] = "Grid view";
			strings["file_browser_create_nomedia_error"] = "You can't create \".nomedia\" file in this folder";
			strings["file_browser_create_folder_error"] = "You can't create a new folder in this folder";
			strings["file_browser_create_folder_title"] = "Folder name";
			strings["file_browser_create_folder_exist"] = "There is already a folder with that name";
			strings["file_browser_rename_file_title"] = "Rename file";
			strings["file_browser_rename_file_exist"] = "There is already a file with that name";
			strings["file_browser_rename_file_error"] = "You can't rename this file";
			strings["file_browser_exit"] = "Close";
			strings["file_browser_space_free"] = "Free";

			//DEVICE ACTIVITY
			strings["device_activity_tab_messages"] = "MESSAGES";
			// The tab captions are stored in capitals, like the list headings above.
			strings["device_activity_tab_sms"] = "SMS";
			strings["device_activity_tab_info"] = "CONTROL CENTER";
			strings["device_activity_tab_settings"] = "SETTINGS";
			//SMS
			strings["sms_phone_input_hint"] = "Phone number ...";
			strings["sms_text_input_hint"] = "SMS text ...";
			//SMS LIST FRAGMENT
			strings["sms_delete_all_title"] = "Delete SMS";
			strings["sms_delete_all_question"] = "Do you want to delete all SMS?";
			strings["sms_delete_title"] = "Delete SMS";
			strings["sms_delete_question"] = "Do you want to delete the selected SMS?";
			// The title and question are the same as the single-delete pair under different keys.
			// Which one is used is decided outside this table.
			strings["sms_delete_multi_title"] = "Delete SMS";
			strings["sms_delete_multi_question"] = "Do you want to delete the selected SMS?";
			strings["sms_delete_error"] = "SMS hasn't been deleted";
			// The marker is quoted and, by the wording, stands for the application name.
			strings["sms_delete_error_kitkat"] = "\"$1\" can't delete SMS (Android limitation)";
			strings["sms_phone_number_missing"] = "Please write the phone number";
			strings["sms_send_offline"] = "SMS can only be sent if the remote device is online";
			//CONTACT LIST FRAGMENT
			strings["contact_title"] = "Contacts";
			strings["contact_select_title"] = "Select phone number";
			strings["contact_select_updating"] = "Updating contacts ...";
			// Unlike most markers here, $1 has no quotes around it, so the phone number appears
			// bare in the sentence.
			strings["contact_number_added"] = "The phone number $1 has been added";

			//CLIPBOARD FRAGMENT
			strings["clipboard_send_question"] = "Do you want to send the clipboard to \"$1\"?\n\nThe text to send is: \"$2\".";
			// Two markers and a blank line: $1 is quoted as the sender, and $2 is quoted as the
			// clipboard text after the break. A long clipboard text therefore lengthens the whole
			// dialog message.
			strings["clipboard_receive_question"] = "Do you want to accept the clipboard send from \"$1\"?\n\nThe text is: \"$2\".";
			strings["clipboard_is_empty"] = "The clipboard is empty";
			strings["clipboard_send_offline"] = "You can send the clipboard only to online devices";
			strings["clipboard_sending"] = "Sending clipboard";

			//BLUETOOTH SHARING
			strings["photos_title"] = "Photos";
			strings["music_title"] = "Music";
			strings["videos_title"] = "Videos";
			strings["documents_title"] = "Documents";
			strings["all_files_title"] = "All files";
			strings["share_app_bluetooth"] = "Share JalvoTor app";


			//PERMISSION CODE
			strings["sdcard_permission"] = "SD card permission";

			//GO
			strings["app_name_go"] = "JalvoTor Go";

			//MISC
			strings["black_theme"] = "Black theme";
			strings["attention"] = "Attention";
			strings["check_for_update"] = "Check for updates";
			strings["download_update"] = "Download & install update";
			strings["download_update_failed"] = "An error occurred during the update. Please try to download the updated version from the site.";
			strings["download_update_reboot"] = "You have to close and reopen the app to apply the update";
			strings["download_update_wait"] = "Download in progress, please wait ...";
			strings["file_dont_exist"] = "The file doesn't exist";
			strings["file_exe_attention"] = "This is an executable file. Do you really want to execute it?";
			strings["open_firewall"] = "Open the firewall";
			strings["send_current_directory"] = "Send current folder";
			strings["settings_apply_language"] = "You have to close and reopen the app to apply the setting";
			strings["update_retry_as_admin"] = "Please reopen the application as Administrator and try again the update procedure";
			// Only a version marker follows the colon. The prefix wording is fixed.
			strings["version_check_exist_newest"] = "Exist a new version: $1";
			strings["version_check_ko"] = "It's not possible to check for updates, please try later.";
			strings["version_check_latest"] = "You have the latest version.";
			strings["browser_integration"] = "Browser integration";
			strings["settings_notifications_win10"] = "Integrate with Windows 10 notifications";
			strings["settings_notifications_win10_install"] = "The application icon must be installed in the \"Start\" menu";
			strings["send_files_title"] = "Send files";
			strings["send_folder_title"] = "Send folder";
			strings["received_files_container_title"] = "Received files and folders";
			strings["message_multi_receivers"] = "Multiple receivers";
			strings["file_dialog_title"] = "Select files/folders";
			strings["file_dialog_button_select"] = "Select";
			// This has the same text as the general cancel entry but is its own key, so the dialog
			// button can be reworded without touching other cancel buttons.
			strings["file_dialog_button_cancel"] = "Cancel";
			strings["closing_app"] = "Closing, please wait ...";
			strings["reopen_to_apply_setting"] = "Close and reopen the window to apply the setting.";
			// The words Yes and No are typed into this sentence. They are not read from the yes
			// and no entries, so changing those entries does not update this instruction.
			strings["file_choose_type_yes_no"] = "Press \"Yes\" to send a file, \"No\" to send a folder.";

			//CREDITS
			strings["credits_title"] = "Credits";

			//NOTIFICATION PERMISSION
			strings["policy_accessibility_summary"] = "Read and share the notifications.";
			strings["policy_accessibility_description"] = "Use the accessibility permissions in order to read and share the notifications. You don't need that permission if you use Android version 4.3 or newer.";
			strings["policy_notification_listener_summary"] = "Read and share the notifications.";
			// This is the last assignment. When Init returns here, Get sets ready to true, and
			// callers outside the lock then skip straight to the filled table.
			strings["policy_notification_listener_description"] = "Use the notification listener permissions in order to read and share the notifications.";

		}
	}
}
