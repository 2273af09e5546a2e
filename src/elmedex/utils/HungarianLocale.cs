/*
 * Overrides Init so that it fills the strings collection inherited from Locale with Hungarian
 * interface text, one value per string key. Control runs straight through a single method: a flat
 * run of keyed assignments with no branching, loops or reads, so the inherited collection is the
 * only state it touches. Keys are plain identifiers grouped by feature, such as messages, file
 * transfer, devices, settings, the file browser, SMS, clipboard, updates and policy text. Values
 * use C# Unicode escapes for accented letters, escaped quotes around quoted names, \n for line
 * breaks, and numbered $ tokens that stay in the stored text.
 */
namespace net.elmedex.utils
{
    /// <summary>
    /// Derives from Locale and adds no fields, constructors or other members. Its whole
    /// contribution is the Init override below, so lookup, fallback to another language and the
    /// moment Init runs are not handled in this class.
    /// </summary>
    public class HungarianLocale : Locale
    {
        /// <summary>
        /// The override modifier means this replaces a virtual or abstract Init declared on Locale.
        /// Because it is protected, only Locale and its subclasses can call it. It never calls
        /// base.Init and never reads an entry back, so a key that is not assigned here gets no
        /// Hungarian value from this method. Adding a string for a new feature means adding one
        /// more assignment whose key matches the caller's key character for character.
        /// </summary>
        override protected void Init()
        {
            // The value is plain ASCII, so it needs no escapes. The same name is also written out
            // as literal text inside several later values, such as the help texts, the file
            // browser name, the Bluetooth share label and the app_name_go entry, instead of being
            // pulled from this key. Renaming therefore means editing each of those literals as
            // well.
            strings["app_name"] = "JalvoTor";

            strings["notification_exit"] = "Nyomd \u00FAjra a kil\u00E9p\u00E9shez";
            // This value is an address rather than prose, so its content is the same in every
            // language even though it is set per locale. It carries no escapes and no tokens.
            strings["mail_to_errors"] = "error@deviceshare.example";

            // The progress form ends with a space and three literal dots. The input hints, prompts
            // and status texts further down end the same way, so keep that trailing ' ...' if
            // these labels should look alike.
            strings["refresh"] = "Friss\u00EDt";
            strings["refreshing"] = "Friss\u00EDt\u00E9s ...";

            // These short labels are separate keys from the Yes and No written in English inside
            // file_choose_type_yes_no near the end of the method. Changing one does not change the
            // other.
            strings["yes"] = "Igen";
            strings["no"] = "Nem";
            strings["on"] = "Be";
            strings["off"] = "Ki";
            strings["send"] = "K\u00FCld";

            // This group holds general status and dialog labels. None of these values contains a
            // token or a line break, so each one is complete as stored.
            strings["wifi_disabled"] = "Wifi kikapcsolva";
            strings["wifi_not_connected"] = "Nem kapcsol\u00F3dsz egy Wifi h\u00E1l\u00F3zathoz";
            strings["network_not_connected"] = "Nincs kapcsolat a h\u00E1l\u00F3zattal";
            strings["select_current_directory"] = "Aktu\u00E1lis mappa kiv\u00E1laszt\u00E1sa";
            strings["cancel"] = "M\u00E9gse";
            strings["save"] = "Ment";
            strings["close"] = "Bez\u00E1r";
            strings["stop"] = "Stop";
            strings["current"] = "Aktu\u00E1lis";
            strings["current_directory"] = "Jelenlegi mappa";
            strings["unexpected_error"] = "Sajn\u00E1ljuk, egy v\u00E1ratlan hiba t\u00F6rt\u00E9nt";
            // The accented letters here again come only from escapes. The rest of the value is
            // plain text with no tokens.
            strings["copied_to_clipboard"] = "Sz\u00F6veg v\u00E1g\u00F3lapra m\u00E1solva";

            strings["copy"] = "M\u00E1sol";
            strings["share"] = "Megoszt";
            strings["accept"] = "Elfogad";
            strings["reject"] = "Elutas\u00EDt";
            // The file and files keys hold identical text. Code that picks between them by count
            // gets the same word either way. file_browser_files, in the file-browser group, holds
            // that same text too.
            strings["file"] = "f\u00E1jl";
            strings["files"] = "f\u00E1jl";
            // These type labels are capitalised, unlike the lowercase value stored under file
            // above. They are distinct keys, so each can be edited on its own.
            strings["directory_type"] = "Mappa";
            strings["file_type"] = "F\u00E1jl";
            strings["exit"] = "Kil\u00E9p";
            strings["open"] = "Megnyit";
            strings["about"] = "R\u00F3lunk";
            strings["version"] = "Verzi\u00F3";
            strings["no_suitable_intent"] = "Nem \u00E1ll rendelkez\u00E9sre alkalmaz\u00E1s a f\u00E1jltip\u00FAs megnyit\u00E1s\u00E1hoz";

            // The spaces before the equals signs in this and later groups only align the source.
            // They have no effect on the key or the stored value.
            strings["rate_me_title"]                    = "Szeretj\u00FCk az \u00FAj bar\u00E1tokat!";
            strings["rate_me_text"]                     = "Ha tetszik ez az app, azt nagyon szeretn\u00E9nk tudni! Szeretn\u00E9d \u00E9rt\u00E9kelni vagy meg\u00EDrni a v\u00E9lem\u00E9nyed?";

            strings["support_me_title"]                 = "Az app fejleszt\u00E9s t\u00E1mogat\u00E1sa";
            // The sequence \" inside a C# string literal becomes a literal double-quote character.
            // The stored text therefore shows the word Pro between real quotation marks. The same
            // pattern appears in support_me_button_buy and in the later Pro buy texts.
            strings["support_me_text"]                  = "Ha szeretn\u00E9d t\u00E1mogatni az app fejleszt\u00E9s\u00E9t, fontold meg a \"Pro\" verzi\u00F3 beszerz\u00E9s\u00E9t.";
            strings["support_me_button_buy"]            = "\"Pro\" k\u00E9pess\u00E9g";

            // These are status labels for devices and for actions to try again. The online and
            // offline values are plain ASCII, while the others depend on escapes.
            strings["offline"] = "Offline";
            strings["online"] = "Online";
            strings["blocked"] = "Blokkolva";
            strings["retry"] = "Pr\u00F3b\u00E1ld \u00FAjra";
            strings["reply"] = "V\u00E1lasz";

            // menu_refresh_sms stores the same text as the refresh key near the top, but it is its
            // own key. Editing one leaves the other unchanged.
            strings["menu_refresh_devices"]             = "\u00DAj eszk\u00F6z\u00F6k keres\u00E9se";
            strings["menu_delete_all_messages"]         = "\u00D6sszes \u00FCzenet t\u00F6rl\u00E9se";
            strings["menu_delete_all_non_text_messages"]= "Az \u00F6sszes nem sz\u00F6veges \u00FCzenet t\u00F6rl\u00E9se";
            strings["menu_delete_all_sms"]              = "\u00D6sszes SMS t\u00F6rl\u00E9se";
            strings["menu_refresh_sms"]                 = "Friss\u00EDt";
            strings["menu_filter_sms"]                  = "SMS sz\u0171r\u00E9s kapcsolatra";
            
            // This uppercase title is spelled out in the literal, including an uppercase escaped
            // letter, rather than being converted at runtime. device_activity_tab_messages near
            // the SMS group stores the same uppercase text.
            strings["message_title"] = "\u00DCZENETEK";
            strings["message_delete_all_title"] = "\u00DCzenetek t\u00F6rl\u00E9se";
            strings["message_delete_all_question"] = "Szeretn\u00E9d t\u00F6r\u00F6lni az \u00F6sszes \u00FCzenetet?";
            // Nearby questions address the user in the informal form. This one, and several later
            // device and policy questions, use a different form of address. Keep that in mind when
            // editing wording so that neighbouring dialogs stay consistent.
            strings["message_delete_all_non_text_question"] = "Szeretn\u00E9 t\u00F6r\u00F6lni azokat az \u00FCzeneteket, amelyeknek nincs sz\u00F6vege vagy linkje?";

            strings["message_delete_title"]             = "\u00DCzenet t\u00F6rl\u00E9se";
            strings["message_delete_question"]          = "Szeretn\u00E9d t\u00F6r\u00F6lni a kijel\u00F6lt \u00FCzenetet?";
            strings["message_delete_multi_title"]       = "\u00DCzenetek t\u00F6rl\u00E9se";
            strings["message_delete_multi_question"]    = "Szeretn\u00E9d t\u00F6r\u00F6lni a kiv\u00E1lasztott \u00FCzeneteket?";
            // The three input hints end with a space and three dots as literal text. The two
            // forward hints differ only in the singular and plural form of the message noun.
            strings["message_input_hint"]               = "\u00CDrj egy \u00FCzenetet ...";
            strings["message_input_forward_hint"]       = "Kiv\u00E1lasztott \u00FCzenet tov\u00E1bb\u00EDt\u00E1sa ...";
            strings["message_input_forward_multi_hint"] = "Kiv\u00E1lasztott \u00FCzenetek tov\u00E1bb\u00EDt\u00E1sa ...";
            strings["message_device_list_prompt"]       = "K\u00FCld\u00E9s ide ...";
            // These entries name the groups of recipients in the device list (online, trusted,
            // trusted and online, temporary, all, and the user's own note). Each is a full label
            // with no token.
            strings["message_device_list_online"]       = "\u00D6sszes online eszk\u00F6z";
            strings["message_device_list_authorized"]   = "\u00D6sszes megb\u00EDzhat\u00F3 eszk\u00F6z";
            strings["message_device_list_authorized_online"]  = "\u00D6sszes megb\u00EDzhat\u00F3 online eszk\u00F6z";
            strings["message_device_list_non_authorized"]  = "\u00D6sszes ideiglenes eszk\u00F6z";
            strings["message_device_list_all"]          = "\u00D6sszes eszk\u00F6z";
            strings["message_device_list_to_me"]        = "Nekem (megjegyz\u00E9sk\u00E9nt)";
            strings["message_device_select_one"]        = "V\u00E1lassz egy eszk\u00F6zt a list\u00E1r\u00F3l";
            // Three no-suitable-device messages are told apart only by their key prefixes: device,
            // file and poke. Each is a complete sentence with no token.
            strings["message_device_no_suitable_device_found"]  = "Nincs megfelel\u0151 online eszk\u00F6z a f\u00E1jl fogad\u00E1s\u00E1hoz";
            strings["message_file_no_suitable_device_found"]  = "Nincs l\u00E9zet\u0151 megfelel\u0151 online eszk\u00F6z a f\u00E1jl fogad\u00E1s\u00E1hoz";
            strings["message_poke_no_suitable_device_found"]= "Nincs megfelel\u0151 internetes eszk\u00F6z a b\u00F6k\u00F6d\u00E9shez";
            strings["message_forwarding"]               = "Tov\u00E1bb\u00EDtott \u00FCzenetek";
            strings["message_forwarding_title"]         = "\u00DCzenetek tov\u00E1bb\u00EDt\u00E1sa";
            // The single $1 token sits inside escaped quotes. Whatever text goes in its place is
            // shown in quotation marks, and the question mark follows the closing quote.
            strings["message_forwarding_question"]      = "Szeretn\u00E9d tov\u00E1bb\u00EDtani a kiv\u00E1lasztott \u00FCzeneteket ide, \"$1\"?";
            strings["message_to"]                       = "C\u00EDmzett:";
            strings["message_select_device"]            = "V\u00E1lassz eszk\u00F6zt";

            strings["file_directory_error"]             = "Nem lehet el\u00E9rni a kiv\u00E1lasztott mapp\u00E1t";
            strings["file_directory_save_error"]        = "Nem lehet menteni a kiv\u00E1lasztott mapp\u00E1ba";
                    
            // These three values are short lowercase fragments with no end punctuation, unlike the
            // full sentences around them. Edit them as fragments, not as sentences.
            strings["sending_file"]                     = "K\u00FCld\u00E9s";
            strings["sending_file_to"]                  = "ide";
            strings["sending_file_selected_devices"]    = "a kiv\u00E1lasztott eszk\u00F6z\u00F6k";
            // Each of these three messages has one $1 token inside escaped quotes. There is no
            // second token, so the text carries only one name per message.
            strings["sending_file_device_offline"]      = "F\u00E1jl k\u00FCld\u00E9s ide, \"$1\" megszakadt, mert az eszk\u00F6z offline";
            strings["sending_file_cancelled_receiver"]  = "F\u00E1jl k\u00FCld\u00E9st ide, \"$1\" megszak\u00EDtotta a felad\u00F3";
            strings["receiving_file_cancelled_sender"]  = "F\u00E1jl k\u00FCld\u00E9st ide, \"$1\" megszak\u00EDtotta a c\u00EDmzett";
            strings["sending_file_timeout_title"]       = "F\u00E1jl k\u00FCld\u00E9s id\u0151t\u00FAll\u00E9p\u00E9s";
            strings["receiving_file_timeout_title"]     = "F\u00E1jl fogad\u00E1s id\u0151t\u00FAll\u00E9p\u00E9s";
            // Each timeout text has two tokens, and $1 comes before $2 in every one. The directory
            // and file variants follow the same template and differ in the noun for the item being
            // transferred.
            strings["sending_dir_timeout_text"]         = "\"$1\" c\u00EDmzettre v\u00E1rakoz\u00E1si id\u0151 t\u00FAll\u00E9p\u00E9s \"$2\" mappa fogad\u00E1sakor";
            strings["receiving_dir_timeout_text"]       = "\"$1\" felad\u00F3ra v\u00E1rakoz\u00E1si id\u0151 t\u00FAllp\u00E9s \"$2\" mappa k\u00FCld\u00E9sekor";
            strings["sending_file_timeout_text"]        = "\"$1\" c\u00EDmzettre v\u00E1rakoz\u00E1si id\u0151 t\u00FAll\u00E9p\u00E9s \"$2\" f\u00E1jl fogad\u00E1sakor";
            strings["receiving_file_timeout_text"]      = "\"$1\" felad\u00F3ra v\u00E1rakoz\u00E1si id\u0151 t\u00FAll\u00E9p\u00E9se \"$2\" f\u00E1jl k\u00FCld\u00E9s\u00E9hez";
            // The two error texts each hold $1 and $2 in escaped quotes, followed by a second
            // sentence. Keep both tokens when rewording, because the stored string is the only
            // template for the message.
            strings["sending_file_onerror_text"]        = "Hiba t\u00F6rt\u00E9nt \"$1\" k\u00FCld\u00E9sekor ide, \"$2\". Ellen\u0151rizd a kapcsolatot \u00E9s pr\u00F3b\u00E1ld \u00FAjra.";
            strings["receiving_file_onerror_text"]      = "Hiba t\u00F6rt\u00E9nt \"$1\" fogad\u00E1sakor innen, \"$2\". Ellen\u0151rizd a kapcsolatot \u00E9s pr\u00F3b\u00E1ld \u00FAjra.";
            // This is a full instruction sentence with no token. It sits apart from the transfer
            // texts around it.
            strings["file_retrieving_timeout"]          = "V\u00E1lassz ki egy kevesebb f\u00E1jlt tartalmaz\u00F3 mapp\u00E1t";

            strings["file_incoming_title"]              = "Be\u00E9rkez\u0151 f\u00E1jlok";
            // This template has four tokens in the order $1, $2, $3, then " / $4". For example,
            // with $1 through $4 replaced in turn, the sentence keeps that order and keeps the
            // slash with spaces between the third and fourth values. Only $1 is quoted.
            strings["file_incoming_text"]               = "\"$1\" szeretne elk\u00FCldeni neked $2 $3 / $4.";
            strings["sending_file_title"]               = "F\u00E1jl k\u00FCld\u00E9s";
            strings["receiving_file_title"]             = "F\u00E1jl fogad\u00E1s";
            // In each of these four progress texts, $1 appears in quotes first and $2 in quotes
            // second. The sending and receiving pairs differ only in their direction word and in
            // the finished wording.
            strings["sending_file_text"]                = "\"$1\" k\u00FCld\u00E9se ide, \"$2\"";
            strings["sending_file_finished_text"]       = "\"$1\" k\u00FCld\u00E9s befejezve ide, \"$2\"";
            strings["receiving_file_text"]              = "\"$1\" fogad\u00E1sa innen, \"$2\"";
            strings["receiving_file_finished_text"]     = "\"$1\" fogad\u00E1s befejezve innen, \"$2\"";
            // These are lowercase reason fragments (rejected, offline device, waiting in queue).
            // The download and upload labels after them are single words.
            strings["sending_file_rejected"]            = "f\u00E1jl elutas\u00EDtva";
            strings["sending_file_offline"]             = "offline eszk\u00F6z";
            strings["sending_file_in_queue"]            = "v\u00E1r\u00F3sorban";
            strings["file_download_progress"]           = "Let\u00F6lt";
            strings["file_upload_progress"]             = "Felt\u00F6lt";
            // This one sentence covers three cases at once: an empty folder, a missing file and an
            // unreadable file. A separate message for each case would need new keys.
            strings["file_sending_no_files_in_dir"]      = "A kiv\u00E1lasztott mappa nem tartalmaz f\u00E1jlokat, a f\u00E1jl nem l\u00E9tezik, vagy nem olvashat\u00F3";
            strings["file_choose_type"]                 = "Szeretn\u00E9l elk\u00FCldeni egy f\u00E1jlt vagy egy mapp\u00E1t?";
            strings["file_open_containing_folder"]      = "F\u00E1jl hely\u00E9nek megnyit\u00E1sa";
            strings["file_open"]                        = "F\u00E1jl megnyit\u00E1s";
            strings["folder_open"]                      = "Mappa megnyit\u00E1s";
            strings["select_file_to_send"]              = "V\u00E1lassz f\u00E1jl(oka)t vagy mapp\u00E1t a k\u00FCld\u00E9shez";

            // The trusted and temporary section headers are stored in uppercase, with the accented
            // capitals escaped. The title and question keys below pair with them for adding a
            // device to the trusted list and removing it.
            strings["device_title"]                     = "Eszk\u00F6z\u00F6k";
            strings["device_authorized_devices_title"]  = "MEGB\u00CDZHAT\u00D3";
            strings["device_other_devices_title"]       = "IDEIGLENES";
            strings["device_authorize_device_title"]    = "Megb\u00EDzhat\u00F3 eszk\u00F6z\u00F6kh\u00F6z ad";
            strings["device_unauthorize_device_title"]  = "Elt\u00E1vol\u00EDt a megb\u00EDzhat\u00F3k k\u00F6z\u00FCl";
            strings["device_authorize_device_question"] = "Szeretn\u00E9d hozz\u00E1adni a kiv\u00E1lasztott eszk\u00F6zt?";
            strings["device_unauthorize_device_question"] = "Szeretn\u00E9d elt\u00E1vol\u00EDtani a kiv\u00E1lasztott eszk\u00F6zt?";

            // Each setting here uses a shared pattern: a title key plus an enable_question and a
            // disable_question key for the same feature. The device settings group further down
            // follows the same pattern, so a new toggle needs all three keys.
            strings["device_send_my_notifications_title"]          = "\u00C9rtes\u00EDt\u00E9sek k\u00FCld\u00E9se";
            strings["device_send_my_notifications_enable_question"]= "Szeretn\u00E9d elk\u00FCldeni az eszk\u00F6z \u00F6sszes \u00E9rtes\u00EDt\u00E9s\u00E9t a kiv\u00E1lasztott eszk\u00F6zre?";
            strings["device_send_my_notifications_disable_question"]= "Meg szeretn\u00E9d szak\u00EDtani a k\u00E9sz\u00FCl\u00E9k \u00E9rtes\u00EDt\u00E9seinek elk\u00FCld\u00E9s\u00E9t a kiv\u00E1lasztott eszk\u00F6z\u00F6n?";
            strings["device_receive_notifications_title"]          = "\u00C9rtes\u00EDt\u00E9sek fogad\u00E1sa";
            strings["device_receive_notifications_enable_question"]= "Szeretn\u00E9d az \u00F6sszes \u00E9rtes\u00EDt\u00E9st fogadni a kiv\u00E1lasztott eszk\u00F6zr\u0151l?";
            strings["device_receive_notifications_disable_question"]= "Szeretn\u00E9d le\u00E1ll\u00EDtani \u00E9rtes\u00EDt\u00E9sek fogad\u00E1s\u00E1t a kiv\u00E1lasztott eszk\u00F6zr\u0151l?";

            strings["device_auto_file_in_title"]           = "F\u00E1jlok auto. elfogad\u00E1sa";
            strings["device_auto_file_in_enable_question"] = "Szeretn\u00E9d auto. elfogadni a kiv\u00E1lasztott eszk\u00F6zr\u0151l k\u00FCld\u00F6tt minden f\u00E1jlt \u00E9s mapp\u00E1t?";
            strings["device_auto_file_in_disable_question"]= "Szeretn\u00E9d le\u00E1ll\u00EDtani a kiv\u00E1lasztott eszk\u00F6zr\u0151l k\u00FCld\u00F6tt minden f\u00E1jl \u00E9s mappa auto. elfogad\u00E1s\u00E1t?";

            // poke_delivered and poke_text hold identical text. multi_poke_delivered is a separate
            // full sentence. The keys for sending a file to, or poking, an offline device are
            // separate sentences as well.
            strings["device_banned"] = "Az eszk\u00F6z blokkolva van";
            strings["device_unbanned"] = "Az eszk\u00F6z fel van oldva";
            strings["device_is_offline"] = "Az eszk\u00F6z offline";
            strings["poke_delivered"] = "megb\u00F6k\u00F6dtek";
            strings["multi_poke_delivered"] = "Az eszk\u00F6z\u00F6k megb\u00F6k\u00F6dtek";
            strings["poke_text"] = "megb\u00F6k\u00F6dtek";
            strings["device_send_file_offline"] = "Csak online eszk\u00F6z\u00F6kre k\u00FCldhetsz f\u00E1jlokat";
            strings["device_poke_offline"] = "Csak online eszk\u00F6z\u00F6ket b\u00F6k\u00F6dhetsz";

            // The help keys carry numeric suffixes, with an extra 4_1 between 4 and 5. They are
            // ordinary separate strings, and nothing in this method links them in order. The
            // fourth entries embed a site and its FAQ page as literal text.
            strings["device_help_quote_1"] = "A csatlakoz\u00E1s sohasem volt k\u00F6nnyebb";
            strings["device_help_quote_2"] = "Telep\u00EDtsd az JalvoTor-t a t\u00F6bbi eszk\u00F6zeidre \u00E9s ind\u00EDtsd el a f\u00E1jlok, linkek, \u00FCzenetek \u00E9s \u00E9rtes\u00EDt\u00E9sek megoszt\u00E1s\u00E1t.";
            strings["device_help_quote_3"] = "K\u00FCldhetsz egy fot\u00F3t a k\u00F6zeli bar\u00E1todnak, ha a saj\u00E1t WiFi hotspotod haszn\u00E1lja.";
            strings["device_help_quote_4"] = "Ha t\u00F6bbet szeretn\u00E9l megtudni az JalvoTor-r\u00F3l vagy let\u00F6lteni a Windows, Linux \u00E9s macOS app-ot, l\u00E1togass el az www.deviceshare.example weboldalra.";
            strings["device_help_quote_4_1"] = "Olvasd el a GyIK-ot (www.deviceshare.example/faq.html) ha seg\u00EDts\u00E9g kell.";
            strings["device_help_quote_5"] = "Igen! Az ideiglenes list\u00E1ban vannak eszk\u00F6z\u00F6k.";
            strings["device_help_quote_6"] = "Az eszk\u00F6z nev\u00E9re kattintva hozz\u00E1adhatod a Megb\u00EDzhat\u00F3 list\u00E1hoz.";
            // The settings screen name inside this tip is wrapped in escaped quotes, so it appears
            // between literal quotation marks after the colon-like TIP prefix.
            strings["device_help_quote_7"] = "TIPP: Ha ideiglenes eszk\u00F6z\u00F6kr\u0151l szeretn\u00E9d elfogadni a b\u00F6k\u00E9seket, m\u00F3dos\u00EDthatod az alap\u00E9rtelmezett viselked\u00E9st \"Be\u00E1ll\u00EDt\u00E1sok\".";

            strings["device_add_to_trusted"] = "Hozz\u00E1ad\u00E1s a megb\u00EDzhat\u00F3 eszk\u00F6z\u00F6kh\u00F6z";
            strings["device_remove_from_trusted"] = "Elt\u00E1vol\u00EDt\u00E1s a Megb\u00EDzhat\u00F3k k\u00F6z\u00FCl";
            strings["device_block"] = "Eszk\u00F6z blokkol\u00E1sa";
            strings["device_unblock"] = "Eszk\u00F6z felold\u00E1sa";
            strings["device_manage"] = "Eszk\u00F6z kezel\u00E9s";
            strings["show_all_sms"] = "Minden SMS";

            // These entries cover the notification settings page: its title, description, empty
            // state and view label. The view label here is a separate key from
            // settings_notifications_view_type further down, even though the two look alike.
            strings["notifications_settings_title"] = "\u00C9rtes\u00EDt\u00E9sek be\u00E1ll\u00EDt\u00E1sai";
            strings["notifications_settings_description"] = "Itt be\u00E1ll\u00EDthatod a megb\u00EDzhat\u00F3 eszk\u00F6z\u00F6kr\u0151l be\u00E9rkez\u0151 \u00E9rtes\u00EDt\u00E9seket";
            strings["notifications_settings_empty"] = "M\u00E9g nem kapt\u00E1l \u00E9rtes\u00EDt\u00E9st.";
            strings["notifications_settings_view_type"] = "Megtekint\u00E9s, miint";

            // The accessibility and security warnings store identical text. The \n\n in each
            // becomes two line feeds, which leaves one blank line between the permission request
            // and the pointer to the FAQ.
            strings["notifications_warn_enable_title"] = "\u00C9rtes\u00EDt\u00E9sek figyel\u00E9s\u00E9nek bekapcsol\u00E1sa";
            strings["notifications_warn_enable_accessibility"] = "Enged\u00E9lyezned kell az alkalmaz\u00E1s r\u00E9sz\u00E9re az \u00E9rtes\u00EDt\u00E9sek olvas\u00E1s\u00E1t.\n\nOlvasd el a GyIK-ot.";
            strings["notifications_warn_enable_security"] = "Enged\u00E9lyezned kell az alkalmaz\u00E1s r\u00E9sz\u00E9re az \u00E9rtes\u00EDt\u00E9sek olvas\u00E1s\u00E1t.\n\nOlvasd el a GyIK-ot.";
            // These values are titles for the notification toast and for incoming and missed
            // calls. The phone app label sits with them. None of them carries a token.
            strings["notifications_toast_title"] = "\u00C9rtes\u00EDt\u00E9s \u00E9rkezett innen";
            strings["phone_incoming_title"] = "Bej\u00F6v\u0151 h\u00EDv\u00E1s";
            strings["phone_missed_title"] = "Nemfogadott h\u00EDv\u00E1s";
            strings["phone_app_name"] = "Telefon";

            // The settings page opens with this device's name and the privacy switches, one for
            // trusted devices and one for temporary devices.
            strings["settings_title"] = "Be\u00E1ll\u00EDt\u00E1sok";
            strings["settings_my_device_title"] = "Ez az eszk\u00F6z";
            strings["settings_mydevice_name"] = "N\u00E9v";
            strings["settings_privacy_title"] = "Adatv\u00E9delem";
            strings["settings_visibility_authorized"] = "L\u00E1that\u00F3 a megb\u00EDzhat\u00F3 eszk\u00F6z\u00F6k\u00F6n";
            strings["settings_visibility_unauthorized"] = "L\u00E1that\u00F3 az ideiglenes eszk\u00F6z\u00F6k\u00F6n";

            // The sound toggles reuse nouns that appear elsewhere (notifications, pokes,
            // messages), but each is its own key with its own literal.
            strings["settings_sound"] = "Hangok";
            strings["settings_sound_notifications"] = "\u00C9rtes\u00EDt\u00E9sek";
            strings["settings_sound_pokes"] = "B\u00F6k\u00E9sek";
            strings["settings_sound_messages"] = "\u00DCzenetek";

            strings["settings_messages_title"] = "\u00DCzenetek";
            strings["settings_send_messages"] = "Minden eszk\u00F6z megjelen\u00EDt\u00E9se a list\u00E1ban (nem csak megb\u00EDzhat\u00F3)";
            strings["settings_accept_messages"] = "\u00DCzenetek fogad\u00E1sa az \u00F6sszes eszk\u00F6zt\u0151l (nem csak megb\u00EDzhat\u00F3)";
            strings["settings_delete_messages_missing_files"] = "A t\u00F6r\u00F6lt f\u00E1jlokhoz kapcsol\u00F3d\u00F3 bejegyz\u00E9sek auto. t\u00F6rl\u00E9se (megnyit\u00E1skor)";

            // In a C# string the ampersand in these folder labels is ordinary text. Four of the
            // folder keys share one template and differ only in the media type they name.
            strings["settings_files_title"] = "F\u00E1jlok";
            strings["settings_accept_files"] = "F\u00E1jlok elfogad\u00E1sa az \u00F6sszes eszk\u00F6zt\u0151l (nem csak megb\u00EDzhat\u00F3)";
            strings["settings_default_folder"]               = "Alap\u00E9rt. mapp minden fogadott f\u00E1jl & mappa sz\u00E1m\u00E1ra";
            strings["settings_save_folders_by_type"]         = "Mentse a bej\u00F6v\u0151 f\u00E1jlokat k\u00FCl\u00F6nb\u00F6z\u0151 mapp\u00E1kba a f\u00E1jlt\u00EDpus alapj\u00E1n";
            strings["settings_default_folder_photo"]         = "Alap\u00E9rt. mappa fot\u00F3k & k\u00E9pf\u00E1jlok sz\u00E1m\u00E1ra";
            strings["settings_default_folder_video"]         = "Alap\u00E9rt. mappa filmek & vide\u00F3 f\u00E1jlok sz\u00E1m\u00E1ra";
            strings["settings_default_folder_audio"]         = "Alap\u00E9rt. mappa minden zene & hangf\u00E1jl sz\u00E1m\u00E1ra";
            strings["settings_default_folder_document"]      = "Alap\u00E9rt. mappa dokumentum f\u00E1jlok sz\u00E1m\u00E1ra";

            strings["settings_notifications"] = "Alkalmaz\u00E1s \u00E9rtes\u00EDt\u00E9sek megjelen\u00EDt\u00E9se";
            strings["settings_notifications_title"] = "\u00C9rtes\u00EDt\u00E9sek";
            strings["settings_hide_others_notifications"] = "A megb\u00EDzhat\u00F3 eszk\u00F6z\u00F6kr\u0151l \u00E9rkez\u0151 \u00E9rtes\u00EDt\u00E9sek elrejt\u00E9se (ignor\u00E1lja az eszk\u00F6z be\u00E1ll\u00EDt\u00E1sait)";
            strings["settings_send_notifications_force"] = "\u00C9rtes\u00EDt\u00E9seim k\u00FCld\u00E9se minden megb\u00EDzhat\u00F3 eszk\u00F6zre (ignor\u00E1lja az eszk\u00F6z be\u00E1ll\u00EDt\u00E1sait)";
            // The default view key and the three view choices (toast, notification, popup) are
            // separate labels. This method ties none of them to a value.
            strings["settings_notifications_view_type"] = "Megtekint\u00E9s, mint";
            strings["settings_notifications_view_type_toast"] = "Leb\u00E9g\u0151";
            strings["settings_notifications_view_type_notification"] = "\u00C9rtes\u00EDt\u00E9s";
            strings["settings_notifications_view_type_popup"] = "Felugr\u00F3";
            strings["settings_notifications_view_type_default"] = "Alap\u00E9rt. n\u00E9zet t\u00EDpus";
            strings["settings_more_notifications_settings"] = "Tov\u00E1bbi \u00E9rtes\u00EDt\u00E9si be\u00E1ll\u00EDt\u00E1sok ...";

            strings["settings_pokes_title"] = "B\u00F6k\u00E9sek";
            strings["settings_pokes_authorized"] = "B\u00F6k\u00F6d\u00E9sek fogad\u00E1sa megb\u00EDzhat\u00F3 eszk\u00F6z\u00F6kt\u0151l";
            strings["settings_pokes_unauthorized"] = "B\u00F6k\u00F6d\u00E9sek fogad\u00E1sa ideiglenes eszk\u00F6z\u00F6kt\u0151l";

            // This group holds the hotspot settings labels: name, password, hidden network, and
            // the error texts.
            strings["settings_wifi_hotspot_title"] = "WiFi Hotspot";
            strings["settings_create_wifi_hotspot"] = "WiFi Hotspot l\u00E9trehoz\u00E1s";
            strings["settings_create_wifi_hotspot_open"] = "Hotspot megnyit\u00E1s (jelsz\u00F3 n\u00E9lk\u00FCl)";
            strings["settings_wifi_hotspot_name"] = "N\u00E9v (SSID)";
            strings["settings_wifi_hotspot_keypass"] = "Jelsz\u00F3";
            strings["settings_wifi_hidden"] = "SSID sug\u00E1rz\u00E1s kikapcs. (ha el\u00E9rhet\u0151)";
            strings["settings_hotspot_creation_error"] = "Nem lehet l\u00E9trehozni a WiFi Hotspotot";
            strings["settings_hotspot_name_invalid"] = "A hotspot n\u00E9v \u00E9rv\u00E9nytelen";
            // The character range in this message is plain text. Nothing in this method enforces
            // it, so changing the accepted passphrase length elsewhere does not update these
            // words.
            strings["settings_hotspot_passphrase_invalid"] = "A hotspot jelsz\u00F3 8 \u00E9s 63 karakter k\u00F6z\u00F6tti legyen";
            strings["settings_hotspot_open_android_settings"] = "Nyissa meg az Android hotspot be\u00E1ll\u00EDt\u00E1sait \u00E9rtes\u00EDt\u00E9s n\u00E9lk\u00FCl";

            strings["app_copyright"]= "\u00A9 2017-2019 DeviceShare.example. Minden Jog Fenntartva.";
            strings["app_site"]     = "DeviceShare.example";
            strings["download_windows"] = "Egy\u00E9b verzi\u00F3k let\u00F6lt\u00E9se";

            // The backup and restore keys are used with their exact spelling, including the two
            // keys whose error suffix has a repeated letter. A caller that spells a key
            // differently will not reach these values.
            strings["settings_maintenance_title"] = "Karbantart\u00E1s";
            strings["settings_maintenance_backup"] = "Bizt. ment\u00E9s";
            strings["settings_maintenance_restore"] = "Helyre\u00E1ll\u00EDt\u00E1s";
            // Each of the three backup or restore result messages has one $1 token inside escaped
            // quotes. The restore question between them has no token.
            strings["settings_maintenance_backup_ok"] = "Ment\u00E9s f\u00E1jl l\u00E9trehozva itt, \"$1\"";
            strings["settings_maintenance_backup_on_errror"] = "A biztons\u00E1gi ment\u00E9s l\u00E9trehoz\u00E1sa nem lehets\u00E9ges";
            strings["settings_maintenance_restore_question"] = "Szeretn\u00E9d lecser\u00E9lni az \u00F6sszes adatot (\u00FCzenetek, eszk\u00F6z\u00F6k, be\u00E1ll\u00EDt\u00E1sok, preferenci\u00E1k) a biztons\u00E1gi m\u00E1solati f\u00E1jlb\u00F3l?";
            strings["settings_maintenance_restore_ok"] = "\"$1\" ment\u00E9si f\u00E1jl helyre\u00E1ll\u00EDtva";
            strings["settings_maintenance_restore_on_errror"] = "Nem lehets\u00E9ges a helyre\u00E1ll\u00EDt\u00E1s \"$1\" f\u00E1jlb\u00F3l";

            strings["settings_language_title"] = "Nyelv";
            strings["settings_color"] = "Sz\u00EDn";
            strings["settings_buy_black_theme_title"] = "Az app fejleszt\u00E9s t\u00E1mogat\u00E1sa";
            // This value holds both escaped quotes and a \n\n. The result is two paragraphs: an
            // availability note, then the support request, with the Pro name in quotation marks in
            // both.
            strings["settings_buy_black_theme_text"] = "Ez a sz\u00EDn a \"Pro\" verzi\u00F3ban \u00E9rhet\u0151 el.\n\nHa szeretn\u00E9d t\u00E1mogatni az app fejleszt\u00E9s\u00E9t, fontold meg a \"Pro\" verzi\u00F3 beszerz\u00E9s\u00E9t.";
            strings["settings_buy_black_theme_button_buy"]       = "\"Pro\" k\u00E9pess\u00E9g";
            strings["settings_buy_black_theme_button_preview"]   = "El\u0151n\u00E9zet";

            strings["settings_clipboard_title"]                  = "V\u00E1g\u00F3lap";
            strings["settings_clipboard_prompt_authorized"]      = "\u00C9rtes\u00EDt\u00E9s n\u00E9lk\u00FCli k\u00FCld\u00E9s megb\u00EDzhat\u00F3 eszk\u00F6z\u00F6kre";
            strings["settings_clipboard_prompt_unauthorized"]    = "\u00C9rtes\u00EDt\u00E9s n\u00E9lk\u00FCli k\u00FCld\u00E9s ideiglenes eszk\u00F6z\u00F6kre";
            strings["settings_clipboard_never_unauthorized"]     = "Mindig elutas\u00EDtja a fogad\u00E1st ideiglenes eszk\u00F6z\u00F6kr\u0151l";

            // The foreground text starts with a lowercase conjunction. It reads as a continuation
            // of the keep-alive label above it and not as a standalone sentence.
            strings["settings_keep_alive_notification"]          = "App mem\u00F3ri\u00E1ban tart\u00E1sa";
            strings["settings_keep_alive_foreground"]            = "\u00E9s hozzon l\u00E9tre egy el\u0151t\u00E9rben l\u00E9v\u0151 szolg\u00E1ltat\u00E1st";

            strings["settings_hide_tab_title"]                   = "A f\u00FCl c\u00EDm\u00E9nek elrejt\u00E9se";
            strings["settings_hide_file_brower_icon"]            = "A \"F\u00E1jl B\u00F6ng\u00E9sz\u0151\" ikon elrejt\u00E9se";

            // This value is plain ASCII with no escapes. It names a system permission identifier
            // in parentheses after the quoted permission title.
            strings["popup_notification_permission_warn"]        = "You must give the permission \"Display over other apps\" (SYSTEM_ALERT_WINDOW) to view the received notifications as popup";
            strings["settings_temperature_unit"]                 = "H\u0151m\u00E9rs\u00E9klet";

            // The four corner keys differ only in their two-letter suffixes. Each stores a
            // separate corner label, and none has a token.
            strings["settings_notification_win_place_title"]     = "\u00C9rtes\u00EDt\u00E9s ablak\u00E1nak helye";
            strings["settings_notification_win_place_tr"]        = "Jobb fels\u0151";
            strings["settings_notification_win_place_br"]        = "Jobb als\u00F3";
            strings["settings_notification_win_place_bl"]        = "Bal als\u00F3";
            strings["settings_notification_win_place_tl"]        = "Bal fels\u0151";

            // These are the labels for the share sheet: title, warnings, send button, progress
            // texts, empty state, and the note about sharing text only.
            strings["share_listener_title"]          = "K\u00FCld\u00E9s ide ...";
            strings["share_listener_cant_share"]     = "Figyelmeztet\u00E9s: nincs megfelel\u0151 megoszt\u00E1si m\u00F3dszer.";
            strings["share_listener_no_suitable_device_found"] = "Nincs megfelel\u0151 online eszk\u00F6z a fogad\u00E1shoz";
            strings["share_listener_send_it"]        = "K\u00FCldje el";
            strings["share_listener_sending_message"] = "\u00DCzenet k\u00FCld\u00E9s";
            strings["share_listener_sending_file"]    = "F\u00E1jl k\u00FCld\u00E9s";
            strings["share_listener_empty"]          = "Nincsenek online eszk\u00F6z\u00F6k";
            strings["share_listener_go_cant_share_text"] = "A Go v\u00E1ltozat\u00E1val csak sz\u00F6vegeket lehet megosztani.";

            strings["device_settings_title"]         = "Eszk\u00F6z be\u00E1ll\u00EDt\u00E1sai";
            strings["device_settings_not_found"]     = "Nem tal\u00E1lhat\u00F3 eszk\u00F6z";
            strings["device_settings_original_name"] = "Eredeti n\u00E9v:";
            strings["device_settings_receive_phone_sms"] = "Tel. h\u00EDv\u00E1sok & SMS fogad\u00E1s";
            strings["device_settings_send_phone_sms"] = "Tel. h\u00EDv\u00E1s & SMS k\u00FCld\u00E9s";
            strings["device_phone_sms_title"]    = "H\u00EDv\u00E1sok & SMS";
            strings["device_phone_send_sms_enable_question"] = "Szeretn\u00E9d bekapcsolni a kiv\u00E1lasztott eszk\u00F6zre a telefonh\u00EDv\u00E1sok \u00E9s SMS-ek kezel\u00E9s\u00E9t?";
            strings["device_phone_send_sms_disable_question"] = "Szeretn\u00E9d letiltani a kiv\u00E1lasztott eszk\u00F6zt a telefonh\u00EDv\u00E1sok \u00E9s az SMS kezel\u00E9s\u00E9r\u0151l?";
            strings["device_phone_receive_sms_enable_question"] = "Szeretn\u00E9d kezelni a kiv\u00E1lasztott k\u00E9sz\u00FCl\u00E9k telefonh\u00EDv\u00E1sait \u00E9s SMS-eit?";
            strings["device_phone_receive_sms_disable_question"] = "Szeretn\u00E9d kikapcsolni a kiv\u00E1lasztott k\u00E9sz\u00FCl\u00E9ken a telefonh\u00EDv\u00E1sok \u00E9s SMS-ek kezel\u00E9s\u00E9t?";
            // Each of these four info texts has one $1 token inside escaped quotes. In the
            // notification variants the quoted token comes after a comma, while in the phone
            // variants it comes directly after the verb phrase.
            strings["device_phone_enable_other_receive_info"]    = "Be kell \u00E1ll\u00EDtani ezt \"$1\" tel. h\u00EDv\u00E1sok \u00E9s SMS-ek fogad\u00E1s\u00E1hoz az eszk\u00F6z\u00F6n.";
            strings["device_phone_enable_other_send_info"]       = "Be kell \u00E1ll\u00EDtani ezt \"$1\" tel. h\u00EDv\u00E1sok \u00E9s SMS-ek k\u00FCld\u00E9s\u00E9hez az eszk\u00F6z\u00F6n.";
            strings["device_phone_reopen_page"]              = "T\u00E9rj vissza az eszk\u00F6zlist\u00E1hoz \u00E9s nyisd meg \u00FAjra ezt az oldalt, hogy alkalmazd a be\u00E1ll\u00EDt\u00E1st.";
            strings["device_notifications_enable_other_receive_info"] = "Be kell \u00E1ll\u00EDtani ezt, \"$1\" az \u00E9rtes\u00EDt\u00E9sek elfogad\u00E1s\u00E1hoz az eszk\u00F6z\u00F6n.";
            strings["device_notifications_enable_other_send_info"] = "Be kell \u00E1ll\u00EDtani ezt, \"$1\" \u00E9rtes\u00EDt\u00E9sek k\u00FCld\u00E9s\u00E9hez az eszk\u00F6z\u00F6n.";
            // The clipboard, device info and remote-control toggles each follow the same title,
            // enable_question and disable_question pattern as the earlier device toggles.
            strings["device_receive_clipboard_title"]        = "V\u00E1g\u00F3lap auto. elfogad\u00E1sa";
            strings["device_receive_clipboard_enable_question"] = "Szeretn\u00E9d fogadni a v\u00E1g\u00F3lapot a kiv\u00E1lasztott eszk\u00F6zr\u0151l?";
            strings["device_receive_clipboard_disable_question"] = "Meg szeretn\u00E9d szak\u00EDtani a v\u00E1g\u00F3lap fogad\u00E1s\u00E1t a kiv\u00E1lasztott eszk\u00F6zr\u0151l?";
            strings["device_send_my_clipboard_title"]        = "V\u00E1g\u00F3lap auto. k\u00FCld\u00E9se";
            strings["device_send_my_clipboard_enable_question"] = "Szeretn\u00E9d elk\u00FCldeni a v\u00E1g\u00F3lapot a kiv\u00E1lasztott eszk\u00F6zre?";
            strings["device_send_my_clipboard_disable_question"] = "Meg szeretn\u00E9d szak\u00EDtani a v\u00E1g\u00F3lap elk\u00FCld\u00E9s\u00E9t a kiv\u00E1lasztott eszk\u00F6zre?";
            // Like the earlier Pro buy text, this value is two paragraphs split by \n\n, with the
            // product tier name in escaped quotes.
            strings["device_settings_buy_text"]        = "Ez a funkci\u00F3 a \"Pro\" verzi\u00F3ban \u00E9rhet\u0151 el.\n\nHa szeretn\u00E9d t\u00E1mogatni a fejleszt\u00E9st, fontold meg a \"Pro\" verzi\u00F3 beszerz\u00E9s\u00E9t.";
            strings["device_send_info_title"]        = "Eszk\u00F6zinform\u00E1ci\u00F3 k\u00FCld\u00E9se";
            strings["device_send_info_enable_question"] = "Szeretn\u00E9 elk\u00FCldeni az eszk\u00F6zinform\u00E1ci\u00F3t a kiv\u00E1lasztott eszk\u00F6zre?";
            strings["device_send_info_disable_question"] = "Meg szeretn\u00E9 szak\u00EDtani a k\u00E9sz\u00FCl\u00E9k adatainak a kiv\u00E1lasztott eszk\u00F6zre t\u00F6rt\u00E9n\u0151 k\u00FCld\u00E9s\u00E9t?";
            strings["device_receive_rc_title"]       = "T\u00E1vir\u00E1ny\u00EDt\u00F3";
            strings["device_receive_rc_enable_question"] = "Szeretn\u00E9, hogy az eszk\u00F6z t\u00E1vvez\u00E9relhet\u0151 legyen a kiv\u00E1lasztott eszk\u00F6zr\u0151l?";
            strings["device_receive_rc_disable_question"] = "Szeretn\u00E9, hogy ez a k\u00E9sz\u00FCl\u00E9k ne legyen t\u00E1vvez\u00E9relhet\u0151 a kiv\u00E1lasztott eszk\u00F6zr\u0151l?";

            // These are the battery alert title and its two comparison labels. The comparison
            // labels are short phrases without a number or a token.
            strings["device_battery_level_alert_title"] = "Elemszint riaszt\u00E1s";
            strings["device_battery_level_alert_less_than"] = "Kevesebb, mint";
            strings["device_battery_level_alert_more_than"] = "Nagyobb, mint";

            strings["device_auto_open_link_title"]                 = "Automatikus linkek megnyit\u00E1sa";
            strings["device_auto_open_link_enable_question"]       = "Szeretn\u00E9 automatikusan megnyitni a kiv\u00E1lasztott eszk\u00F6z \u00E1ltal k\u00FCld\u00F6tt linkeket?";
            strings["device_auto_open_link_disable_question"]      = "Meg akarja szak\u00EDtani a kiv\u00E1lasztott eszk\u00F6z \u00E1ltal k\u00FCld\u00F6tt linkek automatikus megnyit\u00E1s\u00E1t?";

            // Two tokens, each in escaped quotes. The second is followed directly by a suffix
            // after the closing quote, so whatever replaces $2 takes that ending.
            strings["device_settings_grant_all"] = "Nyomja meg a \"$1\" gombot, hogy megadja a k\u00E9sz\u00FCl\u00E9knek az \u00F6sszes rendelkez\u00E9sre \u00E1ll\u00F3 jogosults\u00E1got vagy a \"$2\" -ot, hogy mely enged\u00E9lyeket adjon meg.";
            strings["device_settings_device_title"]      = "Eszk\u00F6z";
            strings["device_settings_permissions_title"] = "Enged\u00E9lyek";
            strings["device_settings_connection_title"]  = "Kapcsolat";
            // This device-settings block ends with the section titles: device, permissions,
            // connection, and the internal IP label.
            strings["device_settings_internal_ip"]       = "Bels\u0151 h\u00E1l\u00F3zati IP";

            // These are application-level labels for startup and for minimizing or closing to the
            // tray. None carries a token.
            strings["application_title"]                 = "Alkalmaz\u00E1s";
            strings["application_startup_on_boot"]       = "Induljon a rendszerrel";
            strings["application_minimize_on_tray"]      = "Minimiz\u00E1l a t\u00E1lc\u00E1ra";
            strings["application_close_on_tray"]         = "Ker\u00FClj\u00F6n a t\u00E1lc\u00E1ra bez\u00E1r\u00E1skor";
                                 
            // The two hotspot state texts describe an action in progress. The third points to the
            // platform's own settings screen instead.
            strings["hotspot_activating"]                = "Hotspot aktiv\u00E1l\u00E1s";
            strings["hotspot_deactivating"]              = "Hotspot deaktiv\u00E1l\u00E1s";
            strings["hotspot_use_android_settings"]      = "Enged\u00E9lyezze/tiltsa le a hotspotot az Android be\u00E1ll\u00EDt\u00E1sokb\u00F3l";

            // The file browser's name repeats the product name as literal text rather than
            // building on the app_name key.
            strings["app_name_file_browser"] = "JalvoTor F\u00E1jl B\u00F6ng\u00E9sz\u0151";
            strings["file_browser_title"] = "F\u00E1jl b\u00F6ng\u00E9sz\u0151";
            strings["file_browser_bookmarks"] = "K\u00F6nyvjelz\u0151k";
            strings["file_browser_files"] = "f\u00E1jl";
            strings["file_browser_internal_storage_title"] = "Bels\u0151 t\u00E1rhely";
            strings["file_browser_external_storage_title"] = "K\u00FCls\u0151 t\u00E1rhely";
            strings["file_browser_installed_apps_title"] = "Alkalmaz\u00E1sok";

            // Each media category has a folder title key and, except for pictures and downloads,
            // an all-files key that uses an abbreviated total word.
            strings["file_browser_photos_folder_title"] = "Fot\u00F3k";
            strings["file_browser_photos_all_title"] = "\u00D6ssz. k\u00E9p f\u00E1jl";
            strings["file_browser_pictures_folder_title"] = "K\u00E9pek";

            strings["file_browser_movies_folder_title"] = "Filmek";
            strings["file_browser_movies_all_title"] = "\u00D6ssz. vide\u00F3 f\u00E1jl";

            strings["file_browser_music_folder_title"] = "Zene";
            strings["file_browser_music_all_title"] = "\u00D6ssz. zene f\u00E1jl";

            strings["file_browser_downloads_folder_title"] = "Let\u00F6lt\u00E9sek";
            strings["file_browser_documents_folder_title"] = "Dokumentumok";
            strings["file_browser_documents_all_title"] = "\u00D6ssz. dokumentum f\u00E1jl";

            strings["file_browser_receiver"] = "K\u00FCld\u00E9s ide";
            strings["file_browser_delete_title"] = "F\u00E1jlok t\u00F6rl\u00E9se";
            strings["file_browser_delete_question"] = "Szeretn\u00E9d t\u00F6r\u00F6lni a kijel\u00F6lt f\u00E1jlokat?";
            strings["file_browser_delete_folder_question"] = "T\u00F6r\u00F6lni szeretn\u00E9d a kijel\u00F6lt mapp\u00E1t \u00E9s benne az \u00F6sszes f\u00E1jlt \u00E9s mapp\u00E1t?";
            strings["file_browser_copy_exist_title"] = "F\u00E1jl m\u00E1sol\u00E1s";
            // The copy and move conflict questions each hold a quoted $1. After it, \n moves the
            // follow-up question to a second line. The move variant also asks about removing the
            // file from the source folder.
            strings["file_browser_copy_exist_question"] = "A c\u00E9lmapp\u00E1ban m\u00E1r van ilyen nev\u0171 f\u00E1jl, \"$1\"\nSzeretn\u00E9d kicser\u00E9lni a f\u00E1jlt?";
            strings["file_browser_move_exist_title"] = "F\u00E1jl \u00E1thelyez\u00E9s";
            strings["file_browser_move_exist_question"] = "A c\u00E9lmapp\u00E1ban m\u00E1r van nev\u0171 f\u00E1jl \"$1\"\nSzeretn\u00E9d lecser\u00E9lni a f\u00E1jlt \u00E9s elt\u00E1vol\u00EDtani azt az eredeti mapp\u00E1b\u00F3l?";
            strings["file_browser_copy_file_title"] = "F\u00E1jlok m\u00E1sol\u00E1sa";
            strings["file_browser_move_file_title"] = "F\u00E1jlok \u00E1thelyez\u00E9se";
            strings["file_browser_paste_file_toast"] = "A f\u00E1jlok beilleszt\u00E9s\u00E9hez menj a c\u00E9lmapp\u00E1ba";
            strings["file_browser_cant_paste"] = "Nem lehet beilleszteni itt";
            strings["file_browser_no_free_space"] = "Nincs el\u00E9g hely a f\u00E1jlok beilleszt\u00E9s\u00E9hez";
            strings["file_browser_menu_create_folder"] = "\u00DAj mappa";
            // Escaped quotes surround the dot-prefixed file name in both the menu label and its
            // error message, so both show that name in quotation marks.
            strings["file_browser_menu_create_nomedia"] = "\".nomedia\" f\u00E1jl l\u00E9trehoz\u00E1s";
            strings["file_browser_menu_list_view"] = "Lista n\u00E9zet";
            strings["file_browser_menu_grid_view"] = "R\u00E1cs n\u00E9zet";
            strings["file_browser_create_nomedia_error"] = "Nem hozhatsz l\u00E9tre \".nomedia\" f\u00E1jlt ebben a mapp\u00E1ban";
            strings["file_browser_create_folder_error"] = "Ebben a mapp\u00E1ban nem hozhatsz l\u00E9tre \u00FAj mapp\u00E1t";
            strings["file_browser_create_folder_title"] = "Mappa neve";
            strings["file_browser_create_folder_exist"] = "M\u00E1r l\u00E9tezik ilyen nev\u0171 mappa";
            strings["file_browser_rename_file_title"] = "F\u00E1jl \u00E1tnevez\u00E9s";
            strings["file_browser_rename_file_exist"] = "M\u00E1r l\u00E9tezik egy ilyen nev\u0171 f\u00E1jl";
            strings["file_browser_rename_file_error"] = "Nem lehet \u00E1tnevezni ezt a f\u00E1jlt";
            strings["file_browser_exit"] = "Bez\u00E1r";
            strings["file_browser_space_free"] = "\u00DCres";

            // These tab titles are stored in uppercase, with escaped capital letters, matching
            // message_title above. The SMS tab needs no escape.
            strings["device_activity_tab_messages"] = "\u00DCZENETEK";
            strings["device_activity_tab_sms"] = "SMS";
            strings["device_activity_tab_info"] = "IR\u00C1NY\u00CDT\u00D3 K\u00D6ZPONT";
            strings["device_activity_tab_settings"] = "BE\u00C1LL\u00CDT\u00C1SOK";

            strings["sms_phone_input_hint"] = "Tel sz\u00E1m ...";
            strings["sms_text_input_hint"] = "SMS sz\u00F6veg ...";
            strings["sms_delete_all_title"] = "SMS t\u00F6rl\u00E9s";
            strings["sms_delete_all_question"] = "Szeretn\u00E9d t\u00F6r\u00F6lni az \u00F6sszes SMS-t?";
            strings["sms_delete_title"] = "SMS t\u00F6rl\u00E9s";
            strings["sms_delete_question"] = "Szeretn\u00E9d t\u00F6r\u00F6lni a kiv\u00E1lasztott SMS-eket?";
            strings["sms_delete_multi_title"] = "SMS t\u00F6rl\u00E9s";
            // The single-delete and multi-delete SMS questions, and their titles, are separate
            // keys. Each dialog reads only its own literal.
            strings["sms_delete_multi_question"] = "Szeretn\u00E9d t\u00F6r\u00F6lni a kiv\u00E1lasztott SMS-t?";
            strings["sms_delete_error"] = "Az SMS nem t\u00F6rl\u0151d\u00F6tt";
            strings["sms_delete_error_kitkat"] = "\"$1\" nem t\u00F6r\u00f6lheti az SMS-t (Android korl\u00E1toz\u00E1s)";
            strings["sms_phone_number_missing"] = "\u00CDrd be a tel. sz\u00E1mot";
            strings["sms_send_offline"] = "SMS csak akkor k\u00FCldhet\u0151 el, ha a t\u00E1voli eszk\u00F6z online";

            strings["contact_title"] = "Kapcsolatok";
            strings["contact_select_title"] = "V\u00E1lassz tel. sz\u00E1mot";
            strings["contact_select_updating"] = "Kapcsolatok friss\u00EDt\u00E9se ...";
            // Here $1 has no quotes and sits between the article and the verb, so whatever
            // replaces it is shown bare.
            strings["contact_number_added"] = "A $1 sz\u00E1m hozz\u00E1 lett adva";

            // Both clipboard questions have two paragraphs split by \n\n. $1 sits in the first
            // paragraph and $2 in the second, each in escaped quotes.
            strings["clipboard_send_question"] = "Szeretn\u00E9d elk\u00FCldeni a v\u00E1g\u00F3lapot ide, \"$1\"?\n\nA sz\u00F6veg elk\u00FCldve ide: \"$2\".";
            strings["clipboard_receive_question"] = "Szeretn\u00E9d elfogadni a v\u00E1g\u00F3lap k\u00FCld\u00E9s\u00E9t innen, \"$1\"?\n\nA sz\u00F6veg: \"$2\".";

            strings["clipboard_is_empty"] = "A v\u00E1g\u00F3lap \u00FCres";
            // Like sms_delete_error_kitkat, this value has one escape with lowercase hex digits,
            // and it yields the same character as the uppercase form.
            strings["clipboard_send_offline"] = "A v\u00E1g\u00F3lap csak online eszk\u00f6z\u00F6kre k\u00FCldhet\u0151 el";
            strings["clipboard_sending"] = "V\u00E1g\u00F3lap k\u00FCld\u00E9se";

            // These media titles are separate keys from the file browser folder titles, even where
            // the text is the same.
            strings["photos_title"] = "Fot\u00F3k";
            strings["music_title"] = "Zene";
            strings["videos_title"] = "Vide\u00F3k";
            strings["documents_title"] = "Dokumentumok";

            strings["all_files_title"] = "\u00D6sszes f\u00E1jl";

            strings["share_app_bluetooth"] = "Az JalvoTor alkalmaz\u00E1s megoszt\u00E1sa";
            strings["sdcard_permission"] = "SD-k\u00E1rtya enged\u00E9lye";

            strings["app_name_go"] = "JalvoTor Go";
            strings["black_theme"] = "Fekete t\u00E9ma";

            // These entries cover update checking, downloading and restarting, along with
            // desktop-only prompts. version_check_exist_newest is the only one here with a token:
            // an unquoted $1 after a colon.
            strings["attention"] = "Figyelem";
            strings["check_for_update"] = "Friss\u00EDt\u00E9sek ellen\u0151rz\u00E9se";
            strings["download_update"] = "Friss\u00EDt\u00E9sek let\u00F6lt\u00E9se & telep\u00EDt\u00E9s";
            strings["download_update_failed"] = "Hiba t\u00F6rt\u00E9nt friss\u00EDt\u00E9s k\u00F6zben. K\u00E9rj\u00FCk pr\u00F3b\u00E1ld oldalunkr\u00F3l let\u00F6lteni a friss\u00EDtett verzi\u00F3t.";
            strings["download_update_reboot"] = "Be kell z\u00E1rni \u00E9s \u00FAjra kell nyitni az alkalmaz\u00E1st a friss\u00EDt\u00E9s alkalmaz\u00E1s\u00E1hoz";
            strings["download_update_wait"] = "Let\u00F6lt\u00E9s folyamatban, kis t\u00FCrelmet a v\u00E1g\u00F3lap k\u00FCld\u00E9s\u00E9ig ...";
            strings["file_dont_exist"]    = "A f\u00E1jl nem l\u00E9tezik";
            strings["file_exe_attention"] = "Ez egy v\u00E9grehajthat\u00F3 f\u00E1jl. T\u00E9nyleg szeretn\u00E9d futtatni?";
            strings["open_firewall"]      = "T\u0171zfal megnyit\u00E1s";
            strings["send_current_directory"]  = "Aktu\u00E1lis k\u00F6nyvt\u00E1r k\u00FCld\u00E9se";
            strings["settings_apply_language"] = "Be kell z\u00E1rni \u00E9s \u00FAjra kell nyitni az alkalmaz\u00E1st a be\u00E1ll\u00EDt\u00E1s \u00E9rv\u00E9nyes\u00EDt\u00E9s\u00E9hez";
            strings["update_retry_as_admin"] = "Nyisd meg \u00FAjra az alkalmaz\u00E1st rendszergazdak\u00E9nt \u00E9s pr\u00F3b\u00E1ld meg \u00FAjra a friss\u00EDt\u00E9si elj\u00E1r\u00E1st";
            strings["version_check_exist_newest"]  = "L\u00E9tezik egy \u00FAj verzi\u00F3: $1";
            strings["version_check_ko"]     = "Nem lehet a friss\u00EDt\u00E9seket ellen\u0151rizni, pr\u00F3b\u00E1lkozz k\u00E9s\u0151bb.";
            strings["version_check_latest"] = "A leg\u00FAjabb verzi\u00F3t haszn\u00E1lod.";
            strings["browser_integration"]  = "B\u00F6ng\u00E9sz\u0151 integr\u00E1ci\u00F3";
            // These two keys name a specific desktop platform version and its Start menu as
            // literal text inside the Hungarian sentences.
            strings["settings_notifications_win10"]         = "Integr\u00E1lja a Windows 10 \u00E9rtes\u00EDt\u00E9seket";
            strings["settings_notifications_win10_install"] = "Az alkalmaz\u00E1s ikonj\u00E1t a \"Start\" men\u00FCben kell telep\u00EDteni";
            strings["send_files_title"]  = "F\u00E1jlok k\u00FCld\u00E9se";
            strings["send_folder_title"]  = "Mappa k\u00FCld\u00E9se";
            strings["received_files_container_title"]  = "Fogadott f\u00E1jlok \u00E9s mapp\u00E1k";
            strings["message_multi_receivers"]  = "T\u00F6bbsz\u00F6r\u00F6s vev\u0151k\u00E9sz\u00FCl\u00E9kek";
            
            // The file dialog labels and closing texts use the formal form of address. In this
            // value the English button names Yes and No appear in escaped quotes, separate from
            // the yes and no keys.
            strings["file_dialog_title"] = "V\u00E1lassza ki a f\u00E1jlokat/mapp\u00E1kat";
            strings["file_dialog_button_select"] = "V\u00E1lassza";
            strings["file_dialog_button_cancel"] = "Megsz\u00FCnteti";
            strings["closing_app"]          = "Z\u00E1r\u00E1s, v\u00E1rjon ...";
            strings["reopen_to_apply_setting"]  = "Z\u00E1rja be \u00E9s nyissa meg \u00FAjra az ablakot a be\u00E1ll\u00EDt\u00E1s v\u00E9grehajt\u00E1s\u00E1hoz.";
            strings["file_choose_type_yes_no"]  = "Nyomja meg a \"Yes\" gombot egy f\u00E1jl elk\u00FCld\u00E9s\u00E9hez, \"No\" mappak elk\u00FCld\u00E9s\u00E9hez.";

            strings["credits_title"]  = "K\u00F6sz\u00F6net";

            // The accessibility and notification-listener summaries store identical text, while
            // their descriptions differ. The accessibility description names a platform version as
            // literal text.
            strings["policy_accessibility_summary"]  = "\u00C9rtes\u00EDt\u00E9sek olvas\u00E1sa \u00E9s megoszt\u00E1sa.";
            strings["policy_accessibility_description"]  = "Haszn\u00E1ld a hozz\u00E1f\u00E9r\u00E9si enged\u00E9lyeket az \u00E9rtes\u00EDt\u00E9sek olvas\u00E1s\u00E1hoz \u00E9s megoszt\u00E1s\u00E1hoz. Ez az enged\u00E9ly nem sz\u00FCks\u00E9ges, ha Android 4.3-as vagy \u00FAjabb verzi\u00F3t haszn\u00E1lsz.";

            strings["policy_notification_listener_summary"]  = "\u00C9rtes\u00EDt\u00E9sek olvas\u00E1sa \u00E9s megoszt\u00E1sa.";
            // This is the last assignment in Init. Nothing follows it in the method, so a new key
            // can go anywhere in the list without changing any other entry.
            strings["policy_notification_listener_description"]  = "Haszn\u00E1ld az \u00E9rtes\u00EDt\u00E9sek figyel\u00E9se enged\u00E9lyeket az \u00E9rtes\u00EDt\u00E9sek olvas\u00E1sa \u00E9s megoszthat\u00F3s\u00E1ga \u00E9rdek\u00E9ben.";
        }
    }
}
