/*
 * Fills the program's string table with Korean text by overriding the locale setup hook and
 * storing one value per key in the inherited strings collection. This class only assigns values.
 * It does no lookup, formatting or fallback, so every value is reached through whatever reads
 * strings by key. The keys are the stable part, because a lookup must match them exactly as
 * literal text. The values are free prose. Many values carry numbered tokens such as $1 or escape
 * sequences such as \n, and these must survive any edit to the surrounding wording.
 */
namespace net.elmedex.utils
{
	/// <summary>
	/// Derives from Locale and declares no fields of its own. Its only behaviour is the Init
	/// override, so an instance differs from the base only in the entries that override writes.
	/// </summary>
	public class KoreanLocale : Locale
	{
		/// <summary>
		/// Writes each Korean entry by assigning a literal value to the strings indexer under a
		/// literal key, running top to bottom. The override never calls base.Init, so it replaces
		/// the base method's work rather than adding to it. With indexer assignment on a keyed
		/// collection, a key written twice ends up holding the later value. Grouping the lines by
		/// feature is therefore for readability only, and moving a line does not change the result
		/// unless its key repeats.
		/// </summary>
		protected override void Init()
		{
			// The application name is kept in Latin letters rather than translated. The same name
			// also appears inside several values further down, such as the help text, the file
			// browser name and the app-sharing label. Renaming it means editing each of those
			// values too, not just this entry.
			strings ["app_name"] = "JalvoTor";
			strings ["notification_exit"] = "다시 누르면 종료 됩니다.";
			// This value is an address, not prose. It is stored through the same indexer as the
			// messages, so changing it is a plain string edit here with nothing to translate.
			strings ["mail_to_errors"] = "error@linkapp.example";
			strings ["refresh"] = "업데이트";
			// Differs from the refresh value by adding a progress suffix and a trailing ellipsis,
			// which marks the in-progress state of the same action.
			strings ["refreshing"] = "업데이트 중 ...";
			strings ["yes"] = "예";
			strings ["no"] = "아니오";
			strings ["on"] = "켜짐";
			strings ["off"] = "꺼짐";
			strings ["send"] = "전송";
			// These three network messages separate WiFi switched off, WiFi on but not joined to a
			// network, and no network at all. Each case gets its own key, so a caller can pick the
			// precise message.
			strings ["wifi_disabled"] = "Wifi를 사용하지 않고 있습니다";
			strings ["wifi_not_connected"] = "WiFi 네트워크에 연결되어 있지 않습니다";
			strings ["network_not_connected"] = "네트워크에 연결되어 있지 않습니다";
			strings ["select_current_directory"] = "현재 폴더 선택";
			strings ["cancel"] = "취소l";
			strings ["save"] = "저장";
			strings ["close"] = "닫기";
			strings ["stop"] = "정지";
			strings ["current"] = "현재";
			strings ["current_directory"] = "현재 폴더";
			strings ["unexpected_error"] = "죄송합니다. 예상치 못한 에러가 발생 했습니다!";
			strings ["copied_to_clipboard"] = "텍스트가 클립보드에 복사되었습니다";
			strings ["copy"] = "복사";
			strings ["share"] = "공유";
			strings ["accept"] = "허가";
			strings ["reject"] = "거절";
			strings ["file"] = "파일";
			// Here "file" and "file_type" hold the same word, while "files" uses a different
			// wording for more than one. Keys with equal values stay separate, so each can later
			// be changed without touching the others.
			strings ["files"] = "다중파일";
			strings ["directory_type"] = "폴더";
			strings ["file_type"] = "파일";
			strings ["exit"] = "종료";
			strings ["open"] = "열기";
			strings ["about"] = "정보";
			strings ["version"] = "버전";
			strings ["no_suitable_intent"] = "이 종류의 파일을 열수 있는 앱이 존재 하지 않습니다.";
			strings ["rate_me_title"] = "우리는 새로운 친구를 사랑 합니다!";
			strings ["rate_me_text"] = "만약에 이 앱을 좋아 하신다면, 우리는 그 사실을 알고 싶습니다.! 리뷰를 써주시거나 평점을 주시겠습니까?";
			strings ["support_me_title"] = "앱 에볼루션 지원";
			// Inside a regular C# string literal, \" yields a literal double-quote character. The
			// word Pro therefore prints in quotation marks inside the Korean sentence.
			strings ["support_me_text"] = "앱의 개발을 지원하길 원하신다면, \"Pro\" 버전 구입을 고려해 보세요.";
			// This button label stays wholly in English. The black-theme buy button further down
			// holds a Korean rendering of a similar phrase under its own key.
			strings ["support_me_button_buy"] = "Be a \"Pro\"";
			strings ["offline"] = "오프라인";
			strings ["online"] = "온라인";
			strings ["blocked"] = "블럭됨";
			strings ["retry"] = "재시도";
			strings ["reply"] = "답장";
			strings ["menu_refresh_devices"] = "새로운 장치 검색";
			strings ["menu_delete_all_messages"] = "모든 메세지 삭제";
			strings ["menu_delete_all_non_text_messages"] = "텍스트가 아닌 모든 메세지 삭제";
			strings ["menu_delete_all_sms"] = "모든 SMS 삭제";
			strings ["menu_refresh_sms"] = "새로고침";
			strings ["menu_filter_sms"] = "SMS를 연락처로 필터링";
			strings ["message_title"] = "메세지";
			strings ["message_delete_all_title"] = "메세지 삭제";
			strings ["message_delete_all_question"] = "모든 메세지를  삭제 하시겠습니까?";
			strings ["message_delete_all_non_text_question"] = "텍스트나 링크가 없는 모든 메세지들을 삭제 하시겠습니까?";
			strings ["message_delete_title"] = "메세지 삭제";
			strings ["message_delete_question"] = "선텍한 메세지를 삭제 하시겠습니까?";
			strings ["message_delete_multi_title"] = "메세지 삭제";
			strings ["message_delete_multi_question"] = "선택한 메세지를 삭제 하시겠습니까?";
			strings ["message_input_hint"] = "메세지를 작성 하세요 ...";
			strings ["message_input_forward_hint"] = "선택한 메세지를 포워딩 합니다 ...";
			strings ["message_input_forward_multi_hint"] = "선택한 메세지들을 포워딩 합니다 ...";
			strings ["message_device_list_prompt"] = "전송할 기기 ...";
			strings ["message_device_list_online"] = "온라인에 접속중인 모든 장치";
			strings ["message_device_list_authorized"] = "신뢰 장치로 추가한 모든 장치";
			strings ["message_device_list_authorized_online"] = "온라인에 접속중인 모든 신뢰 장치";
			strings ["message_device_list_non_authorized"] = "모든 임시 장치";
			strings ["message_device_list_all"] = "모든 장치";
			strings ["message_device_list_to_me"] = "내게 (노트로 전송)";
			strings ["message_device_select_one"] = "목록에서 장치 선택";
			strings ["message_device_no_suitable_device_found"] = "메세지를 받을수 있는 장치가 존재하지 않습니다";
			strings ["message_file_no_suitable_device_found"] = "파일을 받을수 있는 온라인에 접속한 장치가 없습니다";
			strings ["message_poke_no_suitable_device_found"] = "포크를 받을수 있는 온라인에 접속한 장치가 없습니다";
			strings ["message_forwarding"] = "메세지가 포워딩 되었습니다";
			strings ["message_forwarding_title"] = "메세지 포워딩";
			// The $1 token sits in escaped quotes and is followed by (으)로, which prints both forms
			// of the Korean particle. The word that replaces $1 is not known when the text is
			// written. A name ending in a consonant would take 으로, and one ending in a vowel would
			// take 로, so the bracket covers both.
			strings ["message_forwarding_question"] = "\"$1\"(으)로 선택한 메세지를 포워딩 하시겠습니까?";
			strings ["message_to"] = "To:";
			strings ["message_select_device"] = "장치를 선택 하세요";
			strings ["file_directory_error"] = "선택한 폴더에 접근 할 수 없습니다!";
			strings ["file_directory_save_error"] = "선택한 폴더에 저장 할 수 없습니다!";
			strings ["sending_file"] = "전송";
			strings ["sending_file_to"] = "to";
			strings ["sending_file_selected_devices"] = "선택한 장치";
			// The device-offline, receiver-cancelled and sender-cancelled messages each carry a
			// single $1 in quotes, followed by a particle written in both forms. The same particle
			// rule as the forwarding question applies.
			strings ["sending_file_device_offline"] = "장치가 오프라인 상태라서 \"$1\"(으)로의 파일 전송이 취소 되었습니다";
			strings ["sending_file_cancelled_receiver"] = "수신자에 의해 \"$1\"(으)로의 파일 전송이 취소 되었습니다.";
			strings ["receiving_file_cancelled_sender"] = "\"$1\"(으)로 부터의 파일 수신이 송신자에 의해 취소 되었습니다";
			strings ["sending_file_timeout_title"] = "파일 전송 타임 아웃";
			strings ["receiving_file_timeout_title"] = "파일 수신 타임 아웃";
			// The token numbers here do not follow text order. The wording treats $2 as the folder
			// and $1 as the receiver being waited on, yet $2 comes first because Korean puts the
			// object before the waiting clause. Numbering the tokens lets each locale place them
			// wherever its grammar needs.
			strings ["sending_dir_timeout_text"] = "\"$2\" 폴더를 받기 위해 \"$1\" 수신자 대기중 타임 아웃";
			strings ["receiving_dir_timeout_text"] = "\"$2\" 폴더를 보내기 위해 \"$1\" 전송자 대기중 타임 아웃";
			// Same layout as the folder timeouts just above, with the word for file in place of
			// folder. $2 is still the item and $1 the peer, so the four timeout texts share one
			// token meaning.
			strings ["sending_file_timeout_text"] = "\"$2\" 파일을 받기 위해 \"$1\" 수신자 대기중 타임 아웃";
			strings ["receiving_file_timeout_text"] = "\"$2\" 파일을 보내기 위해 \"$1\" 전송자 대기중 타임 아웃";
			// The sending error reads $1 before $2. The receiving error below reads "$2에서" first,
			// meaning "from $2", then "$1을(를)", so there $2 is the source device and $1 the item.
			// The token numbers keep the same roles, but their positions differ between the two
			// texts.
			strings ["sending_file_onerror_text"] = "\"$1\"(을)를 \"$2\"(으)로 전송중 에러가 발생 했습니다. 연결 상태를 확인 하시고 재시도 하세요.";
			strings ["receiving_file_onerror_text"] = "\"$2\"에서 \"$1\"을(를) 받는 도중 에러가 발생 했습니다. 연결 상태를 확인 하고 재시도 하세요!";
			strings ["file_retrieving_timeout"] = "보다 적은 파일이 있는 폴더를 선택 하세요";
			strings ["file_incoming_title"] = "들어오는 파일";
			// Four tokens appear here: $1 in quotes before the subject particle, then $2, $3, a
			// slash and $4 as a run before the verb. Dropping or renumbering any of them changes
			// what the user sees, so edits must keep all four.
			strings ["file_incoming_text"] = "\"$1\"이(가) 당신에게 $2 $3 / $4 전송을 원합니다.";
			strings ["sending_file_title"] = "파일 전송";
			strings ["receiving_file_title"] = "파일 수신";
			// The finished variant on the next line repeats this pattern and appends 끝남
			// ("finished"). The receiving pair below follows the same scheme with $2 first as the
			// source.
			strings ["sending_file_text"] = "\"$1\"을(를) \"$2\"으로 전송";
			strings ["sending_file_finished_text"] = "\"$1\"을(를) \"$2\"으로 전송 끝남";
			strings ["receiving_file_text"] = "\"$2\"에서 \"$1\" 받기 ";
			strings ["receiving_file_finished_text"] = "\"$2\"에서 \"$1\" 받기 끝남";
			strings ["sending_file_rejected"] = "파일 거절됨";
			strings ["sending_file_offline"] = "장치 오프라인";
			// A short status label for an item waiting its turn, as opposed to the rejected and
			// offline labels just above it.
			strings ["sending_file_in_queue"] = "전송 목록";
			strings ["file_download_progress"] = "다운로드";
			strings ["file_upload_progress"] = "업로드";
			strings ["file_sending_no_files_in_dir"] = "선택한 폴더에 파일이 없거나 파일을 읽을 수 없습니다";
			strings ["file_choose_type"] = "파일이나 폴더를 전송 하시겠습니까?";
			strings ["file_open_containing_folder"] = "파일 위치 열기";
			strings ["file_open"] = "파일 열기";
			strings ["folder_open"] = "폴더 열기";
			strings ["select_file_to_send"] = "전송 할 폴더나 파일 선택";
			strings ["device_title"] = "장치";
			strings ["device_authorized_devices_title"] = "신뢰 장치";
			strings ["device_other_devices_title"] = "임시 장치";
			strings ["device_authorize_device_title"] = "신뢰 장치로 추가";
			strings ["device_unauthorize_device_title"] = "신뢰 장치에서 삭제";
			strings ["device_authorize_device_question"] = "선택한 장치를 추가 할까요?";
			strings ["device_unauthorize_device_question"] = "선택한 장치를 제거 할까요";
			strings ["device_send_my_notifications_title"] = "알림 전송";
			strings ["device_send_my_notifications_enable_question"] = "이 장치의 모든 알림을 선택한 장치로 전송 하시겠습니까?";
			strings ["device_send_my_notifications_disable_question"] = "이 장치의 모든 알림을 선택한 장치로 전송을 중지 하시겠습니까?";
			strings ["device_receive_notifications_title"] = "알림 수신";
			strings ["device_receive_notifications_enable_question"] = "이 장치의 모든 알림을 선택한 장치에서 수신 하시겠습니까?";
			strings ["device_receive_notifications_disable_question"] = "선택한 장치에서 수신하던 이 장치의 모든 알림을 수신 중지 하시겠습니까?";
			strings ["device_auto_file_in_title"] = "파일 자동 받기";
			strings ["device_auto_file_in_enable_question"] = "선택한 장치에서 전송한 모든 파일과 폴더들을 자동으로 받을까요?";
			strings ["device_auto_file_in_disable_question"] = "선택한 장치에서 전송한 폴더와 파일들을 자동으로 받는것을 중지 하시겠습니까?";
			strings ["device_banned"] = "장치가 블록 되었습니다";
			strings ["device_unbanned"] = "장치가 블록 해제 되었습니다";
			strings ["device_is_offline"] = "디바이스가 오프라인 입니다";
			// The word poke stays in English inside Korean text. The single-device value is a bare
			// "poked", while the multi-device value wraps the same word in a Korean sentence.
			strings ["poke_delivered"] = "poked";
			strings ["multi_poke_delivered"] = "장치가 poked 되었습니다";
			strings ["poke_text"] = "poked you";
			strings ["device_send_file_offline"] = "온라인에 연결된 장치에만 파일 전송이 가능 합니다.";
			strings ["device_poke_offline"] = "poke는 온라인여 연결된 장치에만 가능 합니다";
			// The help-quote keys run from 1 to 7, with an extra 4_1 between 4 and 5. The suffix
			// is only part of the key text, so the order these lines are written in does not set
			// any display order.
			strings ["device_help_quote_1"] = "연결이 이것보다 더 쉬울수는 없습니다!";
			strings ["device_help_quote_2"] = "JalvoTor을 다른 장치에 설치 하고, 파일, 링크, 메세지, 알림 전송 공유를 시작 하세요.";
			strings ["device_help_quote_3"] = "사용자의 WiFi 핫스팟을 사용해서 근거리에 있는 친구에서 방금 찍은 사진을 전송 할 수 있습니다.";
			strings ["device_help_quote_4"] = "JalvoTor네 대해 더 알고 싶거나 Windows, macOS, Linux용 파일을 다운받고 싶다면, www.linkapp.example을 방문 하세요.";
			strings ["device_help_quote_4_1"] = "도움이 필요하면 FAQ (www.linkapp.example/faq.html)를 확인 하세요.";
			strings ["device_help_quote_5"] = "좋습니다! \"임시 장치\" 목록에 장치가 있습니다.";
			strings ["device_help_quote_6"] = "\"신뢰 장치\"에 추가 하려면 장치 이름을 클릭 하세요.";
			// Names the settings screen by its Korean label in escaped quotes. That label matches
			// the settings_title value below, so renaming one may call for the other.
			strings ["device_help_quote_7"] = "팁: 임시 장치에서 Pokes를 허용 하려면 \"설정\"에서 기본 옵션을 변경 하면 가능 합니다.";
			strings ["device_add_to_trusted"] = "신뢰 장치에 추가";
			strings ["device_remove_from_trusted"] = "신뢰 장치에서 제거";
			strings ["device_block"] = "장치 블록";
			strings ["device_unblock"] = "장치 블록 해제";
			strings ["device_manage"] = "장치 관리";
			strings ["show_all_sms"] = "모든 SMS";
			strings ["notifications_settings_title"] = "알림 설정";
			strings ["notifications_settings_description"] = "신뢰 장치에서 전송 되는 알림을 여기서 설정 가능 합니다";
			strings ["notifications_settings_empty"] = "아직 받은 알림이 없습니다.";
			strings ["notifications_settings_view_type"] = "보기 설정";
			strings ["notifications_warn_enable_title"] = "알림 리스너 사용";
			// This key and the next hold identical text. \n\n inserts a blank line between the two
			// sentences when the value is displayed as-is.
			strings ["notifications_warn_enable_accessibility"] = "알림을 읽으려면 이 어플리케이션을 사용해야 합니다.\n\nFAQ를 읽어 보세요.";
			strings ["notifications_warn_enable_security"] = "알림을 읽으려면 이 어플리케이션을 사용해야 합니다.\n\nFAQ를 읽어 보세요.";
			// This value is in English while its neighbours are Korean. A lookup returns it
			// exactly as written here.
			strings ["notifications_toast_title"] = "Incoming notification from";
			strings ["phone_incoming_title"] = "걸려온 전화";
			strings ["phone_missed_title"] = "놓친 전화";
			strings ["phone_app_name"] = "전화";
			strings ["settings_title"] = "설정";
			strings ["settings_my_device_title"] = "이 장치";
			strings ["settings_mydevice_name"] = "이름";
			strings ["settings_privacy_title"] = "사생활";
			strings ["settings_visibility_authorized"] = "신뢰 장치에는 표시";
			strings ["settings_visibility_unauthorized"] = "임시 장치에 표시";
			strings ["settings_sound"] = "소리";
			strings ["settings_sound_notifications"] = "알림";
			strings ["settings_sound_pokes"] = "Pokes";
			strings ["settings_sound_messages"] = "메세지";
			strings ["settings_messages_title"] = "다중 메세지";
			strings ["settings_send_messages"] = "목록에 모든 장치 표시 (임시 장치 포함)";
			strings ["settings_accept_messages"] = "모든 장치에서 메세지 전송 허용 (임시 장치 포함)";
			strings ["settings_delete_messages_missing_files"] = "열때 삭제된 파일에 관련된 항목들 자동 삭제";
			strings ["settings_files_title"] = "파일";
			strings ["settings_accept_files"] = "모든 장치에서 파일 전송 허용 (임시 장치 포함)";
			strings ["settings_default_folder"] = "수신되는 모든 파일 & 폴더들이 저장 되는 기본 폴더";
			strings ["settings_save_folders_by_type"] = "파일 형식에 따라 수신되는 파일을 분리 해서 저장";
			strings ["settings_default_folder_photo"] = "사진 & 이미지 파일이 저장될 기본 폴더";
			strings ["settings_default_folder_video"] = "영화 & 동영상이 저장될 기본 폴더";
			strings ["settings_default_folder_audio"] = "음악 & 오디오 파일이 저장될 기본 폴더";
			strings ["settings_default_folder_document"] = "문서 파일이 저장될 기본 폴더";
			strings ["settings_notifications"] = "어플리케이션 알림 표시";
			strings ["settings_notifications_title"] = "알림";
			strings ["settings_hide_others_notifications"] = "모든 신뢰 장치에서 수신한 알림을 숨기기 (장치 설정 무시)";
			strings ["settings_send_notifications_force"] = "네 알림을 모든 신뢰 장치로 보내기 (장치 설정 무시)";
			strings ["settings_notifications_view_type"] = "표시 방법";
			// The four view-type labels mean toast, notification, popup and default display. They
			// share a key prefix, so code that builds the key from a type name would need all four
			// present.
			strings ["settings_notifications_view_type_toast"] = "토스트";
			strings ["settings_notifications_view_type_notification"] = "알림";
			strings ["settings_notifications_view_type_popup"] = "팝업";
			strings ["settings_notifications_view_type_default"] = "기본 표시 형식";
			strings ["settings_more_notifications_settings"] = "추가 알림 설정 ...";
			strings ["settings_pokes_title"] = "Pokes";
			strings ["settings_pokes_authorized"] = "신뢰 장치에서 pokes 허용";
			strings ["settings_pokes_unauthorized"] = "임시 장치에서 pokes 허용";
			strings ["settings_wifi_hotspot_title"] = "WiFi 핫스팟";
			strings ["settings_create_wifi_hotspot"] = "WiFi 핫스팟 생성";
			strings ["settings_create_wifi_hotspot_open"] = "비밀번호 없이 핫스팟 열기";
			strings ["settings_wifi_hotspot_name"] = "이름 (SSID)";
			strings ["settings_wifi_hotspot_keypass"] = "비밀번호";
			strings ["settings_wifi_hidden"] = "SSID 브로드 캐스트 사용 안함";
			strings ["settings_hotspot_creation_error"] = "WiFi 핫스팟을 생성 할수 없습니다!";
			strings ["settings_hotspot_name_invalid"] = "핫스팟 이름이 유효하지 않습니다.";
			// The 8 to 63 character range is written into the text itself. If the rule it
			// describes changes, this message must be edited by hand.
			strings ["settings_hotspot_passphrase_invalid"] = "핫스팟 비밀 번호는 8~63자 사이어야 합니다";
			strings ["settings_hotspot_open_android_settings"] = "사용자에게 알리지 않고 Android 핫스팟 설정 열기";
			strings ["app_copyright"] = "© 2017-2019 LinkApp.example. All Rights Reserved.";
			strings ["app_site"] = "LinkApp.example";
			strings ["download_windows"] = "다른 버전 다운로드";
			strings ["settings_maintenance_title"] = "유지 보수";
			strings ["settings_maintenance_backup"] = "백업";
			strings ["settings_maintenance_restore"] = "복구";
			strings ["settings_maintenance_backup_ok"] = "\"$1\"에 백업 파일 생성";
			strings ["settings_maintenance_backup_on_errror"] = "백업을 생성 할수 없습니다!";
			// The restore question names what gets replaced, listed in brackets as messages,
			// devices, settings and options. The confirmations on either side use $1 for the
			// backup file's location.
			strings ["settings_maintenance_restore_question"] = "백업 파일에서 모든 데이타(메세지, 장치, 설정, 옵션)를 백업 파일로 교체 하시겠습니까?";
			strings ["settings_maintenance_restore_ok"] = "\"$1\" 백업 파일로 복구 완료";
			strings ["settings_maintenance_restore_on_errror"] = "파일로 복구 할 수 없습니다!";
			strings ["settings_language_title"] = "언어";
			strings ["settings_color"] = "색상";
			strings ["settings_buy_black_theme_title"] = "앱 혁신 지원";
			strings ["settings_buy_black_theme_text"] = "색상은 \"Pro\" 버전에서 사용 가능 합니다.\n\n만약 이 앱의 개발을 지원 하고 싶다면 \"Pro\" 버전 구입을 고려해 주세요.";
			strings ["settings_buy_black_theme_button_buy"] = "\"Pro\"가 되세요";
			strings ["settings_buy_black_theme_button_preview"] = "미리 보기";
			strings ["settings_clipboard_title"] = "클립보드";
			strings ["settings_clipboard_prompt_authorized"] = "신로 장치에서 전송되면 알림 발생 안함";
			strings ["settings_clipboard_prompt_unauthorized"] = "임시 장치에서 장치에서 전송되면 알림 발생 안함";
			strings ["settings_clipboard_never_unauthorized"] = "임시 장치에서는 자료 받기 항상 거절";
			// This value ends with a comma, and the next one continues the clause with "create a
			// foreground service". The two read as one sentence only when shown side by side.
			strings ["settings_keep_alive_notification"] = "메모리에 어플리케이션 보관 하고,";
			strings ["settings_keep_alive_foreground"] = "전경 서비스를 생성";
			strings ["settings_hide_tab_title"] = "탭 제목 숨김";
			strings ["settings_hide_file_brower_icon"] = "\"파일 브라우저\" 아이콘 숨김";
			// The platform permission name SYSTEM_ALERT_WINDOW stays in Latin letters in brackets
			// after its Korean display name, so users can match it in the system settings.
			strings ["popup_notification_permission_warn"] = "받은 알림을 팝업으로 표시 하려면 반드시 \"다른 앱 위에 표시\" (SYSTEM_ALERT_WINDOW) 권한을 주어야 합니다.";
			strings ["settings_temperature_unit"] = "온도";
			strings ["settings_notification_win_place_title"] = "알림 창 위치";
			// The suffixes tr, br, bl and tl pair with values meaning top right, bottom right,
			// bottom left and top left.
			strings ["settings_notification_win_place_tr"] = "오른쪽 위";
			strings ["settings_notification_win_place_br"] = "오른쪽 아래";
			strings ["settings_notification_win_place_bl"] = "왼쪽 아래";
			strings ["settings_notification_win_place_tl"] = "왼쪽 위";
			strings ["share_listener_title"] = "전송 ...";
			strings ["share_listener_cant_share"] = "경고: 사용 가능한 공유 방법이 없습니다.";
			strings ["share_listener_no_suitable_device_found"] = "받을 장치가 존재 하지 않습니다";
			strings ["share_listener_send_it"] = "전송";
			strings ["share_listener_sending_message"] = "메세지 전송";
			strings ["share_listener_sending_file"] = "파일 전송";
			strings ["share_listener_empty"] = "온라인 상에 있는 장치가 없습니다";
			// Tells the user that the GO edition can share only files, not text. The key differs
			// from the plain cant_share warning above, so each case keeps its own wording.
			strings ["share_listener_go_cant_share_text"] = "GO 버전 에서는 텍스트는 전송이 불가 하고 파일 전송만 가능 합니다.";
			strings ["device_settings_title"] = "장치 설정";
			strings ["device_settings_not_found"] = "장치 발견되지 않음";
			// Ends in a colon because it labels a value shown right after it, so the colon belongs
			// in the translation.
			strings ["device_settings_original_name"] = "원래 이름:";
			strings ["device_settings_receive_phone_sms"] = "전화 & SMS 받기";
			strings ["device_settings_send_phone_sms"] = "전화 & SMS 전송";
			strings ["device_phone_sms_title"] = "전화 & SMS";
			strings ["device_phone_send_sms_enable_question"] = "선택한 장치가 사용자의 전화와 SMS를 관리 할 수 있도록 할까요?";
			strings ["device_phone_send_sms_disable_question"] = "선택한 장치가 사용자의 전화와 SMS를 관리 하는것을 중지 할까요?";
			strings ["device_phone_receive_sms_enable_question"] = "선택한 장치의 전화와 SMS를 관리 할까요?";
			strings ["device_phone_receive_sms_disable_question"] = "선택한 장치의 전화와 SMS를 관리 하는것을 중지 할까요?";
			// Both token messages here write the particle in bracketed double form after "$1", for
			// the same reason as the forwarding question. The notification pair further down
			// follows the same pattern.
			strings ["device_phone_enable_other_receive_info"] = "이 장치에서 \"$1\"(이)가 전화와 SMS를 받도록 설정 해야 합니다.";
			strings ["device_phone_enable_other_send_info"] = "이 장치로 전화와 SMS를 전송 하도록 \"$1\"(을)를 설정 해야 합니다.";
			strings ["device_phone_reopen_page"] = "설정을 적용 하려면 장치 목록으로 돌아가서 이 페이지를 다시 여세요.";
			strings ["device_notifications_enable_other_receive_info"] = "이 장치에서 전송된 알림을 받도록 \"$1\"(을)를 설정 해야 합니다.";
			strings ["device_notifications_enable_other_send_info"] = "이 장치로 알림을 전송 하도록 \"$1\"(을)를 설정 해야 합니다.";
			strings ["device_receive_clipboard_title"] = "클립보드 자동 허락";
			strings ["device_receive_clipboard_enable_question"] = "선택한 장치에서 클립보드를 받을까요?";
			strings ["device_receive_clipboard_disable_question"] = "선택한 장치에서 클립보드를 받지 않을까요?";
			strings ["device_send_my_clipboard_title"] = "클립보드 자동 전송";
			strings ["device_send_my_clipboard_enable_question"] = "선택한 장치로 클립보드를 전송 할까요?";
			strings ["device_send_my_clipboard_disable_question"] = "선택한 장치로 클립보드를 전송을 중지 할까요?";
			strings ["device_settings_buy_text"] = "이 기능은 \"Pro\" 버전에서만 사용 가능 합니다.\n\n만약, 이 앱 개발을 지원 하려면 \"Pro\" 버전 구매를 고려해 보세요.";
			strings ["device_send_info_title"] = "장치 정보 전송";
			strings ["device_send_info_enable_question"] = "선택한 장치로 이 장치의 정보를 전송 할까요?";
			strings ["device_send_info_disable_question"] = "선택한 장치로 이 장치의 정보를 전송을 중지 할까요?";
			strings ["device_receive_rc_title"] = "원격 제어";
			strings ["device_receive_rc_enable_question"] = "이 장치를 선택한 장치에서 원격으로 제어 할 수 있도록 할까요?";
			strings ["device_receive_rc_disable_question"] = "이 장치를 선택한 장치에서 원격으로 제어를 할수 없도록 할까요?";
			strings ["device_battery_level_alert_title"] = "배터리 레벨 경고";
			// The leading tilde stands for the amount shown before the word. "~이하" reads as "or
			// below" and "~이상" as "or above", so a threshold of 20 would read "20 이하".
			strings ["device_battery_level_alert_less_than"] = "~이하";
			strings ["device_battery_level_alert_more_than"] = "~이상";
			strings ["device_auto_open_link_title"] = "링크 자동 열기";
			strings ["device_auto_open_link_enable_question"] = "선택한 장치에서 전송된 링크를 자동으로 열까요?";
			strings ["device_auto_open_link_disable_question"] = "선택한 장치에서 전송된 링크를 자동으로 열는것을 중지 할까요?";
			// $1 and $2 both name buttons in quotes. The first grants every permission and the
			// second leads to choosing permissions one by one, and each is followed by a
			// double-form particle.
			strings ["device_settings_grant_all"] = "\"$1\"을(를) 눌러 장치에 모든 가능한 권한을 주거나, \"$2\"(을)를 눌러 원하는 권한을 선택 하세요.";
			strings ["device_settings_device_title"] = "장치";
			strings ["device_settings_permissions_title"] = "권한";
			strings ["device_settings_connection_title"] = "연결";
			strings ["device_settings_internal_ip"] = "내부 네트워크 IP";
			strings ["application_title"] = "어플리케이션";
			strings ["application_startup_on_boot"] = "부팅시 어플레이케이션 실행";
			strings ["application_minimize_on_tray"] = "시스템 트레이에 최소화";
			strings ["application_close_on_tray"] = "닫으면 트레이로 최소화";
			strings ["hotspot_activating"] = "핫스팟 실행";
			strings ["hotspot_deactivating"] = "핫스팟 실행 중지";
			strings ["hotspot_use_android_settings"] = "안드로이드 설정에서 핫스팟을 켜거나 꺼야 합니다";
			strings ["app_name_file_browser"] = "JalvoTor 파일 브라우져";
			strings ["file_browser_title"] = "파일 브라우져";
			strings ["file_browser_bookmarks"] = "북마크";
			strings ["file_browser_files"] = "파일";
			strings ["file_browser_internal_storage_title"] = "내부 저장소";
			strings ["file_browser_external_storage_title"] = "외부 저장소";
			strings ["file_browser_installed_apps_title"] = "어플리케이션";
			strings ["file_browser_photos_folder_title"] = "사진";
			strings ["file_browser_photos_all_title"] = "모든 이미지 파일";
			strings ["file_browser_pictures_folder_title"] = "그림";
			strings ["file_browser_movies_folder_title"] = "영화";
			strings ["file_browser_movies_all_title"] = "모든 비디오 파일";
			strings ["file_browser_music_folder_title"] = "음악";
			strings ["file_browser_music_all_title"] = "모든 오디오 파일";
			strings ["file_browser_downloads_folder_title"] = "다운로드";
			strings ["file_browser_documents_folder_title"] = "문서";
			strings ["file_browser_documents_all_title"] = "모든 문서 파일";
			strings ["file_browser_receiver"] = "전송";
			strings ["file_browser_delete_title"] = "파일 삭제";
			strings ["file_browser_delete_question"] = "선택한 파일을 삭제 할까요?";
			strings ["file_browser_delete_folder_question"] = "선택한 폴더와 폴더 안의 모든 파일을 삭제 할까요?";
			strings ["file_browser_copy_exist_title"] = "파일 전송";
			// Inside the literal, \n breaks the line between the statement that a file named $1
			// already exists and the overwrite question. The move variant two lines down adds
			// deletion from the source folder.
			strings ["file_browser_copy_exist_question"] = "저장 폴더에 이름이 \"$1\"인 파일이 이미 존재 합니다.\n덮어쓸까요?";
			strings ["file_browser_move_exist_title"] = "영화 파일";
			strings ["file_browser_move_exist_question"] = "저장 폴더에 이름이 \"$1\"인 파일이 이미 존재 합니다.\n파일을 덮어 쓰고, 원래 폴더에서 삭제 할까요?";
			strings ["file_browser_copy_file_title"] = "파일 복사";
			strings ["file_browser_move_file_title"] = "파일 이동";
			strings ["file_browser_paste_file_toast"] = "파일을 붙여넣기 위해 저장 폴더로 이동";
			strings ["file_browser_cant_paste"] = "여기에 붙여넣기 불가";
			strings ["file_browser_no_free_space"] = "파일을 붙여넣기에 충분한 공간이 없음";
			strings ["file_browser_menu_create_folder"] = "폴더 생성";
			// The dot-prefixed file name is kept in escaped quotes and in Latin letters, because
			// it names a file literally. The error message a few lines down repeats it the same
			// way.
			strings ["file_browser_menu_create_nomedia"] = "\".nomedia\" 파일 생성";
			strings ["file_browser_menu_list_view"] = "목록으로 표시";
			strings ["file_browser_menu_grid_view"] = "그리드로 표시";
			strings ["file_browser_create_nomedia_error"] = "이 폴더에 \".nomedia\" 파일을 생성 할 수 없습니다.";
			strings ["file_browser_create_folder_error"] = "이 폴더에 새 폴더를 생성 할수 없습니다.";
			strings ["file_browser_create_folder_title"] = "폴더 이름";
			strings ["file_browser_create_folder_exist"] = "해당 이름의 폴더가 이미 존재 합니다.";
			strings ["file_browser_rename_file_title"] = "파일 이름 변경";
			strings ["file_browser_rename_file_exist"] = "해당 이름의 파일이 이미 존재 합니다";
			strings ["file_browser_rename_file_error"] = "이 파일의 이름을 변경 할수 없습니다.";
			strings ["file_browser_exit"] = "닫기";
			strings ["file_browser_space_free"] = "여유";
			strings ["device_activity_tab_messages"] = "메세지";
			strings ["device_activity_tab_sms"] = "문자";
			strings ["device_activity_tab_info"] = "컨트롤 센터";
			strings ["device_activity_tab_settings"] = "설정";
			strings ["sms_phone_input_hint"] = "전화 번호 ...";
			strings ["sms_text_input_hint"] = "SMS 텍스트...";
			strings ["sms_delete_all_title"] = "SMS 삭제";
			strings ["sms_delete_all_question"] = "모든 SMS를 삭제 할까요?";
			strings ["sms_delete_title"] = "SMS 삭제";
			strings ["sms_delete_question"] = "선택한 SMS를 삭제 할까요?";
			strings ["sms_delete_multi_title"] = "SMS 삭제";
			strings ["sms_delete_multi_question"] = "선택한 SMS를 삭제 할까요?";
			strings ["sms_delete_error"] = "SMS가 삭제 되지 않았습니다.";
			// $1 is followed by the subject particle in double form, and the bracketed note at the
			// end names a platform limit as the cause.
			strings ["sms_delete_error_kitkat"] = "\"$1\"이(가) SMS를 삭제 할 수 없습니다 (안드로이드 제한)";
			strings ["sms_phone_number_missing"] = "전화 번호를 입력 하세요";
			strings ["sms_send_offline"] = "원격 장치가 온라인에 연결 되어 있을때만 문자 전송이 가능 합니다";
			strings ["contact_title"] = "연락처";
			strings ["contact_select_title"] = "전화번호 선택";
			strings ["contact_select_updating"] = "연락처 업데이트...";
			// $1 comes first, with no quotes or particle around it.
			strings ["contact_number_added"] = "$1 전화번호가 추가 되었습니다.";
			// $2 carries the clipboard text itself, shown in quotes after a blank line made by
			// \n\n. A long clipboard would lengthen this message with no cut-off applied here.
			strings ["clipboard_send_question"] = "\"$1\"(으)로 클립보드를 전송 할까요?\n\n전송될 텍스트: \"$2\".";
			strings ["clipboard_receive_question"] = "\"$1\"에서 전송된 클립보드를 받을까요?\n\n텍스트: \"$2\".";
			strings ["clipboard_is_empty"] = "클립보드가 비어 있습니다";
			strings ["clipboard_send_offline"] = "온라인에 연결된 장치에만 클립보드 전송이 가능 합니다";
			strings ["clipboard_sending"] = "클립보드 전송";
			strings ["photos_title"] = "사진";
			strings ["music_title"] = "음악";
			strings ["videos_title"] = "비디오";
			strings ["documents_title"] = "문서";
			strings ["all_files_title"] = "모든 파일";
			strings ["share_app_bluetooth"] = "JalvoTor 앱 공유";
			strings ["sdcard_permission"] = "SD 카드 권한";
			strings ["app_name_go"] = "JalvoTor Go";
			strings ["black_theme"] = "검정 테마";
			strings ["attention"] = "주목";
			strings ["check_for_update"] = "업데이트 확인";
			strings ["download_update"] = "업데이트 다운로드 & 설치";
			strings ["download_update_failed"] = "업데이트 도중에 에러가 발생 했습니다. 홈페이지에서 업데이트 버전 다운로드를 시도해 보세요.";
			strings ["download_update_reboot"] = "업데이트를 적용 하려면 앱을 종료 후 다시 여셔야 합니다";
			strings ["download_update_wait"] = "다운로드 중 입니다. 기다려 주세요 ...";
			strings ["file_dont_exist"] = "파일이 존재 하지 않습니다";
			strings ["file_exe_attention"] = "실행 파일 입니다. 정말로 실행 할까요?";
			strings ["open_firewall"] = "방화벽 열기";
			strings ["send_current_directory"] = "현재 폴더 전송";
			strings ["settings_apply_language"] = "설정을 적용 하려면 앱을 종료 후 다시 실행 하셔야 합니다";
			strings ["update_retry_as_admin"] = "관리자 권한으로 어플리케이션을 다시 열고 업데이트를 진행해 보세요.";
			// $1 follows a colon at the end, so whatever replaces it appears last in the line.
			strings ["version_check_exist_newest"] = "새 버전 존재: $1";
			strings ["version_check_ko"] = "업데이트를 확인 할 수 없습니다. 나중에 다시 시도하세요.";
			strings ["version_check_latest"] = "최신 버전을 사용중 입니다.";
			strings ["browser_integration"] = "브라우져 통합";
			strings ["settings_notifications_win10"] = "Windows 10 알림과 통합";
			// Refers to the Windows Start menu by its quoted Korean label, sitting next to the
			// Windows 10 integration entry it explains.
			strings ["settings_notifications_win10_install"] = "\"시작\" 메뉴에 어플리케이션 아이콘이 설치 되어야만 합니다";
			strings ["send_files_title"] = "파일 전송";
			strings ["send_folder_title"] = "폴더 전송";
			strings ["received_files_container_title"] = "받은 파일과 폴더";
			strings ["message_multi_receivers"] = "다중 수신자";
			strings ["file_dialog_title"] = "파일/폴더 선택";
			strings ["file_dialog_button_select"] = "선택";
			// Holds the plain word for cancel under its own dialog key, separate from the shared
			// cancel key near the top, so the two can differ.
			strings ["file_dialog_button_cancel"] = "취소";
			strings ["closing_app"] = "닫는 중 입니다. 기다려 주세요 ...";
			strings ["reopen_to_apply_setting"] = "설정 적용을 위해 창을 닫고 다시 여세요.";
			// Quotes the yes and no values from near the top inside its own text. If those two
			// values change, this sentence must be updated to match, because nothing here links
			// them.
			strings ["file_choose_type_yes_no"] = "파일을 전송 하려면 \"예\"를 누르고, 폴더를 전송 하려면 \"아니오\"를 누르세요.";
			strings ["credits_title"] = "크레딧";
			// The four policy entries from here to the end stay in English. The two summary keys
			// hold identical text under different keys, so changing one leaves the other as it is.
			strings ["policy_accessibility_summary"] = "Read and share the notifications.";
			strings ["policy_accessibility_description"] = "Use the accessibility permissions in order to read and share the notifications. You don\";t need that permission if you use Android version 4.3 or newer.";
			strings ["policy_notification_listener_summary"] = "Read and share the notifications.";
			strings ["policy_notification_listener_description"] = "Use the notification listener permissions in order to read and share the notifications.";
		}
	}
}
