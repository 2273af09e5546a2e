/*
 * Supplies the French text for the application's user interface: FrenchLocale derives from Locale,
 * and its Init override fills the inherited strings table with one key-to-text assignment per
 * line. Keys are English identifiers grouped by screen or feature, and each value is the French
 * wording shown for that key. Some values carry numbered slots from $1 to $4, escaped quotes or \n
 * line breaks. A few values are sentence fragments that only read correctly next to another entry.
 * Init takes no input, returns nothing and only writes entries, so when it runs and what happens
 * to a key it never sets are decided outside this file.
 */
namespace net.elmedex.utils
{
/// <summary>
/// Declares no fields and no members besides Init, so everything this locale does beyond its table
/// contents comes from the Locale base class.
/// </summary>
public class FrenchLocale : Locale
{ 
    /// <summary>
    /// Runs straight through with no branches, checks or calls, writing each entry by indexer
    /// assignment. For distinct keys the order of the lines does not change the result. Each key
    /// has to match, character for character, the identifier the calling code asks for, including
    /// case and underscores, because the key is the only link between a value and the screen that
    /// shows it.
    /// </summary>
    protected override void Init()
    {
		// The brand name stays untranslated here. The same name is also typed by hand inside
		// several later sentences, such as the help quotes, the file-browser title and the
		// share-app label, so a rename has to touch those entries as well.
		strings ["app_name"] = "JalvoTor";
		strings ["notification_exit"] = "Appuyez une autre fois pour fermer";
		// Holds a mail address rather than display text, which is why it has no French wording.
		// Editing it changes a contact address, not a label.
		strings ["mail_to_errors"] = "error@sharing-app.example";
		strings ["refresh"] = "Rafraîchir";
		// The in-progress form ends with a spaced ellipsis, as other waiting texts further down
		// also do, such as the contact update and the download wait messages.
		strings ["refreshing"] = "Rafraîchissement ...";
		strings ["yes"] = "Oui";
		strings ["no"] = "Non";
		// These switch labels keep the same short words as the English ones, so they fit small
		// toggle controls.
		strings ["on"] = "On";
		strings ["off"] = "Off";
		strings ["send"] = "Envoyer";
		strings ["wifi_disabled"] = "WiFi désactivé";
		strings ["wifi_not_connected"] = "Pas connecté à un réseau WiFi";
		strings ["network_not_connected"] = "Pas connecté à un réseau";
		strings ["select_current_directory"] = "Sélctionner le dossier courant";
		strings ["cancel"] = "Annuler";
		strings ["save"] = "Sauvegarder";
		strings ["close"] = "Fermer";
		// The verb here ("Arrêter") reads as a command for a button. The separate "close" and
		// "exit" keys below give different actions their own entries, even where the French word
		// happens to be the same.
		strings ["stop"] = "Arrêter ";
		strings ["current"] = "Courant";
		strings ["current_directory"] = "Dossier courant";
		strings ["unexpected_error"] = "Désolé, une erreur innattendue est survenue";
		strings ["copied_to_clipboard"] = "Texte copié au press-papier";
		strings ["copy"] = "Copier";
		strings ["share"] = "Partager";
		strings ["accept"] = "Accepter";
		strings ["reject"] = "Rejeter";
		// The two lowercase nouns are meant to sit inside a sentence, with the singular and plural
		// kept apart. A caller with one item would take "fichier" and with three items "fichiers".
		// The capitalised "Fichier" and "Dossier" entries just below are standalone type labels
		// instead.
		strings ["file"] = "fichier";
		strings ["files"] = "fichiers";
		strings ["directory_type"] = "Dossier";
		strings ["file_type"] = "Fichier";
		// "exit", "close" and later "file_browser_exit" all read "Fermer". They stay as three keys
		// so each screen's wording can diverge without touching the others.
		strings ["exit"] = "Fermer";
		strings ["open"] = "Ouvrir";
		strings ["about"] = "À propos";
		strings ["version"] = "Version";
		// Shown when no installed app can open a chosen file type. The sentence is complete, so it
		// needs no values inserted.
		strings ["no_suitable_intent"] = "Vous n'avez pas d'application capable d'ouvrir ce type de fichier";

        // Rate
        strings["rate_me_title"] = "Nous aimons faire de nouveaux amis!";
        strings["rate_me_text"] = "Laissez nous savoir si vous avez aimé l'app! Voudriez-vous écrire une critique ou notez le produit?";

        // Support me
        strings["support_me_title"] = "Supporter le développement de l'application";
        // The "Pro" upsell wording and its escaped quotes recur in settings_buy_black_theme_text
        // and device_settings_buy_text, and the button label recurs in
        // settings_buy_black_theme_button_buy. Keep them in step when rewording one.
        strings["support_me_text"] = "Si vous voulez supporter le développement de l'application, veuillez considèrer l'achat de la version \"Pro\".";
        strings["support_me_button_buy"] = "Devenez \"Pro\"";

		// Devices
		strings ["offline"] = "Hors-ligne";
		strings ["online"] = "En ligne";
		// This is the short status label for a device list. The full sentences about the same
		// state are device_banned and device_unbanned in the device section.
		strings ["blocked"] = "Blocké";
		strings ["retry"] = "Réessayer";

		// Messages
		strings ["reply"] = "Répondre";
		// Menu captions for the message screen. Note that menu_refresh_sms reuses the plain word
		// from "refresh" rather than a longer phrase.
		strings ["menu_refresh_devices"] = "Chercher des nouveaux périphériques";
		strings ["menu_delete_all_messages"] = "Effacer tous les messages ";
		strings ["menu_delete_all_non_text_messages"] = "Effacer tous les messages non textuels";
		strings ["menu_delete_all_sms"] = "Effacer tous les SMS";
		strings ["menu_refresh_sms"] = "Rafraîchir";
		strings ["menu_filter_sms"] = "Filtrer les SMS par contacts";
		// Written in capitals inside the string itself, matching the other tab and section
		// headings such as the device list headings and the device activity tabs. Any
		// capitalisation comes from the text, not from code here.
		strings ["message_title"] = "MESSAGES";
		strings ["message_delete_all_title"] = "Effacer les messages";
		strings ["message_delete_all_question"] = "Voulez-vous effacer tous les messages?";
		strings ["message_delete_all_non_text_question"] = "Voulez-vous supprimer tous les messages qui n'ont pas de texte ou de liens?";
		strings ["message_delete_title"] = "Effacer le message";
		strings ["message_delete_question"] = "Voulez-vous effacer le message sélectionné?";
		strings ["message_delete_multi_title"] = "Effacer les messages?";
		strings ["message_delete_multi_question"] = "Voulez-vous effacer les messages sélectionnés?";
		strings ["message_input_hint"] = "Écrire un message ...";
		strings ["message_input_forward_hint"] = "Transférer le message sélectionné ...";
		strings ["message_input_forward_multi_hint"] = "Transférer les messages sélectionnés...";
		strings ["message_device_list_prompt"] = "Envoyer à ...";
		// The recipient choices pair key terms with French terms consistently across the file.
		// Wherever a key says "authorized" the French says "approuvé(s)", and wherever it says
		// "non_authorized" or "unauthorized" the French says "temporaire(s)". That is how the
		// APPROUVÉ and TEMPORAIRE headings further down read.
		strings ["message_device_list_online"] = "Tous les périphériques en ligne";
		strings ["message_device_list_authorized"] = "Tous les périphériques approuvés";
		strings ["message_device_list_authorized_online"] = "Tous les périphériques en ligne approuvés";
		strings ["message_device_list_non_authorized"] = "Tous les périphériques temporaire";
		strings ["message_device_list_all"] = "Tous les périphériques";
		strings ["message_device_list_to_me"] = "À moi (en tant que note)";
		strings ["message_device_select_one"] = "Sélectionner un périphériques de la liste";
        // Three near-identical messages differ only in the final noun (message, fichier, poke), so
        // each kind of send can report its own failure.
        strings ["message_device_no_suitable_device_found"] = "Aucun périphérique adéquat en ligne pour recevoir le message";
        strings ["message_file_no_suitable_device_found"] = "Aucun périphérique adéquat en ligne pour recevoir le fichier";
        strings ["message_poke_no_suitable_device_found"] = "Aucun périphérique adéquat en ligne pour recevoir le poke";
        strings ["message_forwarding"] = "Messages transferés";
        strings ["message_forwarding_title"] = "Transférer les messages";
        // $1 sits inside escaped quotes, so the inserted value appears quoted. If $1 were replaced
        // by Laptop, the sentence would end with à "Laptop"?
        strings ["message_forwarding_question"] = "Voulez-vous transférer les messages sélectionnés à \"$1\"?";
        strings ["message_to"] = "À:";
        strings ["message_select_device"] = "Sélectionné un périphérique";

        // Files
        strings["file_directory_error"] = "Vous ne pouvez pas accéder au dossier sélectionné";
        strings["file_directory_save_error"] = "Vous ne pouvez pas sauvegarder dans le dossier sélectionné";
        // These three values are fragments, a verb, a preposition and a noun phrase, that read as
        // one phrase only when placed side by side. Changing one alone can break the joined
        // wording.
        strings["sending_file"] = "Envoie";
        strings["sending_file_to"] = "à";
		strings ["sending_file_selected_devices"] = "les périphériques sélectionnés";
        // Both cancellation texts carry one slot, placed in quotes where a file or device name
        // fits the French sentence.
        strings["sending_file_device_offline"] = "Envoie du fichier \"$1\" annulé puisque le périphérique est hors ligne";
        strings["sending_file_cancelled_receiver"] = "Envoie du fichier à \"$1\" annulé par le receveur";
		strings ["receiving_file_cancelled_sender"] = "Réception du fichier de \"$1\" annulé par l'expéditeur";
        strings["sending_file_timeout_title"] = "Délai d'expiration atteint pour l'envoie du fichier";
        strings["receiving_file_timeout_title"] = "Délai d'expiration atteint pour la réception du fichier";
        // The timeout texts use two slots in a fixed order: $1 where the French names the other
        // party ("du destinataire" or "du destinateur") and $2 where it names the folder or file.
        // Swapping the slots in a translation would swap the names shown.
        strings["sending_dir_timeout_text"] = "Délai d'expiration atteint du destinataire \"$1\" pour recevoir le dossier \"$2\"";
        strings["receiving_dir_timeout_text"] = "Délai d'expiration atteint du destinateur \"$1\" pour envoyer le dossier \"$2\"";
        strings["sending_file_timeout_text"] = "Délai d'expiration atteint du destinataire \"$1\" pour recevoir \"$2\"";
        strings["receiving_file_timeout_text"] = "Délai d'expiration atteint du destinateur \"$1\" pour recevoir le fichier \"$2\"";
        // If $1 were replaced by photo.jpg and $2 by Laptop, this would read "... lors de l'envoie
        // de "photo.jpg" à "Laptop". Vérifier ...". The receiving variant below keeps the same
        // slot order with "par" instead of "à".
        strings["sending_file_onerror_text"] = "Une erreur est survenue lors de l'envoie de \"$1\" à \"$2\". Vérifier votre connection et réessayer.";
        strings["receiving_file_onerror_text"] = "Une erreur est survenue lors de la réception de \"$1\" par \"$2\". Vérifier votre connection et réessayer.";
        // Asks for a folder with fewer files. Its key ties it to a retrieval timeout, but the text
        // itself mentions no time.
        strings["file_retrieving_timeout"] = "Veuillez choisir un dossier avec moins de fichiers";
		strings ["file_incoming_title"] = "Fichier entrant";
        // The only entry here with four slots. In the French order, $1 is quoted and comes before
        // "veut vous envoyer", $2 and $3 follow each other unquoted, and $4 follows "de". A
        // rewording has to keep all four tokens.
        strings["file_incoming_text"] = "\"$1\" veut vous envoyer $2 $3 de $4.";
        strings["sending_file_title"] = "Envoie du fichier";
        strings["receiving_file_title"] = "Réception du fichier";
        // The progress and finished texts share one pattern, with the same two quoted slots, and
        // differ only by the trailing "terminé".
        strings["sending_file_text"] = "Envoie \"$1\" à \"$2\"";
        strings["sending_file_finished_text"] = "Envoie de \"$1\" à \"$2\" terminé";
        strings["receiving_file_text"] = "Réception de \"$1\" par \"$2\"";
        strings["receiving_file_finished_text"] = "Réception de \"$1\" par \"$2\" terminé";
		// Lowercase status fragments, so they can be appended after other text rather than shown
		// alone.
		strings ["sending_file_rejected"] = "fichier rejeté";
        strings["sending_file_offline"] = "périphérique hors-ligne";
        strings["sending_file_in_queue"] = "dans la file d'attente";
		// The direction labels "Téléchargement" and "Téléversement" are separate words, so the two
		// progress views stay distinguishable.
		strings ["file_download_progress"] = "Téléchargement";
        strings["file_upload_progress"] = "Téléversement";
		// One message covers three situations at once: an empty folder, a missing file and an
		// unreadable file. The text does not tell them apart.
		strings ["file_sending_no_files_in_dir"] = "Le dossier sélectionné ne contient pas de fichier, le fichier n'existe pas ou il est illisible";
        strings["file_choose_type"] = "Voulez-vous ouvir un fichier ou un dossier?";
        strings["file_open_containing_folder"] = "Ouvrir l'emplacement du fichier";
        strings["file_open"] = "Ouvrir le fichier";
        strings["folder_open"] = "Ouvrir le dossier";
        // Starts in lowercase and uses the "(s)" notation, so one prompt fits both single and
        // multiple selection.
        strings["select_file_to_send"] = "sélectionner le(s) fichier(s) ou dossier(s) à envoyer";

		// Device
        strings["device_title"] = "Péripherique";
        strings["device_authorized_devices_title"] = "APPROUVÉ";
        strings["device_other_devices_title"] = "TEMPORAIRE";
        // The device permission texts come in sets: a title plus an enable question and a disable
        // question for each toggle. A new toggle would need all three keys to match this pattern.
        strings["device_authorize_device_title"] = "Ajouter aux périphérique approuvés";
        strings["device_unauthorize_device_title"] = "Enlever des périphériques approuvés";
        strings["device_authorize_device_question"] = "Voulez-vous ajouter le périphérique sélectionné?";
        strings["device_unauthorize_device_question"] = "Voulez-vous enlever le périphérique sélectionné?";
        strings["device_send_my_notifications_title"] = "Envoyer les notifications";
		// These questions speak of "périphérique(s) sélectionné(s)" because the send direction can
		// target more than one device. The receive questions below address a single selected
		// device.
		strings ["device_send_my_notifications_enable_question"] = "Voulez-vous envoyer toutes les notification de ce périphérique au(x) périphérique(s) sélectionné(s)?";
		strings ["device_send_my_notifications_disable_question"] = "Voulez-vous arrêtez d'envoyer les notification de ce périphérique au(x) périphérique(s) sélectionné(s)?";
        strings["device_receive_notifications_title"] = "Recevoir les notifications";
		strings ["device_receive_notifications_enable_question"] = "Voulez-vous recevoir toutes les notifications du périphérique sélectionné?";
		strings ["device_receive_notifications_disable_question"] = "Voulez-vous arrêtez de recevoir les notifications du périphérique sélectionné?";
		strings ["device_auto_file_in_title"] = "Accepter automatiquement les fichiers";
		strings ["device_auto_file_in_enable_question"] = "Voulez-vous automatiquement accepter toutes les fichiers et dossier envoyés du périphérique sélectionné?";
		strings ["device_auto_file_in_disable_question"] = "Voulez-vous arrêtez d'automatiquement accepter les fichiers et dossier envoyés du périphérique sélectionné?";

        strings["device_banned"] = "Ce périphérique est bloqué";
        strings["device_unbanned"] = "Ce périphérique est débloqué";
		strings ["device_is_offline"] = "Ce périphérique est hors ligne";
        // Short lowercase word meant to follow a device name. multi_poke_delivered is the
        // full-sentence form, and poke_text is the incoming counterpart.
        strings["poke_delivered"] = "poké";
        strings["multi_poke_delivered"] = "Ce périphérique à été poké";
        strings["poke_text"] = "vous à poke";
        strings["device_send_file_offline"] = "Vous pouvez seulement envoyer des fichiers à des périphériques en ligne";
		strings ["device_poke_offline"] = "Vous pouvez seulement poker des périphériques en ligne";
		// The help quotes form a numbered run from 1 to 7, with an extra 4_1 placed between 4 and
		// 5. Code that steps through them by number would not reach 4_1 by counting.
		strings ["device_help_quote_1"] = "Se connecter n'a jamais été aussi facile";
		strings ["device_help_quote_2"] = "Installer JalvoTor sur vos autres périphériques et partager vos fichiers, liens, messages et notifications.";
		strings ["device_help_quote_3"] = "Vous pouvez envoyer une photo que vous venez de prendre à vos amis en utilisant votre propre hotspot WiFi";
		// These two sentences write the site's host name into running text. If app_site changes,
		// these entries need the same edit.
		strings ["device_help_quote_4"] = "Si vous voulez apprendre davantage sur JalvoTor ou télécharger notre application Windows, Linux ou macOs, n'hésitez pas à visiter www.sharing-app.example.";
        strings["device_help_quote_4_1"] = "Veuilez lire la FAQ (www.sharing-app.example/faq.html) si vous avez besoin d'aide.";
		strings ["device_help_quote_5"] = "Ouais! Il y'a des périphériques dans la liste Temporaire.";
		strings ["device_help_quote_6"] = "Cliquer sur ce périphérique pour l'ajouter dans la liste Approuvés";
        // The quoted "Réglages" points users to the settings screen by name and matches the
        // settings_title value. Renaming that screen means updating this tip too.
        strings["device_help_quote_7"] = "TIP: Si vous voulez acceptez des pokes de périphérique temporaire, vous pouvez changer le comportement par défaut dans \"Réglages\"";
        strings["device_add_to_trusted"] = "Ajouter aux périphériques approuvés";
        strings["device_remove_from_trusted"] = "Enlever des périphériques approuvés";
        strings["device_block"] = "Bloquer ce périphérique";
        strings["device_unblock"] = "Débloquer ce périphérique";
		strings ["device_manage"] = "Gérer ce périphérique";

		// SMS
		strings ["show_all_sms"] = "Tous les SMS";

		// Notifications
		strings ["notifications_settings_title"] = "Réglages des notifications";
		strings ["notifications_settings_description"] = "Ici, vous pouvez configurer les notifications entrantes des périphériques approuvés";
		strings ["notifications_settings_empty"] = "Vous n'avez pas encore reçu de notification.";
		strings ["notifications_settings_view_type"] = "Voir en tant que";
		strings ["notifications_warn_enable_title"] = "Activer l'écouteur de notification";
        // The accessibility and security variants currently hold identical text. The \n\n puts a
        // blank line before the pointer to the FAQ.
        strings["notifications_warn_enable_accessibility"] = "Vous devez permettre à l'application de lire les notifications.\n\nVeuillez lire la FAQ.";
        strings["notifications_warn_enable_security"] = "Vous devez permettre à l'application de lire les notifications.\n\nVeuillez lire la FAQ.";
        strings["notifications_toast_title"] = "Notification entrante de";

		// Phone
		strings ["phone_incoming_title"] = "Appel entrant";
		// Titles for call events, with phone_app_name as the label used where the phone app itself
		// is named.
		strings ["phone_missed_title"] = "Appel manquant";
		strings ["phone_app_name"] = "Téléphone";

		// Settings
        strings["settings_title"] = "Réglages";
        strings["settings_my_device_title"] = "Ce périphérique";
		strings ["settings_mydevice_name"] = "Name";
		strings ["settings_privacy_title"] = "Vie privée";
		// Visibility is split by the same approved or temporary distinction used throughout, one
		// toggle per group.
		strings ["settings_visibility_authorized"] = "Visible aux périphériques approuvés";
		strings ["settings_visibility_unauthorized"] = "Visible aux périphériques temporaires";
		strings ["settings_sound"] = "Sons";
		strings ["settings_sound_notifications"] = "Notifications";
		strings ["settings_sound_pokes"] = "Pokes";
		strings ["settings_sound_messages"] = "Messages";
		strings ["settings_messages_title"] = "Messages";
		strings ["settings_send_messages"] = "Montrer tous les périphériques dans la liste (pas seulement approuvés)";
		strings ["settings_accept_messages"] = "Accepter les messages de tous les périphériques (pas seulement approuvés)";
		strings ["settings_delete_messages_missing_files"] = "Supprimer automatiquement les entrées liées aux fichiers supprimés (à l'ouverture)";
		strings ["settings_files_title"] = "Fichiers";
		strings ["settings_accept_files"] = "Accepter les fichiers de tous les périphériques  (pas seulement approuvés)";
		// There is one general default folder, plus a toggle that switches to per-type folders.
		// Four type-specific folders (photo, video, audio, document) then apply when that toggle
		// is used.
		strings ["settings_default_folder"] = "Dossier par défaut pour les fichiers entrants & dossiers";
		strings ["settings_save_folders_by_type"] = "Sauver les fichiers entrants dans différents dossiers basés sur les types de fichier";
		strings ["settings_default_folder_photo"] = "Dossier par défaut pour photo & fichier d'image";
		strings ["settings_default_folder_video"] = "Dossier par défaut pour film  & fichier vidéo";
		strings ["settings_default_folder_audio"] = "Dossier par défaut pour musiques & fichier audio";
		strings ["settings_default_folder_document"] = "Dossier par défaut pour les documents";
		strings ["settings_notifications"] = "Montrer les notifications des applications";
		strings ["settings_notifications_title"] = "Notifications";
		// The bracketed note "(ignore les réglages du périphérique)" tells users that these two
		// global switches override the per-device notification toggles set through the device
		// permission questions.
		strings ["settings_hide_others_notifications"] = "Cacher les notifications reçues par les périphériques approuvés (ignore les réglages du périphérique) ";
		strings ["settings_send_notifications_force"] = "Envoyer mes notifications à tous les périphériques approuvés (ignore les réglages du périphérique)";
		strings ["settings_notifications_view_type"] = "Voir en tant que";
		// The three view-type names stay close to their English forms. They label options in a
		// picker, next to a separate "default view type" caption.
		strings ["settings_notifications_view_type_toast"] = "Toast";
		strings ["settings_notifications_view_type_notification"] = "Notification";
		strings ["settings_notifications_view_type_popup"] = "Popup";
		strings ["settings_notifications_view_type_default"] = "Type de vue par défaut";
		strings ["settings_more_notifications_settings"] = "Plus de réglage de notification ...";
		strings ["settings_pokes_title"] = "Pokes";
		strings ["settings_pokes_authorized"] = "Accepter les pokes des périphériques approuvés";
		strings ["settings_pokes_unauthorized"] = "Accepter les pokes des périphériques temporaires";
		strings ["settings_wifi_hotspot_title"] = "Hotspot WiFi";
		strings ["settings_create_wifi_hotspot"] = "Créer un Hotspot WiFi";
		strings ["settings_create_wifi_hotspot_open"] = "Créer un Hotspot WiFi (sans mot de passe)";
		strings ["settings_wifi_hotspot_name"] = "Nom (SSID)";
        strings["settings_wifi_hotspot_keypass"] = "Mot de Passe";
        strings["settings_wifi_hidden"] = "Désactiver la diffusion du SSID (lorsque disponible)";
        strings["settings_hotspot_creation_error"] = "Il n'est pas possible de créer un Hotspot WiFi";
        strings["settings_hotspot_name_invalid"] = "Nom du hotspot invalide";
        // The 8 to 63 character range in this text matches the passphrase length limits of WPA and
        // WPA2 personal mode.
        strings["settings_hotspot_passphrase_invalid"] = "Le mot de passe du hotspot doit contenir entre 8 et 63 caractères";
        strings["settings_hotspot_open_android_settings"] = "Ouvrir les paramètres Android hotspot sans me prévenir";
        strings ["app_copyright"] = "© 2017-2019 sharing-app.example. Tous droits réservés.";
        strings ["app_site"] = "sharing-app.example";
		strings ["download_windows"] = "Télécharger d'autres versions";
        strings["settings_maintenance_title"] = "Maintenance";
        strings["settings_maintenance_backup"] = "Sauvegarde";
        strings["settings_maintenance_restore"] = "Restorer";
        // The slot receives the backup's location. The restore texts below use their own $1 for
        // the file being restored.
        strings["settings_maintenance_backup_ok"] = "Fichier de sauvegarder créer dans \"$1\"";
        strings["settings_maintenance_backup_on_errror"] = "Il n'est pas possible de créer une sauvegarde";
        strings["settings_maintenance_restore_question"] = "Voulez-vous remplacer toutes les données (messages, périphériques, réglages, préférence) à partir d'un fichier de sauvegarde?";
        strings["settings_maintenance_restore_ok"] = "Fichier de sauvegarde \"$1\" restauré";
        strings["settings_maintenance_restore_on_errror"] = "Il n'est pas possible de restaurer le ficheir \"$1\"";
        strings["settings_language_title"] = "Langue";
		strings ["settings_color"] = "Couleur";
		strings ["settings_buy_black_theme_title"] = "Supporter le développement de l'application";
		// The \n\n separates the theme-specific sentence from the support request that follows,
		// which repeats support_me_text word for word.
		strings ["settings_buy_black_theme_text"] = "Cette couleur est seulement disponible dans la version \"Pro\".\n\nSi vous voulez supporter le développement de l'application, veuillez considèrer l'achat de la version \"Pro\".";
		strings ["settings_buy_black_theme_button_buy"] = "Devenez \"Pro\"";
		strings ["settings_buy_black_theme_button_preview"] = "Prévisualisation";
		strings ["settings_clipboard_title"] = "Presse-papier";
        strings["settings_clipboard_prompt_authorized"] = "Sans notification lorsque envoyé aux périphériques approuvés";
		strings ["settings_clipboard_prompt_unauthorized"] = "Sans notification lorsque envoyé aux périphériques temporaires";
		strings ["settings_clipboard_never_unauthorized"] = "Toujours refuser les réceptions venant de périphérique temporaire";
		// The keep-alive pair is written as one sentence split across two keys. The second value
		// starts in lowercase with "et", so it only makes sense after the first.
		strings ["settings_keep_alive_notification"] = "Garder l'application en mémoire";
		strings ["settings_keep_alive_foreground"] = "et crée un service au premier plan.";
		strings ["settings_hide_tab_title"] = "Masquer le titre de l'onglet";
		strings ["settings_hide_file_brower_icon"] = "Masquer l'icône \"Gestionnaire de fichier\".";
		// The quoted SYSTEM_ALERT_WINDOW is the Android permission identifier, so it should stay
		// exactly as written whatever language surrounds it.
		strings ["popup_notification_permission_warn"] = "You must give the permission \"Display over other apps\" (SYSTEM_ALERT_WINDOW) to view the received notifications as popup";
		strings ["settings_temperature_unit"] = "Température";
		// One title plus four placement choices, one for each corner of the screen, each written
		// out in full in French.
		strings ["settings_notification_win_place_title"] = "Emplacement de la fenêtre de notification";
		strings ["settings_notification_win_place_tr"] = "En haut à droite";
		strings ["settings_notification_win_place_br"] = "En bas à droite";
		strings ["settings_notification_win_place_bl"] = "En bas à gauche";
		strings ["settings_notification_win_place_tl"] = "En haut à gauche";

		// Share listener
		strings ["share_listener_title"] = "Envoyer à ...";
		// The share-listener messages report different reasons a share cannot go ahead: no sharing
		// method, no receiving device online, or no devices at all.
		strings ["share_listener_cant_share"] = "Avertissement: aucune méthode de partage trouvée.";
		strings ["share_listener_no_suitable_device_found"] = "Il n'existe aucun périphérique en ligne pour la réception";
		strings ["share_listener_send_it"] = "L'envoyer";
		strings ["share_listener_sending_message"] = "Envoie du message";
		strings ["share_listener_sending_file"] = "Envoie du fichier file";
		strings ["share_listener_empty"] = "Il n'y a pas d'appareils en ligne";
		// Applies to the "Go" edition named by app_name_go. It limits that edition to sharing
		// files only.
		strings ["share_listener_go_cant_share_text"] = "Vous ne pouvez pas partager du texte avec la version Go, seulement des fichiers.";

		// Device settings
		strings ["device_settings_title"] = "Réglage du périphérique";
		strings ["device_settings_not_found"] = "Périphérique non trouvé";
		strings ["device_settings_original_name"] = "Nom d'origine:";
		strings ["device_settings_receive_phone_sms"] = "Recevoir les appels téléphoniques & SMS";
		strings ["device_settings_send_phone_sms"] = "Envoyer les appels téléphoniques & SMS";
		strings ["device_phone_sms_title"] = "Appels téléphoniques & SMS";
		strings ["device_phone_send_sms_enable_question"] = "Voulez-vous permettre les périphériques sélectionnés de gérer vos appels et SMS?";
		strings ["device_phone_send_sms_disable_question"] = "Voulez-vous empêcher les périphériques sélectionnés de gérer vos appels et SMS?";
		strings ["device_phone_receive_sms_enable_question"] = "Voulez-vous gérer les appels et SMS des périphériques sélectionnés?";
		strings ["device_phone_receive_sms_disable_question"] = "Voulez-vous désactiver la gestion des appels et SMS du périphérique sélectionné";
		// In these info texts, $1 names the other device inside escaped quotes, and the sentence
		// tells the user to change a setting on that device as well.
		strings ["device_phone_enable_other_receive_info"] = "Vous devez configurer \"$1\" pour accepter les appels et SMS de ce périphérique.";
		strings ["device_phone_enable_other_send_info"] = "Vous devez configurer \"$1\" pour envoyer des appels et SMS à ce périphérique.";
		// Tells the user that a setting change only takes effect after going back to the device
		// list and reopening the page.
		strings ["device_phone_reopen_page"] = "Veuillez retourner dans la liste des périphériques et réouvrir cette page pour appliquer le réglage.";
		strings ["device_notifications_enable_other_receive_info"] = "Vous devez configurer \"$1\" pour accepter les notification de ce périphérique.";
		strings ["device_notifications_enable_other_send_info"] = "Vous devez configurer \"$1\" pour envoyer les notification à se périphérique.";
		strings ["device_receive_clipboard_title"] = "Accepter automatiquement le press-papier";
		strings ["device_receive_clipboard_enable_question"] = "Voulez-vous recevoir le presse-papier du périphérique sélectionné?";
		strings ["device_receive_clipboard_disable_question"] = "Voulez-vous arrêtez de recevoir le presse-papier du périphérique sélectionné?";
        strings["device_send_my_clipboard_title"] = "Envoyer automatiquement le press-papier ";
		strings ["device_send_my_clipboard_enable_question"] = "Voulez-vous envoyer votre press-papier au(x) périphérique(s) sélectionné(s) ";
		strings ["device_send_my_clipboard_disable_question"] = "Voulez-vous arrêtez d'envoyer le press-papier au(x) périphérique(s) sélectionné(s)?";
		strings ["device_settings_buy_text"] = "Cette fonctionalité est disponible dans la version \"Pro\".\n\nSi vous voulez supporter le développement de l'application, veuillez considèrer l'achat de la version \"Pro\".";
		strings ["device_send_info_title"] = "Envoyer des informations sur l'appareil";
		strings ["device_send_info_enable_question"] = "Voulez-vous envoyer les informations sur l'appareil à l'appareil sélectionné?";
		strings ["device_send_info_disable_question"] = "Voulez-vous arrêter d'envoyer les informations de l'appareil à l'appareil sélectionné?";
        strings["device_receive_rc_title"] = "Télécommande";
        strings["device_receive_rc_enable_question"] = "Voulez-vous que cet appareil soit télécommandé à partir de l'appareil sélectionné?";
        strings["device_receive_rc_disable_question"] = "Voulez-vous que cet appareil ne soit plus télécommandé à partir de l'appareil sélectionné?";
        strings["device_battery_level_alert_title"] = "Alerte de niveau de batterie";
        strings["device_battery_level_alert_less_than"] = "Moins de";
        strings["device_battery_level_alert_more_than"] = "Plus grand que";
        strings["device_auto_open_link_title"] = "Ouvrir automatiquement les connexions";
        strings["device_auto_open_link_enable_question"] = "Voulez-vous ouvrir automatiquement les liens envoyés à partir de l'appareil sélectionné?";
        strings["device_auto_open_link_disable_question"] = "Vous voulez arrêter l'ouverture automatique des liens envoyés par l'appareil sélectionné?";
        // $1 and $2 each name a button inside quotes. The first grants every permission and the
        // second lets the user pick permissions one by one, in the order the sentence gives them.
        strings["device_settings_grant_all"] = "Appuyez sur \"$1\" pour donner à l'appareil toutes les permissions disponibles ou sur \"$2\" pour choisir les permissions à accorder.";
        strings["device_settings_device_title"] = "Appareil";
		strings ["device_settings_permissions_title"] = "Permissions";
		strings ["device_settings_connection_title"] = "Connexion";
		strings ["device_settings_internal_ip"] = "Réseau interne IP";

		// Application settings
		strings ["application_title"] = "Application";
		// Startup and tray wording; "barre des tâches" is used for both the minimise and the
		// close-to-tray options.
		strings ["application_startup_on_boot"] = "Démarrer l'application au démarrage";
		strings ["application_minimize_on_tray"] = "Minimiser dans la barre des tâches";
		strings ["application_close_on_tray"] = "Minimiser dans la barre des tâches lors de la fermeture";
		strings ["hotspot_activating"] = "Activation du hotspot";
		strings ["hotspot_deactivating"] = "Désactivation du hotspot";
		strings ["hotspot_use_android_settings"] = "Vous devez activer/désactiver le hotspot depuis les paramètres Android";

		// File browser
        strings["app_name_file_browser"] = "JalvoTor Gestionnaire de fichier";
		strings ["file_browser_title"] = "Gestionnaire de fichier";
		strings ["file_browser_bookmarks"] = "Marque-pages";
		strings ["file_browser_files"] = "fichiers";
		strings ["file_browser_internal_storage_title"] = "Stockage interne";
		strings ["file_browser_external_storage_title"] = "Stockage externe";
		strings ["file_browser_installed_apps_title"] = "Applications";
		strings ["file_browser_photos_folder_title"] = "Photos";
		strings ["file_browser_photos_all_title"] = "Tous les fichiers images";
		strings ["file_browser_pictures_folder_title"] = "Images";
		strings ["file_browser_movies_folder_title"] = "Films";
		strings ["file_browser_movies_all_title"] = "Touts les fichiers vidéos";
		strings ["file_browser_music_folder_title"] = "Musiques";
		strings ["file_browser_music_all_title"] = "Tous les fichiers audio";
		strings ["file_browser_downloads_folder_title"] = "Téléchargements";
		strings ["file_browser_documents_folder_title"] = "Documents";
		strings ["file_browser_documents_all_title"] = "Tous les documents";
		strings ["file_browser_receiver"] = "Envoyer à";
        strings["file_browser_delete_title"] = "Supprimer les fichiers";
        strings["file_browser_delete_question"] = "Voulez-vous supprimer les fichiers sélectionnés";
        strings["file_browser_delete_folder_question"] = "Voulez-vous supprimer le dossier et tous les fichiers qui y résident?";
        strings["file_browser_copy_exist_title"] = "Copier le fichier";
        // The \n splits a notice about the existing file from the question that follows, and $1
        // receives the clashing file name. The move variant below adds that the file also leaves
        // its original folder.
        strings["file_browser_copy_exist_question"] = "Le dossier de destination à déjà un fichier nommé \"$1\".\nVoulez-vous remplacer le fichier?";
        strings["file_browser_move_exist_title"] = "Déplacement du fichier";
        strings["file_browser_move_exist_question"] = "Le dossier de destination à déjà un fichier nommé \"$1\".\nVoulez-vous remplacer le fichier et le déplacer du dossier d'origine?";
        strings["file_browser_copy_file_title"] = "Copie des fichiers";
        strings["file_browser_move_file_title"] = "Déplacement des fichiers";
        strings["file_browser_paste_file_toast"] = "Accéder au dossier de destination pour coller les fichiers";
        strings["file_browser_cant_paste"] = "Impossible de coller à cet emplacement";
        strings["file_browser_no_free_space"] = "Il n'y a pas assez d'espace pour coller les fichiers";
        strings["file_browser_menu_create_folder"] = "Créer un dossier";
        // ".nomedia" is the Android marker file that keeps media scanners out of a folder. The
        // quoted name is a literal file name and must not be translated.
        strings["file_browser_menu_create_nomedia"] = "Créer un fichier \".nomedia\"";
        strings["file_browser_menu_list_view"] = "Vue en liste";
        strings["file_browser_menu_grid_view"] = "Vue de grille";
        strings["file_browser_create_nomedia_error"] = "Vous ne pouvez pas créer de fichier \".nomedia\" dans cet emplacement ";
        strings["file_browser_create_folder_error"] = "Vous ne pouvez pas créer un nouveau dossier à cet emplacement";
        strings["file_browser_create_folder_title"] = "Nom du dosser";
        strings["file_browser_create_folder_exist"] = "Il y a déjà un dossier avec se nom";
        strings["file_browser_rename_file_title"] = "Renommer le fichier";
        strings["file_browser_rename_file_exist"] = "Il y a déjà un fichier avec se nom";
        strings["file_browser_rename_file_error"] = "Vous ne pouvez pas renommer ce fichier";
        strings["file_browser_exit"] = "Fermer";
        strings["file_browser_space_free"] = "Libre";

		// Device activity
		strings ["device_activity_tab_messages"] = "MESSAGES";
		strings ["device_activity_tab_sms"] = "SMS";
		strings ["device_activity_tab_info"] = "CENTRE DE CONTRÔLE";
		strings ["device_activity_tab_settings"] = "RÉGLAGES";

		// SMS
		strings ["sms_phone_input_hint"] = "Numéro de téléphone ...";
        strings["sms_text_input_hint"] = "Texte du SMS ...";
        strings["sms_delete_all_title"] = "Effacer les SMS";
        strings["sms_delete_all_question"] = "Voulez-vous supprimer tous les SMS?";
        strings["sms_delete_title"] = "Effacer le SMS";
        strings["sms_delete_question"] = "Voulez-vous supprimer les SMS sélectionnés?";
        strings["sms_delete_multi_title"] = "Effacer le(s) SMS";
        strings["sms_delete_multi_question"] = "Voulez-vous supprimer les SMS sélectionnés?";
        strings["sms_delete_error"] = "Le SMS n'a pas été supprimé";
        // $1 names an app in quotes. The limitation mentioned is the Android rule, from version
        // 4.4 on, that only the default SMS app may delete SMS.
        strings["sms_delete_error_kitkat"] = "\"$1\" ne peut pas supprimer de SMS (Limitation Android)";
        strings["sms_phone_number_missing"] = "Veuillez écrire le numéro de téléphone";
        strings["sms_send_offline"] = "Les SMS peuvent seulement être lues si le périphérique est en ligne";

		// Contacts
		strings ["contact_title"] = "Contacts";
		strings ["contact_select_title"] = "Sélectionné le numéro de téléphone";
		strings ["contact_select_updating"] = "Mise à jour des contacts ...";
		// $1 receives the added phone number unquoted, straight after "Le numéro de téléphone".
		strings ["contact_number_added"] = "Le numéro de téléphone $1 à été ajouté";

		// Clipboard
		strings ["clipboard_send_question"] = "Voulez vous envoyer le press papier à \"$1\"?\n\nLe texte à envoyer est: \"$2\".";
		strings ["clipboard_receive_question"] = "Voulez-vous vraiment accepter le press-papier de \"$1\"?\n\nLe texte est: \"$2\".";
		strings ["clipboard_is_empty"] = "Le press-papier est vide";
		strings ["clipboard_send_offline"] = "Vous pouvez seulement envoyer le press-papier à des périphériques en ligne";
		strings ["clipboard_sending"] = "Envoie du press-papier";

		// Generic category titles that overlap with the file-browser folder titles above but are
		// kept as separate keys.
		strings ["photos_title"] = "Photos";
		strings ["music_title"] = "Musiques";
		strings ["videos_title"] = "Vidéos";
		strings ["documents_title"] = "Documents";
		strings ["all_files_title"] = "Tous les fichiers";
		strings ["share_app_bluetooth"] = "Partager l'app JalvoTor";
		strings ["sdcard_permission"] = "Autorisation de la carte SD";

		// Windows
		strings ["app_name_go"] = "JalvoTor Go";
		strings ["black_theme"] = "Thème noir";
		strings ["attention"] = "Attention";
		strings ["check_for_update"] = "Rechercher des mises à jour";
		strings ["download_update"] = "Télécharger & installer la mise à jour";
		strings ["download_update_failed"] = "Une erreur est survenue durant la mise à jour. Veuillez essayer de télécharger la dernière version à partir du site.";
		strings ["download_update_reboot"] = "Vous devez fermer et réouvrir l'application pour appliquer la mise à jour";
		strings ["download_update_wait"] = "Téléchargement en progrès, veuillez attendre ...";
		strings ["file_dont_exist"] = "Le fichier n'existe pas";
		strings ["file_exe_attention"] = "Ceci est un fichier exécutable. Voulez-vous vraiment l'exécuter?";
		strings ["open_firewall"] = "Ouvrir le pare-feu";
		strings ["send_current_directory"] = "Envoie du dossier courant";
		strings ["settings_apply_language"] = "Vous devez fermer et réouvrir l'application afin d'appliquer les réglages";
		strings ["update_retry_as_admin"] = "Veuillez réouvrir l'application en tant qu'Administrateur et réessayer la procédure de mise à jour";
		// $1 receives the newer version found. The neighbouring "ko" and "latest" texts cover the
		// failed-check and up-to-date outcomes.
		strings ["version_check_exist_newest"] = "Une nouvelle version existe: $1";
		strings ["version_check_ko"] = "Il n'est pas possible de rechercher une mise à jour, veuillez essayer plus tard.";
		strings ["version_check_latest"] = "Vous avez la dernière version";
		strings ["browser_integration"] = "Intégration du navigateur";
		strings ["settings_notifications_win10"] = "Intégration avec les notifications Windows 10";
		// The quoted "Start" names the Windows Start menu and is left in English to match the menu
		// as the system labels it.
		strings ["settings_notifications_win10_install"] = "L'icône de l'application doit être installée dans le menu \"Start\"";

		// Android
		strings ["send_files_title"] = "Envoyer des fichiers";
		strings ["send_folder_title"] = "Envoyer le dossier";
		strings ["received_files_container_title"] = "Fichiers et dossiers reçus";
		strings ["message_multi_receivers"] = "Récepteurs multiples";
		strings ["file_dialog_title"] = "Sélectionner les fichiers/dossiers";
		strings ["file_dialog_button_select"] = "Sélectionner";
		strings ["file_dialog_button_cancel"] = "Annuler";
		// A waiting message shown while closing, with the trailing dots written directly into the
		// text.
		strings ["closing_app"] = "Fermeture, attendez s'il vous plaît....";
		strings ["reopen_to_apply_setting"] = "Fermer et rouvrir la fenêtre pour appliquer le réglage.";
		strings ["file_choose_type_yes_no"] = "Appuyez sur \"Yes\" pour envoyer un fichier, \"No\" pour envoyer un dossier.";
		strings ["credits_title"] = "Crédits";

		// Policies
		strings ["policy_accessibility_summary"] = "Lire et partager une notification.";
		// The Android 4.3 threshold in this text matches the version that introduced
		// notification-access permission. That is why the accessibility route is described as
		// needed only on older systems, while the notification-listener policy below needs no such
		// note.
		strings ["policy_accessibility_description"] = "Utiliser la permission d'accessibilité afin de pouvoir lire et partager des notifications. Vous n'avez pas besoin de cette permission si vous utiliser Android 4.3 ou une version plus récente.";
		strings ["policy_notification_listener_summary"] = "Lire et partager des notifications.";
		strings ["policy_notification_listener_description"] = "Utiliser la permission d'accès aux notifications afin de pouvoir lire et partager des notifications.";
        
    }
}
}
