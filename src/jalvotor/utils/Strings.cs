/*
 * Holds the program's user-visible text as public static readonly string fields on one static
 * class, sorted into regions for general use, devices, messages and file transfer, notifications,
 * phone and settings. Nothing in the class computes or changes anything: a caller reads a field by
 * name, so the field name is the key and the value is the English text. Some values contain
 * numbered markers such as $1 and $2 that nothing in this class fills in. The wording around each
 * marker is the only record here of what belongs in it, so rewording must keep every marker.
 */
using System;

namespace net.jalvotor.utils
{
    /// <summary>
    /// Static, so it cannot be instantiated and every field is reached as Strings.name. The fields
    /// are static readonly rather than const. Assemblies that read them therefore get the value at
    /// run time instead of a copy baked in when they were built. Nothing can reassign a field after
    /// the class's static initialisation.
    /// </summary>
    public static class Strings
    {
        #region general
        /// <summary>
        /// Plain version text with no parsing here; any comparison against another version has to
        /// happen outside this class.
        /// </summary>
        public static readonly string app_version = "1.2.1";
        /// <summary>
        /// Starts with the © character, so this source file must be saved in an encoding that keeps
        /// that symbol intact.
        /// </summary>
        public static readonly string app_copyright = "© 2017-2018 JalvoTor.net. All Rights Reserved.";
        public static readonly string app_name = "JalvoTor";
        /// <summary>
        /// Wording for a press-twice-to-exit flow: the prompt covers the first press only, and the
        /// exit itself is not handled here.
        /// </summary>
        public static readonly string notification_exit = "Press again to exit";
        /// <summary>
        /// The trailing ellipsis is part of the value, so anything that appends more text after it
        /// will land after the dots.
        /// </summary>
        public static readonly string refreshing = "Refreshing ...";
        /// <summary>
        /// yes and no, and on and off just below, are generic labels, while accept and reject
        /// further down are a separate pair. Changing one pair leaves dialogs that use the other
        /// unchanged.
        /// </summary>
        public static readonly string yes = "Yes";
        public static readonly string no = "No";
        public static readonly string on = "On";
        public static readonly string off = "Off";
        public static readonly string send = "Send";
        /// <summary>
        /// wifi_disabled, wifi_not_connected and network_not_connected describe three different
        /// states: radio off, radio on but not joined, and no network of any kind. Keep them
        /// distinct when rewording.
        /// </summary>
        public static readonly string wifi_disabled = "Wifi is disabled";
        public static readonly string wifi_not_connected = "Not connected with a Wifi network";
        public static readonly string network_not_connected = "Not connected with a network";
        public static readonly string send_current_directory = "Send current folder";
        public static readonly string cancel = "Cancel";
        public static readonly string close = "Close";
        public static readonly string current = "Current";
        public static readonly string current_directory = "Current folder";
        public static readonly string unexpected_error = "Sorry, an unexpected error occurred";
        public static readonly string copied_to_clipboard = "Text copied to clipboard";
        public static readonly string copy = "Copy";
        public static readonly string share = "Share";
        public static readonly string accept = "Accept";
        public static readonly string reject = "Reject";
        /// <summary>
        /// file and files are lowercase singular and plural nouns meant for the middle of a
        /// sentence, unlike the capitalised Folder and File type labels below.
        /// </summary>
        public static readonly string file = "file";
        public static readonly string files = "files";
        /// <summary>
        /// Capitalised type labels, separate from the lowercase nouns above, so a label column can
        /// change without affecting sentence text.
        /// </summary>
        public static readonly string directory_type = "Folder";
        public static readonly string file_type = "File";
        #endregion

        #region device
        /// <summary>
        /// The device region uses trusted for authorized and temporary for others. The field names
        /// keep authorize/unauthorize while the visible text says trusted, so search by field name,
        /// not by the displayed word.
        /// </summary>
        public static readonly string device_title = "Devices";
        public static readonly string device_authorized_devices_title = "Trusted";
        public static readonly string device_other_devices_title = "Temporary";
        public static readonly string device_authorize_device_title = "Add to trusted devices";
        public static readonly string device_unauthorize_device_title = "Remove trusted device";
        /// <summary>
        /// Each authorize, unauthorize and per-feature title below has a matching question string,
        /// so a confirmation dialog draws its heading and its body from two different fields.
        /// </summary>
        public static readonly string device_authorize_device_question = "Do you really want to add the selected device?";
        public static readonly string device_unauthorize_device_question = "Do you really want to remove the selected device?";
        /// <summary>
        /// Sending and receiving notifications each have a title plus separate enable and disable
        /// questions. That gives four question texts per direction pair, and they are worded from
        /// this device's point of view.
        /// </summary>
        public static readonly string device_send_my_notifications_title = "Send notifications";
        public static readonly string device_send_my_notifications_enable_question = "Do you really want to send all the notifications of this device at the selected device?";
        public static readonly string device_send_my_notifications_disable_question = "Do you really want to stop sending the notifications of this device at the selected device?";
        public static readonly string device_receive_notifications_title = "Receive notifications";
        public static readonly string device_receive_notifications_enable_question = "Do you really want to receive all the notifications from the selected device?";
        public static readonly string device_receive_notifications_disable_question = "Do you really want to stop receiving the notifications from the selected device?";
        /// <summary>
        /// Banned and unbanned in the field names, but blocked and unblocked in the text; the
        /// standalone blocked label appears again in the settings region.
        /// </summary>
        public static readonly string device_banned = "The device is blocked";
        public static readonly string device_unbanned = "The device is unblocked";
        /// <summary>
        /// A short verb phrase with no subject: "poked" reads as the end of a sentence and "poked
        /// you" as what follows a device name. The device name is not part of either value.
        /// </summary>
        public static readonly string poke_delivered = "poked";
        public static readonly string poke_text = "poked you";
        /// <summary>
        /// This offline notice and the poke one below both state an online-only rule, but neither
        /// string enforces it.
        /// </summary>
        public static readonly string device_send_file_offline = "You can send files only at online devices";
        public static readonly string device_poke_offline = "You can poke only online devices";
        #endregion

        #region message
        /// <summary>
        /// message_title, settings_sound_messages, settings_messages_title and
        /// device_activity_tab_messages all read "Messages" but are separate fields, so each screen
        /// can be relabelled on its own.
        /// </summary>
        public static readonly string message_title = "Messages";
        public static readonly string message_delete_all_title = "Delete messages";
        public static readonly string message_delete_all_question = "Do you really want to delete all messages?";
        public static readonly string message_delete_title = "Delete message";
        public static readonly string message_delete_question = "Do you really want to delete the selected message?";
        public static readonly string message_input_hint = "Write a message ...";
        /// <summary>
        /// The prompt and the five list entries below describe receiver groups: online, trusted,
        /// online trusted, temporary and all. The text names the group but holds no rule for which
        /// devices fall into it.
        /// </summary>
        public static readonly string message_device_list_prompt = "Send to ...";
        public static readonly string message_device_list_online = "All online devices";
        public static readonly string message_device_list_authorized = "All trusted devices";
        public static readonly string message_device_list_authorized_online = "All online trusted devices";
        public static readonly string message_device_list_non_authorized = "All temporary devices";
        public static readonly string message_device_list_all = "All devices";
        /// <summary>
        /// The two "no suitable device" texts differ: the message text does not require the device
        /// to be online, while the file text does.
        /// </summary>
        public static readonly string message_device_select_one = "Select the receiver from the list";
        public static readonly string message_device_no_suitable_device_found = "Not exist a suitable device to receive the message";
        public static readonly string message_file_no_suitable_device_found = "Not exist a suitable online device to receive the file";
        public static readonly string file_directory_error = "You can't access the selected folder";
        /// <summary>
        /// sending_file, sending_file_to and sending_file_selected_devices are fragments with no
        /// markers. They form a sentence only when placed in the order Sending, name, to, receiver;
        /// joining them in any other order gives broken English.
        /// </summary>
        public static readonly string sending_file = "Sending";
        public static readonly string sending_file_to = "to";
        public static readonly string sending_file_selected_devices = "the selected devices";
        /// <summary>
        /// These three cancellation texts have a single marker, $1, and by the wording it stands
        /// for the other device's name in each case.
        /// </summary>
        public static readonly string sending_file_device_offline = "File sending to \"$1\" cancelled since the device is offline";
        public static readonly string sending_file_cancelled_receiver = "File sending to \"$1\" cancelled by the receiver";
        public static readonly string receiving_file_cancelled_sender = "File receiving from \"$1\" cancelled by the sender";
        /// <summary>
        /// Timeout titles pair with the four texts below. In each text $1 is the other device and
        /// $2 is the folder or file name, in that order.
        /// </summary>
        public static readonly string sending_file_timeout_title = "Timeout sending file";
        public static readonly string receiving_file_timeout_title = "Timeout receiving file";
        /// <summary>
        /// Folder and file timeouts are separate fields, so a folder transfer and a file transfer
        /// can each get their own noun while keeping the same marker positions.
        /// </summary>
        public static readonly string sending_dir_timeout_text = "Timeout on waiting receiver \"$1\" to receive folder \"$2\"";
        public static readonly string receiving_dir_timeout_text = "Timeout on waiting sender \"$1\" to send folder \"$2\"";
        public static readonly string sending_file_timeout_text = "Timeout on waiting receiver \"$1\" to receive file \"$2\"";
        public static readonly string receiving_file_timeout_text = "Timeout on waiting sender \"$1\" to send file \"$2\"";
        /// <summary>
        /// Carries no marker and states its advice directly, so it reads correctly without any
        /// value added.
        /// </summary>
        public static readonly string file_retrieving_timeout = "Please select a folder with less files";
        /// <summary>
        /// The marker order swaps compared with the timeout texts: here $1 is the item and $2 is
        /// the device. Code that fills both kinds must not reuse one argument order for both.
        /// </summary>
        public static readonly string sending_file_onerror_text = "An error occurred on sending \"$1\" to \"$2\". Check your connection and retry.";
        public static readonly string receiving_file_onerror_text = "An error occurred on receiving \"$1\" from \"$2\". Check your connection and retry.";
        public static readonly string file_incoming_title = "Incoming file";
        /// <summary>
        /// Uses four markers, $1 to $4, in sentence order, and the quotes around $1 are part of the
        /// value. With $1 filled as Desk, the sentence begins "Desk" in quotes, then "want to send
        /// you", then $2, $3, "of" and $4.
        /// </summary>
        public static readonly string file_incoming_text = "\"$1\" want to send you $2 $3 of $4.";
        public static readonly string sending_file_title = "Sending file";
        public static readonly string receiving_file_title = "Receiving file";
        /// <summary>
        /// In the four progress texts below, $1 is the item and $2 the device in every case; only
        /// the preposition changes between to and from.
        /// </summary>
        public static readonly string sending_file_text = "Sending \"$1\" to \"$2\"";
        public static readonly string sending_file_finished_text = "Finished sending \"$1\" to \"$2\"";
        public static readonly string receiving_file_text = "Receiving \"$1\" from \"$2\"";
        public static readonly string receiving_file_finished_text = "Finished receiving \"$1\" from \"$2\"";
        /// <summary>
        /// Lowercase status fragments with no markers; they read as short state tags, unlike the
        /// full sentences around them.
        /// </summary>
        public static readonly string sending_file_rejected = "file rejected";
        public static readonly string sending_file_offline = "device offline";
        public static readonly string sending_file_in_queue = "in queue";
        /// <summary>
        /// Download and upload progress labels carry no marker, so any percentage or count shown
        /// with them must come from elsewhere.
        /// </summary>
        public static readonly string file_download_progress = "Download progress";
        public static readonly string file_upload_progress = "Upload progress";
        /// <summary>
        /// One text covers three separate causes: an empty folder, a missing file and an unreadable
        /// file. The message does not tell the user which of the three happened.
        /// </summary>
        public static readonly string file_sending_no_files_in_dir = "The selected folder not contain files, the file don't exist or is not readable";
        /// <summary>
        /// The question offers two choices but the region defines no button text for them; the
        /// Folder and File labels live in the general region.
        /// </summary>
        public static readonly string file_choose_type = "Do you want to send a file or a folder?";
        public static readonly string file_open_containing_folder = "Open container";
        #endregion

        #region notifications
        /// <summary>
        /// The description speaks only of trusted devices, which matches the settings texts that
        /// say notifications go to and from trusted devices.
        /// </summary>
        public static readonly string notifications_settings_title = "Notifications settings";
        public static readonly string notifications_settings_description = "Here you can configure the incoming notifications from the trusted devices";
        public static readonly string notifications_settings_empty = "You haven't received any notification yet.";
        public static readonly string notifications_settings_view_type = "View as";
        public static readonly string notifications_warn_enable_title = "Enable notifications listener";
        /// <summary>
        /// The two warning texts use \n\n to leave a blank line between paragraphs. Each escape is
        /// two characters in the source but one newline character in the value.
        /// </summary>
        public static readonly string notifications_warn_enable_accessibility = "You have to enable this application to read the notifications.\n\nOpen the android settings, select the menu \"Accessibility\", click \"In Touch\" and enable the switch.";
        /// <summary>
        /// Quoted menu names inside the value use escaped double quotes. Removing a backslash ends
        /// the string literal early and stops the file from compiling.
        /// </summary>
        public static readonly string notifications_warn_enable_security = "You have to enable this application to read the notifications.\n\nOpen the android settings, select the menu \"Security\", click \"Notification access\" and check the \"JalvoTor\" application.\n\nOr you can find the \"Notification access\" under \"Sounds and notifications\".";
        /// <summary>
        /// Ends without a name or colon, so it reads correctly only when a device name follows it.
        /// </summary>
        public static readonly string notifications_toast_title = "Incoming notification from";
        #endregion

        #region phone
        /// <summary>
        /// Only titles for calls live in this region; the SMS texts are placed in the settings
        /// region further down.
        /// </summary>
        public static readonly string phone_incoming_title = "Incoming call";
        public static readonly string phone_missed_title = "Missed call";
        public static readonly string phone_app_name = "Phone dialer";
        #endregion

        #region settings
        /// <summary>
        /// Besides settings labels, this region also holds texts for device settings, message
        /// forwarding, SMS, contacts, sharing, updates and the file dialog. Search by field name
        /// rather than by region.
        /// </summary>
        public static readonly string settings_title = "Settings";
        public static readonly string settings_my_device_title = "My device";
        public static readonly string settings_mydevice_name = "Name";
        public static readonly string settings_privacy_title = "Privacy";
        /// <summary>
        /// The privacy, pokes and accept settings below each come in a trusted and a temporary
        /// variant. The pair always differs by device class, not by feature.
        /// </summary>
        public static readonly string settings_visibility_authorized = "Visible to trusted devices";
        public static readonly string settings_visibility_unauthorized = "Visible to temporary devices";
        public static readonly string settings_sound = "Sounds";
        public static readonly string settings_sound_notifications = "Notifications";
        public static readonly string settings_sound_pokes = "Pokes";
        public static readonly string settings_sound_messages = "Messages";
        public static readonly string settings_pokes_authorized = "Accept pokes from trusted devices";
        public static readonly string settings_pokes_unauthorized = "Accept pokes from temporary devices";
        public static readonly string settings_messages_title = "Messages";
        /// <summary>
        /// Worded so the default is trusted-only and the option widens the list; the
        /// accept-messages and accept-files texts follow the same pattern.
        /// </summary>
        public static readonly string settings_send_messages = "Show all devices in list (not only trusted)";
        public static readonly string settings_accept_messages = "Accept messages from all devices (not only trusted)";
        public static readonly string settings_files_title = "Files";
        public static readonly string settings_accept_files = "Accept files from all devices (not only trusted)";
        public static readonly string settings_save_files_sdcard = "Save incoming files in sd card (when available)";
        public static readonly string settings_notifications = "Show application notifications";
        public static readonly string settings_notifications_title = "Notifications";
        public static readonly string settings_hide_others_notifications = "Hide received notifications from all trusted devices (ignore device configuration)";
        public static readonly string settings_send_notifications_force = "Send my notifications to all trusted devices (ignore device configuration)";
        public static readonly string settings_notifications_view_type = "Show received notifications as";
        /// <summary>
        /// The three view types, toast, notification and popup, are single words. The default label
        /// is a separate, longer field.
        /// </summary>
        public static readonly string settings_notifications_view_type_toast = "Toast";
        public static readonly string settings_notifications_view_type_notification = "Notification";
        public static readonly string settings_notifications_view_type_popup = "Popup";
        public static readonly string settings_notifications_view_type_default = "Default view type";
        public static readonly string settings_more_notifications_settings = "More notifications settings ...";
        public static readonly string settings_wifi_hotspot_title = "WiFi Hotspot";
        public static readonly string settings_create_wifi_hotspot = "Create WiFi Hotspot";
        /// <summary>
        /// Worded as an open hotspot with no password; the passphrase length rule below applies
        /// only when a password is used.
        /// </summary>
        public static readonly string settings_create_wifi_hotspot_open = "Open Hotspot (without password)";
        public static readonly string settings_wifi_hotspot_name = "Name (SSID)";
        public static readonly string settings_wifi_hotspot_keypass = "Password";
        public static readonly string settings_hotspot_creation_error = "It's not possible to create a WiFi Hotspot";
        public static readonly string settings_hotspot_name_invalid = "The hotspot name is invalid";
        /// <summary>
        /// The 8 to 63 character range matches the passphrase length that WPA Wi-Fi security
        /// allows. This string only states the limit; it does not check it.
        /// </summary>
        public static readonly string settings_hotspot_passphrase_invalid = "The hotspot password should be between 8 and 63 characters";
        public static readonly string application_title = "Application";
        /// <summary>
        /// The startup and tray options sit here and read as desktop-style behaviour, unlike the
        /// phone-oriented texts around them.
        /// </summary>
        public static readonly string application_startup_on_boot = "Start application on boot";
        public static readonly string application_minimize_on_tray = "Minimize to tray";
        public static readonly string application_close_on_tray = "Minimize to tray on close";
        public static readonly string credits_title = "Credits";
        public static readonly string credits_sounds = "Sounds courtesy of www.freesfx.co.uk";
        public static readonly string exit = "Exit";
        public static readonly string open = "Open";
        public static readonly string about = "About";
        public static readonly string check_for_update = "Check for update";
        public static readonly string version = "Version";
        /// <summary>
        /// $1 is the only marker and, by the wording, stands for the newer version text.
        /// </summary>
        public static readonly string version_check_exist_newest = "Exist a new version: $1";
        /// <summary>
        /// The three update-check outcomes are a failure, a newer version and the current version,
        /// and each has its own field.
        /// </summary>
        public static readonly string version_check_ko = "It's not possible to check for updates, please try later.";
        public static readonly string version_check_latest = "You have the latest version.";
        public static readonly string settings_pokes_title = "Pokes";
        public static readonly string open_firewall = "Open firewall";
        /// <summary>
        /// The auto-accept title sits two lines below its two questions, so a title and its
        /// questions are not always next to each other in this file.
        /// </summary>
        public static readonly string device_auto_file_in_disable_question = "Do you really want to stop accept automatically all the files and folders sent from the selected device?";
        public static readonly string device_auto_file_in_enable_question = "Do you really want to accept automatically all the files and folders sent from the selected device?";
        public static readonly string device_auto_file_in_title = "Auto accept files";
        /// <summary>
        /// This phone and SMS pair has the same shape as the notification pairs in the device
        /// region: one title and two questions.
        /// </summary>
        public static readonly string device_phone_sms_title = "Phone calls & SMS";
        public static readonly string device_phone_receive_sms_enable_question = "Do you really want to manage phone calls and SMS of the selected device?";
        public static readonly string device_phone_receive_sms_disable_question = "Do you really want to disable the management of phone calls and SMS of the selected device?";
        public static readonly string file_open = "Open file";
        public static readonly string message_poke_no_suitable_device_found = "Not exist a suitable online device to receive the poke";
        /// <summary>
        /// The plural poke confirmation is a full sentence, unlike the single poke_delivered
        /// fragment in the device region.
        /// </summary>
        public static readonly string multi_poke_delivered = "The devices has been poked";
        public static readonly string device_settings_not_found = "Device not found";
        public static readonly string device_settings_original_name = "Original name:";
        public static readonly string device_settings_title = "Device settings";
        /// <summary>
        /// The only receiver choice that targets this device itself, and it is worded as saving a
        /// note.
        /// </summary>
        public static readonly string message_device_list_to_me = "To me (as a note)";
        public static readonly string file_dont_exist = "The file doesn't exist";
        public static readonly string message_delete_multi_question = "Do you really want to delete the selected messages?";
        public static readonly string message_delete_multi_title = "Delete messages";
        public static readonly string attention = "Attention";
        public static readonly string file_exe_attention = "This is an executable file. Do you really want to execute it?";
        public static readonly string message_forwarding = "Messages are forwarded";
        /// <summary>
        /// $1 is the receiver named in quotes. Its plural sibling texts show that one question
        /// covers any number of selected messages.
        /// </summary>
        public static readonly string message_forwarding_question = "Do you really want to forward the selected messages to \"$1\"?";
        public static readonly string message_forwarding_title = "Forward messages";
        public static readonly string message_input_forward_hint = "Forward selected message ...";
        public static readonly string message_input_forward_multi_hint = "Forward selected messages ...";
        public static readonly string settings_delete_messages_missing_files = "Automatic deletion of entries regarding files that have been deleted (on opening)";
        /// <summary>
        /// The three tab labels read Messages, Settings and SMS and sit apart from the other titles
        /// with the same text.
        /// </summary>
        public static readonly string device_activity_tab_messages = "Messages";
        public static readonly string device_activity_tab_settings = "Settings";
        public static readonly string device_activity_tab_sms = "SMS";
        /// <summary>
        /// The hint asks for comma-separated numbers, but this class holds no splitting logic; the
        /// separator only appears in the text.
        /// </summary>
        public static readonly string sms_phone_input_hint = "Phone number(s) (comma separated) ...";
        public static readonly string sms_text_input_hint = "SMS text ...";
        public static readonly string sms_delete_all_question = "Do you really want to delete all SMS?";
        /// <summary>
        /// The three SMS delete titles share the text "Delete SMS". sms_delete_multi_question and
        /// sms_delete_question also share their text, so changing one does not change its twin.
        /// </summary>
        public static readonly string sms_delete_all_title = "Delete SMS";
        public static readonly string sms_delete_multi_question = "Do you really want to delete the selected SMS?";
        public static readonly string sms_delete_multi_title = "Delete SMS";
        public static readonly string sms_delete_question = "Do you really want to delete the selected SMS?";
        public static readonly string sms_delete_title = "Delete SMS";
        public static readonly string sms_phone_number_missing = "Please write the phone number";
        public static readonly string menu_refresh_sms = "Refresh";
        public static readonly string contact_select_updating = "Updating contacts ...";
        /// <summary>
        /// Another online-only rule, matching the file and poke texts, stated here only as text.
        /// </summary>
        public static readonly string sms_send_offline = "SMS can only be sent if the remote device is online";
        public static readonly string contact_select_title = "Select phone number";
        public static readonly string contact_title = "Contacts";
        public static readonly string device_is_offline = "The device is offline";
        public static readonly string blocked = "Blocked";
        public static readonly string offline = "Offline";
        public static readonly string online = "Online";
        /// <summary>
        /// The share listener texts mirror the message region, with their own no-device, sending
        /// and title fields; share_listener_title repeats the message_device_list_prompt text.
        /// </summary>
        public static readonly string share_listener_no_suitable_device_found = "Not exist a suitable online device to receive it";
        public static readonly string share_listener_sending_file = "Sending file";
        public static readonly string share_listener_sending_message = "Sending message";
        public static readonly string share_listener_send_it = "Send it";
        public static readonly string share_listener_title = "Send to ...";
        /// <summary>
        /// Update download texts cover start, failure, restart and waiting, and the failure text
        /// points the user to a manual download.
        /// </summary>
        public static readonly string download_update = "Download & install update";
        public static readonly string download_update_failed = "An error occurred during the update. Please try to download the updated version from the site.";
        /// <summary>
        /// The text tells the user to close and reopen the app, so the update is described as
        /// taking effect only after a restart.
        /// </summary>
        public static readonly string download_update_reboot = "You have to close and reopen the app to apply the update ";
        public static readonly string download_update_wait = "Download in progress, please wait ...";
        /// <summary>
        /// One general default folder plus four per-type folders, and the by-type switch below
        /// decides which set applies according to its wording.
        /// </summary>
        public static readonly string settings_default_folder = "Default folder for all incoming files & folders";
        public static readonly string settings_default_folder_audio = "Default folder for music & audio file";
        public static readonly string settings_default_folder_document = "Default folder for document file";
        public static readonly string settings_default_folder_photo = "Default folder for photo & picture file";
        public static readonly string settings_default_folder_video = "Default folder for movie & video file";
        public static readonly string settings_save_folders_by_type = "Save incoming files on different folders based on file type";
        /// <summary>
        /// In these four configuration hints, $1 is the other device's name in quotes. The send and
        /// receive variants swap direction, so they are easy to mix up.
        /// </summary>
        public static readonly string device_phone_enable_other_send_info = "You must configure \"$1\" to send phone calls and SMS to this device.";
        public static readonly string device_phone_enable_other_receive_info = "You must configure \"$1\" to accept phone calls and SMS from this device.";
        /// <summary>
        /// The notification hints follow the same $1 pattern as the phone hints above, with send
        /// and receive swapped relative to this device.
        /// </summary>
        public static readonly string device_notifications_enable_other_receive_info = "You must configure \"$1\" to accept notifications form this device.";
        public static readonly string device_notifications_enable_other_send_info = "You must configure \"$1\" to send notifications to this device.";
        public static readonly string settings_language_title = "Language";
        public static readonly string message_multi_receivers = "Multiple receivers";
        /// <summary>
        /// The dialog title allows both files and folders, and the dialog has its own cancel text
        /// rather than the shared one.
        /// </summary>
        public static readonly string file_dialog_title = "Select files/folders";
        public static readonly string file_dialog_button_select = "Select";
        /// <summary>
        /// Same text as the general cancel field but a separate value, so the dialog button can be
        /// relabelled alone.
        /// </summary>
        public static readonly string file_dialog_button_cancel = "Cancel";
        public static readonly string closing_app = "Closing, please wait ...";
        /// <summary>
        /// Tells the user that a setting applies only after the window is reopened.
        /// </summary>
        public static readonly string reopen_to_apply_setting = "Close and reopen the window to apply the setting.";
        #endregion
    }
}
