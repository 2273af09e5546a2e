/*
 * Holds the program's fixed shared values: version and site settings, numeric codes for message
 * kinds, send states, tabs, device lists and folders, action names, and the opening and closing
 * tag strings for the messages exchanged with other devices. Builders such as NotificationXML,
 * PingXML and PokeXML join these tag pairs into templates once, in their static fields, and then
 * replace placeholders for each message. Every member is static readonly, so all values are set
 * when the type initializes and are read directly by name.
 */
using System;

namespace net.jalvotor.utils
{
    /// <summary>
    /// Declared with no access modifier, so the class is internal to its assembly; every member is
    /// static and is read as Constants.NAME.
    /// </summary>
    class Constants
    {
        /// <summary>
        /// APP_VERSION_GO copies this value during static initialization. That works only because
        /// APP_VERSION is declared above it: field initializers run in text order, so moving it
        /// below would leave APP_VERSION_GO null.
        /// </summary>
        public static readonly string APP_VERSION = "1.2.10";
        // GoWindow's: the same sources give the same version; not portable, so start on boot
        // stays with Setting.StartOnBoot (Startup.Init) instead of a forced startup icon.
        public static readonly string APP_VERSION_GO = APP_VERSION;
        public static readonly bool IS_PORTABLE = false;

        public static readonly string DATA_RELATIVE_PATH = "data";
        /// <summary>
        /// Web addresses for the site, the update check, and the update and changelog pages; a
        /// change of site means changing these constants.
        /// </summary>
        public static readonly string SITE_URL = "https://site.example/";
        public static readonly string UPDATE_CHECK_URL = "https://site.example/_windows/update.xml";
        public static readonly string UPDATE_URL = "https://site.example/faq.html?9";
        public static readonly string CHANGELOG_URL = "https://site.example/windows_cl.html";


        /// <summary>
        /// MY is 1, OTHER is 2 and POKE is 3.
        /// </summary>
        public static readonly int MessageTypes_MY = 1;
        public static readonly int MessageTypes_OTHER = 2;
        public static readonly int MessageTypes_POKE = 3;

        /// <summary>
        /// Four send-indicator states numbered 0 to 3; 0 is the state named INVISIBLE.
        /// </summary>
        public static readonly int MESSAGE_SEND_VIEW_INVISIBLE = 0;
        public static readonly int MESSAGE_SEND_VIEW_WAIT = 1;
        public static readonly int MESSAGE_SEND_VIEW_SENDED = 2;
        public static readonly int MESSAGE_SEND_VIEW_NOTE = 3;

        /// <summary>
        /// Tab codes run from 1 to 3; none of them uses 0.
        /// </summary>
        public static readonly int MESSAGE_TAB = 1;
        public static readonly int DEVICE_TRUSTED_TAB = 2;
        public static readonly int DEVICE_OTHER_TAB = 3;
    


        /// <summary>
        /// DEVICE_ME is 6, one past the five literal codes in Devices4Msg_VALUES, and is that
        /// array's last entry.
        /// </summary>
        public static readonly int DEVICE_ME = 6;
        /// <summary>
        /// Both this array and Devices4Msg_TEXTS have six entries in the same order, so index i of
        /// one goes with index i of the other. For example, index 5 pairs DEVICE_ME with the "to
        /// me" key. An entry added to one array needs a partner at the same index in the other.
        /// </summary>
        public static readonly int[] Devices4Msg_VALUES = new int[] {
                                                                           1,
                                                                           2,
                                                                           3,
                                                                           4,
                                                                           5,
                                                                           DEVICE_ME
        };
        /// <summary>
        /// Holds key strings rather than display text, one for each entry of Devices4Msg_VALUES.
        /// </summary>
        public static readonly string[] Devices4Msg_TEXTS = new string[] {
                                                                           "message_device_list_online",
                                                                           "message_device_list_authorized",
                                                                           "message_device_list_authorized_online",
                                                                           "message_device_list_non_authorized",
                                                                           "message_device_list_all",
                                                                           "message_device_list_to_me"
        };
        /// <summary>
        /// The prompt entry uses id "0" and the empty entry uses a different id, so the two can be
        /// told apart by id alone. Their *_NAME_KEY values are keys in the same style as
        /// Devices4Msg_TEXTS.
        /// </summary>
        public static readonly string PROMPT_DEVICE_ID = "0";
        public static readonly string PROMPT_DEVICE_NAME_KEY = "message_device_list_prompt";
        public static readonly string EMPTY_DEVICE_ID = "";
        public static readonly string EMPTY_DEVICE_NAME_KEY = "empty";

        /// <summary>
        /// Here MY is 2 and OTHER is 1, the reverse of MessageTypes_MY and MessageTypes_OTHER, so a
        /// value from one set must not be compared against the other.
        /// </summary>
        public static readonly int SMSTypes_MY = 2;
        public static readonly int SMSTypes_OTHER = 1;

        /// <summary>
        /// FOLDER_* are codes 0 to 4; 0 is the one named DEFAULT.
        /// </summary>
        public static readonly string JALVOTOR_DIRECTORY = "JalvoTor";
        public static readonly int FOLDER_DEFAULT = 0;
        public static readonly int FOLDER_PHOTO = 1;
        public static readonly int FOLDER_VIDEO = 2;
        public static readonly int FOLDER_AUDIO = 3;
        public static readonly int FOLDER_DOCUMENT = 4;

        public static readonly string MY_PHONE_DIALER_PACKAGE = "phone.dialer";
        public static readonly string MY_SMS_PACKAGE = "phone.sms";

        /// <summary>
        /// Every action is a plain string, so two actions with the same text could not be told
        /// apart; all nine values here are distinct.
        /// </summary>
        public static readonly string SEARCHER_REFRESH_ACTION = "refresh";
        public static readonly string SERVER_START_ACTION = "start";
        public static readonly string NOTIFICATION_COPY_ACTION = "copy";
        public static readonly string NOTIFICATION_SHARE_ACTION = "share";
        public static readonly string NOTIFICATION_SEND_FILE_CANCEL_ACTION = "send_file_cancel";
        public static readonly string NOTIFICATION_FILE_CLOSE_ACTION = "file_close";
        public static readonly string NOTIFICATION_RECEIVE_FILE_CANCEL_ACTION = "receive_file_cancel";
        public static readonly string NOTIFICATION_RECEIVE_FILE_ACCEPT_ACTION = "receive_file_accept";
        public static readonly string NOTIFICATION_RECEIVE_FILE_REJECT_ACTION = "receive_file_reject";



        /// <summary>
        /// NotificationXML writes IS_NOT_DIALER into the isDialer field for an ordinary
        /// notification and writes the notification's DialerStatus otherwise. That means "0" has to
        /// differ from every status string, which the two statuses below do. IS_SMS and IS_NOT_SMS
        /// give the isSMS field a "1" or "0" flag.
        /// </summary>
        public static readonly string IS_NOT_DIALER = "0";
        public static readonly string DIALER_STATUS_INCOMING = "incoming";
        public static readonly string DIALER_STATUS_ANSWERED = "answered";
        public static readonly string IS_NOT_SMS = "0";
        public static readonly string IS_SMS= "1";
    
        /// <summary>
        /// The tag pairs from here on are raw text, joined around values by string concatenation
        /// with no XML escaping. The builders URL-encode free text such as names and titles, so a
        /// &lt; inside a value becomes %3C and cannot form a tag.
        /// </summary>
        public  static readonly String ID_START = "<id>";
        public  static readonly String ID_END =  "</id>";
    
        /// <summary>
        /// The device id tag appears in every template shown, the container's included; the device
        /// name tag appears in all of them except the container.
        /// </summary>
        public  static readonly String DEVICE_ID_START = "<deviceId>";
        public  static readonly String DEVICE_ID_END = "</deviceId>";
    
        public  static readonly String DEVICE_NAME_START = "<deviceName>";
        public  static readonly String DEVICE_NAME_END =  "</deviceName>";
    
        public  static readonly String TIME_START = "<time>";
        public  static readonly String TIME_END = "</time>";
    
        public  static readonly String DATA_SIZE_START = "<dataSize>";
        public  static readonly String DATA_SIZE_END = "</dataSize>";

        /// <summary>
        /// Carries this device's id, encrypted with the key kept for the receiver and
        /// Base64-encoded, as filled in by PingXML; it is left empty when the ping has no receiver.
        /// </summary>
        public static readonly String DEVICE_ID_ENCRYPTED_START = "<deviceIdEnc>";
        public static readonly String DEVICE_ID_ENCRYPTED_END = "</deviceIdEnc>";
    
        /// <summary>
        /// A container header ends at CONTAINER_END and is followed at once by raw encrypted bytes
        /// rather than more tags, so anything reading it has to switch from text to bytes at that
        /// point.
        /// </summary>
        public static readonly String CONTAINER_START = "<container>";
        public static readonly String CONTAINER_END = "</container>";
    
        /// <summary>
        /// PUBLIC_KEY_END is also listed in endStringsFirstLevel. The secret key and IV tags match
        /// the two values that EncryptTools.GetAesManaged takes together.
        /// </summary>
        public static readonly String PUBLIC_KEY_START = "<publicKey>";
        public static readonly String PUBLIC_KEY_END =  "</publicKey>";

        public static readonly String KEY_START = "<key>";
        public static readonly String KEY_END = "</key>";
    
        public static readonly String SECRET_KEY_START = "<secretKey>";
        public static readonly String SECRET_KEY_END =  "</secretKey>";

        public static readonly String SECRET_KEY_IV_START = "<secretKeyIV>";
        public static readonly String SECRET_KEY_IV_END =  "</secretKeyIV>";


        /// <summary>
        /// Of the three ping variants, the ping and stealth ping end tags are listed as first-level
        /// in endStringsFirstLevel; the reply's end tag is not.
        /// </summary>
        public static readonly String PING_START = "<ping>";
        public static readonly String PING_END = "</ping>";

        public static readonly String PING_STEALTH_START = "<pingStealth>";
        public static readonly String PING_STEALTH_END = "</pingStealth>";

        public static readonly String PING_REPLY_START = "<pingReply>";
        public static readonly String PING_REPLY_END = "</pingReply>";

        /// <summary>
        /// NotificationXML nests these inside, in this order: id, isDialer, packageName, appName,
        /// title, ticker, text, device id, device name and time.
        /// </summary>
        public static readonly String NOTIFICATION_START = "<notification>";
        public static readonly String NOTIFICATION_END =  "</notification>";

        public static readonly String NOTIFICATION_REMOVED_START = "<notificationRemoved>";
        public static readonly String NOTIFICATION_REMOVED_END = "</notificationRemoved>";

        /// <summary>
        /// NOTIFICATION_TEXT_START, TEXT_START and TOAST_TEXT_START are all "&lt;text&gt;", and
        /// ID_START, SMS_ID_START and CONTACT_ID_START are all "&lt;id&gt;". A search for one of
        /// these tags also finds the others, so only the enclosing element tells them apart.
        /// </summary>
        public static readonly String NOTIFICATION_TITLE_START = "<title>";
        public static readonly String NOTIFICATION_TITLE_END =  "</title>";
    
        public static readonly String NOTIFICATION_TEXT_START = "<text>";
        public static readonly String NOTIFICATION_TEXT_END = "</text>";

        public static readonly String NOTIFICATION_TICKER_START = "<ticker>";
        public static readonly String NOTIFICATION_TICKER_END = "</ticker>";

        public static readonly String APP_PACKAGE_START = "<packageName>";
        public static readonly String APP_PACKAGE_END = "</packageName>";

        public static readonly String APP_NAME_START = "<appName>";
        public static readonly String APP_NAME_END = "</appName>";
    
        public static readonly String NOTIFICATION_IS_DIALER_START = "<isDialer>";
        public static readonly String NOTIFICATION_IS_DIALER_END =  "</isDialer>";

        public static readonly String NOTIFICATION_ID_START = "<notificationId>";
        public static readonly String NOTIFICATION_ID_END = "</notificationId>";

        public static readonly String NOTIFICATION_IS_SMS_START = "<isSMS>";
        public static readonly String NOTIFICATION_IS_SMS_END = "</isSMS>";

        /// <summary>
        /// Each phone command is its own element name rather than a value inside a shared element.
        /// </summary>
        public static readonly String PHONE_HANGUP_START = "<phoneHangUp>";
        public static readonly String PHONE_HANGUP_END = "</phoneHangUp>";

        public static readonly String PHONE_ANSWER_START = "<phoneAnswer>";
        public static readonly String PHONE_ANSWER_END = "</phoneAnswer>";

        public static readonly String PHONE_ANSWER_HANDSFREE_START = "<phoneAnswerHandsFree>";
        public static readonly String PHONE_ANSWER_HANDSFREE_END = "</phoneAnswerHandsFree>";

        public static readonly String PHONE_RING_MUTE_START = "<phoneRingMute>";
        public static readonly String PHONE_RING_MUTE_END = "</phoneRingMute>";

        public static readonly String PHONE_MIC_ON_START = "<phoneMicOn>";
        public static readonly String PHONE_MIC_ON_END = "</phoneMicOn>";

        public static readonly String PHONE_MIC_OFF_START = "<phoneMicOff>";
        public static readonly String PHONE_MIC_OFF_END = "</phoneMicOff>";

        public static readonly String PHONE_VOLUME_UP_START = "<phoneVolumeUp>";
        public static readonly String PHONE_VOLUME_UP_END = "</phoneVolumeUp>";

        public static readonly String PHONE_VOLUME_DOWN_START = "<phoneVolumeDown>";
        public static readonly String PHONE_VOLUME_DOWN_END = "</phoneVolumeDown>";

        public static readonly String PHONE_ENABLED_START = "<phoneEnabled>";
        public static readonly String PHONE_ENABLED_END = "</phoneEnabled>";

        public static readonly String PHONE_DISABLED_START = "<phoneDisabled>";
        public static readonly String PHONE_DISABLED_END = "</phoneDisabled>";

        public static readonly String MESSAGE_START = "<message>";
        public static readonly String MESSAGE_END = "</message>";
    
        public static readonly String TEXT_START = "<text>";
        public static readonly String TEXT_END = "</text>";

        public static readonly String MESSAGE_REPLY_START = "<messageReply>";
        public static readonly String MESSAGE_REPLY_END = "</messageReply>";
    
        public static readonly String AUTHORIZED_START = "<authorized>";
        public static readonly String AUTHORIZED_END =  "</authorized>";

        public static readonly String SEND_ME_MSG_START = "<sendMeMessages>";
        public static readonly String SEND_ME_MSG_END = "</sendMeMessages>";

        /// <summary>
        /// PokeXML fills this element with id, device id, device name and time, in that order.
        /// </summary>
        public static readonly String POKE_START = "<poke>";
        public static readonly String POKE_END = "</poke>";

        /// <summary>
        /// File-transfer tags cover the file itself, its id, name, path, parts, elements and sizes,
        /// plus the accept, reject, send, received and cancel replies. Only FILE_SEND_END among
        /// them is listed in endStringsFirstLevel.
        /// </summary>
        public static readonly String FILE_START = "<file>";
        public static readonly String FILE_END = "</file>";

        public static readonly String FILE_ID_START = "<fileId>";
        public static readonly String FILE_ID_END = "</fileId>";

        public static readonly String FILE_NAME_START = "<fileName>";
        public static readonly String FILE_NAME_END = "</fileName>";

        public static readonly String FILE_PATH_START = "<path>";
        public static readonly String FILE_PATH_END = "</path>";

        public static readonly String FILE_PART_START = "<part>";
        public static readonly String FILE_PART_END = "</part>";

        public static readonly String FILE_PARTS_START = "<parts>";
        public static readonly String FILE_PARTS_END = "</parts>";

        public static readonly String FILE_ELEMENTS_START = "<elements>";
        public static readonly String FILE_ELEMENTS_END = "</elements>";

        public static readonly String FILE_ELEMENT_START = "<element>";
        public static readonly String FILE_ELEMENT_END = "</element>";

        public static readonly String FILE_SIZE_START = "<size>";
        public static readonly String FILE_SIZE_END = "</size>";

        public static readonly String FILE_TOTAL_SIZE_START = "<totalSize>";
        public static readonly String FILE_TOTAL_SIZE_END = "</totalSize>";

        public static readonly String FILE_ACCEPTED_START = "<fileAccepted>";
        public static readonly String FILE_ACCEPTED_END = "</fileAccepted>";

        public static readonly String FILE_REJECTED_START = "<fileRejected>";
        public static readonly String FILE_REJECTED_END = "</fileRejected>";

        public static readonly String FILE_SEND_START = "<fileSend>";
        public static readonly String FILE_SEND_END = "</fileSend>";

        public static readonly String FILE_RECEIVED_START = "<fileReceived>";
        public static readonly String FILE_RECEIVED_END = "</fileReceived>";

        public static readonly String FILE_CANCELED_START = "<fileCanceled>";
        public static readonly String FILE_CANCELED_END = "</fileCanceled>";


        /// <summary>
        /// SMS tags cover request, delete and send commands, plus one item per message with id,
        /// address, contact name, subject, body, date, SIM id, read, type and seen.
        /// </summary>
        public static readonly String SMS_REQUEST_ALL_START = "<smsRequestAll>";
        public static readonly String SMS_REQUEST_ALL_END = "</smsRequestAll>";

        public static readonly String SMS_START = "<sms>";
        public static readonly String SMS_END = "</sms>";


        public static readonly String SMS_ITEM_START = "<item>";
        public static readonly String SMS_ITEM_END = "</item>";

        public static readonly String SMS_ID_START = "<id>";
        public static readonly String SMS_ID_END = "</id>";

        public static readonly String SMS_ADDRESS_START = "<address>";
        public static readonly String SMS_ADDRESS_END = "</address>";

        public static readonly String SMS_CONTACT_NAME_START = "<contactName>";
        public static readonly String SMS_CONTACT_NAME_END = "</contactName>";

        public static readonly String SMS_SUBJECT_START = "<subject>";
        public static readonly String SMS_SUBJECT_END = "</subject>";

        public static readonly String SMS_BODY_START = "<body>";
        public static readonly String SMS_BODY_END = "</body>";

        public static readonly String SMS_DATE_START = "<date>";
        public static readonly String SMS_DATE_END = "</date>";

        public static readonly String SMS_SIM_ID_START = "<simId>";
        public static readonly String SMS_SIM_ID_END = "</simId>";

        public static readonly String SMS_READ_START = "<read>";
        public static readonly String SMS_READ_END = "</read>";

        public static readonly String SMS_TYPE_START = "<type>";
        public static readonly String SMS_TYPE_END = "</type>";

        public static readonly String SMS_SEEN_START = "<seen>";
        public static readonly String SMS_SEEN_END = "</seen>";


        public static readonly String SMS_DELETE_START = "<smsDelete>";
        public static readonly String SMS_DELETE_END = "</smsDelete>";

        public static readonly String SMS_ID_LIST_START = "<idList>";
        public static readonly String SMS_ID_LIST_END = "</idList>";


        public static readonly String SMS_DELETE_ALL_START = "<smsDeleteAll>";
        public static readonly String SMS_DELETE_ALL_END = "</smsDeleteAll>";


        public static readonly String SMS_SEND_START = "<smsSend>";
        public static readonly String SMS_SEND_END = "</smsSend>";

        
        /// <summary>
        /// Contacts follow the same pattern as SMS: an all-contacts wrapper, a contact element per
        /// entry, and a phone number item that holds a number and a type.
        /// </summary>
        public static readonly String CONTACT_ALL_START = "<contactAll>";
        public static readonly String CONTACT_ALL_END = "</contactAll>";

        public static readonly String CONTACT_START = "<contact>";
        public static readonly String CONTACT_END = "</contact>";

        public static readonly String CONTACT_ID_START = "<id>";
        public static readonly String CONTACT_ID_END = "</id>";

        public static readonly String CONTACT_DISPLAY_NAME_START = "<displayName>";
        public static readonly String CONTACT_DISPLAY_NAME_END = "</displayName>";

        public static readonly String CONTACT_PHONE_NUMBER_ITEM_START = "<phoneNumberItem>";
        public static readonly String CONTACT_PHONE_NUMBER_ITEM_END = "</phoneNumberItem>";

        public static readonly String CONTACT_PHONE_NUMBER_START = "<phoneNumber>";
        public static readonly String CONTACT_PHONE_NUMBER_END = "</phoneNumber>";

        public static readonly String CONTACT_PHONE_TYPE_START = "<phoneType>";
        public static readonly String CONTACT_PHONE_TYPE_END = "</phoneType>";

        public static readonly String CONTACT_REQUEST_ALL_START = "<contactRequestAll>";
        public static readonly String CONTACT_REQUEST_ALL_END = "</contactRequestAll>";

        public static readonly String TOAST_START = "<toast>";
        public static readonly String TOAST_END = "</toast>";

        public static readonly String TOAST_TEXT_START = "<text>";
        public static readonly String TOAST_TEXT_END = "</text>";








        /// <summary>
        /// These closing tags end a first-level element. The list matches the builders: PingXML
        /// returns a bare ping, while NotificationXML and PokeXML wrap theirs in a container, whose
        /// end tag is listed, so POKE_END and NOTIFICATION_END are not. A new message sent without
        /// a container would need its end tag added here.
        /// </summary>
        public static readonly String[] endStringsFirstLevel =
        {
            CONTAINER_END,
            PING_END,
            PING_STEALTH_END,
            PUBLIC_KEY_END,
            FILE_SEND_END,
        };

        /// <summary>
        /// A public constructor with an empty body; every member is static, so an instance carries
        /// nothing.
        /// </summary>
        public Constants()
        {
        }
    }
}
