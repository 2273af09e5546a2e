/*
 * Supplies the Greek user-interface text as a table of keyed strings. GreekLocale derives from
 * Locale and fills the inherited strings collection inside its Init override, with keys grouped by
 * screen or feature: common words, messages, file transfer, devices, notifications, settings,
 * hotspot, maintenance, file browser, SMS, clipboard, updates and permission texts. Many values
 * carry numbered tokens such as $1 and $2, usually inside «» quotes, and a few embed line breaks.
 * The constructor only chains to the base constructor, so every value reaches the table through
 * Init.
 */
namespace net.elmedex.utils
{
    /// <summary>
    /// Adds no fields or helpers of its own; the only behaviour is the Init override, which writes
    /// into the strings collection inherited from Locale.
    /// </summary>
    public class GreekLocale : Locale
    {
        /// <summary>
        /// Each line assigns one Greek value through the inherited strings indexer, keyed by a
        /// lowercase snake_case identifier. The key is the lookup side and must be kept exactly,
        /// including case and underscores; only the text on the right is the translation. The
        /// method holds nothing but these assignments, so a new entry is one more line placed in
        /// its feature group.
        /// </summary>
        override protected void Init()
        {
            // The application name is kept as a fixed Latin-script brand name rather than
            // translated, and the same name recurs inside several later values, so a rename has to
            // touch each of them.
            strings["app_name"] = "JalvoTor";
            strings["notification_exit"] = "Πιέστε ξανά για έξοδο";
            // This value is an address rather than prose, so it is left in its original form
            // instead of being translated.
            strings["mail_to_errors"] = "error@app-site.example";
            strings["refresh"] = "Ανανέωση";
            // Progressive form of the entry above; the trailing space and three dots follow the
            // style of the other in-progress and hint texts in this table, such as the message
            // input hints.
            strings["refreshing"] = "Ανανέωση ...";
            strings["yes"] = "Ναι";
            strings["no"] = "Όχι";

            strings["on"] = "On";
            strings["off"] = "Off";

            strings["send"] = "Στείλε";
            strings["wifi_disabled"] = "Το Wifi είναι απενεργοποιημένο";
            strings["wifi_not_connected"] = "Το Wifi δεν είναι ενεργοποιημένο";
            strings["network_not_connected"] = "Δεν υπάρχει σύνδεση δικτύου";
            strings["select_current_directory"] = "Επιλογή τρέχοντα φακέλου";
            strings["cancel"] = "Ακύρωση";
            strings["save"] = "Αποθήκευση";
            strings["close"] = "Κλείσιμο";
            strings["stop"] = "Διακοπή";

            // Τρέχων is the masculine form and agrees with φάκελος in the entry below; if this
            // standalone word were ever shown next to a feminine or neuter noun, its ending would
            // no longer agree.
            strings["current"] = "Τρέχων";
            strings["current_directory"] = "Τρέχων φάκελος";
            strings["unexpected_error"] = "Συγγνώμη, παρουσιάστηκε ένα μη αναμενόμενο σφάλμα";
            strings["copied_to_clipboard"] = "Το κείμενο αντιγράφηκε στο πρόχειρο";
            strings["copy"] = "Αντιγραφή";
            strings["share"] = "Μοιράσου το";
            strings["accept"] = "Αποδοχή";
            strings["reject"] = "Απόρριψη";
            // Singular and plural are stored under separate keys because the noun ending changes
            // with count: αρχείο for one file, αρχεία for two or more. Both are lowercase so they
            // can sit in the middle of a sentence.
            strings["file"] = "αρχείο";
            strings["files"] = "αρχεία";
            // Capitalised counterparts of the same nouns, used as type labels; Φάκελος here is
            // folder and Αρχείο is file, distinct from the lowercase forms above.
            strings["directory_type"] = "Φάκελος";
            strings["file_type"] = "Αρχείο";
            strings["exit"] = "Έξοδος";
            strings["open"] = "Άνοιξε";
            strings["about"] = "Σχετικά";
            strings["version"] = "Έκδοση";
            strings["no_suitable_intent"] = "Δεν βρέθηκε εφαρμογή γι αυτό του είδους το αρχείο";

            // The rate_me and support_me prompts follow a _title and _text pair pattern; the
            // support prompt adds a _button_buy label, and the black-theme purchase prompt further
            // down repeats the same layout.
            strings["rate_me_title"] = "Θέλουμε νέους φίλους!";
            strings["rate_me_text"] = "Αν σας αρέσει αυτή η εφαρμογή, θα θέλαμε να το ξέρουμε! Θέλετε να γράψετε μια κριτική ή να την βαθμολογήσετε;";

            strings["support_me_title"] = "Υποστηρίξτε την εξέλιξη της εφαρμογής";
            strings["support_me_text"] = "Εάν θέλετε να υποστηρίξετε την ανάπτυξη αυτής της εφαρμογής, μπορείτε να αγοράσετε την έκδοση «Pro».";
            // The guillemets around Pro mark the edition name as a quoted term, the same quoting
            // style used for placeholders and file names throughout the table.
            strings["support_me_button_buy"] = "Γίνετε «Pro»";

            // Διαθέσιμη and Αποκλεισμένη carry feminine endings, agreeing with συσκευή (device);
            // when editing these status words, keep the feminine form so they still read as
            // describing a device.
            strings["offline"] = "Εκτός σύνδεσης";
            strings["online"] = "Διαθέσιμη";
            strings["blocked"] = "Αποκλεισμένη";
            strings["retry"] = "Επανάληψη";
            strings["reply"] = "Απάντηση";

            // The menu_ keys are short action labels; menu_refresh_sms reuses the same word as the
            // plain refresh key but stays a separate key so either can change alone.
            strings["menu_refresh_devices"] = "Αναζήτηση νέων συσκευών";
            strings["menu_delete_all_messages"] = "Διαγραφή όλων των μηνυμάτων";
            strings["menu_delete_all_non_text_messages"] = "Διαγραφή όλων των μηνυμάτων που δεν είναι κείμενο";
            strings["menu_delete_all_sms"] = "Διαγραφή όλων των SMS";
            strings["menu_refresh_sms"] = "Ανανέωση";
            strings["menu_filter_sms"] = "Φιλτράρισμα SMS ανά επαφή";

            // Titles written in capitals drop the Greek stress marks, as all-caps Greek normally
            // does, so ΜΗΝΥΜΑΤΑ has no accent; the uppercase tab and section titles further down
            // follow the same rule.
            strings["message_title"] = "ΜΗΝΥΜΑΤΑ";
            strings["message_delete_all_title"] = "Διαγραφή μηνυμάτων";
            strings["message_delete_all_question"] = "Θέλετε να διαγράψετε όλα τα μηνύματα;";
            // This question is narrower than the one above it: it asks only about messages with no
            // text or links, matching the non-text delete menu entry.
            strings["message_delete_all_non_text_question"] = "Θέλετε να διαγράψετε όλα τα μηνύματα που δεν έχουν κείμενο ή συνδέσμους;";
            strings["message_delete_title"] = "Διαγραφή μηνύματος";
            strings["message_delete_question"] = "Θέλετε να διαγράψετε το επιλεγμένο μήνυμα;";
            strings["message_delete_multi_title"] = "Διαγραφή μηνυμάτων";
            strings["message_delete_multi_question"] = "Θέλετε να διαγράψετε τα επιλεγμένα μηνύματα;";
            // Input hints end with a spaced ellipsis; the forward hints have separate singular and
            // plural keys because the Greek article and adjective both change with number.
            strings["message_input_hint"] = "Γράψτε ένα μήνυμα ...";
            strings["message_input_forward_hint"] = "Προώθηση επιλεγμένου μηνύματος ...";
            strings["message_input_forward_multi_hint"] = "Προώθηση επιλεγμένων μηνυμάτων ...";
            strings["message_device_list_prompt"] = "Επιλέξτε παραλήπτη ...";
            // Throughout the table, keys that say authorized are rendered as αξιόπιστες (trusted)
            // and non_authorized as προσωρινές (temporary); keeping that mapping consistent keeps
            // the device list, menus and settings using the same two terms.
            strings["message_device_list_online"] = "Σε όλες τις διαθέσιμες συσκευές";
            strings["message_device_list_authorized"] = "Σε όλες τις αξιόπιστες συσκευές";
            strings["message_device_list_authorized_online"] = "Σε όλες τις διαθέσιμες αξιόπιστες συσκευές";
            strings["message_device_list_non_authorized"] = "Σε όλες τις προσωρινές συσκευές";
            strings["message_device_list_all"] = "Σε όλες τις συσκευές";
            // The to_me option is glossed in brackets as sending to oneself as a note, so it reads
            // differently from the device-group options above it.
            strings["message_device_list_to_me"] = "Σε μένα (ως σημείωση)";
            strings["message_device_select_one"] = "Επιλέξτε μια συσκευή από τη λίστα";
            strings["message_device_no_suitable_device_found"] = "Δεν βρέθηκε συσκευή για τη λήψη του μηνύματος";
            strings["message_file_no_suitable_device_found"] = "Δεν βρέθηκε συσκευή για τη λήψη του αρχείου";
            strings["message_poke_no_suitable_device_found"] = "Δεν βρέθηκε συσκευή για τη λήψη του poke";
            strings["message_forwarding"] = "Τα μηνύματα προωθούνται";
            strings["message_forwarding_title"] = "Προώθηση μηνυμάτων";
            // Here «$1» is the forwarding target; the token stays literal in the stored text and a
            // translation should keep it and its quotes intact.
            strings["message_forwarding_question"] = "Θέλετε να προωθήσετε τα επιλεγμένα μηνύματα στο «$1»?";

            strings["message_to"] = "Προς:";
            strings["message_select_device"] = "Επιλέξτε συσκευή";

            strings["file_directory_error"] = "Ο επιλεγμένος φάκελος δεν είναι προσβάσιμος";
            strings["file_directory_save_error"] = "Δεν μπορείτε να αποθηκεύσετε στον επιλεγμένο φάκελο";
            // These three values are lowercase fragments with no final punctuation rather than
            // full sentences: a verb, a preposition and an object phrase. Edits should keep them
            // short and unpunctuated.
            strings["sending_file"] = "Αποστολή";
            strings["sending_file_to"] = "προς";
            strings["sending_file_selected_devices"] = "τις επιλεγμένες συσκευές";
            // In these three texts $1 names the other device, while the sentence explains why the
            // transfer stopped: the device went offline, the receiver cancelled, or the sender
            // cancelled.
            strings["sending_file_device_offline"] = "Η αποστολή του αρχείου στο «$1» ακυρώθηκε γιατί η συσκευή δεν είναι διαθέσιμη";
            strings["sending_file_cancelled_receiver"] = "Η αποστολή του αρχείου στο «$1» ακυρώθηκε από τον δέκτη";
            strings["receiving_file_cancelled_sender"] = "Η λήψη του αρχείου από το «$1» ακυρώθηκε από τον αποστολέα";
            strings["sending_file_timeout_title"] = "Λήξη χρόνου για αποστολή αρχείου";
            strings["receiving_file_timeout_title"] = "Λήξη χρόνου για λήψη αρχείου";
            // Each timeout text takes two tokens in the same order, «$1» then «$2»; the directory
            // and file variants differ only in the noun, and the sending and receiving variants
            // differ in the verb, λάβει versus στείλει.
            strings["sending_dir_timeout_text"] = "Λήξη χρόνου περιμένοντας το «$1» να λάβει το φάκελο «$2»";
            strings["receiving_dir_timeout_text"] = "Λήξη χρόνου περιμένοντας το «$1» να στείλει το φάκελο «$2»";
            strings["sending_file_timeout_text"] = "Λήξη χρόνου περιμένοντας το «$1» να λάβει το αρχείο «$2»";
            strings["receiving_file_timeout_text"] = "Λήξη χρόνου περιμένοντας το «$1» να στείλει το αρχείο «$2»";
            // Token meaning is set per key, not globally: here $1 is the item and $2 the other
            // party, the reverse of the timeout texts above, where $1 is the party and $2 the
            // item. A translation must keep each token in its role even if the Greek word order
            // moves it.
            strings["sending_file_onerror_text"] = "Παρουσιάστηκε σφάλμα κατά την αποστολή του «$1» στο «$2». Ελέγξτε τη σύνδεσή σας και δοκιμάστε ξανά.";
            strings["receiving_file_onerror_text"] = "Παρουσιάστηκε σφάλμα κατά τη λήψη του «$1» από το «$2». Ελέγξτε τη σύνδεσή σας και δοκιμάστε ξανά.";
            strings["file_retrieving_timeout"] = "Επιλέξτε ένα φάκελο με λιγότερα αρχεία";
            strings["file_incoming_title"] = "Εισερχόμενο αρχείο";
            // With four tokens this is the widest template in the table; all four appear in
            // numeric order, the first quoted and the other three bare, and an edit must keep
            // every one of them.
            strings["file_incoming_text"] = "«$1» θέλει να σας στείλει $2 $3 των $4.";
            strings["sending_file_title"] = "Αποστολή αρχείου";
            strings["receiving_file_title"] = "Λήψη αρχείου";
            // The progress and finished texts reuse the two-token layout of the error texts: «$1»
            // is the item, and «$2» follows στο for sending and από το for receiving.
            strings["sending_file_text"] = "Αποστολή «$1» στο «$2»";
            strings["sending_file_finished_text"] = "Ολοκληρώθηκε η αποστολή του «$1» στο «$2»";
            strings["receiving_file_text"] = "Λήψη «$1» από το «$2»";
            strings["receiving_file_finished_text"] = "Ολοκληρώθηκε η λήψη του «$1» από το «$2»";
            // Lowercase status fragments with no punctuation, in the same style as the sending
            // fragments above.
            strings["sending_file_rejected"] = "απόρριψη αρχείου";
            strings["sending_file_offline"] = "μη διαθέσιμη συσκευή";
            strings["sending_file_in_queue"] = "στην ουρά";
            strings["file_download_progress"] = "Κατέβασμα";
            strings["file_upload_progress"] = "Ανέβασμα";
            // A single message covers three cases at once: an empty folder, a missing file and an
            // unreadable file.
            strings["file_sending_no_files_in_dir"] = "Ο επιλεγμένος φάκελος δεν περιέχει αρχεία, το αρχείο δεν υπάρχει ή δεν μπορεί να διαβαστεί";

            // Question for choosing between sending a file and a folder; the question mark
            // convention is explained at the next question that uses it.
            strings["file_choose_type"] = "Θέλετε να στείλετε ένα αρχείο ή ένα φάκελο;";
            strings["file_open_containing_folder"] = "Φάκελος αρχείου";
            strings["file_open"] = "Άνοιγμα αρχείου";
            strings["folder_open"] = "Άνοιγμα φακέλου";
            strings["select_file_to_send"] = "Επιλέξτε αρχεία ή φάκελο για αποστολή";

            strings["device_title"] = "Συσκευές";
            // Uppercase section headers for the two device groups, again without stress marks;
            // they match the trusted and temporary terms used across the table.
            strings["device_authorized_devices_title"] = "ΑΞΙΟΠΙΣΤΕΣ";
            strings["device_other_devices_title"] = "ΠΡΟΣΩΡΙΝΕΣ";
            // Same text as device_add_to_trusted further down; the keys are separate, so changing
            // one leaves the other as it is.
            strings["device_authorize_device_title"] = "Προσθήκη στις αξιόπιστες συσκευές";
            strings["device_unauthorize_device_title"] = "Διαγραφή από τις αξιόπιστες συσκευές";
            // Greek questions end with ;, the Greek question mark, so the semicolon at the end of
            // these question texts is deliberate punctuation, not a typo for ?.
            strings["device_authorize_device_question"] = "Θέλετε να προσθέσετε την επιλεγμένη συσκευή;";
            strings["device_unauthorize_device_question"] = "Θέλετε να αφαιρέσετε την επιλεγμένη συσκευή;";

            // Per-device options follow a triple pattern: a _title, an _enable_question and a
            // _disable_question. The same triple recurs for receiving notifications,
            // auto-accepting files, phone and SMS, clipboard, device info, remote control and link
            // opening.
            strings["device_send_my_notifications_title"] = "Αποστολή ειδοποιήσεων";
            strings["device_send_my_notifications_enable_question"] = "Θέλετε να στέλνετε όλες τις ειδοποιήσεις αυτής της συσκευής στην επιλεγμένη συσκευή;";
            strings["device_send_my_notifications_disable_question"] = "Θέλετε να σταματήσετε να στέλνετε τις ειδοποιήσεις αυτής της συσκευής στην επιλεγμένη συσκευή;";

            strings["device_receive_notifications_title"] = "Λήψη ειδοποιήσεων";
            strings["device_receive_notifications_enable_question"] = "Θέλετε να λαμβάνετε όλες τις ειδοποιήσεις από την επιλεγμένη συσκευή;";
            strings["device_receive_notifications_disable_question"] = "Θέλετε να σταματήσετε να λαμβάνετε τις ειδοποιήσεις από την επιλεγμένη συσκευή;";

            // The auto-accept questions cover both files and folders in one sentence, so a single
            // toggle applies to both.
            strings["device_auto_file_in_title"] = "Αυτόματη αποδοχή αρχείων";
            strings["device_auto_file_in_enable_question"] = "Θέλετε να αποδέχεστε αυτόματα όλα τα αρχεία και τους φακέλους που αποστέλλονται από την επιλεγμένη συσκευή;";
            strings["device_auto_file_in_disable_question"] = "Θέλετε να σταματήσετε να αποδέχεστε αυτόματα όλα τα αρχεία και τους φακέλους που αποστέλλονται από την επιλεγμένη συσκευή;";

            // Status lines for blocking and for an offline device; like the other device texts
            // they use feminine agreement with συσκευή.
            strings["device_banned"] = "Η συσκευή έχει αποκλειστεί";
            strings["device_unbanned"] = "Η συσκευή δεν είναι αποκλεισμένη";
            strings["device_is_offline"] = "Η συσκευή είναι εκτός σύνδεσης";
            // Poke wording uses the verb σκουντάω in different forms: a past participle here,
            // second person in poke_text, a plural perfect in the multi version and subjunctive in
            // the offline warnings.
            strings["poke_delivered"] = "ειδοποιήθηκε";
            strings["multi_poke_delivered"] = "Οι συσκευές έχουν ειδοποιηθεί";
            strings["poke_text"] = "σε σκούντηξε";
            // The two offline warnings share one structure, saying the action is possible only
            // with connected devices, and differ only in the action named.
            strings["device_send_file_offline"] = "Μπορείτε να στείλετε αρχεία μόνο σε συνδεδεμένες συσκευές";
            strings["device_poke_offline"] = "Μπορείτε να σκουντήξετε μόνο συνδεδεμένες συσκευές";

            // The help quotes form a numbered series, 1 to 7 with an extra 4_1 entry between 4 and
            // 5; each number is its own key.
            strings["device_help_quote_1"] = "Connecting has never been easier";
            strings["device_help_quote_2"] = "Εγκαταστήστε το JalvoTor στις άλλες συσκευές σας και αρχίστε να μοιράζεστε τα αρχεία, τους συνδέσμους, τα μηνύματα και τις ειδοποιήσεις σας.";
            strings["device_help_quote_3"] = "Μπορείτε να στείλετε μια φωτογραφία που μόλις τραβήξατε στους διπλανούς σας χρησιμοποιώντας μόνο το δικό σας WiFi hot spot.";
            strings["device_help_quote_4"] = "Αν θέλετε να μάθετε περισσότερα για το JalvoTor ή να κατεβάσετε την εφαρμογή μας για Windows, Linux και macOS, επισκεφθείτε την ιστοσελίδα www.app-site.example.";
            strings["device_help_quote_4_1"] = "Διαβάστε τις FAQ (www.app-site.example/faq.html) εάν χρειάζεστε βοήθεια.";
            // Quotes 5 to 7 speak about the temporary list; quote 7 points the user to the
            // «Ρυθμίσεις» (Settings) screen, whose title key is settings_title.
            strings["device_help_quote_5"] = "Ναι! Υπάρχουν συσκευές στην Προσωρινή λίστα.";
            strings["device_help_quote_6"] = "Κάντε κλικ στο όνομα της συσκευής για να την προσθέσετε στις αξιόπιστες.";
            strings["device_help_quote_7"] = "ΣΥΜΒΟΥΛΗ: Εάν θέλετε να αποδεχτείτε τα σκουντήγματα από τις προσωρινές συσκευές, μπορείτε να αλλάξετε την προεπιλεγμένη συμπεριφορά στις «Ρυθμίσεις».";

            strings["device_add_to_trusted"] = "Προσθήκη στις αξιόπιστες συσκευές";
            strings["device_remove_from_trusted"] = "Κατάργηση από τις αξιόπιστες συσκευές";
            strings["device_block"] = "Αποκλεισμός συσκευής";
            strings["device_unblock"] = "Κατάργηση αποκλεισμού συσκευής";
            strings["device_manage"] = "Διαχείριση συσκευής";

            strings["show_all_sms"] = "Όλα τα SMS";

            // Description and empty-state texts for the notification settings screen; the empty
            // text is a full sentence with a final full stop.
            strings["notifications_settings_title"] = "Ρυθμίσεις ειδοποιήσεων";
            strings["notifications_settings_description"] = "Εδώ μπορείτε να ρυθμίσετε τις εισερχόμενες ειδοποιήσεις από τις αξιόπιστες συσκευές";
            strings["notifications_settings_empty"] = "Δεν έχετε λάβει ακόμη καμία ειδοποίηση.";
            strings["notifications_settings_view_type"] = "Εμφάνιση ως";
            strings["notifications_warn_enable_title"] = "Ενεργοποιήστε τον δέκτη ειδοποιήσεων";
            // Both warnings hold the same text; \n\n is a C# escape pair that produces an empty
            // line between the two sentences when displayed.
            strings["notifications_warn_enable_accessibility"] = "Πρέπει να επιτρέψετε στην εφαρμογή να έχει πρόσβαση στις ειδοποιήσεις.\n\nΔιαβάστε τις FAQ.";
            strings["notifications_warn_enable_security"] = "Πρέπει να επιτρέψετε στην εφαρμογή να έχει πρόσβαση στις ειδοποιήσεις.\n\nΔιαβάστε τις FAQ.";
            strings["notifications_toast_title"] = "Εισερχόμενη ειδοποίηση από";

            strings["phone_incoming_title"] = "Εισερχόμενη κλήση";
            strings["phone_missed_title"] = "Αναπάντητη κλήση";
            strings["phone_app_name"] = "Τηλέφωνο";

            // The settings_ group labels the settings screen; entries with _title are section
            // headers and the rest are option labels or descriptions.
            strings["settings_title"] = "Ρυθμίσεις";
            strings["settings_my_device_title"] = "Αυτή η συσκευή";
            strings["settings_mydevice_name"] = "Όνομα";
            strings["settings_privacy_title"] = "Ρυθμίσεις απορρήτου";
            strings["settings_visibility_authorized"] = "Ορατό σε αξιόπιστες συσκευές";
            strings["settings_visibility_unauthorized"] = "Ορατό σε προσωρινές συσκευές";

            strings["settings_sound"] = "Ήχοι";
            strings["settings_sound_notifications"] = "Ειδοποιήσεις";
            strings["settings_sound_pokes"] = "Σκουντήματα";
            strings["settings_sound_messages"] = "Μηνύματα";

            strings["settings_messages_title"] = "Μηνύματα";
            // The bracketed note (όχι μόνο αξιόπιστες, not only trusted) marks options that widen
            // a behaviour beyond trusted devices; the same note appears on the message and file
            // acceptance options.
            strings["settings_send_messages"] = "Εμφάνιση όλων των συσκευών στη λίστα (όχι μόνο αξιόπιστες)";
            strings["settings_accept_messages"] = "Αποδοχή μηνυμάτων από όλες τις συσκευές (όχι μόνο αξιόπιστες)";
            strings["settings_delete_messages_missing_files"] = "Αυτόματη διαγραφή εγγραφών που αφορούν διαγραμμένα αρχεία (κατά το άνοιγμα)";

            strings["settings_files_title"] = "Αρχεία";
            strings["settings_accept_files"] = "Αποδοχή αρχείων από όλες τις συσκευές (όχι μόνο αξιόπιστες)";
            // The default-folder labels split by content type: one general folder, then separate
            // ones for photos, video, audio and documents when saving by type is on.
            strings["settings_default_folder"] = "Προεπιλεγμένος φάκελος για όλα τα εισερχόμενα αρχεία & φακέλους";
            strings["settings_save_folders_by_type"] = "Αποθήκευση εισερχόμενων αρχείων σε διαφορετικούς φακέλους με βάση τον τύπο του αρχείου";
            strings["settings_default_folder_photo"] = "Προεπιλεγμένος φάκελος για φωτογραφίες & εικόνες";
            strings["settings_default_folder_video"] = "Προεπιλεγμένος φάκελος για ταινίες & βίντεο";
            strings["settings_default_folder_audio"] = "Προεπιλεγμένος φάκελος για αρχεία μουσικής & ήχου";
            strings["settings_default_folder_document"] = "Προεπιλεγμένος φάκελος για έγγραφα";

            strings["settings_notifications"] = "Εμφάνιση ειδοποιήσεων εφαρμογής";
            strings["settings_notifications_title"] = "Ειδοποιήσεις";
            // The bracketed note states that these two options override the per-device setting; it
            // describes the option to the user and should be kept if the wording changes.
            strings["settings_hide_others_notifications"] = "Απόκρυψη ειδοποιήσεων από όλες τις αξιόπιστες συσκευές (παρακάμπτεται η ρύθμιση της συσκευής)";
            strings["settings_send_notifications_force"] = "Αποστολή ειδοποιήσεων σε όλες τις αξιόπιστες συσκευές (παρακάμπτεται η ρύθμιση της συσκευής)";
            strings["settings_notifications_view_type"] = "Εμφάνιση ως";
            // Four display choices for notifications: toast, notification, popup window and
            // default.
            strings["settings_notifications_view_type_toast"] = "Toast";
            strings["settings_notifications_view_type_notification"] = "Ειδοποίηση";
            strings["settings_notifications_view_type_popup"] = "Αναδυόμενο παράθυρο";
            strings["settings_notifications_view_type_default"] = "Προεπιλεγμένος";
            strings["settings_more_notifications_settings"] = "Περισσότερες ρυθμίσεις ειδοποιήσεων ...";

            strings["settings_pokes_title"] = "Σκουντήματα";
            strings["settings_pokes_authorized"] = "Αποδοχή σκουντημάτων από αξιόπιστες συσκευές";
            strings["settings_pokes_unauthorized"] = "Αποδοχή σκουντημάτων από προσωρινές συσκευές";

            strings["settings_wifi_hotspot_title"] = "Ασύρματο σημείο σύνδεσης";
            strings["settings_create_wifi_hotspot"] = "Δημιουργία WiFi Hotspot";
            // Label for a hotspot with no password; paired with the SSID name and key fields below
            // it.
            strings["settings_create_wifi_hotspot_open"] = "Ελεύθερο Hotspot (χωρίς κωδικό πρόσβασης)";
            strings["settings_wifi_hotspot_name"] = "Όνομα (SSID)";
            strings["settings_wifi_hotspot_keypass"] = "Κωδικός";
            strings["settings_wifi_hidden"] = "Απενεργοποίηση εκπομπής SSID (όταν είναι διαθέσιμη)";

            strings["settings_hotspot_creation_error"] = "Δεν είναι δυνατή η δημιουργία WiFi Hotspot";
            strings["settings_hotspot_name_invalid"] = "Το όνομα του hotspot δεν είναι έγκυρο";
            // The 8 to 63 character range stated here matches the passphrase length allowed by the
            // WPA/WPA2 personal standard, so the number in the text should not be changed
            // independently of that rule.
            strings["settings_hotspot_passphrase_invalid"] = "Ο κωδικός πρόσβασης του WiFi Hotspot πρέπει να είναι μεταξύ 8 και 63 χαρακτήρων";
            strings["settings_hotspot_open_android_settings"] = "Άνοιγμα των ρυθμίσεων hotspot Android χωρίς ειδοποίηση";

            strings["app_copyright"] = "© 2017-2019 app-site.example. All Rights Reserved.";
            strings["app_site"] = "app-site.example";

            strings["download_windows"] = "Λήψη άλλων εκδόσεων";

            strings["settings_maintenance_title"] = "Συντήρηση";
            // Backup and restore labels; the ok and error texts below carry «$1» for the backup
            // named in the sentence.
            strings["settings_maintenance_backup"] = "Αντίγραφο";
            strings["settings_maintenance_restore"] = "Επαναφορά αντιγράφου";
            strings["settings_maintenance_backup_ok"] = "Δημιουργία αντιγράφου ασφαλείας στο «$1»";
            strings["settings_maintenance_backup_on_errror"] = "Δεν είναι δυνατή η δημιουργία αντιγράφου ασφαλείας";
            // The restore question lists what is replaced (messages, devices, settings,
            // preferences) so the user knows it overwrites everything.
            strings["settings_maintenance_restore_question"] = "Θέλετε να αντικαταστήσετε όλα τα δεδομένα (μηνύματα, συσκευές, ρυθμίσεις, προτιμήσεις) από ένα αντίγραφο ασφαλείας;";
            strings["settings_maintenance_restore_ok"] = "Ανακτήθηκε το αντίγραφο ασφαλείας «$1»";
            strings["settings_maintenance_restore_on_errror"] = "Δεν είναι δυνατή η ανάκτηση του αντιγράφου ασφαλείας «$1»";

            strings["settings_language_title"] = "Γλώσσα";
            strings["settings_color"] = "Χρώμα";
            strings["settings_buy_black_theme_title"] = "Υποστηρίξτε την εξέλιξη της εφαρμογής";
            // The body starts with the Pro-only sentence, then \n\n inserts a blank line before
            // the same support sentence used in support_me_text.
            strings["settings_buy_black_theme_text"] = "Αυτό το χρώμα είναι διαθέσιμο στην έκδοση «Pro».\n\nΕάν θέλετε να υποστηρίξετε την ανάπτυξη αυτής της εφαρμογής, μπορείτε να αγοράσετε την έκδοση «Pro».";
            strings["settings_buy_black_theme_button_buy"] = "Γίνετε «Pro»";
            strings["settings_buy_black_theme_button_preview"] = "Προεπισκόπηση";
            strings["settings_clipboard_title"] = "Πρόχειρο";
            // Three clipboard rules: no prompt for trusted devices, no prompt for temporary
            // devices, and always refusing temporary devices.
            strings["settings_clipboard_prompt_authorized"] = "Χωρίς ειδοποίηση όταν στέλνεται σε αξιόπιστες συσκευές";
            strings["settings_clipboard_prompt_unauthorized"] = "Χωρίς ειδοποίηση όταν στέλνεται σε προσωρινές συσκευές";
            strings["settings_clipboard_never_unauthorized"] = "Πάντα να απορρίπτεται η λήψη από προσωρινές συσκευές";
            strings["settings_keep_alive_notification"] = "Διατήρησε την εφαρμογή στη μνήμη";
            strings["settings_keep_alive_foreground"] = "και δημιούργησε μια υπηρεσία προσκηνίου";
            strings["settings_hide_tab_title"] = "Απόκρυψη τίτλου καρτέλας";
            strings["settings_hide_file_brower_icon"] = "Απόκρυψη εικονιδίου «Διαχείριση αρχείων»";
            // The \" sequences are C# escapes that put literal double quotes around the permission
            // name inside the string.
            strings["popup_notification_permission_warn"] = "You must give the permission \"Display over other apps\" (SYSTEM_ALERT_WINDOW) to view the received notifications as popup";
            strings["settings_temperature_unit"] = "Θερμοκρασία";
            strings["settings_notification_win_place_title"] = "Θέση παραθύρου ειδοποίησης";
            // Suffixes name the four screen corners: tr top-right, br bottom-right, bl
            // bottom-left, tl top-left, listed clockwise starting from the top-right corner.
            strings["settings_notification_win_place_tr"] = "Πάνω δεξιά";
            strings["settings_notification_win_place_br"] = "Κάτω δεξιά";
            strings["settings_notification_win_place_bl"] = "Κάτω αριστερά";
            strings["settings_notification_win_place_tl"] = "Πάνω αριστερά";

            // Share-listener texts; the title ends in the same spaced ellipsis used for the other
            // choose-a-target prompts.
            strings["share_listener_title"] = "Στείλε σε ...";
            strings["share_listener_cant_share"] = "Προειδοποίηση: Δεν βρέθηκε κατάλληλη μέθοδος κοινής χρήσης.";
            strings["share_listener_no_suitable_device_found"] = "Δεν υπάρχει συνδεδεμένη συσκευή για λήψη";
            strings["share_listener_send_it"] = "Στείλε το";
            strings["share_listener_sending_message"] = "Αποστολή μηνύματος";
            strings["share_listener_sending_file"] = "Αποστολή αρχείου";
            strings["share_listener_empty"] = "Δεν υπάρχουν διαθέσιμες συσκευές";
            strings["share_listener_go_cant_share_text"] = "Δεν μπορείτε να μοιραστείτε κείμενο με την έκδοση Go, μόνο αρχεία.";

            // Device settings screen texts; original_name ends with a colon because a value
            // follows it.
            strings["device_settings_title"] = "Ρυθμίσεις συσκευής";
            strings["device_settings_not_found"] = "Η συσκευή δεν βρέθηκε";
            strings["device_settings_original_name"] = "Αρχικό όνομα:";

            // Receive and send labels for phone calls and SMS, followed by their title and
            // question triple.
            strings["device_settings_receive_phone_sms"] = "Λήψη τηλεφωνικών κλήσεων & SMS";
            strings["device_settings_send_phone_sms"] = "Αποστολή τηλεφωνικών κλήσεων & SMS";
            strings["device_phone_sms_title"] = "Τηλεφωνικές κλήσεις & SMS";
            strings["device_phone_send_sms_enable_question"] = "Θέλετε να ενεργοποιήσετε την επιλεγμένη συσκευή να διαχειρίζεται τις τηλεφωνικές κλήσεις και τα SMS;";
            strings["device_phone_send_sms_disable_question"] = "Θέλετε να απενεργοποιήσετε την επιλεγμένη συσκευή να διαχειρίζεται τις τηλεφωνικές κλήσεις και τα SMS;";
            strings["device_phone_receive_sms_enable_question"] = "Θέλετε να διαχειρίζεστε τις τηλεφωνικές κλήσεις και τα SMS της επιλεγμένης συσκευής;";
            strings["device_phone_receive_sms_disable_question"] = "Θέλετε να σταματήσετε να διαχειρίζεστε τις τηλεφωνικές κλήσεις και τα SMS της επιλεγμένης συσκευής;";
            // These four info texts put «$1», the other device, at the start of the required
            // setting, telling the user which device must be configured.
            strings["device_phone_enable_other_receive_info"] = "Πρέπει να ρυθμίσετε τη συσκευή «$1» να δέχεται τις τηλεφωνικές κλήσεις και τα SMS αυτής της συσκευής.";
            strings["device_phone_enable_other_send_info"] = "Πρέπει να ρυθμίσετε τη συσκευή «$1» να στέλνει τις τηλεφωνικές κλήσεις και τα SMS σ'αυτή τη συσκευή.";
            strings["device_phone_reopen_page"] = "Επιστρέψτε στη λίστα συσκευών και ανοίξτε ξανά αυτή τη σελίδα για να εφαρμόσετε τη ρύθμιση.";
            strings["device_notifications_enable_other_receive_info"] = "Πρέπει να ρυθμίσετε τη συσκευή «$1» να δέχεται τις ειδοποιήσεις από αυτή τη συσκευή.";
            strings["device_notifications_enable_other_send_info"] = "Πρέπει να ρυθμίσετε τη συσκευή «$1» να στέλνει τις ειδοποιήσεις σε αυτή τη συσκευή.";

            // Clipboard and device-info options repeat the title and enable/disable question
            // pattern; device_settings_buy_text reuses the \n\n split of the black-theme text.
            strings["device_receive_clipboard_title"] = "Αυτόματη αποδοχή προχείρου";
            strings["device_receive_clipboard_enable_question"] = "Θέλετε να λαμβάνετε το πρόχειρο από την επιλεγμένη συσκευή;";
            strings["device_receive_clipboard_disable_question"] = "Θέλετε να σταματήσετε να λαμβάνετε το πρόχειρο από την επιλεγμένη συσκευή;";
            strings["device_send_my_clipboard_title"] = "Αυτόματη αποστολή προχείρου";
            strings["device_send_my_clipboard_enable_question"] = "Θέλετε να στέλνετε το πρόχειρο αυτής της συσκευής στην επιλεγμένη συσκευή;";
            strings["device_send_my_clipboard_disable_question"] = "Θέλετε να σταματήσετε να στέλνετε το πρόχειρο αυτής της συσκευής στην επιλεγμένη συσκευή;";
            strings["device_settings_buy_text"] = "Αυτή η λειτουργία είναι διαθέσιμη στην έκδοση «Pro».\n\nΕάν θέλετε να υποστηρίξετε την ανάπτυξη αυτής της εφαρμογής, μπορείτε να αγοράσετε την έκδοση «Pro».";
            strings["device_send_info_title"] = "Αποστολή πληροφοριών συσκευής";
            strings["device_send_info_enable_question"] = "Θέλετε να στέλνετε τις πληροφορίες της συσκευής στην επιλεγμένη συσκευή;";
            strings["device_send_info_disable_question"] = "Θέλετε να σταματήσετε να στέλνετε τις πληροφορίες της συσκευής στην επιλεγμένη συσκευή;";
            // Remote control follows the same triple; the questions ask whether this device may be
            // controlled by the selected one.
            strings["device_receive_rc_title"] = "Απομακρυσμένος έλεγχος";
            strings["device_receive_rc_enable_question"] = "Θέλετε αυτή η συσκευή να ελέγχεται από την επιλεγμένη συσκευή;";
            strings["device_receive_rc_disable_question"] = "Θέλετε να σταματήσετε να ελέγχεται αυτή η συσκευή από την επιλεγμένη συσκευή;";

            // Battery alert label with less-than and more-than choices, worded as comparisons.
            strings["device_battery_level_alert_title"] = "Ειδοποίηση στάθμης μπαταρίας";
            strings["device_battery_level_alert_less_than"] = "Μικρότερη από";
            strings["device_battery_level_alert_more_than"] = "Μεγαλύτερη από";
            strings["device_auto_open_link_title"] = "Αυτόματo άνοιγμα των συνδέσμων";
            strings["device_auto_open_link_enable_question"] = "Θέλετε να ανοίγετε αυτόματα τους συνδέσμους που αποστέλλονται από την επιλεγμένη συσκευή;";
            strings["device_auto_open_link_disable_question"] = "Θέλετε να σταματήσετε να ανοίγετε αυτόματα τους συνδέσμους που αποστέλλονται από την επιλεγμένη συσκευή;";

            // The text asks the user to press «$1» to grant every permission or «$2» to choose
            // which to grant, so the two tokens stand for two actions in that order.
            strings["device_settings_grant_all"] = "Πατήστε «$1» για να δώσετε στη συσκευή όλα τα διαθέσιμα δικαιώματα ή «$2» για να επιλέξετε ποια δικαιώματα θα δώσετε.";

            // Section titles on the device settings screen: device, permissions and connection.
            strings["device_settings_device_title"] = "Συσκευή";
            strings["device_settings_permissions_title"] = "Άδειες";
            strings["device_settings_connection_title"] = "Σύνδεση";
            strings["device_settings_internal_ip"] = "IP εσωτερικού δικτύου";

            strings["application_title"] = "Εφαρμογή";
            // Application startup and tray options; tray is kept as a technical term in Latin
            // letters.
            strings["application_startup_on_boot"] = "Άνοιγμα της εφαρμογής κατά την εκκίνηση";
            strings["application_minimize_on_tray"] = "Ελαχιστοποίηση στο tray";
            strings["application_close_on_tray"] = "Ελαχιστοποίηση στο tray όταν κλείνει";

            // Progress texts for turning the hotspot on and off, plus a message sending the user
            // to the system hotspot settings.
            strings["hotspot_activating"] = "Ενεργοποίηση hotspot";
            strings["hotspot_deactivating"] = "Απενεργοποίηση hotspot";
            strings["hotspot_use_android_settings"] = "Πρέπει να ενεργοποιήσετε/απενεργοποιήσετε το hotspot από τις ρυθμίσεις του Android";

            // The file browser's name joins the application name to the Greek words for file
            // manager; file_browser_title holds the Greek part alone.
            strings["app_name_file_browser"] = "JalvoTor Διαχείριση αρχείων";
            strings["file_browser_title"] = "Διαχείριση αρχείων";
            strings["file_browser_bookmarks"] = "Σελιδοδείκτες";
            strings["file_browser_files"] = "αρχεία";
            // Storage and media titles: the _folder_title keys name a single folder, while the
            // _all_title keys name every file of that media kind.
            strings["file_browser_internal_storage_title"] = "Εσωτερικός χώρος";
            strings["file_browser_external_storage_title"] = "Εξωτερικός χώρος";
            strings["file_browser_installed_apps_title"] = "Εφαρμογές";
            strings["file_browser_photos_folder_title"] = "Φωτογραφίες";
            strings["file_browser_photos_all_title"] = "Όλα τα αρχεία εικόνων";
            strings["file_browser_pictures_folder_title"] = "Εικόνες";
            strings["file_browser_movies_folder_title"] = "Ταινίες";
            strings["file_browser_movies_all_title"] = "Όλα τα αρχεία βίντεο";
            strings["file_browser_music_folder_title"] = "Μουσική";
            strings["file_browser_music_all_title"] = "Όλα τα αρχεία ήχου";
            strings["file_browser_downloads_folder_title"] = "Λήψεις";
            strings["file_browser_documents_folder_title"] = "Έγγραφα";
            strings["file_browser_documents_all_title"] = "Όλα τα αρχεία εγγράφων";
            strings["file_browser_receiver"] = "Στείλε σε";
            strings["file_browser_delete_title"] = "Διαγραφή αρχείων";
            strings["file_browser_delete_question"] = "Θέλετε να διαγράψετε τα επιλεγμένα αρχεία;";
            // The folder delete question spells out that every file and folder inside is removed
            // too.
            strings["file_browser_delete_folder_question"] = "Θέλετε να διαγράψετε τον επιλεγμένο φάκελο και όλα τα αρχεία και τους φακέλους σε αυτόν;";
            strings["file_browser_copy_exist_title"] = "Αντιγραφή αρχείου";
            // \n starts a new line before the question; «$1» is the clashing file name stated in
            // the sentence.
            strings["file_browser_copy_exist_question"] = "Ο φάκελος προορισμού έχει ήδη ένα αρχείο με όνομα «$1».\nΘέλετε να αντικαταστήσετε το αρχείο;";
            strings["file_browser_move_exist_title"] = "Μετακίνηση αρχείου";
            // The move variant adds that the file is removed from the source folder, which is what
            // separates it from the copy question above.
            strings["file_browser_move_exist_question"] = "Ο φάκελος προορισμού έχει ήδη ένα αρχείο με όνομα «$1».\nΘέλετε να αντικαταστήσετε το αρχείο και να το αφαιρέσετε από τον φάκελο προέλευσης;";
            strings["file_browser_copy_file_title"] = "Αντιγραφή αρχείων";
            strings["file_browser_move_file_title"] = "Μετακίνηση αρχείων";
            strings["file_browser_paste_file_toast"] = "Μεταβείτε στο φάκελο προορισμού για να επικολλήσετε τα αρχεία";
            strings["file_browser_cant_paste"] = "Δεν είναι δυνατή η επικόλληση σε αυτό το φάκελο";
            strings["file_browser_no_free_space"] = "Δεν υπάρχει αρκετός χώρος για την επικόλληση των αρχείων";
            strings["file_browser_menu_create_folder"] = "Δημιουργία φακέλου";
            // .nomedia is a file name, so it is kept literally inside the guillemets instead of
            // being translated.
            strings["file_browser_menu_create_nomedia"] = "Δημιουργία αρχείου «.nomedia»";
            strings["file_browser_menu_list_view"] = "Προβολή λίστας";
            strings["file_browser_menu_grid_view"] = "Προβολή πλέγματος";
            strings["file_browser_create_nomedia_error"] = "Δεν είναι δυνατή η δημιουργία του αρχείου «.nomedia» σε αυτό το φάκελο";
            strings["file_browser_create_folder_error"] = "Δεν είναι δυνατή η δημιουργία του φακέλου σε αυτό το φάκελο";
            strings["file_browser_create_folder_title"] = "Ονομα φακέλου";
            strings["file_browser_create_folder_exist"] = "Υπάρχει ήδη ένας φάκελος με αυτό το όνομα";
            strings["file_browser_rename_file_title"] = "Μετονομασία αρχείου";
            strings["file_browser_rename_file_exist"] = "Υπάρχει ήδη ένα αρχείο με αυτό το όνομα";
            strings["file_browser_rename_file_error"] = "Δεν είναι δυνατή η μετονομασία του αρχείου";
            strings["file_browser_exit"] = "Κλείσε";
            strings["file_browser_space_free"] = "Διαθέσιμο";

            // Tab titles in capitals without stress marks; SMS is kept as the Latin abbreviation.
            strings["device_activity_tab_messages"] = "ΜΗΝΥΜΑΤΑ";
            strings["device_activity_tab_sms"] = "SMS";
            strings["device_activity_tab_info"] = "ΚΕΝΤΡΟ ΕΛΕΓΧΟΥ";
            strings["device_activity_tab_settings"] = "ΡΥΘΜΙΣΕΙΣ";

            strings["sms_phone_input_hint"] = "Τηλεφωνικός αριθμός ...";
            strings["sms_text_input_hint"] = "Κείμενο SMS ...";
            strings["sms_delete_all_title"] = "Διαγραφή SMS";
            strings["sms_delete_all_question"] = "Θέλετε να διαγράψετε όλα τα SMS;";
            strings["sms_delete_title"] = "Διαγραφή SMS";
            strings["sms_delete_question"] = "Θέλετε να διαγράψετε το επιλεγμένο SMS;";
            strings["sms_delete_multi_title"] = "Διαγραφή SMS";
            strings["sms_delete_multi_question"] = "Θέλετε να διαγράψετε τα επιλεγμένα SMS;";
            strings["sms_delete_error"] = "Τα μηνύματα SMS δεν διαγράφηκαν";
            // «$1» is the subject of the sentence saying it cannot delete SMS, and the bracket
            // gives Android as the reason.
            strings["sms_delete_error_kitkat"] = "«$1» δεν μπορεί να διαγράψει τα SMS (περιορισμός Android)";
            strings["sms_phone_number_missing"] = "Παρακαλώ γράψτε τον αριθμό τηλεφώνου";
            strings["sms_send_offline"] = "Το SMS μπορεί να σταλεί μόνο εάν η απομακρυσμένη συσκευή είναι συνδεδεμένη";
            strings["contact_title"] = "Ενημέρωση επαφών ...";
            strings["contact_select_title"] = "Επιλέξτε τηλεφωνικό αριθμό";
            strings["contact_select_updating"] = "Ενημέρωση επαφών ...";
            // Unlike most tokens here, $1 is not wrapped in guillemets, so the filled value
            // appears bare.
            strings["contact_number_added"] = "Προστέθηκε ο αριθμός $1";

            // Two-line templates: the question names the device in «$1», then \n\n separates the
            // preview line quoting the clipboard text in «$2».
            strings["clipboard_send_question"] = "Θέλετε να στείλετε το πρόχειρο στο «$1»;\n\nΤο κείμενο για αποστολή είναι: «$2».";
            strings["clipboard_receive_question"] = "Θέλετε να αποδεχτείτε το πρόχειρο από το «$1»;\n\nΤο κείμενο είναι: «$2».";
            strings["clipboard_is_empty"] = "Το πρόχειρο είναι κενό";
            strings["clipboard_send_offline"] = "Μπορείτε να στείλετε το πρόχειρο μόνο σε συνδεδεμένες συσκευές";
            strings["clipboard_sending"] = "Αποστολή προχείρου";

            // Media section titles; they repeat several file browser folder names under separate
            // keys.
            strings["photos_title"] = "Φωτογραφίες";
            strings["music_title"] = "Μουσική";
            strings["videos_title"] = "Βίντεο";
            strings["documents_title"] = "Έγγραφα";
            strings["all_files_title"] = "Όλα τα αρχεία";

            strings["share_app_bluetooth"] = "Μοίρασε την εφαρμογή JalvoTor";
            strings["sdcard_permission"] = "Άδεια χρήσης κάρτας SD";

            strings["app_name_go"] = "JalvoTor Go";
            strings["black_theme"] = "Μαύρο θέμα";
            strings["attention"] = "Προσοχή";
            strings["check_for_update"] = "Αναζήτηση αναβάθμισης";
            strings["download_update"] = "Λήψη και εγκατάσταση αναβάθμισης";
            // The update texts cover failure, restart, waiting and the admin retry case; each is a
            // full sentence.
            strings["download_update_failed"] = "Παρουσιάστηκε σφάλμα κατά την ενημέρωση. Δοκιμάστε να κάνετε λήψη της ενημερωμένης έκδοσης από τον ιστότοπο.";
            strings["download_update_reboot"] = "Θα πρέπει να κλείσετε και να ανοίξετε ξανά την εφαρμογή για να εφαρμόσετε την ενημερωμένη έκδοση";
            strings["download_update_wait"] = "Λήψη σε εξέλιξη, παρακαλώ περιμένετε ...";
            strings["file_dont_exist"] = "Δεν βέθηκε το αρχείο";
            strings["file_exe_attention"] = "Αυτό είναι ένα εκτελέσιμο αρχείο. Θέλετε να το ανοίξετε;";
            strings["open_firewall"] = "Άνοιξε το firewall";
            strings["send_current_directory"] = "Στείλε τον τρέχοντα φάκελο";
            strings["settings_apply_language"] = "Θα πρέπει να κλείσετε και να ανοίξετε ξανά την εφαρμογή για να εφαρμόσετε την ρύθμιση";
            strings["update_retry_as_admin"] = "Ανοίξτε ξανά την εφαρμογή ως Διαχειριστής και δοκιμάστε ξανά τη διαδικασία ενημέρωσης";
            // $1 is the newer version in the text and appears bare after a colon.
            strings["version_check_exist_newest"] = "Υπάρχει νέα έκδοση: $1";
            strings["version_check_ko"] = "Δεν είναι δυνατός ο έλεγχος για ενημερώσεις, δοκιμάστε αργότερα.";
            strings["version_check_latest"] = "Έχετε την τελευταία έκδοση.";
            strings["browser_integration"] = "Ενσωμάτωση προγράμματος περιήγησης";
            // The Windows 10 integration label is followed by a note that the app icon must be in
            // the Start menu.
            strings["settings_notifications_win10"] = "Ενσωμάτωση με τις ειδοποιήσεις των Windows 10";
            strings["settings_notifications_win10_install"] = "Το εικονίδιο της εφαρμογής πρέπει να εγκατασταθεί στο μενού «Start»";
            strings["send_files_title"] = "Αποστολή αρχείων";
            strings["send_folder_title"] = "Αποστολή φακέλου";
            strings["received_files_container_title"] = "Ληφθέντα αρχεία και φάκελοι";
            strings["message_multi_receivers"] = "Πολλαπλοί αποδέκτες";
            strings["file_dialog_title"] = "Επιλέξτε αρχεία/φακέλους";
            strings["file_dialog_button_select"] = "Επιλογή";
            strings["file_dialog_button_cancel"] = "Ακύρωση";
            strings["closing_app"] = "Κλείσιμο, παρακαλώ περιμένετε ...";
            strings["reopen_to_apply_setting"] = "Κλείστε και ανοίξτε ξανά το παράθυρο για να εφαρμόσετε τη ρύθμιση.";
            // The Yes and No inside the quotes name buttons by their English labels within the
            // Greek sentence.
            strings["file_choose_type_yes_no"] = "Πατήστε «Yes» για να στείλετε ένα αρχείο, «No» για να στείλετε ένα φάκελο.";

            strings["credits_title"] = "Πιστώσεις";

            // Summary and description pairs for two permission kinds; both summaries have the same
            // text.
            strings["policy_accessibility_summary"] = "Read and share the notifications.";
            strings["policy_accessibility_description"] = "Use the accessibility permissions in order to read and share the notifications. You don't need that permission if you use Android version 4.3 or newer.";
            strings["policy_notification_listener_summary"] = "Read and share the notifications.";
            strings["policy_notification_listener_description"] = "Use the notification listener permissions in order to read and share the notifications.";
        }

        /// <summary>
        /// Adds no setup of its own beyond the base constructor call; all of the Greek text is
        /// supplied through the Init override above.
        /// </summary>
        public GreekLocale() : base()
        {

        }
    }
}
