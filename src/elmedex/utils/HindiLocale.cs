/*
 * Supplies the Hindi user-interface text by filling the inherited strings table, one key per
 * message, inside the Init override. Init is protected, so only Locale or a subclass can call it;
 * this class declares no fields and only writes entries. The keys fall into groups by prefix
 * (menu, message, device, settings, file_browser, sms, clipboard and others), and the group
 * comments mark where each starts. Many values carry numbered slots from $1 to $4 that are filled
 * in somewhere else, and a few values stay in English or in Latin script.
 */
namespace net.elmedex.utils
{
    /// <summary>
    /// Has no state or logic of its own; everything it adds goes into the table inherited from
    /// Locale, so lookup, fallback and storage all come from the base type.
    /// </summary>
    public class HindiLocale : Locale
    {

        /// Init the locale. This function must be overrided.
        protected override void Init() {
            // Each entry is an indexer assignment with a fixed key. The key names the entry and
            // the value is the display text, so rewording a value changes only how this locale
            // reads, while renaming a key changes which entry gets filled. The application name
            // stays in Latin script instead of being written in Devanagari.
            strings["app_name"] = "JalvoTor";

            // The value is only text. The behaviour it describes, pressing back a second time to
            // exit, is not enforced by this entry.
            strings["notification_exit"] = "बहार निकलने के लिए फिरसे बेक बटन दबाए";
            // Holds a contact email address rather than a translated label, stored as a plain
            // string like the others. It must stay free of Devanagari and surrounding spaces to
            // remain usable as an address.
            strings["mail_to_errors"] = "errors@product-site.example";
            strings["refresh"] = "अपडेट";
            strings["refreshing"] = "अपडेट हो रहा है ...";
            // The short answer and state words here and below have no slots, so they can be shown
            // as they are wherever a one-word label is needed.
            strings["yes"] = "हाँ";
            strings["no"] = "ना";
            strings["on"] = "चालू";
            strings["off"] = "बंद";
            // The part in parentheses is a Hindi gloss after the transliterated English word. The
            // parentheses are part of the displayed value.
            strings["send"] = "सेंड(भेजिए)";
            strings["wifi_disabled"] = "वाई-फाई बंद है";
            strings["wifi_not_connected"] = "वाई-फाई के साथ जुड़ा हुआ नहीं हैं";
            strings["network_not_connected"] = "नेटवर्क के साथ जुड़ा हुआ नहीं है";
            strings["select_current_directory"] = "वर्तमान फोल्डर सेलेक्ट कीजिए";
            strings["cancel"] = "रद करना";
            strings["save"] = "सेव";
            strings["close"] = "बंध";
            strings["stop"] = "अटकाना";
            strings["current"] = "वर्तमान";
            strings["current_directory"] = "वर्तमान फोल्डर";
            // A generic apology message with no slot, so it says nothing about which operation
            // failed.
            strings["unexpected_error"] = "माफ़ कीजिए , कोई गलती हो रही है";
            strings["copied_to_clipboard"] = "कोपी कर लिया है";
            strings["copy"] = "कोपी";
            strings["share"] = "शेर(भेजिए)";
            strings["accept"] = "स्वीकारीए";
            strings["reject"] = "मत स्वीकारिए";
            strings["file"] = "फ़ाइल्";
            strings["files"] = "फ़ाइले";
            strings["directory_type"] = "फोल्डर";
            strings["file_type"] = "फ़ाइल्";
            strings["exit"] = "बहार";
            strings["open"] = "खोलिए";
            strings["about"] = "इस के बारे में";
            strings["version"] = "वर्ज़न";
            // The key uses the Android intent term, but the value speaks only of a missing app for
            // this file type. Users see the value and never the key.
            strings["no_suitable_intent"] = "इस प्रकार की फाइल देखने के लिए जो एप्प चहिए, वो आपके फोन में उपलब्ध नहीं है";
            strings["rate_me_title"] = "हम और नए लोगो और दोस्तों से जुड़ना चाहेंगे!";
            strings["rate_me_text"] = "हम जानना चाहेंगे की आपको ये एप्प कैसा लगा! क्या आप रिव्यू या मार्क्स देना चाहेंगे? ये हमें एप्प को और अच्छा बनाने में मदद करेगा.";
            // The support title, text and buy-button label below make one group. The title value
            // is reused word for word under a settings key further down.
            strings["support_me_title"] = "इजिजोइन एप को अच्छा बनाने में आपका योगदान दे";
            strings["support_me_text"] = "अगर आप इजिजोइन को अच्छा बनाने के लिए मदद करना चाहते है तो आप प्रो वर्जन खरीद सकते है. इस से हमें एप को और अच्छा बनाने में मदद मिलेगी.";
            // The escaped double quotes put literal quotation marks around the word in the shown
            // text. Removing the backslashes would end the C# string early and the file would not
            // compile.
            strings["support_me_button_buy"] = "\"प्रो\" यूजर बनिए";
            strings["offline"] = "ऑफलाइन";
            strings["online"] = "ऑनलाइन";
            strings["blocked"] = "ब्लोक किया हुआ";
            strings["retry"] = "पुनः प्रयास करें";
            strings["reply"] = "जवाब दे दो";

            //menu
            strings["menu_refresh_devices"] = "नयी डिवाइस को खोजिए";
            // Menu labels: one short phrase each, with no slots. The SMS entry mixes lowercase
            // Latin "sms" into Hindi text, and the filter entry uses the Devanagari spelling
            // instead.
            strings["menu_delete_all_messages"] = "सभी मैसेज डिलीट कीजिए";
            strings["menu_delete_all_non_text_messages"] = "सभी गैर-पाठ संदेश हटाएं";
            strings["menu_delete_all_sms"] = "सभी sms डिलीट कीजिए";
            strings["menu_refresh_sms"] = "रीफ्रेस";
            strings["menu_filter_sms"] = "प्रति संपर्क फ़िल्टर एसएमएस";

            //messages
            strings["message_title"] = "मेसेजीस";
            // The single, multi and all variants of the delete title and question are separate
            // keys even where the texts match, so each can be reworded on its own.
            strings["message_delete_all_title"] = "मेसेज डिलीट कीजिए";
            strings["message_delete_all_question"] = "क्या आप सभी मेसेज डिलीट करना चाहते है?";
            strings["message_delete_all_non_text_question"] = "क्या आप उन सभी संदेशों को हटाना चाहते हैं जिनमें कोई टेक्स्ट या लिंक नहीं है?";
            strings["message_delete_title"] = "ये मेसेज डिलीट कीजिए";
            strings["message_delete_question"] = "क्या आप चुने हुए मेसेज डिलीट करना चाहते है?";
            strings["message_delete_multi_title"] = "मेसेज डिलीट कीजिए";
            strings["message_delete_multi_question"] = "क्या आप चुने हुए मेसेज डिलीट करना चाहते है?";
            // Input hints end in an ellipsis that is part of the value, showing the text as a
            // placeholder still to be completed.
            strings["message_input_hint"] = "मेसेज लिखिए ...";
            strings["message_input_forward_hint"] = "चुना हुआ मेसेज दुसरो को भेजिए ...";
            strings["message_input_forward_multi_hint"] = "चुने हुआ मेसेज दुसरो को भेजिए ...";
            // Starts with an ellipsis and has no $ slot, so any recipient name is not put into
            // this string by substitution.
            strings["message_device_list_prompt"] = "... को भेजिए";
            strings["message_device_list_online"] = "सभी ऑनलाइन डिवाइसेस";
            // The device-list labels make a set: online, trusted, trusted and online, temporary,
            // all, and a note to self. "Trusted" and "temporary" here match the wording used in
            // the device and settings groups.
            strings["message_device_list_authorized"] = "सभी विश्वस्नीय डिवाइसेस";
            strings["message_device_list_authorized_online"] = "सभी ऑनलाइन विश्वस्नीय डिवाइसेस";
            strings["message_device_list_non_authorized"] = "सभी अल्पकालीन डिवाइसेस";
            strings["message_device_list_all"] = "सभी डिवाइसेस";
            strings["message_device_list_to_me"] = "मेरे लिए (नोट के रुप में)";
            strings["message_device_select_one"] = "लिस्ट में से डिवाइस पसंद कीजिए";
            // The three no-suitable-device messages (for a message, a file, and a poke) differ
            // only in the item named. The file and poke versions also say the device must be
            // online.
            strings["message_device_no_suitable_device_found"] = "मेसेज रिसीव करने के लिए योग्य डिवाइस उपलब्ध नहीं है";
            strings["message_file_no_suitable_device_found"] = "फ़ाइल् रिसीव करने के लिए योग्य ऑनलाइन डिवाइस उपलब्ध नहीं है";
            strings["message_poke_no_suitable_device_found"] = "ध्यान आकर्षित करने के लिए योग्य ऑनलाइन डिवाइस उपलब्ध नहीं है ";
            strings["message_forwarding"] = "मैसेज आगे भेज दिया गया है";
            strings["message_forwarding_title"] = "मैसेज आगे भेजना";
            // One slot, $1, inside escaped quotes, so whatever is put in appears quoted in the
            // question.
            strings["message_forwarding_question"] = "क्या आप सिलेक्टेड मैसेज \"$1\" को भेजना चाहते है ?";
            strings["message_to"] = "को:";
            strings["message_select_device"] = "डिवाइस सेलेक्ट कीजिए";
            strings["file_directory_error"] = "आप सिलेक्टेड फोल्डर में प्रवेश नहीं कर सकते";
            strings["file_directory_save_error"] = "आप सिलेक्टेड फोल्डर सेव नहीं कर सकते";
            strings["sending_file"] = "भेजना";
            strings["sending_file_to"] = "को";
            strings["sending_file_selected_devices"] = "सिलेक्टेड डिवाइसेस";
            // These messages about cancelled transfers each take one quoted $1. The
            // sender-cancelled one places $1 before the postposition "से", so the substituted
            // value must be a name that reads correctly as the source.
            strings["sending_file_device_offline"] = "\"$1\" को फ़ाइल् भेजना बंध किया गया है क्योकि डिवाइस ऑफलाइन है";
            strings["sending_file_cancelled_receiver"] = "\"$1\" को फ़ाइल् भेजना बंध किया गया है";
            strings["receiving_file_cancelled_sender"] = "\"$1\" से रिसीव हो रही फ़ाइल् को भेजने वाले ने कैन्सल किया है";
            strings["sending_file_timeout_title"] = "फ़ाइल् सेंड करने के लिए समय की सीमा निकल गई है ";
            strings["receiving_file_timeout_title"] = "फ़ाइल् रिसीव करने के लिए समय की सीमा निकल गई है ";
            // Two slots in numeric order, $1 before $2. The leading and trailing spaces and the
            // doubled spaces in these timeout texts are part of the values and are shown as
            // written.
            strings["sending_dir_timeout_text"] = "रिसीवर \"$1\" से रिसीव फोल्डर \"$2\" फ़ाइल् रिसीव करने के लिए समय की सीमा निकल गई है ";
            strings["receiving_dir_timeout_text"] = " भेजनेवाले \"$1\" से भेजा गया फोल्डर \"$2\" के लिए फ़ाइल् रिसीव करने के लिए समय की सीमा निकल गई है ";
            strings["sending_file_timeout_text"] = "रिसीवर \"$1\" से रिसीव फ़ाइल् \"$2\"  रिसीव करने के लिए समय की सीमा निकल गई है ";
            strings["receiving_file_timeout_text"] = "सेन्डर \"$1\" से  सेंड की हुई फ़ाइल्  \"$2\" के लिए  समय की सीमा निकल गई है ";
            // Two quoted slots: $1 comes before "से" and $2 before "को". With $1 as A and $2 as B
            // the sentence reads "A" from "B" to, in Hindi word order.
            strings["sending_file_onerror_text"] = "फ़ाइल् \"$1\" से  \"$2\" को सेंड करने के समय पर एरर हुआ है. आपका कनेक्शन चेक कीजिए और फिरसे प्रयत्न कीजिए.";
            strings["receiving_file_onerror_text"] = "\"$1\" को  \"$2\" से प्राप्त करने के दौरान कुछ गलती हो रही है. आप का कनेक्शन चेक कीजिए.";
            strings["file_retrieving_timeout"] = "कम फ़ाइल् हो ऐसा फोल्डर सेलेक्ट कीजिए";
            strings["file_incoming_title"] = "आने वाली फ़ाइल्";
            // Four slots appear in the text in the order $1, $4, $2, $3, so the number ties each
            // slot to its argument, not its position. Example: with arguments A, B, C, D for $1 to
            // $4, the shown text reads "A" …  D में से B C.
            strings["file_incoming_text"] = "\"$1\" आपको  $4 में से $2 $3  सेंड करना चाहता है.";
            strings["sending_file_title"] = "फ़ाइल् भेजी जा रही है";
            strings["receiving_file_title"] = "फ़ाइल् रिसीव हो रही है";
            // $2 comes before $1 here. With $1 = X and $2 = Y the text shows "Y" को "X", putting
            // the recipient first as Hindi word order needs, while the slot numbers stay the same
            // as in the finished-sending text below.
            strings["sending_file_text"] = "\"$2\" को  \"$1\" सेंड की जा रही है  ";
            strings["sending_file_finished_text"] = "\"$1\" फ़ाइल्  \"$2\" को सेंड करने की प्रक्रिया समाप्त हुई";
            strings["receiving_file_text"] = "\"$1\" फ़ाइल् \"$2\" से रिसीव हो रहीहै";
            strings["receiving_file_finished_text"] = "\"$1\" फ़ाइल्  \"$2\" से रिसीव हो गई है";
            // Short status words for a transfer in progress (rejected, offline, queued), with no
            // slots.
            strings["sending_file_rejected"] = "फ़ाइल् रिजेक्ट कर दी गई है";
            strings["sending_file_offline"] = "डिवाइस ऑफलाइन है";
            strings["sending_file_in_queue"] = "क़तर में है";
            strings["file_download_progress"] = "डाऊनलोड";
            strings["file_upload_progress"] = "अपलोड";
            // One message covers three cases at once: the folder is empty, it does not exist, or
            // it could not be read. The value does not tell them apart.
            strings["file_sending_no_files_in_dir"] = "सेलेक्ट किये गए फोल्डर में  फ़ाइल् नहीं है, फ़ाइल् का अस्तित्व नहीं है या फिर फ़ाइल् पढने में मुश्किलें हो रही है";
            strings["file_choose_type"] = "क्या आप फ़ाइल् या फोल्डर भेजना चाहते है?";
            strings["file_open_containing_folder"] = "फ़ाइल् का स्थान खोलिए";
            strings["file_open"] = "फ़ाइल् खोलना";
            strings["folder_open"] = "फोल्डर खोलना";
            strings["select_file_to_send"] = "फ़ाइल् या फोल्डर सेलेक्ट कीजिए";
            strings["device_title"] = "डिवाइसेस";
            // "Trusted" and "temporary" device wording begins here. The same two terms recur in
            // the message-list, settings and help entries, so a change in one place should be
            // matched in the others.
            strings["device_authorized_devices_title"] = "भरोसेमंद डिवाइसेस";
            strings["device_other_devices_title"] = "अल्पकालीन डिवाइसेस";
            strings["device_authorize_device_title"] = "भरोसेमंद डिवाइसेस के लिस्ट में शामेल कीजिए";
            strings["device_unauthorize_device_title"] = "भरोसेमंद डिवाइसेस में से दूर कीजिए";
            strings["device_authorize_device_question"] = "क्या आप सेलेक्ट की हुई डिवाइस को शामेल करना चाहते है?";
            strings["device_unauthorize_device_question"] = "सेलेक्ट की हुई डिवाइस को दूर करना चाहते है?";
            strings["device_send_my_notifications_title"] = "नोटिफिकेशन सेंड कीजिए";
            // Each per-device option has a title plus an enable and a disable question. Keep the
            // three entries of each group in step when changing one.
            strings["device_send_my_notifications_enable_question"] = "क्या आप आपके डिवाइस की सभी नोटिफिकेशन सिलेक्टेड डिवाइस को भेजना चाहते है?";
            strings["device_send_my_notifications_disable_question"] = "क्या आप आपकी डिवाइस की नोटिफिकेशन, सिलेक्टेड डिवाइस को भेजना नहीं चाहते?";
            strings["device_receive_notifications_title"] = "नोटिफिकेशन रिसीव करना";
            strings["device_receive_notifications_enable_question"] = "क्या आप सिलेक्टेड डिवाइस की सभी नोटिफिकेशन रिसीव करना चाहते है?";
            strings["device_receive_notifications_disable_question"] = "क्या आप सिलेक्टेड डिवाइस की सभी नोटिफिकेशन रिसीव करना  नहीं चाहते?";
            strings["device_auto_file_in_title"] = "फ़ाइल् को अपने आप स्वीकारिए";
            strings["device_auto_file_in_enable_question"] = "क्या आप सिलेक्टेड डिवाइस से आ रही फाइल्स को अपने आप स्विकाना चाहते है?";
            strings["device_auto_file_in_disable_question"] = "क्या आप सिलेक्टेड डिवाइस से आ रही फाइल्स को अपने आप स्विकाना नहीं चाहते?";
            strings["device_banned"] = "ये डिवाइस ब्लॉक की गई है";
            strings["device_unbanned"] = "डिवाइस अनब्लोक कर दी गई है";
            strings["device_is_offline"] = "डिवाइस ऑफलाइन है";
            strings["poke_delivered"] = "ध्यान आकर्षित कर दिया है";
            strings["multi_poke_delivered"] = "आप की डिवाइस का ध्यान आकर्षित किया गया है";
            strings["poke_text"] = "आपका ध्यान आकर्षित किया है";
            strings["device_send_file_offline"] = "आप सिर्फ उन डिवाइस को फाइल सेंड कर सकते हो जो अभी ऑनलाइन उपलब्ध है";
            strings["device_poke_offline"] = "आप सिर्फ ऑनलाइन उपलब्ध डिवाइस का ध्यान आकर्षित कर सकते है";
            // The help quotes are numbered by key, and quote 4_1 sits between 4 and 5. The keys,
            // not the order of assignment here, identify each quote.
            strings["device_help_quote_1"] = "दुसरे फ़ोन्स, डिवाइसेस के साथ जुड़ना आसान है";
            strings["device_help_quote_2"] = "इज़िजोइन आपकी दूसरी डिवाइसेस में डाउनलोड करे और आपकी फाइल्स, लिंक्स, मैसेज, नोटिफिकेशन दुसरे डिवाइसेस को भेजना शुरू कीजिए ";
            strings["device_help_quote_3"] = "आप अपने फ़ोन से फोटो,विडियो, दूसरी फाइल्स वगेरा वाई-फाई हॉटस्पॉट का उपयोग कर के नजदीक की डिवाइसेस को भेज सकते है.";
            // A website address is embedded in the sentence rather than held in its own entry, so
            // changing it means editing this text and the next one.
            strings["device_help_quote_4"] = "अगर आप इजिजोइन के बारे में ज्यादा जानना चाहते है या फिर आपके विंडोज, लिनक्स, मेक कम्पूटर में इंस्टाल करना चाहते है तो www.product-site.example पर जाईए.";
            strings["device_help_quote_4_1"] = "अगर आपको इजिजोइन के बारे में और सहायता चाहिए तो आप सबसे ज्यादा पूछे गए सवाल (www.product-site.example/faq.html) पर से पढ़ सकते है.";
            strings["device_help_quote_5"] = "हां! अल्पकालीन लिस्ट में डिवाइसेस उपलब्ध है.";
            // Writes the number three as a Devanagari digit within the sentence.
            strings["device_help_quote_6"] = "डिवाइस को भरोसेमंद डिवाइस के लिस्ट में शामिल करने के लिए डिवाइस के नाम के पास वाले ३ बिंदु पर क्लिक कीजिए.";
            strings["device_help_quote_7"] = "अगर आपको अल्पकालीन डिवाइसेस से ध्यान आकर्षित करवाना चाहते है तो आप ये सेटिंग्स में से बदल सकते है.";
            strings["device_add_to_trusted"] = "भरोसेमंद डिवाइसेस के लिस्ट में ऐड कीजिए";
            strings["device_remove_from_trusted"] = "भरोसेमंद डिवाइसेस के लिस्ट में से दूर कीजिए";
            strings["device_block"] = "डिवाइस ब्लोक कीजिए";
            strings["device_unblock"] = "डिवाइस अनब्लोक कीजिए";
            strings["device_manage"] = "डिवाइस मेनेज कीजिए";
            strings["show_all_sms"] = "सभी एस.एम.एस.";

            //notifications
            strings["notifications_settings_title"] = "नोटिफिकेशन सेटिंग्स";
            // The description, empty-state and view-type texts for the notification settings page
            // follow. None of them has a slot.
            strings["notifications_settings_description"] = "यहाँ आप आपकी डिवाइस में आ रही नोटिफिकेशन को रूप दे सकते है";
            strings["notifications_settings_empty"] = "आपको अभी तक कोई नोटिफिकेशन नहीं आई है.";
            strings["notifications_settings_view_type"] = "देखने का प्रकार";
            strings["notifications_warn_enable_title"] = "नोटिफिकेशन का नियमन करने वाली सर्विस को चालू कीजिए.";
            // The \n\n escapes put a blank line between the permission request and the pointer to
            // the FAQ, in both this warning and the next.
            strings["notifications_warn_enable_accessibility"] = "ोटिफिकेशन पढने के लिए आपको ये एप्लीकेशन को अनुमति देनी होगी.\n\nकृपया एफएक्यू पढ़ें।.";
            strings["notifications_warn_enable_security"] = "नोटिफिकेशन पढने के लिए आपको ये एप्लीकेशन को अनुमति देनी होगी.\n\nकृपया एफएक्यू पढ़ें।.";
            // Starts with the postposition "से" and has no slot. The value reads as a suffix that
            // only makes sense after a source name shown in front of it.
            strings["notifications_toast_title"] = "से आ रही हुई नोटीफिकेशन";

            //phone
            strings["phone_incoming_title"] = "इनकमिंग कॉल";
            // The phone group holds the call titles and the telephone app label, with no slots.
            strings["phone_missed_title"] = "मिस्ड कॉल";
            strings["phone_app_name"] = "टेलीफोन";

            //settings
            strings["settings_title"] = "सेटिंग्स";
            strings["settings_my_device_title"] = "ये डिवाइस";
            strings["settings_mydevice_name"] = "नाम";
            strings["settings_privacy_title"] = "गोपनीयता";
            // The privacy labels follow the trusted/temporary split used for devices. Each is a
            // separate switch label.
            strings["settings_visibility_authorized"] = "भरोसेमंद डिवाइस को दिखाई देगा";
            strings["settings_visibility_unauthorized"] = "अल्पकालीन डिवाइसेस को दिखाई देगा";
            strings["settings_sound"] = "आवाजे";
            strings["settings_sound_notifications"] = "नोटिफिकेशन्स";
            strings["settings_sound_pokes"] = "ध्यान आकर्षित करना";
            strings["settings_sound_messages"] = "मेसेजीस";
            strings["settings_messages_title"] = "मेसेजीस";
            // The parenthesised note, meaning not only trusted devices, is part of the label text
            // and is repeated in the next entries of this group.
            strings["settings_send_messages"] = "लिस्ट में सभी डिवाइसेस देखिये. (ना की सिर्फ भरोसेमंद डिवाइसेस)";
            strings["settings_accept_messages"] = "सभी डिवाइसेस से मैसेज स्वीकार कीजिए. (ना की सिर्फ भरोसेमंद डिवाइसेस)";
            strings["settings_delete_messages_missing_files"] = "डिलीट की गई फाइल्स की हिस्ट्री भी अपनेआप डिलीट कीजिए. (ओपन करने के साथ)";
            strings["settings_files_title"] = "फाइल्स";
            strings["settings_accept_files"] = "सभी डिवाइसेस से फाइल्स स्वीकार कीजिए. (ना की सिर्फ भरोसेमंद डिवाइसेस)";
            // The default-folder labels come as one general entry and four per-type entries for
            // photos, video, audio and documents, with matching key suffixes.
            strings["settings_default_folder"] = "सभी फाइल्स, फ़ोल्डर्स के लिए पहले से निश्चित किया हुआ स्थान";
            strings["settings_save_folders_by_type"] = "आ रही फाइल्स को फ़ाइल् के प्रकार के अनुसार सेव कीजिए. ";
            strings["settings_default_folder_photo"] = "फोटोज के लिए पहले से निश्चित किया हुआ स्थान";
            strings["settings_default_folder_video"] = "वीडियो और मूवीज के लिए पहले से निश्चित किया हुआ स्थान";
            strings["settings_default_folder_audio"] = "गाने और ऑडियो के लिए पहले से निश्चित किया हुआ स्थान";
            strings["settings_default_folder_document"] = "डाक्यूमेंट्स के लिए पहले से निश्चित किया हुआ स्थान";
            strings["settings_notifications"] = "एप्लीकेशन्स की नोटिफिकेशन देखिए";
            strings["settings_notifications_title"] = "नोटिफिकेशन";
            // The parenthesised note about ignoring device settings belongs to the label. The two
            // force-style options both carry it.
            strings["settings_hide_others_notifications"] = "सभी डिवाइस से आ रही नोटिफिकेशन को छुपाए. (डिवाइस के सेटिंग्स को ध्यान में मत ले)";
            strings["settings_send_notifications_force"] = "मेरे फोन की नोटिफिकेशन सभी डिवाइस को भेजिए(डिवाइस के सेटिंग्स को ध्यान में मत ले)";
            strings["settings_notifications_view_type"] = "देखने का प्रकार";
            // Four view-type labels (toast, notification, popup, default), all keyed under the
            // settings_notifications_view_type prefix.
            strings["settings_notifications_view_type_toast"] = "टोस्ट";
            strings["settings_notifications_view_type_notification"] = "नोटिफिकेशन";
            strings["settings_notifications_view_type_popup"] = "पॉप अप";
            strings["settings_notifications_view_type_default"] = "पहले से निश्चित किया हुआ देखने का प्रकार";
            strings["settings_more_notifications_settings"] = "और ज्यादा नोटिफिकेशन सेटिंग्स ...";
            strings["settings_pokes_title"] = "ध्यान आकर्षित करना";
            strings["settings_pokes_authorized"] = "सभी भरोसेमंद डिवाइसेस से ध्यान आकर्षित करने वाला आवाज स्वीकारिए";
            strings["settings_pokes_unauthorized"] = "अल्पकालीन से भी डिवाइसेस से ध्यान आकर्षित करने वाला आवाज स्वीकारिए";
            strings["settings_wifi_hotspot_title"] = "वाई-फाई हॉटस्पॉट";
            strings["settings_create_wifi_hotspot"] = "नया वाई-फाई हॉटस्पॉट बनाईये";
            strings["settings_create_wifi_hotspot_open"] = "बिना पासवर्ड वाला वाई-फाई हॉटस्पॉट (कम सुरक्षित है)";
            // SSID stays in Latin script as a technical term, and the hidden-SSID label joins it
            // to Hindi with no space between.
            strings["settings_wifi_hotspot_name"] = "वाई-फाई हॉटस्पॉट का नाम (SSID)";
            strings["settings_wifi_hotspot_keypass"] = "पासवर्ड";
            strings["settings_wifi_hidden"] = "SSIDब्रॉडकास्ट बंध कीजिये (जब अवेलेबल हो तभी)";
            strings["settings_hotspot_creation_error"] = "अभी वाई-फाई हॉटस्पॉट शुरू करना शक्य नहीं है";
            strings["settings_hotspot_name_invalid"] = "वाई-फाई हॉटस्पॉट का नाम योग्य नहीं है";
            // States the hotspot password length range of 8 to 63 characters in Devanagari digits.
            // This is plain text, so no check in this class enforces that range.
            strings["settings_hotspot_passphrase_invalid"] = "वाई-फाई हॉटस्पॉट का पासवर्ड ८ से ६३ अक्षर का होना चाहिए";
            strings["settings_hotspot_open_android_settings"] = "अधिसूचना के बिना एंड्रॉइड हॉटस्पॉट सेटिंग्स खोलें";
            strings["app_copyright"] = "© 2017-2019 JalvoTor.net. All Rights Reserved.";
            strings["app_site"] = "product-site.example";
            strings["download_windows"] = "दुसरे वेर्ज़ंस डाउनलोड करे (विंदोव्स कम्पुटर वगेरा के लिए)";
            strings["settings_maintenance_title"] = "ठीक करना";
            strings["settings_maintenance_backup"] = "बेकअप";
            strings["settings_maintenance_restore"] = "पुराने बेकअप से वापस शुरू कीजिये";
            // The backup and restore results take one quoted $1. The success and failure texts
            // share the same slot, so both can be filled in the same way.
            strings["settings_maintenance_backup_ok"] = "बेकअप फ़ाइल्  \"$1\" पे बनाकर सेव करी है";
            strings["settings_maintenance_backup_on_errror"] = "बेकअप फ़ाइल् बनाना शक्य नहीं है";
            strings["settings_maintenance_restore_question"] = "क्या आप वर्तमान मैसेज, डिवाइसेस, सेटिंग्स, चुनाव को बेकअप फ़ाइल् से बदलना चाहते है?";
            strings["settings_maintenance_restore_ok"] = "बेकअप फ़ाइल् \"$1\" रिस्टोर की गई है";
            strings["settings_maintenance_restore_on_errror"] = " बेकअप फ़ाइल् \"$1\" को रिस्टोर करना शक्य नहीं है ";
            strings["settings_language_title"] = "भाषाए";
            strings["settings_color"] = "कलर";
            strings["settings_buy_black_theme_title"] = "इजिजोइन एप को अच्छा बनाने में आपका योगदान दे";
            // \n\n splits the theme notice from the reused support paragraph. The paragraph after
            // the blank line repeats the text of the support-me entry.
            strings["settings_buy_black_theme_text"] = "यह कलर \"प्रो\" वर्जन में उपलब्ध है.\n\nअगर आप इजिजोइन को अच्छा बनाने के लिए मदद करना चाहते है तो आप प्रो वर्जन खरीद सकते है. इस से हमें एप को और अच्छा बनाने में मदद मिलेगी.";
            strings["settings_buy_black_theme_button_buy"] = "\"प्रो\" यूजर बनिए";
            strings["settings_buy_black_theme_button_preview"] = "सैंपल देखिये";
            strings["settings_clipboard_title"] = "लिपबोर्ड";
            strings["settings_clipboard_prompt_authorized"] = "विश्वसनीय उपकरणों पर भेजे जाने पर अधिसूचना के बिना";
            strings["settings_clipboard_prompt_unauthorized"] = "अस्थायी उपकरणों को भेजे जाने पर अधिसूचना के बिना";
            strings["settings_clipboard_never_unauthorized"] = "हमेशा अस्थायी उपकरणों से रिसेप्शन मना कर दें";
            // The keep-alive labels: the second one begins with "and", so it reads as an addition
            // to the first.
            strings["settings_keep_alive_notification"] = "स्मृति में आवेदन रखें";
            strings["settings_keep_alive_foreground"] = "और एक अग्रभूमि सेवा बनाएँ";
            strings["settings_hide_tab_title"] = "टैब शीर्षक छुपाएं";
            strings["settings_hide_file_brower_icon"] = "\"फ़ाइल् मेनेजर\" आइकन छिपायें";
            // Left in English, with the Android permission name SYSTEM_ALERT_WINDOW written into
            // the text literally, in parentheses.
            strings["popup_notification_permission_warn"] = "You must give the permission \"Display over other apps\" (SYSTEM_ALERT_WINDOW) to view the received notifications as popup";
            strings["settings_temperature_unit"] = "तापमान";
            strings["settings_notification_win_place_title"] = "अधिसूचना का विंडो स्थान";
            // Four window-position labels, each keyed by the suffix at the end of its key name.
            strings["settings_notification_win_place_tr"] = "ठीक तरह से ऊपर";
            strings["settings_notification_win_place_br"] = "नीचे दाएं";
            strings["settings_notification_win_place_bl"] = "नीचे बाएँ";
            strings["settings_notification_win_place_tl"] = "बाएं से बाएं";

            //share listener
            strings["share_listener_title"] = "को भेजिए ...";
            strings["share_listener_cant_share"] = "चेतावनी : शेयर करने के लिए कोई उपलब्ध नहीं है";
            strings["share_listener_no_suitable_device_found"] = "रिसीव करने के लिए कोई डिवाइस उपलब्ध नहीं है";
            strings["share_listener_send_it"] = "भेजिए";
            strings["share_listener_sending_message"] = "मैसेज सेंड हो रहा है";
            strings["share_listener_sending_file"] = "फाइल सेंड हो रही है";
            strings["share_listener_empty"] = "कोई ऑनलाइन डिवाइस नहीं है";
            // The Go-edition notice says that in that edition only files can be shared, not text.
            // It has no slot and ends with a Devanagari full stop (danda).
            strings["share_listener_go_cant_share_text"] = "आप गो संस्करण, केवल फाइलों के साथ पाठ साझा नहीं कर सकते हैं।";

            //device settings
            strings["device_settings_title"] = "डिवाइस सेटिंग्स";
            strings["device_settings_not_found"] = "डिवाइस उपलब्ध नहीं है";
            // Ends with a colon so that a value can follow it on screen. No slot is used.
            strings["device_settings_original_name"] = "असली नाम:";
            strings["device_settings_receive_phone_sms"] = "फोन कॉल और एसएम्एस रिसीव कीजिए";
            strings["device_settings_send_phone_sms"] = "फोन कॉल और एसएम्एस भेजिए";
            strings["device_phone_sms_title"] = "फोन कॉल और एसएम्एस";
            strings["device_phone_send_sms_enable_question"] = "क्या आप सेलेक्ट की हुई डिवाइस को अपने फोन और एसएम्एस मैनेज करवाना चाहते है?";
            strings["device_phone_send_sms_disable_question"] = "क्या आप सेलेक्ट की हुई डिवाइस को अपने फोन और एसएम्एस मैनेज करवाना बंध करना चाहते है?";
            strings["device_phone_receive_sms_enable_question"] = "क्या आप सेलेक्ट की हुई डिवाइस के फोन और एसएम्एस मैनेज करवाना चाहते है?";
            strings["device_phone_receive_sms_disable_question"] = "क्या आप सेलेक्ट की हुई डिवाइस के फोन और एसएम्एस मैनेज करवाना बंध करना चाहते है?";
            // These info texts each take one quoted $1, the item the user is told to set. The
            // notification pair below follows the same pattern.
            strings["device_phone_enable_other_receive_info"] = "इस डिवाइस से फ़ोन और एसएम्एस के लिए आपको  \"$1\"  सेट करना पड़ेगा ";
            strings["device_phone_enable_other_send_info"] = "इस डिवाइस से फ़ोन और एसएम्एस सेंड के लिए आपको  \"$1\"  सेट करना पड़ेगा";
            strings["device_phone_reopen_page"] = "डिवाइस लिस्ट में वापस जी और इस पेज को फिरसे ओपन कीजिए.";
            strings["device_notifications_enable_other_receive_info"] = "इस डिवाइस से  नोटिफिकेशन पाने के लिए आपको  \"$1\"  सेट करना पड़ेगा.";
            strings["device_notifications_enable_other_send_info"] = "इस डिवाइस पर नोटिफिकेशन सेंड करने  के लिए आपको  \"$1\"  सेट करना पड़ेगा";
            strings["device_receive_clipboard_title"] = "ऑटो क्लिपबोर्ड स्वीकार करते हैं";
            strings["device_receive_clipboard_enable_question"] = "क्या आप चयनित डिवाइस से क्लिपबोर्ड प्राप्त करना चाहते हैं?";
            strings["device_receive_clipboard_disable_question"] = "क्या आप चयनित डिवाइस से क्लिपबोर्ड प्राप्त करना बंद करना चाहते हैं?";
            strings["device_send_my_clipboard_title"] = "क्लिपबोर्ड भेजें";
            strings["device_send_my_clipboard_enable_question"] = "क्या आप क्लिपबोर्ड को चयनित डिवाइस पर भेजना चाहते हैं?";
            strings["device_send_my_clipboard_disable_question"] = "क्या आप चयनित डिवाइस पर क्लिपबोर्ड भेजना बंद करना चाहते हैं?";
            // Uses the same \n\n split as the theme notice. The text after the blank line repeats
            // the support paragraph.
            strings["device_settings_buy_text"] = "यह सुविधा \"प्रो\" संस्करण में उपलब्ध है।.\n\nअगर आप इजिजोइन को अच्छा बनाने के लिए मदद करना चाहते है तो आप प्रो वर्जन खरीद सकते है. इस से हमें एप को और अच्छा बनाने में मदद मिलेगी.";
            strings["device_send_info_title"] = "डिवाइस की जानकारी भेजें";
            strings["device_send_info_enable_question"] = "क्या आप डिवाइस की डिवाइस को चयनित डिवाइस पर भेजना चाहते हैं?";
            strings["device_send_info_disable_question"] = "क्या आप चयनित डिवाइस पर डिवाइस जानकारी भेजना बंद करना चाहते हैं?";
            strings["device_receive_rc_title"] = "रिमोट कंट्रोल";
            strings["device_receive_rc_enable_question"] = "क्या आप चाहते हैं कि इस डिवाइस को चयनित डिवाइस से रिमोट नियंत्रित किया जाए?";
            strings["device_receive_rc_disable_question"] = "क्या आप चाहते हैं कि यह डिवाइस अब चयनित डिवाइस से रिमोट कंट्रोल न हो?";
            strings["device_battery_level_alert_title"] = "बैटरी स्तर चेतावनी";
            strings["device_battery_level_alert_less_than"] = "से कम";
            strings["device_battery_level_alert_more_than"] = "से अधिक";
            strings["device_auto_open_link_title"] = "स्वचालित रूप से लिंक खोलें।";
            strings["device_auto_open_link_enable_question"] = "क्या आप चयनित डिवाइस द्वारा भेजे गए लिंक स्वचालित रूप से खोलना चाहते हैं?";
            strings["device_auto_open_link_disable_question"] = "क्या आप चयनित डिवाइस द्वारा भेजे गए लिंक स्वचालित रूप से खोलना बंद करना चाहते हैं?";
            // Two quoted slots with $2 before $1 in the text. With $1 = P and $2 = Q it reads …या
            // "Q" देने के लिए "P" दबाएं…, so the slot numbers and not their positions decide which
            // argument appears where.
            strings["device_settings_grant_all"] = "उपकरण को सभी उपलब्ध अनुमतियां या \"$2\" देने के लिए \"$1\" दबाएं ताकि कौन सी अनुमतियां प्रदान की जा सकें।";
            strings["device_settings_device_title"] = "युक्ति";
            strings["device_settings_permissions_title"] = "अनुमतियां";
            strings["device_settings_connection_title"] = "संबंध";
            // The connection-section label for the device's internal network IP, with IP kept as a
            // Latin abbreviation.
            strings["device_settings_internal_ip"] = "आंतरिक नेटवर्क आईपी";

            //application
            strings["application_title"] = "एप्लीकेशन";
            // The application group: startup, tray and hotspot status labels, plus a note that the
            // hotspot must be turned on or off from Android settings.
            strings["application_startup_on_boot"] = "फ़ोन शुरू करने के साथ ही एप्लीकेशन को शुरू कीजिए";
            strings["application_minimize_on_tray"] = "छोटे ट्रे में बदलिए";
            strings["application_close_on_tray"] = "बंध करते समय छोटे ट्रे में बदलिए";
            strings["hotspot_activating"] = "हॉटस्पॉट को शुरू कर रहे है";
            strings["hotspot_deactivating"] = "हॉटस्पॉट को बंध कर रहे है";
            strings["hotspot_use_android_settings"] = "आपको एंड्रॉइड सेटिंग्स से हॉटस्पॉट को सक्षम अक्षम करना होगा";

            //file browser
            strings["app_name_file_browser"] = "इजिजोइन फ़ाइल् मेनेजर";
            strings["file_browser_title"] = "फ़ाइल् मेनेजर";
            strings["file_browser_bookmarks"] = "पसंदीदा";
            strings["file_browser_files"] = "फाइल्स";
            strings["file_browser_internal_storage_title"] = "इन्टरनल स्टोरेज";
            // The doubled closing parenthesis is part of the value and is shown as written.
            strings["file_browser_external_storage_title"] = "एक्सटर्नल स्टोरेज (मेमोरी कार्ड))";
            strings["file_browser_installed_apps_title"] = "अनुप्रयोगों";
            strings["file_browser_photos_folder_title"] = "फोटोज";
            strings["file_browser_photos_all_title"] = "सभी फोटोज";
            strings["file_browser_pictures_folder_title"] = "पिक्चर्स";
            strings["file_browser_movies_folder_title"] = "मूवीज";
            strings["file_browser_movies_all_title"] = "सभी विडियो फाइल्स";
            strings["file_browser_music_folder_title"] = "म्यूजिक";
            strings["file_browser_music_all_title"] = "सभी ध्वनी फाइल्स";
            strings["file_browser_downloads_folder_title"] = "डाउनलोड्स";
            strings["file_browser_documents_folder_title"] = "डाक्यूमेंट्स";
            strings["file_browser_documents_all_title"] = "सभी डाक्यूमेंट्स";
            strings["file_browser_receiver"] = "को भेजिए";
            strings["file_browser_delete_title"] = "फाइल्स डिलीट कीजिए";
            strings["file_browser_delete_question"] = "क्या आप सेलेक्ट की हुई फाइल्स को डिलीट करना चाहते है?";
            strings["file_browser_delete_folder_question"] = "क्या आप सेलेक्ट किए हुए फ़ोल्डर्स और उसमे मौजूद सभी  फाइल्स को डिलीट करना चाहते है?";
            strings["file_browser_copy_exist_title"] = "फाइल को कोपी कीजिए";
            // Contains a newline escape followed by a space, so the second line of the dialog text
            // begins with that space. The move question below has the same shape and the same $1
            // slot.
            strings["file_browser_copy_exist_question"] = "ये फोल्डर में  \"$1\" नाम से पहले से ही एक फ़ाइल् मौजूद है.\n क्या आप उसे बदलना चाहते है?";
            strings["file_browser_move_exist_title"] = "फ़ाइल् को मूव करे";
            strings["file_browser_move_exist_question"] = "ये फोल्डर में  \"$1\" नाम से पहले से ही एक फ़ाइल् मौजूद है.\n क्या आप उसे बदलना और असली जगह से डिलीट करना चाहते है?";
            strings["file_browser_copy_file_title"] = "फ़ाइल् कॉपी हो रही है";
            strings["file_browser_move_file_title"] = "फ़ाइल् मूव हो रही है";
            strings["file_browser_paste_file_toast"] = "अपने नक्की किये हुए स्थान पर जा कर पेस्ट कीजिए";
            strings["file_browser_cant_paste"] = "आप यहाँ पेस्ट नहीं कर सकते";
            strings["file_browser_no_free_space"] = "फ़ाइल् पेस्ट करने के लिए स्पेस नहीं है";
            strings["file_browser_menu_create_folder"] = "फोल्डर बनाइये";
            // The file name .nomedia stays in Latin inside escaped quotes, because it is an exact
            // file name and not a word to translate.
            strings["file_browser_menu_create_nomedia"] = "\".nomedia\" फ़ाइल् बनाईये";
            strings["file_browser_menu_list_view"] = "लिस्ट व्यू";
            strings["file_browser_menu_grid_view"] = "ग्रिड व्यू";
            strings["file_browser_create_nomedia_error"] = "आप \".nomedia\" फ़ाइल् नहीं बना सकते";
            strings["file_browser_create_folder_error"] = "आप इस फोल्डर में नया फोल्डर नहीं बना सकते";
            strings["file_browser_create_folder_title"] = "फोल्डर का नाम";
            strings["file_browser_create_folder_exist"] = "यही नाम से दूसरा फोल्डर मौजूद है";
            strings["file_browser_rename_file_title"] = "नाम बदलना";
            strings["file_browser_rename_file_exist"] = "यही नाम से दूसरी फ़ाइल् मौजूद है";
            strings["file_browser_rename_file_error"] = "आप इस फ़ाइल् का नाम बदल नहीं सकते";
            strings["file_browser_exit"] = "बंद";
            strings["file_browser_space_free"] = "फ्री";

            //device activity
            strings["device_activity_tab_messages"] = "मेसेजीस";
            // The tab labels mix a Latin SMS with Hindi words. Each tab has its own key.
            strings["device_activity_tab_sms"] = "SMS";
            strings["device_activity_tab_info"] = "नियंत्रण केंद्र";
            strings["device_activity_tab_settings"] = "सेटिंग्स";

            //device sms
            strings["sms_phone_input_hint"] = "फ़ोन नंबर ...";
            strings["sms_text_input_hint"] = "SMS टेक्स्ट ...";
            strings["sms_delete_all_title"] = "डिलीट SMS";
            strings["sms_delete_all_question"] = "क्या आप सभी SMS डिलीट करना चाहते है?";
            strings["sms_delete_title"] = "डिलीट SMS";
            strings["sms_delete_question"] = "क्या आप चुने हुए SMS को डिलीट करना चाहते है?";
            strings["sms_delete_multi_title"] = "डिलीट SMS";
            strings["sms_delete_multi_question"] = "क्या आप चुने हुए SMS को डिलीट करना चाहते है?";
            strings["sms_delete_error"] = "SMS डिलीट नहीं हुए है";
            // One quoted $1 plus an Android note in parentheses. The key suffix is kept as
            // written.
            strings["sms_delete_error_kitkat"] = "\"$1\" SMS डिलीट नहीं हो सकते  (एंड्राइड की सीमा है)";
            strings["sms_phone_number_missing"] = "फ़ोन नंबर लिखिए";
            strings["sms_send_offline"] = "SMS भेजने के लिए दूसरी डिवाइस ऑनलाइन होनी चाहिए";

            //phone
            strings["contact_title"] = "कॉन्टेक्ट्स";
            strings["contact_select_title"] = "फ़ोन नंबर पसंद कीजिए";
            strings["contact_select_updating"] = "कॉन्टेक्ट्स अपडेट हो रहे है ...";
            // Unlike most slots, $1 here has no quotes around it, so the substituted number
            // appears bare in the sentence.
            strings["contact_number_added"] = "फ़ोन नंबर $1 को ऐड कर दिया गया है";

            //clipboard
            strings["clipboard_send_question"] = "क्या आप क्लिपबोर्ड को \"$1\" पर भेजना चाहते हैं?\n\nभेजने के लिए पाठ है: \"$2\"।";
            strings["clipboard_receive_question"] = "क्या आप क्लिपबोर्ड को \"$1\" से प्राप्त करना चाहते हैं?\n\nपाठ है: \"$2\"।";
            strings["clipboard_is_empty"] = "क्लिपबोर्ड खाली है";
            strings["clipboard_send_offline"] = "आप केवल ऑनलाइन उपकरणों पर क्लिपबोर्ड भेज सकते हैं";
            strings["clipboard_sending"] = "क्लिपबोर्ड भेज रहा है";

            //photos
            strings["photos_title"] = "तस्वीरें";

            //music
            strings["music_title"] = "संगीत";

            //videos
            strings["videos_title"] = "वीडियो";

            //documents
            strings["documents_title"] = "दस्तावेज़";

            //all
            strings["all_files_title"] = "सारे दस्तावेज";

            // The app name stays in Latin script within the Hindi share label, matching the
            // app_name value.
            strings["share_app_bluetooth"] = "JalvoTor ऐप साझा करें";
            strings["sdcard_permission"] = "एसडी कार्ड अनुमति";
            // The Go-edition name stays entirely in Latin script with no Hindi text.
            strings["app_name_go"] = "JalvoTor Go";

            //theme
            strings["black_theme"] = "ब्लैक थीम";

            // The entries from here on concern updates, firewall, tray, Windows integration and
            // file dialogs, and are grouped without a section comment.
            strings["attention"] = "ध्यान दे";
            strings["check_for_update"] = "अपडेट के लिए चेक करे";
            strings["download_update"] = "अपडेट डाउनलोड करे";
            strings["download_update_failed"] = "अपडेट करते समय कुछ गलती हुई है. कृपया वेबसाइट पर जा कर नया वर्ज़न डाउनलोड कीजिए.";
            strings["download_update_reboot"] = "अपडेट अप्लाई करने के लिए एप्लीकेशन बंद करे और फिरसे शुरू करे.";
            strings["download_update_wait"] = "डाउनलोड हो रहा है, कृपया थोड़ी देर रुकीऐ.";
            strings["file_dont_exist"] = "फ़ाइल् उपलब्ध नहीं है.";
            strings["file_exe_attention"] = "ये एक एक्स्जिक्युतेबल फ़ाइल् है. क्या आप इसको एक्सीक्यूट(शुरू) करना चाहते है?";
            strings["open_firewall"] = "फ़ायरवॉल खोलिए";
            strings["send_current_directory"] = "यह वाला फोल्डर भेंजिए";
            strings["settings_apply_language"] = "सेटिंग्स अप्लाई करने के लिए एप्लीकेशन बंद करे और फिरसे शुरू करे.";
            strings["update_retry_as_admin"] = "एप्लीकेशन को एडमिनिस्ट्रेटर के रूप में फिरसे शुरू करे और अपडेट करने का प्रयास करे.";
            // One unquoted $1 after a colon, so the substituted version appears right after the
            // colon and its space.
            strings["version_check_exist_newest"] = "नया वर्जन उपलब्ध है : $1";
            strings["version_check_ko"] = "इस समय अपडेट चेक करना संभव नहीं है, थोड़ी देर बाद फिरसे प्रयास कीजिए.";
            strings["version_check_latest"] = "आपके पास लेटेस्ट वर्जन है.";
            strings["browser_integration"] = "ब्राउज़र एकीकरण";
            // Names Windows 10 and keeps "Start" in English inside escaped quotes in the next
            // entry, so the menu name appears in English.
            strings["settings_notifications_win10"] = "विंडोज 10 अधिसूचनाओं के साथ एकीकृत करें";
            strings["settings_notifications_win10_install"] = "एप्लिकेशन आइकन \"Start\" मेनू में स्थापित होना चाहिए।";
            strings["send_files_title"] = "फाइल्स भेजो";
            strings["send_folder_title"] = "फ़ोल्डर भेजें";
            strings["received_files_container_title"] = "फ़ाइलें और फ़ोल्डर्स प्राप्त किया";
            strings["message_multi_receivers"] = "एकाधिक रिसीवर";
            strings["file_dialog_title"] = "फ़ाइलें / फ़ोल्डर्स का चयन करें";
            strings["file_dialog_button_select"] = "चुनते हैं";
            strings["file_dialog_button_cancel"] = "रद्द करना";
            strings["closing_app"] = "बंद हो रहा है, कृपया प्रतीक्षा करें ...";
            strings["reopen_to_apply_setting"] = "सेटिंग लागू करने के लिए विंडो बंद करें और फिर से खोलें।";
            // Names the buttons with the English words "Yes" and "No", not the Hindi words stored
            // under the yes and no keys. The sentence therefore matches only where the buttons
            // show those English labels.
            strings["file_choose_type_yes_no"] = "फ़ाइल भेजने के लिए \"Yes\" दबाएं, \"No\" फ़ोल्डर भेजने के लिए।";
            strings["credits_title"] = "क्रेडिट्स";

            ///Policy
            strings["policy_accessibility_summary"] = "Read and share the notifications.";
            // The policy texts stay in English. The two summaries share the same value under
            // different keys, and each description explains its own permission.
            strings["policy_accessibility_description"] = "Use the accessibility permissions in order to read and share the notifications. You don't need that permission if you use Android version 4.3 or newer.";
            strings["policy_notification_listener_summary"] = "Read and share the notifications.";
            strings["policy_notification_listener_description"] = "Use the notification listener permissions in order to read and share the notifications.";
        }

    }
}
