/*
 * Supplies the Spanish user-interface text for the program by filling a table that maps fixed
 * snake_case keys to display strings. SpanishLocale derives from Locale and overrides its Init,
 * and the whole method body is a flat run of assignments into the strings table reached through
 * the base class, with no branching, loops or computed values. The keys are the part other code
 * depends on, so a key has to keep its exact spelling for a lookup to find its text, while the
 * Spanish wording can change freely. Several values carry numbered markers such as $1 or $4 as
 * literal characters, and these must stay in the text when it is edited.
 */
namespace net.elmedex.utils
{
	/// <summary>
	/// Declares no fields or members of its own beyond the Init override, so everything this locale
	/// adds is the set of pairs written into the strings table inherited through Locale.
	/// </summary>
	public class SpanishLocale:Locale
	{
		/// <summary>
		/// Each statement is an independent assignment by key, with no reads, checks or dependence
		/// on earlier entries. Lines can therefore be regrouped or added without affecting their
		/// neighbours. Keys loosely share prefixes by screen or feature, such as message_,
		/// file_browser_, settings_ and device_, but nothing in the method relies on that grouping.
		/// </summary>
		protected override void Init ()
		{
			strings ["app_name"] = "JalvoTor";
			// This text is plain with no markers, unlike the templated entries further down that
			// embed $1-style placeholders.
			strings ["notification_exit"] = "Presiona una vez mas para salir";
			strings ["mail_to_errors"] = "error@sharehub.example";
			// The progressive form under refresh_ing pairs with the plain verb on the previous
			// key, so the two are distinct keys even though they share a stem.
			strings ["refresh"] = "Actualizar";
			strings ["refreshing"] = "Actualizando ...";
			// yes and no, and on and off, are stored as separate short words. The yes value here
			// is written without an accent, while the file_choose_type_yes_no text further down
			// spells it with one, so the two may not match exactly on screen.
			strings ["yes"] = "Si";
			strings ["no"] = "No";
			strings ["on"] = "Encendido";
			strings ["off"] = "Apagado";
			strings ["send"] = "Enviar";
			strings ["wifi_disabled"] = "Wifi deshabilitado";
			strings ["wifi_not_connected"] = "No estás conectado a una red Wifi";
			strings ["network_not_connected"] = "No estás conectado a una red";
			// Keys under select_ and current_ both contain the word for folder. Changing one does
			// not affect the other, because each key holds its own copy of the text.
			strings ["select_current_directory"] = "Selecciona la carpeta actual";
			strings ["cancel"] = "Cancelar";
			strings ["save"] = "Guardar";
			strings ["close"] = "Cerrar";
			strings ["stop"] = "Detener";
			strings ["current"] = "Actual";
			strings ["current_directory"] = "Carpeta actual";
			// A generic fallback message. Its text carries no marker, so it cannot include any
			// detail about the error itself.
			strings ["unexpected_error"] = "Disculpa, ha ocurrido un error inesperado";
			// Clipboard-related keys throughout this table, including copied_to_clipboard and the
			// clipboard_ and settings_clipboard_ groups, use the same Spanish noun for the
			// clipboard. Keeping that noun consistent keeps the feature named the same way across
			// screens.
			strings ["copied_to_clipboard"] = "El texto ha sido copiado a la bitácora";
			strings ["copy"] = "Copiar";
			strings ["share"] = "Compartir";
			strings ["accept"] = "Aceptar";
			strings ["reject"] = "Rechazar";
			// file and files form a singular and plural pair of lowercase nouns. Here they sit
			// beside the capitalised file_type and directory_type labels, which are a separate
			// pair.
			strings ["file"] = "archivo";
			strings ["files"] = "archivos";
			strings ["directory_type"] = "Carpeta";
			strings ["file_type"] = "Archivo";
			strings ["exit"] = "Salir";
			strings ["open"] = "Abrir";
			strings ["about"] = "Sobre la aplicación";
			strings ["version"] = "Versión";
			// A plain sentence with no marker, so it does not name the file or its type.
			strings ["no_suitable_intent"] = "Actualmente no cuentas con una aplicación capaz de abrir este tipo de archivo";
			// The rate_me_ and support_me_ entries come in title and text pairs, and support_me_
			// adds a button label. Inside the C# literals, \" produces a plain double quote, so
			// the Pro wording shows up between quotation marks.
			strings ["rate_me_title"] = "Nos encanta tener mas amigos";
			strings ["rate_me_text"] = "Nos interesa saber lo que piensas de la aplicación. ¿Te gustaría escribir una reseña o quizás darle una calificación?";
			strings ["support_me_title"] = "Contribuye a la evolución de la aplicación";
			strings ["support_me_text"] = "Si te interesa contribuir al desarrollo de la aplicación, por favor considera pagar por la versión \"Pro\".";
			strings ["support_me_button_buy"] = "Hazte \"Pro\"";
			// offline, online and blocked are short status words. Longer sentences about devices
			// being offline are stored under their own keys, such as device_is_offline and
			// sending_file_offline, and do not reuse these.
			strings ["offline"] = "Fuera de línea";
			strings ["online"] = "En línea";
			strings ["blocked"] = "Bloqueado";
			strings ["retry"] = "Reintentar";
			strings ["reply"] = "Responder";
			// The menu_ keys hold menu captions. menu_refresh_sms repeats the text of refresh but
			// stays its own key, so either can be reworded without touching the other.
			strings ["menu_refresh_devices"] = "Buscar nuevos dispositivos";
			strings ["menu_delete_all_messages"] = "Eliminar todos los mensajes";
			strings ["menu_delete_all_non_text_messages"] = "Eliminar todos los mensajes que no contienen texto";
			strings ["menu_delete_all_sms"] = "Eliminar todos los SMS";
			strings ["menu_refresh_sms"] = "Actualizar";
			strings ["menu_filter_sms"] = "Filtrar SMS por contacto";
			// The message_delete_ keys come in title and question pairs for deleting all messages,
			// deleting one, and deleting several. The all and multi titles share the same text
			// under different keys.
			strings ["message_title"] = "MENSAJES";
			strings ["message_delete_all_title"] = "Eliminar mensajes";
			strings ["message_delete_all_question"] = "¿Deseas eliminar todos los mensajes?";
			strings ["message_delete_all_non_text_question"] = "¿Deseas eliminar todos los mensajes que no contengan texto o enlaces?";
			strings ["message_delete_title"] = "Eliminar mensaje";
			strings ["message_delete_question"] = "¿Deseas eliminar el mensaje seleccionado?";
			strings ["message_delete_multi_title"] = "Eliminar mensajes";
			strings ["message_delete_multi_question"] = "¿Deseas eliminar los mensajes seleccionados?";
			// The three input hints cover typing a new message, forwarding one selected message,
			// and forwarding several. Each ends with a space and an ellipsis as literal text.
			strings ["message_input_hint"] = "Escribe un mensaje ...";
			strings ["message_input_forward_hint"] = "Reenvía el mensaje seleccionado ...";
			strings ["message_input_forward_multi_hint"] = "Reenvía los mensajes seleccionados ...";
			// The message_device_list_ values read as choices in a recipient list. Online,
			// authorized, non_authorized and all are separate entries, and to_me is the option of
			// sending to oneself as a note.
			strings ["message_device_list_prompt"] = "Enviar a ...";
			strings ["message_device_list_online"] = "Todos los dispositivos en línea";
			strings ["message_device_list_authorized"] = "Todos los dispositivos conocidos";
			strings ["message_device_list_authorized_online"] = "Todos los dispositivos en línea conocidos";
			strings ["message_device_list_non_authorized"] = "Todos los dispositivos temporales";
			strings ["message_device_list_all"] = "Todos los dispositivos";
			strings ["message_device_list_to_me"] = "A mí (como una nota)";
			strings ["message_device_select_one"] = "Selecciona un dispositivo de la lista";
			// The three no_suitable_device_found sentences differ by what is being sent: a
			// message, a file or a poke. Only the file and poke versions require the device to be
			// online.
			strings ["message_device_no_suitable_device_found"] = "No existe un dispositivo capaz de recibir el mensaje";
			strings ["message_file_no_suitable_device_found"] = "No existe un dispositivo en línea que sea capaz de recibir el archivo";
			strings ["message_poke_no_suitable_device_found"] = "No existe un dispositivo en línea que sea capaz de recibir el toque";
			strings ["message_forwarding"] = "Los mensajes han sido reenviados";
			strings ["message_forwarding_title"] = "Reenviar mensajes";
			// Contains one marker, $1, wrapped in escaped quotes. The literal sequence \"$1\"
			// becomes "$1" in the stored string.
			strings ["message_forwarding_question"] = "¿Deseas reenviar todos los mensajes seleccionados a \"$1\"?";
			strings ["message_to"] = "Para:";
			strings ["message_select_device"] = "Seleccionar dispositivo";
			// The error texts under file_directory_ name the action that failed, access or save,
			// but carry no marker for the folder path.
			strings ["file_directory_error"] = "No se puede acceder la carpeta seleccionada";
			strings ["file_directory_save_error"] = "No se puede guardar a la carpeta seleccionada";
			// sending_file, sending_file_to and sending_file_selected_devices are sentence
			// fragments. Read in that order they form "Enviando … a los dispositivos
			// seleccionados", so their order in a sentence is fixed by whatever joins them, not by
			// this table.
			strings ["sending_file"] = "Enviando";
			strings ["sending_file_to"] = "a";
			strings ["sending_file_selected_devices"] = "los dispositivos seleccionados";
			// The cancellation texts each hold a single $1 in quotes. The two sending_ entries
			// differ by cause, the device being offline or the receiver refusing, and the
			// receiving_ entry covers the sender's side.
			strings ["sending_file_device_offline"] = "El envío del archivo a \"$1\" ha sido cancelado, el dispositivo no está en línea";
			strings ["sending_file_cancelled_receiver"] = "El envío del archivo a \"$1\" fue cancelado por el receptor";
			strings ["receiving_file_cancelled_sender"] = "La recepción del archivo de \"$1\" fue cancelada por el remitente";
			// The timeout entries are split into titles, and into texts for folders (dir) and
			// files. Each text carries $1 and $2 in that order, with $1 always the party that
			// timed out and $2 the item being transferred, according to the wording.
			strings ["sending_file_timeout_title"] = "Se acabó el tiempo de espera para el envío de archivos";
			strings ["receiving_file_timeout_title"] = "Se acabó el tiempo de espera para la recepción de archivos";
			strings ["sending_dir_timeout_text"] = "Se le acabó el tiempo de espera al receptor \"$1\" para la recepción de la carpeta \"$2\"";
			strings ["receiving_dir_timeout_text"] = "Se le acabó el tiempo de espera al remitente \"$1\" para enviar la carpeta \"$2\"";
			strings ["sending_file_timeout_text"] = "Se le acabó el tiempo de espera al receptor \"$1\" para aceptar el archivo \"$2\"";
			strings ["receiving_file_timeout_text"] = "Se le acabó el tiempo de espera al remitente \"$1\" para enviar el archivo \"$2\"";
			// The onerror texts place $1 before $2 in both directions. Compared with the timeout
			// texts, the roles of the two markers are swapped: here the item comes first and the
			// device second.
			strings ["sending_file_onerror_text"] = "Ocurrió un error al enviar \"$1\" a \"$2\". Compruebe su conexión e inténtelo de nuevo.";
			strings ["receiving_file_onerror_text"] = "Ocurrió un error al recibir \"$1\" de \"$2\". Compruebe su conexión e inténtelo de nuevo.";
			// Despite its timeout key, this text advises picking a folder with fewer files and
			// holds no marker.
			strings ["file_retrieving_timeout"] = "Por favor seleccione una carpeta con menos archivos";
			strings ["file_incoming_title"] = "Archivo entrante";
			// This is the entry with the most markers, $1 through $4 in numeric order. $1 is
			// quoted, $2 and $3 sit side by side separated only by a space, and $4 follows the
			// preposition de. Any rewording has to keep all four.
			strings ["file_incoming_text"] = "\"$1\" te quiere enviar $2 $3 de $4.";
			strings ["sending_file_title"] = "Enviando archivo";
			strings ["receiving_file_title"] = "Recibiendo archivo";
			// The in-progress and finished texts for sending and receiving each carry a quoted $1
			// followed by a quoted $2, with a to (a) or from (de) preposition between them.
			strings ["sending_file_text"] = "Enviando \"$1\" a \"$2\"";
			strings ["sending_file_finished_text"] = "Finalizó el envío de \"$1\" a \"$2\"";
			strings ["receiving_file_text"] = "Recibiendo \"$1\" de \"$2\"";
			strings ["receiving_file_finished_text"] = "Finalizó la recepción de \\\"$1\\\" de \\\"$2\\\"";
			// Lowercase status fragments for a queued or failed transfer: rejected, offline and
			// queued. They start in lowercase, so they read as add-ons to another label rather
			// than as full sentences.
			strings ["sending_file_rejected"] = "archivo rechazado";
			strings ["sending_file_offline"] = "dispositivo fuera de línea";
			strings ["sending_file_in_queue"] = "en cola";
			// Download and upload progress labels, single nouns with no marker for a percentage or
			// a byte count.
			strings ["file_download_progress"] = "Descarga";
			strings ["file_upload_progress"] = "Subida";
			strings ["file_sending_no_files_in_dir"] = "La carpeta seleccionada no contiene archivos, el archivo no existe o no se puede leer";
			// file_choose_type asks the question, and file_choose_type_yes_no further down
			// explains which answer picks a file and which picks a folder. The two have to agree
			// if either is reworded.
			strings ["file_choose_type"] = "¿Quieres enviar un archivo o una carpeta?";
			strings ["file_open_containing_folder"] = "Abrir la ubicación del archivo";
			strings ["file_open"] = "Abrir archivo";
			strings ["folder_open"] = "Abrir carpeta";
			strings ["select_file_to_send"] = "Seleccione el los archivo(s) o carpeta a enviar";
			// The device list uses two groups named by the next two keys: known devices
			// (authorized) and temporary devices (other). Later keys use the same two words for
			// the same split.
			strings ["device_title"] = "Dispositivos";
			strings ["device_authorized_devices_title"] = "Conocidos";
			strings ["device_other_devices_title"] = "Temporales";
			// The authorize and unauthorize entries come as title and question pairs that add a
			// device to, or remove it from, the known list.
			strings ["device_authorize_device_title"] = "Agregar a dispositivos conocidos";
			strings ["device_unauthorize_device_title"] = "Quitar dispositivo conocido";
			strings ["device_authorize_device_question"] = "¿Deseas agregar el dispositivo seleccionado?";
			strings ["device_unauthorize_device_question"] = "¿Deseas quitar el dispositivo seleccionado?";
			// Each per-device toggle in this run has a title plus an enable_question and a
			// disable_question. The pattern repeats for sending notifications, receiving
			// notifications and auto-accepting files.
			strings ["device_send_my_notifications_title"] = "Enviar notificaciones";
			strings ["device_send_my_notifications_enable_question"] = "¿Desea enviar todas las notificaciones de este dispositivo al dispositivo seleccionado?";
			strings ["device_send_my_notifications_disable_question"] = "¿Desea parar de enviar notificaciones de este dispositivo al dispositivo seleccionado?";
			strings ["device_receive_notifications_title"] = "Recibir notificaciones";
			strings ["device_receive_notifications_enable_question"] = "¿Desea recibir todas las notificaciones del dispositivo seleccionado?";
			strings ["device_receive_notifications_disable_question"] = "¿Desea parar de recibir las notificaciones del dispositivo seleccionado?";
			strings ["device_auto_file_in_title"] = "Auto aceptar archivos";
			strings ["device_auto_file_in_enable_question"] = "¿Desea aceptar automáticamente todos los archivos y carpetas del dispositivo seleccionado?";
			strings ["device_auto_file_in_disable_question"] = "¿Desea parar de aceptar automáticamente todos los archivos y carpetas del dispositivo seleccionado?";
			// Banned and unbanned texts use the blocked and unblocked wording. The block and
			// unblock menu labels further down are separate keys that use the same verb.
			strings ["device_banned"] = "El dispositivo está bloqueado";
			strings ["device_unbanned"] = "El dispositivo está desbloqueado";
			strings ["device_is_offline"] = "El dispositivo está fuera de línea";
			// poke_delivered and poke_text are lowercase fragments that read as continuations
			// after a device name. multi_poke_delivered is a full sentence.
			strings ["poke_delivered"] = "toque recibido";
			strings ["multi_poke_delivered"] = "El dispositivo ha recibido un toque";
			strings ["poke_text"] = "te ha enviado un toque";
			strings ["device_send_file_offline"] = "Solo puedes enviar archivos a dispositivos en línea";
			strings ["device_poke_offline"] = "Solo puedes enviar toques a dispositivos en línea";
			// The device_help_quote_ entries are numbered 1 to 7, with an extra 4_1. Two of them
			// contain site references as plain text, and none of them has a marker.
			strings ["device_help_quote_1"] = "Conectarse nunca había sido tan fácil";
			strings ["device_help_quote_2"] = "Al instalar JalvoTor en tus demás dispositivos podrás comenzar a compartir tus archivos, enlaces, mensajes y notificaciones.";
			strings ["device_help_quote_3"] = "Puedes enviar una foto recién tomada a uno de tus amigos que se encuentre cerca utilizando tu propio WiFi hotspot.";
			strings ["device_help_quote_4"] = "Si deseas aprender mas de JalvoTor o si deseas descargar nuestro programa para Windows, MacOS o Linux, visita www.sharehub.example.";
			strings ["device_help_quote_4_1"] = "Lea las preguntas mas frecuentes en (www.sharehub.example/faq.html) si necesitas ayuda.";
			strings ["device_help_quote_5"] = "Bien! Hay dispositivos en la lista temporal.";
			strings ["device_help_quote_6"] = "Pulsa el nombre del dispositivo para agregarlo a la lista de dispositivos conocidos.";
			strings ["device_help_quote_7"] = "TIP: Si desea aceptar los toques de dispositivos temporales puede cambiar la configuración en \"Ajustes\".";
			// Menu labels for managing the known list and blocking. add_to_trusted and
			// remove_from_trusted use the word known, matching the authorized and unauthorized
			// wording above.
			strings ["device_add_to_trusted"] = "Añadir a dispositivos conocidos";
			strings ["device_remove_from_trusted"] = "Quitar de dispositivos conocidos";
			strings ["device_block"] = "Bloquear dispositivo";
			strings ["device_unblock"] = "Desbloquear dispositivo";
			strings ["device_manage"] = "Gestionar dispositivos";
			strings ["show_all_sms"] = "Todos los SMS";
			// The notifications_settings_ group covers a description, an empty-state message and a
			// view-type label. The view-type label repeats the text of
			// settings_notifications_view_type under a different key.
			strings ["notifications_settings_title"] = "Ajustes de notificación";
			strings ["notifications_settings_description"] = "En este lugar puedes configurar las notificaciones entrantes de dispositivos conocidos";
			strings ["notifications_settings_empty"] = "Aún no has recibido ninguna notificación.";
			strings ["notifications_settings_view_type"] = "Ver como";
			// The two warn_enable texts differ only in the accessibility or security key and a
			// space before the first \n. Each \n\n in the literal creates a blank line before the
			// final sentence.
			strings ["notifications_warn_enable_title"] = "Activar lector de notificaciones";
			strings ["notifications_warn_enable_accessibility"] = "Debes permitirle a la aplicación poder ver notificaciones. \n\nPorfavor lea las preguntas mas frecuentes.";
			strings ["notifications_warn_enable_security"] = "Debes permitirle a la aplicación poder ver notificaciones.\n\nPorfavor lea las preguntas mas frecuentes.";
			strings ["notifications_toast_title"] = "Notificación entrante de";
			// Phone call titles, plus phone_app_name, a one-word label for the phone app.
			strings ["phone_incoming_title"] = "Llamada entrante";
			strings ["phone_missed_title"] = "Llamada perdida";
			strings ["phone_app_name"] = "Teléfono";
			// The settings_ keys give the section titles and options of the settings screen.
			// Section titles end in _title, and the entries after each title belong to that
			// section by name.
			strings ["settings_title"] = "Ajustes";
			strings ["settings_my_device_title"] = "Este dispositivo";
			strings ["settings_mydevice_name"] = "Nombre";
			strings ["settings_privacy_title"] = "Privacidad";
			// The two visibility options split by known and temporary devices, in the same way as
			// the pokes and clipboard options further down.
			strings ["settings_visibility_authorized"] = "Visible para dispositivos conocidos";
			strings ["settings_visibility_unauthorized"] = "Visible para dispositivos temporales";
			strings ["settings_sound"] = "Sonidos";
			strings ["settings_sound_notifications"] = "Notificaciones";
			strings ["settings_sound_pokes"] = "Toques";
			strings ["settings_sound_messages"] = "Mensajes";
			strings ["settings_messages_title"] = "Mensajes";
			// The message options describe widening both the list and acceptance to every device,
			// not only known ones, and deleting entries whose files are gone, with that deletion
			// happening at startup, as stated in the text.
			strings ["settings_send_messages"] = "Mostrar todos los dispositivos en la lista (no solo los conocidos)";
			strings ["settings_accept_messages"] = "Aceptar mensajes de todos los dispositivos (no solo los conocidos)";
			strings ["settings_delete_messages_missing_files"] = "Eliminar automáticamente las entradas cuyas archivos fueron borrados (al iniciar)";
			strings ["settings_files_title"] = "Archivos";
			strings ["settings_accept_files"] = "Aceptar archivos de todos los dispositivos (no solo los conocidos)";
			// The default-folder entries include one general folder and one each for photo, video,
			// audio and document, plus the option to save by type. The & is a literal character in
			// these values.
			strings ["settings_default_folder"] = "Carpeta predefinida para todos los archivos entrantes & carpetas";
			strings ["settings_save_folders_by_type"] = "Guardar archivos entrantes en carpetas distintas según el tipo de archivo";
			strings ["settings_default_folder_photo"] = "Carpeta predefinida para fotos & archivo de foto";
			strings ["settings_default_folder_video"] = "Carpeta predefinida para videos & archivo de video";
			strings ["settings_default_folder_audio"] = "Carpeta predefinida para audio & archivo de audio";
			strings ["settings_default_folder_document"] = "Carpeta predefinida para documentos";
			// settings_notifications is a checkbox caption, and settings_notifications_title is
			// the section heading. The hide and force options both say in the text that they
			// override per-device settings.
			strings ["settings_notifications"] = "Mostrar las notificaciones de la aplicación";
			strings ["settings_notifications_title"] = "Notificaciones";
			strings ["settings_hide_others_notifications"] = "Ocultar las notificaciones recibidas de dispositivos conocidos (ignora los ajustes de dispositivo)";
			strings ["settings_send_notifications_force"] = "Enviar mis notificaciones a todos los dispositivos conocidos (ignora los ajustes de dispositivo)";
			strings ["settings_notifications_view_type"] = "Ver como";
			// The three view types are toast, notification and popup, and the default key labels
			// the choice. Two of these values are the English words left as written.
			strings ["settings_notifications_view_type_toast"] = "Toast";
			strings ["settings_notifications_view_type_notification"] = "Notificación";
			strings ["settings_notifications_view_type_popup"] = "Popup";
			strings ["settings_notifications_view_type_default"] = "Tipo de vista predeterminada";
			strings ["settings_more_notifications_settings"] = "Mas ajustes de notificación ...";
			// Pokes settings split by known and temporary devices, with one entry for each.
			strings ["settings_pokes_title"] = "Toques";
			strings ["settings_pokes_authorized"] = "Aceptar toques de dispositivos conocidos";
			strings ["settings_pokes_unauthorized"] = "Aceptar toques de dispositivos temporales";
			// The hotspot entries cover the section title, the create and open options, SSID and
			// password fields, hiding the SSID, and three error texts.
			strings ["settings_wifi_hotspot_title"] = "WiFi Hotspot";
			strings ["settings_create_wifi_hotspot"] = "Crear un WiFi Hotspot";
			strings ["settings_create_wifi_hotspot_open"] = "Hotspot Abierto(sin contraseña)";
			strings ["settings_wifi_hotspot_name"] = "Nombre (SSID)";
			strings ["settings_wifi_hotspot_keypass"] = "Contraseña";
			strings ["settings_wifi_hidden"] = "Desactivar la emisión de SSID (cuando esté disponible)";
			strings ["settings_hotspot_creation_error"] = "No es posible crear un WiFi Hotspot";
			strings ["settings_hotspot_name_invalid"] = "El nombre del Hotspot no es valido";
			// This text states the password range of 8 to 63 characters. Nothing in Init checks
			// that range; it is only the wording shown.
			strings ["settings_hotspot_passphrase_invalid"] = "La contraseña del Hotsmot debe contener entre 8 y 63 caracteres";
			strings ["settings_hotspot_open_android_settings"] = "Abrir los ajustes de Hotspot de Android sin que se me notifique";
			strings ["app_copyright"] = "© 2017-2019 ShareHub.example. Todos los derechos reservados.";
			strings ["app_site"] = "ShareHub.example";
			strings ["download_windows"] = "Descargar otras versiones";
			// The maintenance group covers backup and restore. Both the backup ok text and the
			// restore texts contain a single quoted $1, while the backup error text has none.
			strings ["settings_maintenance_title"] = "Mantenimiento";
			strings ["settings_maintenance_backup"] = "Respaldar";
			strings ["settings_maintenance_restore"] = "Restaurar";
			strings ["settings_maintenance_backup_ok"] = "Crear un respaldo en \"$1\"";
			strings ["settings_maintenance_backup_on_errror"] = "No es posible crear un respaldo";
			strings ["settings_maintenance_restore_question"] = "¿Desea reemplazar toda la información existente (mensajes, dispositivos, ajustes, preferencias) desde un archivo de respaldo?";
			strings ["settings_maintenance_restore_ok"] = "Se ha restaurado el archivo de respaldo \"$1\"";
			strings ["settings_maintenance_restore_on_errror"] = "No es posible restaurar el archivo de respaldo \"$1\"";
			// Language and colour labels. The black-theme purchase texts follow as title, text, a
			// buy button and a preview button.
			strings ["settings_language_title"] = "Idioma";
			strings ["settings_color"] = "Color";
			strings ["settings_buy_black_theme_title"] = "Contribuye a la evolución de la aplicación";
			strings ["settings_buy_black_theme_text"] = "Este color está disponible en la versión \"Pro\".\n\nSi desea contribuir al desarrollo de esta aplicación, considere pagar por la versión \"Pro\".";
			strings ["settings_buy_black_theme_button_buy"] = "Sé \"Pro\"";
			strings ["settings_buy_black_theme_button_preview"] = "Vista previa";
			// The clipboard settings again split by known and temporary devices. The
			// never_unauthorized entry is a single always-reject option.
			strings ["settings_clipboard_title"] = "Bitácora";
			strings ["settings_clipboard_prompt_authorized"] = "Sin notificación cuando se envía a dispositivos conocidos";
			strings ["settings_clipboard_prompt_unauthorized"] = "Sin notificación cuando se envía a dispositivos temporales";
			strings ["settings_clipboard_never_unauthorized"] = "Siempre rechazar la recepción de archivos desde dispositivos temporales";
			// settings_keep_alive_foreground begins in lowercase with y (and), so it reads as a
			// continuation of the keep_alive_notification sentence.
			strings ["settings_keep_alive_notification"] = "Mantener la aplicación ejecutándose en la memoria";
			strings ["settings_keep_alive_foreground"] = "y crea un servicio en primer plano.";
			strings ["settings_hide_tab_title"] = "Ocultar la pestaña del título";
			strings ["settings_hide_file_brower_icon"] = "Esconder el icono del \"explorador de archivos \"";
			strings ["popup_notification_permission_warn"] = "Debes conceder el permiso de \"Dibujar sobre otras aplicaciones\" (VENTANA_DE_ALERTA_DEL_SISTEMA) para ver las notificaciones como popup";
			strings ["settings_temperature_unit"] = "Temperatura";
			// The four window-corner choices are keyed tr, br, bl and tl, and their values name
			// the corners top-right, bottom-right, bottom-left and top-left in that order.
			strings ["settings_notification_win_place_title"] = "Ubicación de la ventana de notificación";
			strings ["settings_notification_win_place_tr"] = "Arriba a la derecha";
			strings ["settings_notification_win_place_br"] = "Abajo a la derecha";
			strings ["settings_notification_win_place_bl"] = "Abajo a la izquierda";
			strings ["settings_notification_win_place_tl"] = "Arriba a la izquierda";
			// The share_listener_ group holds the prompt, warnings and progress texts for sending
			// shared content. The last entry states that the Go edition can share only files, not
			// text.
			strings ["share_listener_title"] = "Enviar a ...";
			strings ["share_listener_cant_share"] = "Advertencia: no se ha encontrado ningún método para compartir.";
			strings ["share_listener_no_suitable_device_found"] = "No se ha encontrado ningún dispositivo capaz de la recepción";
			strings ["share_listener_send_it"] = "Envíalo";
			strings ["share_listener_sending_message"] = "Enviando mensaje";
			strings ["share_listener_sending_file"] = "Enviando archivo";
			strings ["share_listener_empty"] = "No hay dispositivos en línea";
			strings ["share_listener_go_cant_share_text"] = "No puedes compartir texto con la versión Go, solo archivos.";
			// Per-device settings screen: title, not-found message, original-name label, and the
			// phone and SMS toggles. The & in these values is literal.
			strings ["device_settings_title"] = "Ajustes del dispositivo";
			strings ["device_settings_not_found"] = "Dispositivo no encontrado";
			strings ["device_settings_original_name"] = "Nombre original:";
			strings ["device_settings_receive_phone_sms"] = "Recibir llamadas y & SMS";
			strings ["device_settings_send_phone_sms"] = "Enviar llamadas y & SMS";
			strings ["device_phone_sms_title"] = "LLamadas & SMS";
			// Phone and SMS enable and disable questions come in send and receive pairs, using the
			// same title and question pattern as the other per-device toggles.
			strings ["device_phone_send_sms_enable_question"] = "¿Deseas habilitar al dispositivo seleccionado para que gestione llamadas y SMS?";
			strings ["device_phone_send_sms_disable_question"] = "¿Deseas deshabilitar al dispositivo seleccionado para que no pueda gestionar llamadas y SMS?";
			strings ["device_phone_receive_sms_enable_question"] = "¿Desea gestionar las llamadas y SMS del dispositivo seleccionado?";
			strings ["device_phone_receive_sms_disable_question"] = "¿Desea deshabilitar la gestión de llamadas y SMS para el dispositivo seleccionado?";
			// These four info texts each hold one quoted $1. Their wording asks the user to
			// configure that device so it accepts or sends calls, SMS or notifications with this
			// one.
			strings ["device_phone_enable_other_receive_info"] = "Debes configurar \"$1\" para que pueda aceptar llamadas y SMS de este dispositivo.";
			strings ["device_phone_enable_other_send_info"] = "Debes configurar \"$1\" para que pueda enviar llamadas y SMS a este dispositivo.";
			strings ["device_phone_reopen_page"] = "Por favor regrese a la lista de dispositivos y vuelva a abrir esta página para aplicar los cambios.";
			strings ["device_notifications_enable_other_receive_info"] = "Debes configurar \"$1\" para que pueda aceptar notificaciones de este dispositivo.";
			strings ["device_notifications_enable_other_send_info"] = "Debes configurar \"$1\" para que pueda enviar notificaciones a este dispositivo.";
			// The clipboard toggles follow the usual title, enable and disable pattern, once for
			// receiving and once for sending.
			strings ["device_receive_clipboard_title"] = "Auto aceptar entradas de la bitácora";
			strings ["device_receive_clipboard_enable_question"] = "¿Desea recibir las entradas de la bitácora del dispositivo seleccionado?";
			strings ["device_receive_clipboard_disable_question"] = "¿Desea dejar de recibir las entradas de la bitácora del dispositivo seleccionado?";
			strings ["device_send_my_clipboard_title"] = "Auto enviar las entradas de la bitácora";
			strings ["device_send_my_clipboard_enable_question"] = "¿Desea enviar las entradas de la bitácora al dispositivo seleccionado?";
			strings ["device_send_my_clipboard_disable_question"] = "¿Desea parar de enviar las entradas de la bitácora al dispositivo seleccionado?";
			// Purchase prompt for per-device features, with \n\n giving a blank line between the
			// two paragraphs.
			strings ["device_settings_buy_text"] = "Esta característica solo está disponible en la versión \"Pro\".\n\nSi desea contribuir al desarrollo de la aplicación, por favor considere pagar por la versión \"Pro\".";
			strings ["device_send_info_title"] = "Enviar información del dispositivo";
			strings ["device_send_info_enable_question"] = "¿Desea enviar la información del dispositivo al dispositivo seleccionado?";
			strings ["device_send_info_disable_question"] = "¿Desea parar de enviar la información del dispositivo al dispositivo seleccionado?";
			// Device info, remote control and auto-open links each follow the title and question
			// pattern. The battery alert instead offers two comparison labels, less than and more
			// than.
			strings ["device_receive_rc_title"] = "Control remoto";
			strings ["device_receive_rc_enable_question"] = "¿Desea que este dispositivo pueda ser controlado vía remota?";
			strings ["device_receive_rc_disable_question"] = "¿Desea parar que este dispositivo pueda ser controlado vía remota?";
			strings ["device_battery_level_alert_title"] = "Alerta del nivel de batería";
			strings ["device_battery_level_alert_less_than"] = "Menos que";
			strings ["device_battery_level_alert_more_than"] = "Mayor que";
			strings ["device_auto_open_link_title"] = "Todos los enlaces abiertos";
			strings ["device_auto_open_link_enable_question"] = "¿Desea abrir los enlaces recibidos de otros dispositivos automáticamente?";
			strings ["device_auto_open_link_disable_question"] = "¿Desea parar de abrir los enlaces recibidos de otros dispositivos automáticamente?";
			// Contains two quoted markers, $1 and $2, standing for two choices described in the
			// sentence: grant everything, or choose individually.
			strings ["device_settings_grant_all"] = "Presione \"$1\" para darle al dispositivo todos los permisos necesarios o \"$2\" para elegir qué permisos conceder.";
			strings ["device_settings_device_title"] = "Dispositivo";
			strings ["device_settings_permissions_title"] = "Permisos";
			strings ["device_settings_connection_title"] = "Conexión";
			// Section titles for device, permissions and connection, plus the internal IP label.
			strings ["device_settings_internal_ip"] = "IP de la red interna";
			// The application_ keys are desktop-style options: start at boot, minimise to the
			// tray, and close to the tray.
			strings ["application_title"] = "Aplicación";
			strings ["application_startup_on_boot"] = "Iniciar la aplicación al iniciar el sistema";
			strings ["application_minimize_on_tray"] = "Minimizar a la barra de tareas";
			strings ["application_close_on_tray"] = "Minimizar a la barra al cerrar";
			// Hotspot progress texts, plus a notice sending the user to the Android settings
			// instead.
			strings ["hotspot_activating"] = "Activando hotspot";
			strings ["hotspot_deactivating"] = "Desactivando hotspot";
			strings ["hotspot_use_android_settings"] = "Debes habilitar/deshabilitar el hotspot desde los ajustes de Android";
			// Labels for the file browser. The _title entries name storage areas, media folders
			// and the all-items views, and file_browser_files repeats the lowercase plural noun
			// under its own key.
			strings ["app_name_file_browser"] = "Explorador de archivos de JalvoTor";
			strings ["file_browser_title"] = "Explorador de archivos";
			strings ["file_browser_bookmarks"] = "Marcadores";
			strings ["file_browser_files"] = "archivos";
			strings ["file_browser_internal_storage_title"] = "Almacenamiento interno";
			strings ["file_browser_external_storage_title"] = "Almacenamiento externo";
			strings ["file_browser_installed_apps_title"] = "Aplicaciones";
			strings ["file_browser_photos_folder_title"] = "Fotos";
			strings ["file_browser_photos_all_title"] = "Todas las imágenes";
			strings ["file_browser_pictures_folder_title"] = "Imágenes";
			strings ["file_browser_movies_folder_title"] = "Videos";
			strings ["file_browser_movies_all_title"] = "Todos los videos";
			strings ["file_browser_music_folder_title"] = "Música";
			strings ["file_browser_music_all_title"] = "Toda la música";
			strings ["file_browser_downloads_folder_title"] = "Descargas";
			strings ["file_browser_documents_folder_title"] = "Documentos";
			strings ["file_browser_documents_all_title"] = "Todos los documentos";
			strings ["file_browser_receiver"] = "Enviar a";
			// Delete questions are split into a single file and a folder with its contents, under
			// one shared title.
			strings ["file_browser_delete_title"] = "Eliminar archivos";
			strings ["file_browser_delete_question"] = "¿Deseas eliminar el archivo seleccionado?";
			strings ["file_browser_delete_folder_question"] = "¿Deseas eliminar la carpeta seleccionada así como todos los archivos que contiene?";
			strings ["file_browser_copy_exist_title"] = "Copiar archivo";
			// The copy and move conflict questions each contain a quoted $1 and a \n that puts the
			// question on its own line. The move version adds that the source file is removed.
			strings ["file_browser_copy_exist_question"] = "La carpeta destino ya contiene un archivo con el nombre \"$1\".\n¿Desea sobrescribir el archivo?";
			strings ["file_browser_move_exist_title"] = "Mover archivo";
			strings ["file_browser_move_exist_question"] = "La carpeta destino ya contiene un archivo con el nombre \"$1\".\n¿Desea sobrescribir el archivo y eliminarlo de la carpeta de origen?";
			strings ["file_browser_copy_file_title"] = "Copiando archivos";
			strings ["file_browser_move_file_title"] = "Moviendo archivos";
			// Paste guidance and the two errors for paste location and free space carry no
			// markers.
			strings ["file_browser_paste_file_toast"] = "Ve a la carpeta de destino para pegar los archivos";
			strings ["file_browser_cant_paste"] = "No puedes pegar aquí";
			strings ["file_browser_no_free_space"] = "No hay espacio de almacenamiento suficiente para pegar los archivos";
			// Menu captions for creating a folder or a .nomedia file and for switching between
			// list and grid view, followed by the matching error and prompt texts.
			strings ["file_browser_menu_create_folder"] = "Crear carpeta";
			strings ["file_browser_menu_create_nomedia"] = "Crear archivo \".nomedia\"";
			strings ["file_browser_menu_list_view"] = "Vista de Lista";
			strings ["file_browser_menu_grid_view"] = "vista de cuadrícula";
			strings ["file_browser_create_nomedia_error"] = "No puedes crear un archivo \".nomedia\" en esta carpeta";
			strings ["file_browser_create_folder_error"] = "No puedes crear una carpeta en este directorio";
			strings ["file_browser_create_folder_title"] = "Nombre de la carpeta";
			strings ["file_browser_create_folder_exist"] = "Ya existe una carpeta con ese nombre";
			strings ["file_browser_rename_file_title"] = "Renombrar archivo";
			strings ["file_browser_rename_file_exist"] = "Ya existe un archivo con ese nombre";
			strings ["file_browser_rename_file_error"] = "No puedes renombrar este archivo";
			strings ["file_browser_exit"] = "Cerrar";
			strings ["file_browser_space_free"] = "Libre";
			// Tab captions for the device screen, written in capitals like message_title.
			strings ["device_activity_tab_messages"] = "MENSAJES";
			strings ["device_activity_tab_sms"] = "SMS";
			strings ["device_activity_tab_info"] = "CENTRO DE CONTROL";
			strings ["device_activity_tab_settings"] = "AJUSTES";
			// The SMS input hints and delete dialogs follow the same title and question shape as
			// the message_ group. The kitkat error carries a quoted $1.
			strings ["sms_phone_input_hint"] = "Número telefónico...";
			strings ["sms_text_input_hint"] = "Texto SMS ...";
			strings ["sms_delete_all_title"] = "Eliminar SMS";
			strings ["sms_delete_all_question"] = "¿Desea eliminar todo los SMS?";
			strings ["sms_delete_title"] = "Eliminar SMS";
			strings ["sms_delete_question"] = "¿Desea eliminar el SMS seleccionado?";
			strings ["sms_delete_multi_title"] = "Eliminar SMS";
			strings ["sms_delete_multi_question"] = "¿Desea eliminar el SMS seleccionado?";
			strings ["sms_delete_error"] = "No se ha eliminado el SMS seleccionado";
			strings ["sms_delete_error_kitkat"] = "\"$1\" no puede eliminar SMS's (Limitación de Android)";
			strings ["sms_phone_number_missing"] = "Por favor escriba el número telefónico";
			strings ["sms_send_offline"] = "Solo se pueden enviar SMS's si el dispositivo remoto está en línea";
			// contact_number_added holds an unquoted $1, unlike most other markers in this table,
			// which sit inside escaped quotes.
			strings ["contact_title"] = "Contactos";
			strings ["contact_select_title"] = "Seleccione el número telefónico";
			strings ["contact_select_updating"] = "Actualizando contactos ...";
			strings ["contact_number_added"] = "El número telefónico $1 ha sido agregado";
			// The clipboard send and receive questions each combine a quoted $1, then \n\n for a
			// blank line, then a quoted $2.
			strings ["clipboard_send_question"] = "¿Desea enviar el contenido de la bitácora a \"$1\"?\n\nEl texto a enviar es: \"$2\".";
			strings ["clipboard_receive_question"] = "¿Desea aceptar e contenido de la bitácora de \"$1\"?\n\nEl texto es: \"$2\".";
			strings ["clipboard_is_empty"] = "La bitácora está vacía";
			strings ["clipboard_send_offline"] = "Solo se puede enviar el contenido de la bitácora a dispositivos en línea";
			strings ["clipboard_sending"] = "Enviando el contenido de la bitácora";
			// Media category titles, including all_files_title, which reads as a catch-all label.
			strings ["photos_title"] = "Fotos";
			strings ["music_title"] = "Música";
			strings ["videos_title"] = "Videos";
			strings ["documents_title"] = "Documentos";
			strings ["all_files_title"] = "Todos los archivos";
			strings ["share_app_bluetooth"] = "Comparte la aplicación JalvoTor";
			// Standalone labels for the SD card permission, the Go app name, the black theme and a
			// generic attention heading.
			strings ["sdcard_permission"] = "Permisos de la tarjeta SD";
			strings ["app_name_go"] = "JalvoTor Go";
			strings ["black_theme"] = "Tema negro";
			strings ["attention"] = "Atención";
			// The update group covers checking, downloading, failure, restart and waiting texts.
			// update_retry_as_admin asks the user to reopen the app with administrator rights.
			strings ["check_for_update"] = "Comprobar actualizaciones";
			strings ["download_update"] = "Descarga & instala la actualización";
			strings ["download_update_failed"] = "Ocurrió un error al intentar actualizar. Por favor intente descargar la versión actualizada desde el sitio web.";
			strings ["download_update_reboot"] = "Debes cerrar y abrir la aplicación para aplicar la actualización";
			strings ["download_update_wait"] = "Descarga en progreso, por favor espere ...";
			strings ["file_dont_exist"] = "El archivo no existe";
			strings ["file_exe_attention"] = "Este es un archivo ejecutable. ¿Desea ejecutarlo?";
			strings ["open_firewall"] = "Abrir el fire wall";
			strings ["send_current_directory"] = "Enviar la carpeta actual";
			strings ["settings_apply_language"] = "Debes cerrar y abrir la aplicación para aplicar los ajustes";
			strings ["update_retry_as_admin"] = "Por favor vuelva a abrir la aplicación en modo administrador e intente actualizar de nuevo.";
			// Holds one unquoted $1 after the colon. The ko and latest texts are the other two
			// outcomes of a version check and carry no marker.
			strings ["version_check_exist_newest"] = "Existe una nueva versión: $1";
			strings ["version_check_ko"] = "No es posible comprobar actualizaciones, inténtelo de nuevo mas tarde.";
			strings ["version_check_latest"] = "Actualmente tienes la versión mas reciente.";
			// The assignments from here on are written without a space before the bracket but work
			// the same way, storing one value per key.
			strings["browser_integration"] = "Integración con el navegador";
			strings["settings_notifications_win10"] = "Integrarse a las notificaciones de Windows 10";
			strings["settings_notifications_win10_install"] = "El icono de la aplicación debe estar instalado en el menú \"Inicio\"";
			// Titles for sending files and sending folders, plus the container for received items.
			strings["send_files_title"]="Enviar archivos";
			strings["send_folder_title"]="Enviar carpetas";
			strings["received_files_container_title"]="Recibir archivos y carpetas";
			strings["message_multi_receivers"]="Receptores múltiples";
			// The file dialog's title and two buttons. The cancel button has its own key even
			// though its text matches cancel.
			strings["file_dialog_title"]="Selecciones archivos/carpetas";
			strings["file_dialog_button_select"]="Seleccionar";
			strings["file_dialog_button_cancel"]="Cancelar";
			strings["closing_app"]="Cerrando, por favor espere ...";
			strings["reopen_to_apply_setting"]="Vuelva a abrir la ventana para aplicar las configuraciones.";
			// Explains that answering yes sends a file and answering no sends a folder, so it
			// depends on the yes and no wording above.
			strings["file_choose_type_yes_no"]="Presione \"Sí\" para enviar un archivo o \"No\" para enviar una carpeta.";
			strings["credits_title"] = "Créditos";
			strings["policy_accessibility_summary"] = "Read and share the notifications.";
			strings["policy_accessibility_description"] = "Use the accessibility permissions in order to read and share the notifications. You don't need that permission if you use Android version 4.3 or newer.";
			strings["policy_notification_listener_summary"] = "Read and share the notifications.";
			strings["policy_notification_listener_description"] = "Use the notification listener permissions in order to read and share the notifications.";
		}
	}
}
