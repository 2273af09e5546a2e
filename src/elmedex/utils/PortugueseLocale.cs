/*
 * Supplies the application's Portuguese interface text by overriding the base Locale's Init and
 * filling the inherited strings collection with one key-to-text assignment per entry. The class
 * keeps no state of its own, and everything it produces is stored in strings, which the base class
 * declares. Keys are plain English identifiers grouped by prefix for the screen or feature they
 * serve, such as message_, file_, device_, settings_ and file_browser_. Many values embed numbered
 * markers like $1 and $2, escaped double quotes and newline escapes, and these must survive any
 * edit to the wording.
 */
namespace net.elmedex.utils
{
    /// <summary>
    /// Portuguese text set built on Locale: it adds no fields or methods and only overrides Init,
    /// so all lookup behaviour comes from the base class.
    /// </summary>
    public class PortugueseLocale : Locale
    {
        /// <summary>
        /// Fills strings entry by entry with fixed literals and computes nothing, so its result is
        /// the same on every run. Each assignment writes through an indexer keyed by an identifier
        /// string. When adding a key, spell it exactly as the code that looks it up does, because a
        /// typo in a key only surfaces at lookup time, not at compile time.
        /// </summary>
        protected override void Init()
        {
            // General application text starts here: the product name, exit prompt and error
            // contact, then one-word answers and toggle labels. Yes/no and on/off are separate
            // keys, so a change to one pair does not affect the other.
            strings["app_name"] = "JalvoTor";			
			// Shown when the user must repeat an exit action, so the text asks for a second press
			// rather than confirming that the app has exited.
			strings["notification_exit"] = "Pressione novamente para sair";
			strings["mail_to_errors"] = "error@app.example";
			strings["refresh"] = "Atualizar";
			// The refresh label and the in-progress label are separate keys, so the progress form
			// can end with an ellipsis while the button label stays short.
			strings["refreshing"] = "Atualizando ...";
			strings["yes"] = "Sim";
			strings["no"] = "Não";
			strings["on"] = "Ativado";
			strings["off"] = "Desativado";
			strings["send"] = "Enviar";
			// The three connectivity messages grow more general from first to last: Wi-Fi switched
			// off, Wi-Fi on but not joined, and no network at all. Keeping them distinct lets each
			// state report its own cause.
			strings["wifi_disabled"] = "Wifi está desativado";
			strings["wifi_not_connected"] = "Não conectado a uma rede Wifi";
			strings["network_not_connected"] = "Não conectado a uma rede";

            // Labels for folder pickers and common dialog buttons. current and current_directory
            // differ, so one can stand alone as a short label while the other names the folder in
            // full.
            strings["select_current_directory"] = "Selecionar pasta atual";
            strings["cancel"] = "Cancelar";
            strings["save"] = "Salvar";
            strings["close"] = "Fechar";
            strings["stop"] = "Parar";
            strings["current"] = "Atual";
            strings["current_directory"] = "Pasta atual";
            // The generic fallback error text; it names no cause, so it fits any failure path that
            // shows it.
            strings["unexpected_error"] = "Desculpe, houve um erro inesperado";
			// Confirmation after a copy action, separate from the copy button label so the label
			// can stay a single word.
			strings["copied_to_clipboard"] = "Texto copiado para a área de transferência";
            strings["copy"] = "Copiar";
            strings["share"] = "Compartilhar";
            strings["accept"] = "Aceitar";
            strings["reject"] = "Rejeitar";
            // The singular and plural nouns are lower-case because they are meant to follow other
            // words, such as a count, inside a longer sentence.
            strings["file"] = "arquivo";
            strings["files"] = "arquivos";
            // Capitalised type labels, distinct from the lower-case file nouns above, so a type
            // column can read Pasta or Arquivo without changing case.
            strings["directory_type"] = "Pasta";
            strings["file_type"] = "Arquivo";
            strings["exit"] = "Sair";
            strings["open"] = "Abrir";
            strings["about"] = "Sobre";
            strings["version"] = "Versão";
			// Shown when no installed application can open a given file type, so the text blames
			// the missing app rather than the file.
			strings["no_suitable_intent"] = "Você não tem um aplicativo capaz de abrir este tipo de arquivo";
			// Rating and support prompts each come in title, body and button parts. The escaped
			// quotes around Pro render as literal double quotes inside the text.
			strings["rate_me_title"] = "Nós amamos novos amigos!";
			strings["rate_me_text"] = "Se você gostou desse aplicativo nós adoraríamos saber disso! Você gostaria de nos deixar um comentário ou classificar-nos?";
			strings["support_me_title"] = "Apoie a evolução do aplicativo";
			strings["support_me_text"] = "Se você quer apoiar o desenvolvimento deste aplicativo, considere comprar a versão \"Pro\".";
			strings["support_me_button_buy"] = "Seja um \"Pro\"";
			// Presence labels for devices; blocked is a third state beside online and offline, not
			// a form of either.
			strings["offline"] = "Desconectado";
			strings["online"] = "Conectado";
			strings["blocked"] = "Bloqueado";
			strings["retry"] = "Tentar novamente";
			strings["reply"] = "Responder";
            // Menu entries for the device and message screens. The SMS refresh entry reuses the
            // same word as the general refresh label but under its own key, so each can change
            // separately.
            strings["menu_refresh_devices"] = "Procurar novos dispositivos";
            strings["menu_delete_all_messages"] = "Apagar todas as mensagens";
            // Targets only messages that have no text, set apart from the delete-all entry
            // directly above.
            strings["menu_delete_all_non_text_messages"] = "Apagar todas as mensagens não textuais";
            strings["menu_delete_all_sms"] = "Apagar todos os SMS";
            strings["menu_refresh_sms"] = "Atualizar";
            strings["menu_filter_sms"] = "Filtrar SMS por contatos";
            // Upper-case section title, matching the upper-case tab labels defined further down.
            strings["message_title"] = "MENSAGENS";
            // Each delete action pairs a title key with a question key. Whole-list, non-text-only,
            // single and multi-selection deletes each get their own pair.
            strings["message_delete_all_title"] = "Apagar mensagens";
            strings["message_delete_all_question"] = "Você quer apagar todas as mensagens?";
            // Defines non-text messages as those with neither text nor links, so a link-only
            // message is outside the non-text delete.
            strings["message_delete_all_non_text_question"] = "Você quer apagar todas as mensagens que não tenham texto ou links?";
            strings["message_delete_title"] = "Apagar mensagem";
            strings["message_delete_question"] = "Você quer apagar a mensagem selecionada?";
			strings["message_delete_multi_title"] = "Apagar mensagens";
			strings["message_delete_multi_question"] = "Você quer apagar as mensagens selecionadas?";
            // Input hints for the composer, with separate hints for forwarding one selected
            // message or several.
            strings["message_input_hint"] = "Escrever uma mensagem ...";
            strings["message_input_forward_hint"] = "Encaminhar mensagem selecionada ...";
            strings["message_input_forward_multi_hint"] = "Encaminhar mensagens selecionadas ...";
            // Recipient picker entries: a prompt, then filters by connection and trust state, then
            // all devices, then a note to self. Trusted and temporary are the two trust groups
            // used across this text set.
            strings["message_device_list_prompt"] = "Enviar para ...";
            strings["message_device_list_online"] = "Todos os dispositivos conectados";
            strings["message_device_list_authorized"] = "Todos os dispositivos confiáveis";
            strings["message_device_list_authorized_online"] = "Todos os dispositivos confiáveis conectados";
            strings["message_device_list_non_authorized"] = "Todos os dispotivos temporários";
            strings["message_device_list_all"] = "Todos os dispositivos";
            strings["message_device_list_to_me"] = "Para mim (como uma nota)";
            strings["message_device_select_one"] = "Selecionar dispositivo na lista";
            // Three no-recipient errors split by content. A plain message only needs a suitable
            // device, while files and pokes need one that is connected.
            strings["message_device_no_suitable_device_found"] = "Não existe dispositivo apto a receber a mensagem";
            strings["message_file_no_suitable_device_found"] = "Não existe dispositivo conectado apto a receber o arquivo";
            strings["message_poke_no_suitable_device_found"] = "Não existe dispositivo conectado apto a receber a cutucada";
            strings["message_forwarding"] = "Mensagens foram encaminhadas";
            strings["message_forwarding_title"] = "Encaminhar mensagens";
            // $1 is a single quoted insertion point inside the sentence; the escaped quotes
            // surround it in the displayed text.
            strings["message_forwarding_question"] = "Você quer de encaminhar as mensagens selecionadas para \"$1\"?";
            strings["message_to"] = "Para:";
            strings["message_select_device"] = "Dispostivo selecionado";
            strings["file_directory_error"] = "Você não pode acessar a pasta selecionada";
            strings["file_directory_save_error"] = "Você não pode salvar na pasta selecionada";
            // Three fragments meant to be joined: a verb, a preposition, and a phrase that
            // replaces a single device name when several devices are selected.
            strings["sending_file"] = "Enviando";
            strings["sending_file_to"] = "para";
            strings["sending_file_selected_devices"] = "os dispositivos selecionados";
            // Cancellation notices name the other device at $1. The offline notice ends with a
            // trailing space inside the literal, and that space is part of the stored text.
            strings["sending_file_device_offline"] = "Envio de arquivo para \"$1\" cancelado pois o dispositivo está desconectado ";
            strings["sending_file_cancelled_receiver"] = "Envio de arquivo para \"$1\" cancelado pelo receptor";
            strings["receiving_file_cancelled_sender"] = "Recebimento de arquivo de \"$1\" cancelado pelo remetente";
            // Timeout text for transfers: the titles are split by direction, the bodies by
            // direction and by whether a folder or a file timed out.
            strings["sending_file_timeout_title"] = "Tempo esgotado para enviar arquivo";
            strings["receiving_file_timeout_title"] = "Tempo esgotado para receber arquivo";
            // In every timeout body $1 holds the other device and $2 holds the item name, so both
            // markers must stay in that order.
            strings["sending_dir_timeout_text"] = "Tempo esgotado para esperar que o receptor \"$1\" receba a pasta \"$2\"";
            strings["receiving_dir_timeout_text"] = "Tempo esgotado em esperar o remetente \"$1\" enviar a pasta \"$2\"";
            strings["sending_file_timeout_text"] = "Tempo esgotado para esperar que o receptor \"$1\" receba o arquivo \"$2\"";
            strings["receiving_file_timeout_text"] = "Tempo esgotado em esperar o remetente \"$1\" eviar arquivo \"$2\"";
            // In both error bodies $1 is the item and $2 is the device, the reverse of the timeout
            // bodies above, where $1 is the device.
            strings["sending_file_onerror_text"] = "Ocorreu um erro ao enviar \"$1\" para \"$2\". Cheque sua conexão e tente novamente.";
            strings["receiving_file_onerror_text"] = "Ocorreu um erro ao receber \"$1\" de \"$2\". Cheque sua conexão e tente novamente.";
            // Despite the timeout key, the text asks the user for a folder with fewer files, so it
            // reads as advice rather than an error report.
            strings["file_retrieving_timeout"] = "Por favor selecione uma pasta com menos arquivos";
            strings["file_incoming_title"] = "Arquivo chegando";
            // Uses four markers. $1 is quoted, $2 and $3 sit next to each other separated only by
            // a space, and $4 follows the word de, so all four must stay present and in this
            // order.
            strings["file_incoming_text"] = "\"$1\" quer lhe enviar $2 $3 de $4.";
            // Progress titles and bodies for transfers. The running and finished forms both place
            // the item at $1 and the device at $2.
            strings["sending_file_title"] = "Enviando arquivo";
            strings["receiving_file_title"] = "Recebendo arquivo";
            strings["sending_file_text"] = "Enviando \"$1\" para \"$2\"";
            strings["sending_file_finished_text"] = "Finalizado envio de \"$1\" para \"$2\"";
            strings["receiving_file_text"] = "Recebendo \"$1\" de \"$2\"";
            strings["receiving_file_finished_text"] = "Finalizado recebimento de \"$1\" de \"$2\"";
            // Short lower-case status fragments for a transfer entry: rejected, device offline,
            // queued.
            strings["sending_file_rejected"] = "arquivo rejeitado";
            strings["sending_file_offline"] = "dispositivo desconectado";
            strings["sending_file_in_queue"] = "na fila";
            // Progress captions keep the English words Download and Upload instead of Portuguese
            // ones.
            strings["file_download_progress"] = "Download";
            strings["file_upload_progress"] = "Upload";
            // One message covers three conditions at once: an empty folder, a missing file and an
            // unreadable file.
            strings["file_sending_no_files_in_dir"] = "A pasta selecionada não contem quaisquer arquivos, o arquivo não existe ou não está apto a ser lido";
            // The question offers a file or a folder. The yes/no variant further down tells the
            // user which button picks which.
            strings["file_choose_type"] = "Você quer enviar um arquivo ou uma pasta?";
			// Actions on a received item: open its containing location, open the file, or open a
			// folder.
			strings["file_open_containing_folder"] = "Abrir localização do arquivo";
			strings["file_open"] = "Abrir arquivo";
			strings["folder_open"] = "Abrir pasta";
			strings["select_file_to_send"] = "Selecionar arquivo(s) ou pasta(s) para enviar";
            // Device list headings. The two group titles are upper-case and match the trusted and
            // temporary wording used elsewhere.
            strings["device_title"] = "Dispostivos";
            strings["device_authorized_devices_title"] = "CONFIÁVEIS";
            strings["device_other_devices_title"] = "TEMPORÁRIOS";
            // Trust confirmations come as title and question pairs for adding and removing a
            // device.
            strings["device_authorize_device_title"] = "Adicionar aos dispositivos confiáveis";
            strings["device_unauthorize_device_title"] = "Remover dispositivo confiável";
            strings["device_authorize_device_question"] = "Você quer adicionar o dispositivo selecionado?";
            strings["device_unauthorize_device_question"] = "Você quer remover o dispositivo selecionado?";
            // Per-device notification, auto-accept and similar switches each have a title plus
            // separate enable and disable questions, so turning a switch on and off show different
            // wording.
            strings["device_send_my_notifications_title"] = "Enviar notificações";
            strings["device_send_my_notifications_enable_question"] = "Você quer enviar todas as notificações deste dispositivo para o dispositivo selecionado?";
            strings["device_send_my_notifications_disable_question"] = "Você quer parar de enviar todas as notificações deste dispositivo para o dispositivo selecionado?";
            strings["device_receive_notifications_title"] = "Receber notificações";
            strings["device_receive_notifications_enable_question"] = "Você quer receber todas as notificações do dispositivo selecionado?";
            strings["device_receive_notifications_disable_question"] = "Você quer parar de receber todas as notificações do dispositivo selecionado?";
            strings["device_auto_file_in_title"] = "Aceitar arquivos automaticamente";
            strings["device_auto_file_in_enable_question"] = "Você quer aceitar automaticamente todos os arquivos e pastas enviados pelo dispositivo selecionado?";
            strings["device_auto_file_in_disable_question"] = "Você quer parar de aceitar automaticamente todos os arquivos e pastas enviadas pelo dispositivo selecionado?";
            // Status after blocking or unblocking. Offline here is a device state, distinct from
            // the presence labels above.
            strings["device_banned"] = "O dispositivo está bloqueado";
            strings["device_unbanned"] = "O dispositivo está desbloqueado";
			strings["device_is_offline"] = "O dispositivo esta desconectado";
            // Poke text: a lower-case single-target fragment, a full sentence for several targets,
            // and the line shown to the receiver.
            strings["poke_delivered"] = "cutucado";
            strings["multi_poke_delivered"] = "Os dispositivos foram cutucados";
            strings["poke_text"] = "cutucou você";
            // Both errors state that the action requires a connected device, matching the
            // connected-only rule in the no-recipient messages.
            strings["device_send_file_offline"] = "Você pode mandar arquivos apenas para dispositivos conectados";
            strings["device_poke_offline"] = "Você pode apenas cutucar dispositivos conectados";
            // Help text shown on the device list, as numbered quotes. The fourth has a _1
            // continuation, and the later quotes speak to devices waiting in the temporary list.
            strings["device_help_quote_1"] = "Conectar nunca foi tão fácil";
            strings["device_help_quote_2"] = "Instale JalvoTor nos seus outros dispositivos e comece a compartilhar os seus arquivos, links, mensagens e notificações.";
            strings["device_help_quote_3"] = "Você pode mandar uma foto que você acabou de tirar usando o seu próprio ponto-de-acesso WiFi.";
            strings["device_help_quote_4"] = "Se você quiser aprender mais sobre JalvoTor ou baixar nossos aplicativos para Windows, Linux e macOS, por favor vistite www.app.example.";
			strings["device_help_quote_4_1"] = "Leia as FAQ (Questões Frequentemente Perguntadas) (www.app.example/faq.html) se você precisar de ajuda.";
			strings["device_help_quote_5"] = "Isso! Há dispositivos na lista Temporário.";
            strings["device_help_quote_6"] = "Clique no nome do dispositivo para adicioná-lo à lista Confiáveis.";
			// Points the user to Settings to accept pokes from temporary devices, in line with the
			// separate poke options for trusted and temporary devices in the settings text.
			strings["device_help_quote_7"] = "DICA: Se você quer aceitar cutucadas de dispositivos temporários você pode mudar o comportamento padrão em \"Configurações\".";
			strings["device_add_to_trusted"] = "Adicionar aos dispositivos confiáveis";
			strings["device_remove_from_trusted"] = "Remover dos dispositivos confiáveis";
			strings["device_block"] = "Bloquear dispositivo";
			strings["device_unblock"] = "Desbloquear dispositivo";
			strings["device_manage"] = "Gerenciar dispositivo";
            // Filter option that shows all SMS, opposite to the per-contact filter in the menu
            // text.
            strings["show_all_sms"] = "Todos os SMS";
            // Notification settings screen: title, description, empty state and view selector.
            strings["notifications_settings_title"] = "Configurações das notificações";
            strings["notifications_settings_description"] = "Aqui você pode configurar as notificações que vem dos dispositivos confiáveis";
            strings["notifications_settings_empty"] = "Você ainda não recebeu nenhuma notificação.";
            strings["notifications_settings_view_type"] = "Ver como";
            strings["notifications_warn_enable_title"] = "Ativar o ouvinte de notificações";
			// The accessibility and security variants hold identical text, including the blank
			// line produced by the double newline escape, so changing one does not change the
			// other.
			strings["notifications_warn_enable_accessibility"] = "Você deve ativar esse aplicativo para ler as notificações.\n\nPor favor leia o FAQ (Questões Frequentemente Perguntadas).";
            strings["notifications_warn_enable_security"] = "Você deve ativar esse aplicativo para ler as notificações.\n\nPor favor leia o FAQ (Questões Frequentemente Perguntadas).";
            // Title prefix for received notifications; the sender is not embedded through a
            // marker, so it must be added after this text.
            strings["notifications_toast_title"] = "Notificações recebidas de";
            // Call notification titles, plus the label for the phone as a source app.
            strings["phone_incoming_title"] = "Recebendo ligação";
            strings["phone_missed_title"] = "Ligação perdida";
            strings["phone_app_name"] = "Telefone";
            // Settings screen text, grouped by section: this device, privacy, sounds, messages,
            // files, notifications, pokes, hotspot, maintenance and appearance.
            strings["settings_title"] = "Configurações";
            strings["settings_my_device_title"] = "Este dispositivo";
            strings["settings_mydevice_name"] = "Nome";
            strings["settings_privacy_title"] = "Privacidade";
            // Visibility is set separately for trusted and temporary devices, the same split used
            // by the poke, message and file options.
            strings["settings_visibility_authorized"] = "Visível para dispositivos confiáveis";
            strings["settings_visibility_unauthorized"] = "Visível para dispositivos temporários";
            strings["settings_sound"] = "Sons";
			strings["settings_sound_notifications"] = "Notificações";
			strings["settings_sound_pokes"] = "Cutucadas";
			strings["settings_sound_messages"] = "Mensagens";
            strings["settings_messages_title"] = "Mensagens";
            // Both message options widen their scope to all devices, with the parentheses stating
            // that the default covers trusted devices only.
            strings["settings_send_messages"] = "Mostrar todos os dispositivos em lista (não apenas os confiáveis)";
            strings["settings_accept_messages"] = "Aceitar mensagens de todos os dispositivos (não apenas os confiáveis)";
			// The parenthesised note says entries for deleted files are removed when something is
			// opened, not at the moment the file is deleted.
			strings["settings_delete_messages_missing_files"] = "Automaticamente apagar entradas relacionadas a arquivos apagados (ao abrir)";
            strings["settings_files_title"] = "Arquivos";
            strings["settings_accept_files"] = "Aceitar arquivos de todos os dispositivos (não apenas os confiáveis)";
            // A general receive folder plus folders by type for photos, videos, audio and
            // documents, with a switch that turns type-based saving on.
            strings["settings_default_folder"] = "Pasta padrão para todos os arquivos & pastas recebidas";
            strings["settings_save_folders_by_type"] = "Salvar arquivos recebidos em diferentes pastas baseado no tipo de arquivo";
            strings["settings_default_folder_photo"] = "Pasta padrão para arquivo de foto & imagem ";
            strings["settings_default_folder_video"] = "Pasta padrão para arquivo de filme & video";
            strings["settings_default_folder_audio"] = "Pasta padrão para arquivo de música & áudio";
            strings["settings_default_folder_document"] = "Pasta padrão para arquivo de documentos";
            strings["settings_notifications"] = "Mostrar notificações da aplicação";
            strings["settings_notifications_title"] = "Notificações";
            // Both forced options override the per-device choices, as each text notes in
            // parentheses.
            strings["settings_hide_others_notifications"] = "Ocultar notificações recebidas de todos os dispositivos confiáveis (ignorar configurações do dispositivo)";
            strings["settings_send_notifications_force"] = "Enviar minhas notificações para todos os dispostivios confiáveis(ignorar configurações do dispositivo)";
            // Notification view types. Brinde, Notificação and Pop-up are the display options, and
            // the default type has its own label.
            strings["settings_notifications_view_type"] = "Ver como";
            strings["settings_notifications_view_type_toast"] = "Brinde";
			strings["settings_notifications_view_type_notification"] = "Notificação";
            strings["settings_notifications_view_type_popup"] = "Pop-up";
			strings["settings_notifications_view_type_default"] = "Tipo de visualização padrão";
			strings["settings_more_notifications_settings"] = "Mais configurações de notificações ...";
            strings["settings_pokes_title"] = "Cutucadas";
            strings["settings_pokes_authorized"] = "Aceitar cutucadas de dispositivos confiáveis";
            strings["settings_pokes_unauthorized"] = "Aceitar cutucadas de dispositivos temporários";
            // Hotspot settings: create, open without a password, name, password and hidden
            // broadcast, followed by error texts.
            strings["settings_wifi_hotspot_title"] = "Ponto-de-acesso WiFi";
            strings["settings_create_wifi_hotspot"] = "Criar Ponto-de-acesso WiFi";
            strings["settings_create_wifi_hotspot_open"] = "Abrir Ponto-de-acesso (sem senha)";
            strings["settings_wifi_hotspot_name"] = "Nome (SSID)";
            strings["settings_wifi_hotspot_keypass"] = "Senha";
            strings["settings_wifi_hidden"] = "Desativar transmissão do SSID (quando disponível)";
            strings["settings_hotspot_creation_error"] = "Não foi possível criar um Ponto-de-acesso WiFi";
            strings["settings_hotspot_name_invalid"] = "O nome do ponto-de-acesso é inválido";
            // The 8 to 63 character range is fixed in this sentence and not read from any value,
            // so a change to the accepted range means editing this text.
            strings["settings_hotspot_passphrase_invalid"] = "A senha do ponto-de-acesso deve conter entre 8 e 63 caracteres";
            strings["settings_hotspot_open_android_settings"] = "Abrir as configurações de ponto-de-acesso do Android sem me notificar";
			strings["app_copyright"] = "© 2017-2019 app.example. Todos os Direitos Reservados.";
			strings["app_site"] = "app.example";
            strings["download_windows"] = "Baixar outras versões";
            // Backup and restore text. The success messages insert a file name at $1, while the
            // backup failure message has no marker.
            strings["settings_maintenance_title"] = "Manutenção";
			strings["settings_maintenance_backup"] = "Cópia de segurança";
			strings["settings_maintenance_restore"] = "Restaurar";
			strings["settings_maintenance_backup_ok"] = "Criada cópia de segurança em \"$1\"";
			strings["settings_maintenance_backup_on_errror"] = "Não é possível criar cópia de segurança";
			// The restore question lists what gets replaced (messages, devices, settings,
			// preferences) so the user knows the whole state is overwritten.
			strings["settings_maintenance_restore_question"] = "Você quer substituir todos os dados (mensagens, dispositivos, configurações, preferências) a partir de um arquivo de cópia de segurança?";
			strings["settings_maintenance_restore_ok"] = "Restaurado arquivo de cópia de segurança \"$1\"";
			strings["settings_maintenance_restore_on_errror"] = "Não foi possível restaurar o arquivo \"$1\"";
			// Trailing spaces and tabs after this assignment and a few others are outside the
			// string literal and do not change the stored text.
			strings["settings_language_title"] = "Idioma";            			
			strings["settings_color"] = "Cor";
			// Pro-only theme prompt: the body repeats the support text after a blank line made by
			// the double newline escape, and it also has buy and preview buttons.
			strings["settings_buy_black_theme_title"] = "Apoie a evolução do aplicativo";
			strings["settings_buy_black_theme_text"] = "Esta cor está disponível na versão \"Pro\".\n\nSe você quer apoiar o desenvolvimento deste aplicativo, considere comprar a versão \"Pro\".";
			strings["settings_buy_black_theme_button_buy"] = "Seja um \"Pro\"";
			strings["settings_buy_black_theme_button_preview"] = "Prévia";
			strings["settings_clipboard_title"] = "Área de transferência";
			// Clipboard prompts are split by trust group, and an extra option always refuses
			// clipboards sent by temporary devices.
			strings["settings_clipboard_prompt_authorized"] = "Sem notificação quando enviado para dispositivos confiáveis";            
			strings["settings_clipboard_prompt_unauthorized"] = "Sem notificação quando enviado para dispositivos temporários";            
			strings["settings_clipboard_never_unauthorized"] = "Sempre recusar recebimento de dispositivos temporários";
			// The second text begins in lower case with e because it continues the keep-in-memory
			// option as its sub-choice.
			strings["settings_keep_alive_notification"] = "Manter aplicativo na memória";
			strings["settings_keep_alive_foreground"] = "e criar um serviço de primeiro plano";
            strings["settings_hide_tab_title"] = "Esconder título da aba";
            strings["settings_hide_file_brower_icon"] = "Esconder ícone do \"Navegador de arquivos\"";            
			// Names the system permission identifier in parentheses, left untranslated so the user
			// can match it to the system screen.
			strings["popup_notification_permission_warn"] = "Você deve dar permissão para \"Desenhar sobre outros aplicativos\" (SYSTEM_ALERT_WINDOW) para ver as notificaçãos recebidas como pop-ups.";
			strings["settings_temperature_unit"] = "Temperatura";
			// Notification window placement: four corners plus a title. The key suffixes tr, br,
			// bl and tl mark top or bottom and right or left.
			strings["settings_notification_win_place_title"] = "Localização da janela de notificação";
			strings["settings_notification_win_place_tr"] = "Superior direito";
			strings["settings_notification_win_place_br"] = "Inferior direito";
			strings["settings_notification_win_place_bl"] = "Inferior esquerdo";
			strings["settings_notification_win_place_tl"] = "Superior esquerdo";
			// Share sheet text: prompt, warnings, send button, progress for a message or a file,
			// and the empty list state.
			strings["share_listener_title"] = "Enviar para ...";
			strings["share_listener_cant_share"] = "Aviso: nenhum método de compartilhanmento possível encontrado.";
			strings["share_listener_no_suitable_device_found"] = "Nenhum dispositivo apto a receber foi encontrado";
			strings["share_listener_send_it"] = "Enviar";
			strings["share_listener_sending_message"] = "Enviando mensagem";
			strings["share_listener_sending_file"] = "Enviando arquivo";
			strings["share_listener_empty"] = "Não há dispositivos conectados";
            // Tells users of the Go edition that only files can be shared, matching the
            // app_name_go text defined further down.
            strings["share_listener_go_cant_share_text"] = "Você não pode compartilhar texto com a versão Go, apenas arquivos.";
			// Device settings page: title, not-found state and the label placed before a device's
			// original name.
			strings["device_settings_title"] = "Configurações do dispositivo";
            strings["device_settings_not_found"] = "Dispositivo não encontrado";
			strings["device_settings_original_name"] = "Nome original:";
			// Calls and SMS have receive and send toggles, each with enable and disable questions.
			// The two info texts name the other device at $1.
			strings["device_settings_receive_phone_sms"] = "Receber ligações & SMS";
			strings["device_settings_send_phone_sms"] = "Enviar ligações & SMS";
			strings["device_phone_sms_title"] = "Ligações & SMS";
			strings["device_phone_send_sms_enable_question"] = "Você quer ativar o gerenciamento de ligações e SMS no dispositivo selecionado?";
			strings["device_phone_send_sms_disable_question"] = "Você quer desativar o gerenciamento de ligações e SMS no dispositivo selecionado?";
			strings["device_phone_receive_sms_enable_question"] = "Você quer gerenciar as ligações e SMS do dispositivo selecionado?";
			strings["device_phone_receive_sms_disable_question"] = "Você quer desativar o gerenciamento de ligações e SMS dos dispositivos selecionados?";
			strings["device_phone_enable_other_receive_info"] = "Você precisa configurar \"$1\" para aceitar ligações e SMS a partir deste dispositivo.";
			// $1 is the remote device; the sentence tells the user the matching option must be set
			// on that device as well.
			strings["device_phone_enable_other_send_info"] = "Você precisa configurar \"$1\" para enviar ligações e SMS para deste dispositivo.";
			// Asks the user to leave and reopen the page for the setting to take effect.
			strings["device_phone_reopen_page"] = "Por favor retorne para a lista de dispositivos e reabra esta página para aplicar esta configuração.";
			// The notification counterparts of the call and SMS info texts, again with the remote
			// device at $1.
			strings["device_notifications_enable_other_receive_info"] = "Você deve configurar \"$1\" para aceitar notificações a partir deste dispositivo.";
			strings["device_notifications_enable_other_send_info"] = "Você deve configurar \"$1\" para enviar notificações para esse dispositivo.";
			// Clipboard, device info, remote control and auto-open switches follow the same title
			// plus enable and disable question pattern used for the other device permissions.
			strings["device_receive_clipboard_title"] = "Aceitar automaticamente a área de transferência";
			strings["device_receive_clipboard_enable_question"] = "Você quer receber a área de transferência do dispositivo selecionado?";
			strings["device_receive_clipboard_disable_question"] = "Você quer parar de receber a área de transferência do dispositivo selecionado?";
			strings["device_send_my_clipboard_title"] = "Enviar automaticamente a área de transferência";
			strings["device_send_my_clipboard_enable_question"] = "Você quer enviar a área de transferência para o dispositivo selecionado?";
			strings["device_send_my_clipboard_disable_question"] = "Você quer parar de enviar a área de transferência para o dispositivo selecionado?";
			// Pro-only feature prompt for device settings, with a blank line from the double
			// newline escape between the two paragraphs.
			strings["device_settings_buy_text"] = "Este recurso está disponível na versão \"Pro\".\n\nSe você quer apoiar o desenvolvimento deste aplicativo, considere comprar a versão \"Pro\".";
			strings["device_send_info_title"] = "Enviar informações do dispositivo";
			strings["device_send_info_enable_question"] = "Você quer enviar as informações do dispositivo para o dispositivo selecionado?";
			strings["device_send_info_disable_question"] = "Você quer parar de enviar as informações do dispositivo para o dispositivo selecionado?";
			strings["device_receive_rc_title"] = "Controle remoto";
			strings["device_receive_rc_enable_question"] = "Você quer que este dispositivo seja controlado remotamente pelo dispositivo selecionado?";
			strings["device_receive_rc_disable_question"] = "Você quer que este dispositivo não seja mais controlado remotamente pelo dispositivo selecionado?";
            // Battery alert labels: a title and the two comparison words placed before a
            // threshold.
            strings["device_battery_level_alert_title"] = "Alerta de nível de bateria";
            strings["device_battery_level_alert_less_than"] = "Menos que";
            strings["device_battery_level_alert_more_than"] = "Mais que";
			strings["device_auto_open_link_title"] = "Abrir links automaticamente";
            strings["device_auto_open_link_enable_question"] = "Você quer abrir automaticamente links enviados pelo dispositivo selecionado?";
            strings["device_auto_open_link_disable_question"] = "Você quer parar de abrir automaticamente links enviados pelo dispositivo selecionado?";
            // Two markers stand for button captions: $1 is the grant-all button and $2 the button
            // for choosing permissions one by one.
            strings["device_settings_grant_all"] = "Pressione \"$1\" para dar ao dispositivo todas as permissões disponíveis ou \"$2\" para escolher quais permissões dar.";
            // Section headings of the device settings page, and the label for a device's internal
            // network address.
            strings["device_settings_device_title"] = "Dispositivo";
            strings["device_settings_permissions_title"] = "Permissões";
            strings["device_settings_connection_title"] = "Conexão";
            strings["device_settings_internal_ip"] = "IP da rede interna";
            // Desktop application options: start with the system, minimise to the tray, and
            // minimise on close.
            strings["application_title"] = "Aplicativo";
            strings["application_startup_on_boot"] = "Iniciar aplicativo na inicialização do sistema";
			strings["application_minimize_on_tray"] = "Minimizar para a área de notificação";
			strings["application_close_on_tray"] = "Minimizar para a área de notificação ao fechar";
            // Hotspot progress text, and a fallback telling the user to switch the hotspot from
            // the Android settings.
            strings["hotspot_activating"] = "Ativando ponto-de-acesso";
            strings["hotspot_deactivating"] = "Desativando ponto-de-acesso";
            strings["hotspot_use_android_settings"] = "Você deve ativar/desativar o ponto-de-acesso a partir das configurações do Android";
            // File browser text: names, storage roots, folder shortcuts and the matching all-items
            // views.
            strings["app_name_file_browser"] = "Navegador de Arquivos JalvoTor";
            strings["file_browser_title"] = "Navegador de arquivos";
            strings["file_browser_bookmarks"] = "Marcadores";
            strings["file_browser_files"] = "arquivos";
            strings["file_browser_internal_storage_title"] = "Armazenamento interno";
            strings["file_browser_external_storage_title"] = "Armazenamento externo";
            strings["file_browser_installed_apps_title"] = "Aplicativos";
            // The photos and pictures folder keys hold the same word, so two separate folder
            // entries will show the same title.
            strings["file_browser_photos_folder_title"] = "Fotos";
            strings["file_browser_photos_all_title"] = "Todas as imagens";
			strings["file_browser_pictures_folder_title"] = "Fotos";
			strings["file_browser_movies_folder_title"] = "Filmes";
            strings["file_browser_movies_all_title"] = "Todos os vídeos";
            strings["file_browser_music_folder_title"] = "Música";
			strings["file_browser_music_all_title"] = "Todos os áudios";
			strings["file_browser_downloads_folder_title"] = "Downloads";
            strings["file_browser_documents_folder_title"] = "Documentos";
            strings["file_browser_documents_all_title"] = "Todos os documentos";
            // The browser's send target label reuses the words of the share sheet prompt, without
            // the ellipsis.
            strings["file_browser_receiver"] = "Enviar para";
			// File operations: delete questions split by files and folder, overwrite prompts for
			// copy and move, then progress titles.
			strings["file_browser_delete_title"] = "Apagar arquivos";
			strings["file_browser_delete_question"] = "Você quer apagar os arquivos selecionados?";
            strings["file_browser_delete_folder_question"] = "Você quer apagar a pasta selecionada e todos os arquivos e pastas dentro?";
            strings["file_browser_copy_exist_title"] = "Copiar arquivo";
            // $1 is the existing file name, and the newline escape puts the question on its own
            // line.
            strings["file_browser_copy_exist_question"] = "A pasta destino já tem um arquivo chamado \"$1\".\nVocê gostaria de substituir o arquivo?";
            strings["file_browser_move_exist_title"] = "Mover arquivo";
            // Same layout as the copy prompt, adding that the source file is removed from its
            // original folder.
            strings["file_browser_move_exist_question"] = "A pasta destino já tem um arquivo chamado \"$1\".\nVocê gostaria de substituir o arquivo e removê-lo da pasta original?";
            strings["file_browser_copy_file_title"] = "Copiando arquivos";
            strings["file_browser_move_file_title"] = "Movendo arquivos";
			// Paste flow messages: where to paste, a refused target, and a lack of free space.
			strings["file_browser_paste_file_toast"] = "Ir para a pasta destino para colar os arquivos";
			strings["file_browser_cant_paste"] = "Não é possível colar aqui";
			strings["file_browser_no_free_space"] = "Não há espaço suficiente para colar os arquivos";
			// Browser menu actions and their errors; the escaped quotes keep .nomedia shown inside
			// quotes.
			strings["file_browser_menu_create_folder"] = "Criar pasta";
			strings["file_browser_menu_create_nomedia"] = "Criar arquivo \".nomedia\"";
			strings["file_browser_menu_list_view"] = "Visualização de lista";
			strings["file_browser_menu_grid_view"] = "Visualização de grade";
			strings["file_browser_create_nomedia_error"] = "Você não pode criar um arquivo \".nomedia\" nesta pasta";
			strings["file_browser_create_folder_error"] = "Você não pode criar uma pasta nessa pasta";
			// Folder creation and rename dialogs, each with an already-exists text and a
			// not-allowed text.
			strings["file_browser_create_folder_title"] = "Nome da pasta";
			strings["file_browser_create_folder_exist"] = "Já existe uma pasta com esse nome";
			strings["file_browser_rename_file_title"] = "Renomear arquivo";
			strings["file_browser_rename_file_exist"] = "Já existe um arquivo com este nome";
			strings["file_browser_rename_file_error"] = "Você não pode renomear este arquivo";
			strings["file_browser_exit"] = "Fechar";
            strings["file_browser_space_free"] = "Livre";
            // Upper-case tab labels for the device activity, matching the upper-case section title
            // used for messages.
            strings["device_activity_tab_messages"] = "MENSAGENS";
            strings["device_activity_tab_sms"] = "SMS";
            strings["device_activity_tab_info"] = "CENTRO DE CONTROLE";
            strings["device_activity_tab_settings"] = "CONFIGURAÇÕES";
            // SMS input hints, then delete confirmations for all, one or several SMS.
            strings["sms_phone_input_hint"] = "Número de telefone ...";
            strings["sms_text_input_hint"] = "Texto do SMS ...";
            strings["sms_delete_all_title"] = "Apagar SMS";
            strings["sms_delete_all_question"] = "Você quer apagar todos os SMS?";
            strings["sms_delete_title"] = "Apagar SMS";
            strings["sms_delete_question"] = "Você quer apagar o SMS selecionado?";
            strings["sms_delete_multi_title"] = "Apagar SMS";
            strings["sms_delete_multi_question"] = "Você quer apagar os SMS selecionados?";
            strings["sms_delete_error"] = "SMS não foi apagado";
            // $1 is a name placed in quotes before the Android limitation note, set apart from the
            // general SMS delete error above.
            strings["sms_delete_error_kitkat"] = "\"$1\" não pode apagar SMS (limitação do Android)";
            strings["sms_phone_number_missing"] = "Por favor escreva o número de telefone";
            // SMS sending requires the remote device to be connected, in line with the
            // connected-only rules for files and pokes.
            strings["sms_send_offline"] = "SMS só pode ser enviado se o dispositivo remoto estiver conectado";
			// Contact picker text; $1 in the added message is the phone number, placed without
			// quotes.
			strings["contact_title"] = "Contatos";            
			strings["contact_select_title"] = "Selecione o número de telefone";
            strings["contact_select_updating"] = "Atualizando contatos ...";
			strings["contact_number_added"] = "O número de telefone $1 foi adicionado";
            // Clipboard prompts carry two markers: $1 is the device and $2 the clipboard text,
            // placed after a blank line made by the double newline escape.
            strings["clipboard_send_question"] = "Você quer enviar a área de transferência para \"$1\"?\n\nO texto a ser enviado é: \"$2\".";
            strings["clipboard_receive_question"] = "Você quer aceitar a área de transferência enviada por \"$1\"?\n\nO texto é: \"$2\".";
			// Clipboard states: empty, blocked because the device is offline, and sending in
			// progress.
			strings["clipboard_is_empty"] = "A área de transferência está vazia";	
			strings["clipboard_send_offline"] = "Você pode enviar a área de transferência apenas para dispositivos conectados";
			strings["clipboard_sending"] = "Enviando área de transferência";
            // Titles for content categories and the all-files view.
            strings["photos_title"] = "Fotos";
            strings["music_title"] = "Músicas";
            strings["videos_title"] = "Videos";
            strings["documents_title"] = "Documentos";
            strings["all_files_title"] = "Todos os arquivos";
            // Standalone labels: app sharing, SD card permission, the Go edition name, the dark
            // theme and a generic attention heading.
            strings["share_app_bluetooth"] = "Compartilhe o aplicativo JalvoTor";
            strings["sdcard_permission"] = "Permissão do cartão SD";
            strings["app_name_go"] = "JalvoTor Go";
            strings["black_theme"] = "Tema escuro";
            strings["attention"] = "Atenção";
            // Update flow: check, download and install, failure, restart required, and download in
            // progress.
            strings["check_for_update"] = "Procurar atualizações";
            strings["download_update"] = "Baixar & instalar atualização";
            strings["download_update_failed"] = "Ocorreu um erro durante a atualização. Por favor, tente baixar a versão atualizada do site.";
            strings["download_update_reboot"] = "Você deve fechar e reabrir o aplicativo para aplicar a atualização";
            strings["download_update_wait"] = "Download em progresso, por favor aguarde ...";
            // Desktop-side prompts: a missing file, a confirmation before running an executable,
            // and a firewall action.
            strings["file_dont_exist"] = "O arquivo não existe";
            strings["file_exe_attention"] = "Este é um arquivo executável. Você quer realmente executá-lo?";
            strings["open_firewall"] = "Abrir o firewall";
            strings["send_current_directory"] = "Enviar pasta atual";
            // Reopen notices for language and other settings, and a request to rerun the app as
            // administrator for updates.
            strings["settings_apply_language"] = "Você deve fechar e reabrir o aplicativo para aplicar as configurações";
            strings["update_retry_as_admin"] = "Por favor abra novamente o aplicativo como Administrador e tente novamente o procedimento de atualização";
            // Version check results; $1 in the first is the newer version, and the other two are
            // fixed sentences.
            strings["version_check_exist_newest"] = "Há uma nova versão: $1";
            strings["version_check_ko"] = "Não é possível procurar por atualizações, por favor tente mais tarde.";
            strings["version_check_latest"] = "Você tem a versão mais recente.";
            // Desktop integration options, including a notice that the app icon must be in the
            // Start menu for the Windows 10 integration.
            strings["browser_integration"] = "Integração com o navegador";
            strings["settings_notifications_win10"] = "Integrar com as notificações do Windows 10";
            strings["settings_notifications_win10_install"] = "O ícone da aplicação deve ser instalado no menu \"Início\"";
            // Send dialogs, the received items container, the multiple-receivers label and the
            // file picker buttons.
            strings["send_files_title"] = "Enviar arquivos";
            strings["send_folder_title"] = "Enviar pasta";
            strings["received_files_container_title"] = "Recebidos arquivos and pastas";
            strings["message_multi_receivers"] = "Múltiplos receptores";
            strings["file_dialog_title"] = "Selecionar arquivos/pastas";
            strings["file_dialog_button_select"] = "Selecionar";
            strings["file_dialog_button_cancel"] = "Cancelar";
            strings["closing_app"] = "Fechando, por favor aguarde ...";
            strings["reopen_to_apply_setting"] = "Fechar e reabrir a janela para aplicar as configurações.";
            // Explains the yes/no buttons for the file-or-folder choice: yes sends a file, no
            // sends a folder.
            strings["file_choose_type_yes_no"] = "Pressione \"Sim\" para enviar um arquivo, \"Não\" para enviar uma pasta.";
            // Credits heading, followed by summary and description pairs for the two permission
            // policies.
            strings["credits_title"] = "Créditos";
            // Both policy summaries are the same sentence, while the descriptions differ and name
            // the permission each relies on.
            strings["policy_accessibility_summary"] = "Leia e compartilhe as notificações.";
            strings["policy_accessibility_description"] = "Use as permissões de acessibilidade para poder ler e compartilhar as notificações. Você não precisa dessa permissão se você usa Android versão 4.3 ou mais nova.";
            strings["policy_notification_listener_summary"] = "Leia e compartilhe as notificações.";
            strings["policy_notification_listener_description"] = "Use a permissão de escutar notificações para ler e compartilhar as notificações.";
		}
    }
}
