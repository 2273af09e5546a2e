/*
 * Supplies the Chinese display text for the application. ChineseLocale fills the inherited strings
 * table with one entry per key. Init runs whenever the base Locale class calls it. It only writes
 * pairs and reads nothing, so the order of the assignments does not matter. Callers look text up
 * by key. Some values contain numbered markers such as $1 and $2, which callers replace with
 * names, counts or sizes. The escape \" puts a literal quote mark in the text and \n starts a new
 * line.
 */
namespace net.elmedex.utils
{

    /// <summary>
    /// Holds no state of its own: everything it supplies lives in the strings collection it
    /// inherits from Locale. Adding a language means another subclass that overrides Init the same
    /// way.
    /// </summary>
    public class ChineseLocale : Locale
    {

        /// <summary>
        /// Each statement stores one key and its text. The key is the handle callers use, so
        /// changing a key's spelling here changes which entry they find. Keep keys exactly as
        /// written, including their underscores and endings, and change only the quoted text on the
        /// right when editing wording.
        /// </summary>
        protected override void Init()
        {
            strings["app_name"] = "JalvoTor";
            // Shown when the back action is pressed once; the text asks for a second press before
            // the app closes.
            strings["notification_exit"] = "再按一次退出";
            // This value is an address, not a sentence, so it is a setting carried in the language
            // table rather than text that needs translating.
            strings["mail_to_errors"] = "error@sharehub.example";
            strings["refresh"] = "更新";
            // Progress text shown while a refresh runs, paired with refresh above. The trailing
            // dots are part of the text.
            strings["refreshing"] = "更新中...";
            strings["yes"] = "是";
            strings["no"] = "否";
            // on and off are single characters so they fit beside toggle switches. Keep them short
            // if the wording changes.
            strings["on"] = "开";
            strings["off"] = "关";
            strings["send"] = "发送";
            // The three network messages each describe a different condition: Wi-Fi turned off,
            // Wi-Fi on but not joined, and no network at all. Keep them distinct so the user can
            // tell the cases apart.
            strings["wifi_disabled"] = "Wifi 已关闭";
            strings["wifi_not_connected"] = "Wifi 未连接";
            strings["network_not_connected"] = "网络未连接";
            strings["select_current_directory"] = "选择当前文件夹";
            strings["cancel"] = "取消";
            strings["save"] = "保存";
            strings["close"] = "关闭";
            strings["stop"] = "停止";
            strings["current"] = "当前";
            strings["current_directory"] = "当前文件夹";
            strings["unexpected_error"] = "抱歉，出错了";
            strings["copied_to_clipboard"] = "文本已复制到剪切板";
            strings["copy"] = "复制";
            strings["share"] = "分享";
            strings["accept"] = "接受";
            strings["reject"] = "拒绝";
            strings["file"] = "文件";
            // Chinese nouns have no plural form, so file and files carry the same text. Any count
            // placed next to either word still reads correctly.
            strings["files"] = "文件";
            strings["directory_type"] = "文件夹";
            strings["file_type"] = "文件";
            strings["exit"] = "退出";
            strings["open"] = "打开";
            strings["about"] = "关于";
            strings["version"] = "版本";
            strings["no_suitable_intent"] = "没有能打开这类文件的应用";

            // The rate and support keys form a prompt pair of title and body text.
            // support_me_button_buy labels the button that goes with them. The \" escapes wrap the
            // edition name in quote marks.
            strings["rate_me_title"] = "我们喜欢新朋友！";
            strings["rate_me_text"] = "我们很希望知道你是否喜欢这个应用！可以给我们一个评论或评分么？";
            strings["support_me_title"] = "支持应用开发";
            strings["support_me_text"] = "如果你愿意支持应用开发，请考虑购买 \"Pro\" 版本。";
            strings["support_me_button_buy"] = "升级至 \"Pro\"";

            strings["offline"] = "离线";
            strings["online"] = "在线";
            strings["blocked"] = "已阻止";
            strings["retry"] = "重试";
            strings["reply"] = "回复";
            strings["menu_refresh_devices"] = "搜索新设备";
            strings["menu_delete_all_messages"] = "删除所有消息";
            strings["menu_delete_all_non_text_messages"] = "删除所有非文本消息";
            strings["menu_delete_all_sms"] = "删除所有短信";
            strings["menu_refresh_sms"] = "刷新";
            strings["menu_filter_sms"] = "根据联系人过滤短信";
            strings["message_title"] = "消息";
            strings["message_delete_all_title"] = "删除消息";
            strings["message_delete_all_question"] = "真的要删除所有消息？";
            strings["message_delete_all_non_text_question"] = "真的要删除所有不包含文本或链接的消息么？";
            strings["message_delete_title"] = "删除消息";
            strings["message_delete_question"] = "真的要删除消息？";
            strings["message_delete_multi_title"] = "删除消息";
            strings["message_delete_multi_question"] = "真的要删除选中的消息？";
            strings["message_input_hint"] = "写消息 ...";
            // Both forward hints carry the same text. A caller picks the single or multi key, and
            // either way the user sees the same prompt.
            strings["message_input_forward_hint"] = "转发选中的消息 ...";
            strings["message_input_forward_multi_hint"] = "转发选中的消息 ...";
            strings["message_device_list_prompt"] = "发送至 ...";
            strings["message_device_list_online"] = "所有在线设备";
            strings["message_device_list_authorized"] = "所有信任设备";
            strings["message_device_list_authorized_online"] = "所有在线的信任设备";
            strings["message_device_list_non_authorized"] = "所有临时设备";
            strings["message_device_list_all"] = "所有设备";
            // Labels the choice that sends a message to this same device. The bracketed part
            // explains that this keeps the message as a record.
            strings["message_device_list_to_me"] = "至自己 (作为记录)";
            strings["message_device_select_one"] = "从列表里选择一个设备";
            strings["message_device_no_suitable_device_found"] = "不存在合适的在线设备以接收消息";
            strings["message_file_no_suitable_device_found"] = "不存在合适的在线设备以接收文件";
            strings["message_poke_no_suitable_device_found"] = "不存在合适的在线设备以接收“戳一戳”";
            strings["message_forwarding"] = "已转发消息";
            strings["message_forwarding_title"] = "转发消息";
            // $1 is replaced at runtime, so a caller with a target named Desk would show the
            // question ending in "Desk" between the escaped quotes. Keep the marker and its quotes
            // when editing.
            strings["message_forwarding_question"] = "真的要转发选中的消息至 \"$1\"?";
            strings["message_to"] = "至:";
            strings["message_select_device"] = "选择设备";
            strings["file_directory_error"] = "无法访问选中的文件夹";
            strings["file_directory_save_error"] = "无法保存至选中的文件夹";
            strings["sending_file"] = "发送中";
            strings["sending_file_to"] = "至";
            strings["sending_file_selected_devices"] = "选中的设备";
            // Each of these three cancellation texts takes one marker, the device name. The
            // Chinese sentence places it early, before the verb.
            strings["sending_file_device_offline"] = "至 \"$1\" 的文件发送已取消，设备已离线";
            strings["sending_file_cancelled_receiver"] = "至 \"$1\" 的文件发送已被接收者取消";
            strings["receiving_file_cancelled_sender"] = "从 \"$1\" 的文件接收已被发送者取消";
            strings["sending_file_timeout_title"] = "发送文件超时";
            strings["receiving_file_timeout_title"] = "接收文件超时";
            // Both markers appear here: $1 is the other party and $2 is the folder or file. The
            // same pairing holds for the three keys below.
            strings["sending_dir_timeout_text"] = "接收者 \"$1\" 接收文件夹 \"$2\" 超时";
            strings["receiving_dir_timeout_text"] = "发送者 \"$1\" 发送文件夹 \"$2\" 超时";
            strings["sending_file_timeout_text"] = "接收者 \"$1\" 接收文件 \"$2\" 超时";
            strings["receiving_file_timeout_text"] = "发送者 \"$1\" 发送文件 \"$2\" 超时";
            // Markers are matched by number, not by where they sit. Here $1 comes first, but in
            // the receiving text below $2 comes first. For example, with $1 = a.jpg and $2 = Desk,
            // the receive error reads "from Desk receive a.jpg".
            strings["sending_file_onerror_text"] = "发送 \"$1\" 至 \"$2\" 时出错。请检查连接并重试。";
            strings["receiving_file_onerror_text"] = "从 \"$2\" 接收 \"$1\" 时出错。请检查连接并重试。";
            strings["file_retrieving_timeout"] = "文件夹中文件过多，请选择较小的文件夹";
            strings["file_incoming_title"] = "传入文件";
            // Takes four markers: sender, count, noun and size. For example, Desk, 3, the file
            // word and 12 MB give "Desk wants to send you 3 files, size 12 MB". Keep all four when
            // rewording.
            strings["file_incoming_text"] = "\"$1\" 想要向你发送 $2 个 $3，大小为 $4。";
            strings["sending_file_title"] = "发送文件";
            strings["receiving_file_title"] = "接收文件";
            // As in the error texts, $2 is the device and $1 the item, so "to $2 send $1" puts the
            // device first. The finished texts below keep the same numbering.
            strings["sending_file_text"] = "向 \"$2\" 发送 \"$1\"";
            strings["sending_file_finished_text"] = "发送 \"$1\" 至 \"$2\" 已完成";
            strings["receiving_file_text"] = "从 \"$2\" 接收 \"$1\"";
            strings["receiving_file_finished_text"] = "从 \"$2\" 接收 \"$1\" 已完成";
            strings["sending_file_rejected"] = "文件被拒绝";
            strings["sending_file_offline"] = "设备离线";
            // A short status label for a transfer waiting its turn. It sits with rejected and
            // offline as the possible states beside a transfer.
            strings["sending_file_in_queue"] = "队列中";
            strings["file_download_progress"] = "下载";
            strings["file_upload_progress"] = "上传";
            strings["file_sending_no_files_in_dir"] = "选中的文件夹中没有文件，文件不存在或文件不可读";
            strings["file_choose_type"] = "发送文件还是文件夹？";
            strings["file_open_containing_folder"] = "打开文件位置";
            strings["file_open"] = "打开文件";
            strings["folder_open"] = "打开文件夹";
            strings["select_file_to_send"] = "选择要发送的文件或文件夹";
            strings["device_title"] = "设备";
            strings["device_authorized_devices_title"] = "信任";
            // The trusted and temporary tab titles are single words. They match the trusted and
            // temporary device lists used throughout the later settings texts.
            strings["device_other_devices_title"] = "临时";
            strings["device_authorize_device_title"] = "添加至信任设备";
            strings["device_unauthorize_device_title"] = "移除信任设备";
            strings["device_authorize_device_question"] = "真的要添加选中的设备？";
            strings["device_unauthorize_device_question"] = "真的要移除选中的设备？";
            strings["device_send_my_notifications_title"] = "发送通知";
            strings["device_send_my_notifications_enable_question"] = "真的要将此设备的所有通知发送到选中的设备？";
            strings["device_send_my_notifications_disable_question"] = "真的要停止将此设备的所有通知发送到选中的设备？";
            strings["device_receive_notifications_title"] = "接收通知";
            strings["device_receive_notifications_enable_question"] = "真的要接收选中设备的所有通知？";
            strings["device_receive_notifications_disable_question"] = "真的要停止接收选中设备的所有通知？";
            strings["device_auto_file_in_title"] = "自动接收文件";
            strings["device_auto_file_in_enable_question"] = "真的要自动接收选中设备发送的所有文件和文件夹？";
            strings["device_auto_file_in_disable_question"] = "真的要停止自动接收选中设备发送的所有文件和文件夹？";
            strings["device_banned"] = "设备已阻止";
            strings["device_unbanned"] = "设备已取消阻止";
            strings["device_is_offline"] = "设备已离线";
            strings["poke_delivered"] = "已戳";
            strings["multi_poke_delivered"] = "该设备已被戳";
            strings["poke_text"] = "戳一戳";
            strings["device_send_file_offline"] = "你只能向在线设备发送文件";
            strings["device_poke_offline"] = "只能戳在线设备";
            // The help quotes are numbered steps of an onboarding text. Quote 4_1 comes after 4,
            // and quotes 5 to 7 are for when the temporary list already has devices.
            strings["device_help_quote_1"] = "连接从未如此轻松";
            strings["device_help_quote_2"] = "在其他设备上安装 JalvoTor 来分享文件、链接消息和通知。";
            strings["device_help_quote_3"] = "你能通过 WiFi 热点来将刚拍的照片分享给朋友。";
            strings["device_help_quote_4"] = "想了解更多或想要下载 Windows、Linux、macOS 端应用，请访问 www.sharehub.example。";
            strings["device_help_quote_4_1"] = "若需要帮助，请阅读 FAQ (www.sharehub.example/faq.html)。";
            strings["device_help_quote_5"] = "赞！临时列表中有设备。";
            strings["device_help_quote_6"] = "点击设备名来将其加入信任列表。";
            strings["device_help_quote_7"] = "TIP: 若想要接收临时设备的“戳一戳”，你可以在“设置”中修改默认行为。";
            strings["device_add_to_trusted"] = "添加到信任设备";
            strings["device_remove_from_trusted"] = "从信任设备中移除";
            strings["device_block"] = "添加至黑名单";
            strings["device_unblock"] = "从黑名单中移除";
            strings["device_manage"] = "管理设备";
            strings["show_all_sms"] = "所有短信";
            strings["notifications_settings_title"] = "通知设置";
            strings["notifications_settings_description"] = "你能在此配置信任设备传入的通知";
            strings["notifications_settings_empty"] = "你还没有接收到通知。";
            strings["notifications_settings_view_type"] = "通知形式";
            strings["notifications_warn_enable_title"] = "启动通知监听";
            // The accessibility and security warnings carry identical text. \n\n leaves a blank
            // line before the pointer to the FAQ.
            strings["notifications_warn_enable_accessibility"] = "你必须允许本应用读取通知。\n\n请阅读 FAQ。";
            strings["notifications_warn_enable_security"] = "你必须允许本应用读取通知。\n\n请阅读 FAQ。";
            strings["notifications_toast_title"] = "传入的通知：";
            strings["phone_incoming_title"] = "呼入电话";
            strings["phone_missed_title"] = "未接来电";
            strings["phone_app_name"] = "电话";
            strings["settings_title"] = "设置";
            strings["settings_my_device_title"] = "本设备";
            strings["settings_mydevice_name"] = "名称";
            strings["settings_privacy_title"] = "隐私";
            strings["settings_visibility_authorized"] = "对信任设备可见";
            strings["settings_visibility_unauthorized"] = "对临时设备可见";
            strings["settings_sound"] = "声音";
            strings["settings_sound_notifications"] = "通知";
            strings["settings_sound_pokes"] = "戳一戳";
            strings["settings_sound_messages"] = "消息";
            strings["settings_messages_title"] = "消息";
            // The settings_send_messages, settings_accept_messages and settings_accept_files
            // labels all widen a behaviour from trusted devices to every device. The bracket
            // explains the default each one changes.
            strings["settings_send_messages"] = "在列表中显示所有设备（而不只是信任设备）";
            strings["settings_accept_messages"] = "从所有设备接收消息（而不只是信任设备）";
            strings["settings_delete_messages_missing_files"] = "打开时自动删除已删除文件的消息入口。";
            strings["settings_files_title"] = "文件";
            strings["settings_accept_files"] = "从所有设备接收文件（而不只是信任设备）";
            strings["settings_default_folder"] = "传入文件、文件夹的默认保存位置";
            strings["settings_save_folders_by_type"] = "根据文件类型保存至不同文件夹";
            strings["settings_default_folder_photo"] = "照片、图片文件的默认文件夹";
            strings["settings_default_folder_video"] = "影片、视频文件的默认文件夹";
            strings["settings_default_folder_audio"] = "音乐、音频文件的默认文件夹";
            strings["settings_default_folder_document"] = "文档的默认文件夹";

            strings["settings_notifications"] = "显示应用通知";
            strings["settings_notifications_title"] = "通知";
            strings["settings_hide_others_notifications"] = "隐藏所有信任设备的通知（忽略设备设置）";
            strings["settings_send_notifications_force"] = "将通知发送至所有信任设备（忽略设备设置）";
            strings["settings_notifications_view_type"] = "通知形式";
            // These labels name the notification view choices. The caller chooses which key to
            // show for each type, so the toast and popup labels can be reworded separately.
            strings["settings_notifications_view_type_toast"] = "Toast";
            strings["settings_notifications_view_type_notification"] = "通知";
            strings["settings_notifications_view_type_popup"] = "Popup";
            strings["settings_notifications_view_type_default"] = "默认类型";
            strings["settings_more_notifications_settings"] = "更多通知设置 ...";

            strings["settings_pokes_title"] = "戳一戳";
            strings["settings_pokes_authorized"] = "接收来自信任设备的“戳一戳”";
            strings["settings_pokes_unauthorized"] = "接收来自临时设备的“戳一戳”";

            strings["settings_wifi_hotspot_title"] = "WiFi 热点";
            strings["settings_create_wifi_hotspot"] = "创建 WiFi 热点";
            strings["settings_create_wifi_hotspot_open"] = "开放热点（没有密码）";
            strings["settings_wifi_hotspot_name"] = "网络名称 (SSID)";
            strings["settings_wifi_hotspot_keypass"] = "密码";
            strings["settings_wifi_hidden"] = "关闭 SSID 广播（当可用时）";
            strings["settings_hotspot_creation_error"] = "无法创建WiFi热点";
            strings["settings_hotspot_name_invalid"] = "热点名称无效";
            // The 8 to 63 length is only stated in this message. Nothing here checks a password,
            // so if the allowed range changes, this text must be edited as well.
            strings["settings_hotspot_passphrase_invalid"] = "密码长度必须为8至63位";
            strings["settings_hotspot_open_android_settings"] = "直接打开 Android 热点设置而不要提示";
            strings["app_copyright"] = "© 2017-2019 sharehub.example. All Rights Reserved.";
            strings["app_site"] = "sharehub.example";
            strings["download_windows"] = "下载其它版本";
            strings["settings_maintenance_title"] = "维护";
            strings["settings_maintenance_backup"] = "备份";
            strings["settings_maintenance_restore"] = "恢复";
            // Backup and restore results name a file through $1. The restore question instead
            // lists in brackets the kinds of data that get replaced.
            strings["settings_maintenance_backup_ok"] = "已创建备份文件 \"$1\"";
            strings["settings_maintenance_backup_on_errror"] = "创建备份失败";
            strings["settings_maintenance_restore_question"] = "真的要用备份文件中的数据替代现有的所有数据（消息, 设备, 设置, 偏好）？";
            strings["settings_maintenance_restore_ok"] = "已恢复备份文件 \"$1\"";
            strings["settings_maintenance_restore_on_errror"] = "恢复备份文件 \"$1\" 失败";
            strings["settings_language_title"] = "语言";
            strings["settings_color"] = "配色";
            strings["settings_buy_black_theme_title"] = "支持应用开发";
            // \n\n splits the Pro-only notice from the request to support development, giving two
            // paragraphs in one dialog body.
            strings["settings_buy_black_theme_text"] = "这个配色仅限 \"Pro\" 版使用\n\n若想要支持应用开发，请考虑购买 \"Pro\" 版本。";
            strings["settings_buy_black_theme_button_buy"] = "成为 \"Pro\"";
            strings["settings_buy_black_theme_button_preview"] = "预览";
            strings["settings_clipboard_title"] = "剪切板";
            strings["settings_clipboard_prompt_authorized"] = "发送至信任设备时隐藏通知";
            strings["settings_clipboard_prompt_unauthorized"] = "发送至临时设备时隐藏通知";
            strings["settings_clipboard_never_unauthorized"] = "总是拒绝从临时设备接收";
            strings["settings_keep_alive_notification"] = "保持应用在内存中";
            strings["settings_keep_alive_foreground"] = "建立前台服务";
            strings["settings_hide_tab_title"] = "隐藏 tab 标题";
            // Label for hiding the file browser icon. The escaped quotes mark the Chinese name of
            // that feature inside the sentence.
            strings["settings_hide_file_brower_icon"] = "隐藏 \"文件浏览器\" 图标";

            strings["popup_notification_permission_warn"] = "You must give the permission \"Display over other apps\" (SYSTEM_ALERT_WINDOW) to view the received notifications as popup";

            strings["settings_temperature_unit"] = "温度";

            strings["settings_notification_win_place_title"] = "通知的窗口位置";
            // The key suffixes stand for window corners: tr top right, br bottom right, bl bottom
            // left and tl top left. Each text names the same corner as its suffix.
            strings["settings_notification_win_place_tr"] = "右上";
            strings["settings_notification_win_place_br"] = "右下角";
            strings["settings_notification_win_place_bl"] = "左下方";
            strings["settings_notification_win_place_tl"] = "左上方";

            strings["share_listener_title"] = "发送至 ...";
            strings["share_listener_cant_share"] = "警告: 未找到合适分享方法。";
            strings["share_listener_no_suitable_device_found"] = "未找到合适设备";
            strings["share_listener_send_it"] = "发送";
            strings["share_listener_sending_message"] = "发送消息";
            strings["share_listener_sending_file"] = "发送文件";
            strings["share_listener_empty"] = "没有在线设备";
            // Explains that text cannot be shared with the Go edition, because that edition can
            // only share files. This is shown instead of sending.
            strings["share_listener_go_cant_share_text"] = "无法与 Go 版本分享文本，Go 版本只能分享文件。";

            strings["device_settings_title"] = "设备设置";
            strings["device_settings_not_found"] = "未找到设备";
            strings["device_settings_original_name"] = "原始名称:";
            strings["device_settings_receive_phone_sms"] = "接收通话、短信";
            strings["device_settings_send_phone_sms"] = "发送通话 & 短信";
            strings["device_phone_sms_title"] = "通话 & 短信";
            strings["device_phone_send_sms_enable_question"] = "真的要允许使用选中的设备管理您的通话和短信？";
            strings["device_phone_send_sms_disable_question"] = "真的要停止使用选中的设备管理您的通话和短信？";
            strings["device_phone_receive_sms_enable_question"] = "真的要管理选中设备的通话和短信？";
            strings["device_phone_receive_sms_disable_question"] = "真的要停止管理选中设备的通话和短信？";
            // These four texts take the other device's name as $1. They tell the user that the
            // matching setting must also be turned on over there before calls, texts or
            // notifications flow.
            strings["device_phone_enable_other_receive_info"] = "你必须配置 \"$1\" 以在此设备上接收通话和短信。";
            strings["device_phone_enable_other_send_info"] = "你必须配置 \"$1\" 以在此设备上拨打电话和发送短信。";
            strings["device_phone_reopen_page"] = "请返回设备列表并重新打开此页面以应用设置。";
            strings["device_notifications_enable_other_receive_info"] = "你必须配置 \"$1\" 以接收此设备的通知。";
            strings["device_notifications_enable_other_send_info"] = "你必须配置 \"$1\" 以向此设备发送通知。";
            strings["device_receive_clipboard_title"] = "自动接收剪切板";
            strings["device_receive_clipboard_enable_question"] = "真的要从选中的设备接收剪切板？";
            strings["device_receive_clipboard_disable_question"] = "真的要停止从选中的设备接收剪切板？";
            strings["device_send_my_clipboard_title"] = "自动发送剪切板";
            strings["device_send_my_clipboard_enable_question"] = "真的要向选中的设备发送剪切板？";
            strings["device_send_my_clipboard_disable_question"] = "真的要停止向选中的设备发送剪切板？";
            strings["device_settings_buy_text"] = "这个特性仅限 \"Pro\" 版本使用。\n\n若想要支持应用开发，请考虑购买 \"Pro\" 版本。";
            strings["device_send_info_title"] = "发送设备信息";
            strings["device_send_info_enable_question"] = "真的要向选中的设备发送设备信息？";
            strings["device_send_info_disable_question"] = "真的要停止向选中的设备发送设备信息？";
            strings["device_receive_rc_title"] = "远程控制";
            strings["device_receive_rc_enable_question"] = "真的要使此设备被选中的设备远程控制？";
            strings["device_receive_rc_disable_question"] = "真的要停止此设备被选中的设备远程控制？";
            strings["device_battery_level_alert_title"] = "电池电量警告";
            strings["device_battery_level_alert_less_than"] = "少于";
            // Paired with less_than above to form the two sides of a battery threshold alert. A
            // number is shown next to whichever one is chosen.
            strings["device_battery_level_alert_more_than"] = "多余";
            strings["device_auto_open_link_title"] = "自动打开链接";
            strings["device_auto_open_link_enable_question"] = "真的要自动打开来自选中设备的链接？";
            strings["device_auto_open_link_disable_question"] = "真的要停止自动打开来自选中设备的链接？";
            // $1 and $2 are button names inserted by the caller. One grants every permission and
            // the other opens a choice of individual permissions.
            strings["device_settings_grant_all"] = "按 \"$1\" 以授予该设备所有可用的权限或 \"$2\" 以选择欲授予的权限。";
            strings["device_settings_device_title"] = "设备";
            strings["device_settings_permissions_title"] = "权限";
            strings["device_settings_connection_title"] = "连接";
            // Labels the device's address on the local network in the connection section, next to
            // the original name and permission sections.
            strings["device_settings_internal_ip"] = "内部网络 IP";

            strings["application_title"] = "应用";
            // The application keys are for desktop behaviour: start at boot and keep the window in
            // the tray when minimized or closed.
            strings["application_startup_on_boot"] = "开机时启动";
            strings["application_minimize_on_tray"] = "最小化到托盘";
            strings["application_close_on_tray"] = "关闭时最小化到托盘";

            strings["hotspot_activating"] = "激活热点";
            strings["hotspot_deactivating"] = "关闭热点";
            strings["hotspot_use_android_settings"] = "请从系统设置中启用/停用热点";

            strings["app_name_file_browser"] = "JalvoTor 文件浏览器";
            strings["file_browser_title"] = "文件浏览器";
            strings["file_browser_bookmarks"] = "书签";
            strings["file_browser_files"] = "文件";
            strings["file_browser_internal_storage_title"] = "内部存储";
            strings["file_browser_external_storage_title"] = "外部存储";
            strings["file_browser_installed_apps_title"] = "应用";
            strings["file_browser_photos_folder_title"] = "照片";
            strings["file_browser_photos_all_title"] = "所有图像文件";
            strings["file_browser_pictures_folder_title"] = "图像";
            strings["file_browser_movies_folder_title"] = "电影";
            strings["file_browser_movies_all_title"] = "所有视频文件";
            strings["file_browser_music_folder_title"] = "音乐";
            strings["file_browser_music_all_title"] = "所有音频文件";
            strings["file_browser_downloads_folder_title"] = "下载";
            strings["file_browser_documents_folder_title"] = "文档";
            strings["file_browser_documents_all_title"] = "所有文档";
            strings["file_browser_receiver"] = "发送至";
            strings["file_browser_delete_title"] = "删除文件";
            strings["file_browser_delete_question"] = "真的要删除选中的文件？";
            strings["file_browser_delete_folder_question"] = "真的要删除选中的文件夹及其中所有文件？";
            strings["file_browser_copy_exist_title"] = "复制文件";
            // \n puts the overwrite question on its own line under the sentence naming file $1.
            // The move variant adds that the source file is then deleted.
            strings["file_browser_copy_exist_question"] = "目标文件夹已存在文件 \"$1\"。\n是否覆盖？";
            strings["file_browser_move_exist_title"] = "移动文件";
            strings["file_browser_move_exist_question"] = "目标文件夹已存在文件 \"$1\"。\n是否覆盖并从原始文件夹删除原始文件？";
            strings["file_browser_copy_file_title"] = "正在复制文件";
            strings["file_browser_move_file_title"] = "正在移动文件";
            strings["file_browser_paste_file_toast"] = "前往目标文件夹以粘贴文件";
            strings["file_browser_cant_paste"] = "无法在此处粘贴";
            strings["file_browser_no_free_space"] = "剩余空间不足，无法粘贴文件";
            strings["file_browser_menu_create_folder"] = "新建文件夹";
            // The escaped quotes keep the file name .nomedia visible as a literal name. The
            // matching error text below uses the same form.
            strings["file_browser_menu_create_nomedia"] = "新建 \".nomedia\" 文件";
            strings["file_browser_menu_list_view"] = "列表视图";
            strings["file_browser_menu_grid_view"] = "网格视图";
            strings["file_browser_create_nomedia_error"] = "无法在该文件夹下新建 \".nomedia\" 文件";
            strings["file_browser_create_folder_error"] = "无法在该文件夹下新建文件夹";
            strings["file_browser_create_folder_title"] = "文件夹名";
            strings["file_browser_create_folder_exist"] = "已存在同名文件夹";
            strings["file_browser_rename_file_title"] = "重命名文件";
            strings["file_browser_rename_file_exist"] = "已存在同名文件";
            strings["file_browser_rename_file_error"] = "无法重命名此文件";
            strings["file_browser_exit"] = "关闭";
            strings["file_browser_space_free"] = "空闲";

            strings["device_activity_tab_messages"] = "消息";
            strings["device_activity_tab_sms"] = "短信";
            strings["device_activity_tab_info"] = "控制中心";
            strings["device_activity_tab_settings"] = "设置";

            strings["sms_phone_input_hint"] = "电话号码 ...";
            strings["sms_text_input_hint"] = "短信内容 ...";
            strings["sms_delete_all_title"] = "删除短信";
            strings["sms_delete_all_question"] = "真的要删除所有短信？";
            strings["sms_delete_title"] = "删除短信";
            strings["sms_delete_question"] = "真的要删除选中的短信？";
            strings["sms_delete_multi_title"] = "删除短信";
            strings["sms_delete_multi_question"] = "真的要删除选中的短信？";
            strings["sms_delete_error"] = "未删除短信";
            // $1 is filled with a name, and the bracket gives the platform limit as the reason the
            // delete failed.
            strings["sms_delete_error_kitkat"] = "\"$1\" 无法删除短信 （Android 限制）";
            strings["sms_phone_number_missing"] = "请输入电话号码";
            strings["sms_send_offline"] = "仅能在远程设备在线时发送短信";
            strings["contact_title"] = "联系人";
            strings["contact_select_title"] = "选择电话号码";
            strings["contact_select_updating"] = "更新联系人 ...";
            // Unlike most markers, $1 here has no quotes around it, so a number such as 5551234
            // drops straight into the sentence.
            strings["contact_number_added"] = "电话号码 $1 已添加";
            // Both clipboard questions put the device in $1 and the clipboard text in $2. \n\n
            // separates the question from a preview of the text being sent or received.
            strings["clipboard_send_question"] = "真的要向 \"$1\" 发送剪贴板？\n\n发送的文本为： \"$2\"。";
            strings["clipboard_receive_question"] = "真的要接收 \"$1\" 发来的剪贴板？\n\n文本为： \"$2\".";
            strings["clipboard_is_empty"] = "剪贴板为空";
            strings["clipboard_send_offline"] = "仅能向在线设备发送剪贴板";
            strings["clipboard_sending"] = "发送剪贴板";

            strings["photos_title"] = "照片";
            strings["music_title"] = "音乐";
            strings["videos_title"] = "视频";
            strings["documents_title"] = "文档";
            strings["all_files_title"] = "所有文件";

            strings["share_app_bluetooth"] = "分享 JalvoTor 应用";

            strings["sdcard_permission"] = "SD卡权限";

            strings["app_name_go"] = "JalvoTor Go";
            strings["black_theme"] = "黑色主题";
            strings["attention"] = "注意";
            strings["check_for_update"] = "检查更新";
            strings["download_update"] = "下载并安装更新";
            strings["download_update_failed"] = "更新出错。请尝试从网站下载新版本。";
            strings["download_update_reboot"] = "请关闭并重新打开软件以应用更新";
            strings["download_update_wait"] = "正在下载，请稍等 ...";
            strings["file_dont_exist"] = "文件不存在";
            strings["file_exe_attention"] = "这是一个可执行文件。真的要运行？";
            strings["open_firewall"] = "打开防火墙";
            strings["send_current_directory"] = "发送当前文件夹";
            strings["settings_apply_language"] = "请关闭并重新打开软件以应用设置";
            strings["update_retry_as_admin"] = "请以管理员权限重新打开软件并重试更新。";
            // $1 receives the version found by the update check. The two other results below need
            // no marker, since they only say the check failed or the app is up to date.
            strings["version_check_exist_newest"] = "发现新版本： $1";
            strings["version_check_ko"] = "无法检查更新，请稍后重试。";
            strings["version_check_latest"] = "已是最新版。";
            strings["browser_integration"] = "整合至文件管理器";
            strings["settings_notifications_win10"] = "整合至 Windows 10 通知";
            strings["settings_notifications_win10_install"] = "应用图标必须被安装至开始菜单";
            strings["send_files_title"] = "发送文件";
            strings["send_folder_title"] = "发送文件夹";
            strings["received_files_container_title"] = "接收文件和文件夹";
            strings["message_multi_receivers"] = "多重接收";
            strings["file_dialog_title"] = "选择文件/文件夹";
            strings["file_dialog_button_select"] = "选择";
            strings["file_dialog_button_cancel"] = "取消";
            strings["closing_app"] = "正在关闭，请稍等 ...";
            strings["reopen_to_apply_setting"] = "请关闭并重新打开窗口以应用设置";
            // The quoted Yes and No name the buttons of the dialog that asks whether to send a
            // file or a folder, so they stay as written.
            strings["file_choose_type_yes_no"] = "按 \"Yes\" 以发送文件, \"No\" 以发送文件夹。";
            strings["credits_title"] = "致谢";
            // Both policy summaries carry the same sentence. Each description then names which
            // permission it relies on: accessibility or the notification listener.
            strings["policy_accessibility_summary"] = "Read and share the notifications.";
            strings["policy_accessibility_description"] = "Use the accessibility permissions in order to read and share the notifications. You don't need that permission if you use Android version 4.3 or newer.";
            strings["policy_notification_listener_summary"] = "Read and share the notifications.";
            strings["policy_notification_listener_description"] = "Use the notification listener permissions in order to read and share the notifications.";

        }

    }

}
