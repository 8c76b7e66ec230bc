#nullable enable

namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation : IProPresenterTranslation
{
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_REPEAT_MONDAY_label() => $"Пн";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_DOWNLOAD_PLUGIN_message() => $"Требуется дополнительный плагин для AirCast";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_TEXT_ANIMATIONS_description() => $"Создавайте стильные анимированные слайды с текстом песен, не выходя из ProPresenter. Выберите текстовый объект в редакторе и примените анимацию текста в режиме «Появление». Затем настройте появление текста посимвольно, пословно или построчно, задайте темп и направление, а также добавьте плавное продолжение движения для большей эффектности.";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_DEFAULT_title() => $"По умолчанию";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_EMPTY_label() => $"Пустая компоновка — перетащите сюда токены группы, чтобы начать.";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MOVE_PROP_COLLECTION_NAME_title() => $"Упорядочить коллекции оверлеев";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_ALIGN_MIDDLE_title() => $"Выровнять по середине";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_DEVICE_NAME_label() => $"Название устройства";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_description() => $"Ошибка не позволяет загрузить рабочую область. Повторите попытку позже. Если проблема не исчезнет, обратитесь в службу поддержки.";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_PROGRESS_IMPORTING_message(object p0) => $"Импорт «{p0}»…";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_ADD_VIDEO_INPUT_label() => $"Добавить видеовход";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_AUDIO_NOT_SUPPORTED_alert() => $"Аудиофайлы не поддерживаются";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ALBUM_label() => $"Альбом";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_LABEL_SET_TITLE() => $"Задать ярлык";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILE_CONFLICT_label(object p0) => $"В {p0} уже есть файл";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_description() => $"Это действие нельзя отменить.";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_ADD_TO_PLAYLIST_BUTTON_title() => $"Добавить в плейлист";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILEIO_ERROR_EXCEPTION_message(object p0, object p1) => $"Не удалось выполнить действие с '{p0}':\r\n\r\n«{p1}»\r\n\r\nПерезапустите ProPresenter и повторите попытку. Если проблема не исчезла, свяжитесь со службой поддержки.";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_LAST_ACTIVE_message(object p0, object p1) => $"Последняя активность: {p0} на {p1}";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_IMAGES_INCLUDE_MEDIA_label() => $"Включить действия с мультимедиа";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SHOW_SPELLING_AND_GRAMMAR_title() => $"Показывать орфографию и грамматику";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_KEY_title() => $"Тональн.";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_VERTICALLY_BUTTON_tooltip() => $"Зеркально по вертикали";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_description() => $"Сбросить таймер по индексу 1-255";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_ALL() => $"Всё";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_INSERT_title() => $"Вставка";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_CONTENT_DESTINATION_PRESENTATION_title() => $"Презентация";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROCONTENT_PLAYLIST_FAVORITES_title() => $"Избранное";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_CHECK_FAILED_info() => $"ProPresenter не смог подключиться к серверу обновлений, поэтому программа не знает, доступно ли обновление. Пожалуйста, попробуйте позже.";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_REFLECTIONS_name() => $"Отражения (";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT() => $"Фоновый эффект";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PRESENTATIONS() => $"Презентации";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_WELCOME_title() => $"Добро пожаловать";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_FRAMERATE_24FPS_title() => $"24 к/с";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_ERROR_title() => $"Не удается скопировать рабочую область";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MULTITRACKS_PAGE_title() => $"MultiTracks";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_AUDIO_TRACK() => $"Задать аудиодорожку для выбранной шкалы времени";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CAPTURE_SETTINGS_LOGIN_BUTTON_title() => $"Войти";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_EXISTING_JIRA_TICKET_label() => $"Добавить к существующей задаче";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROP_CONTROL_DECK_OPEN_EDITOR_BUTTON_tooltip() => $"Открыть редактор оверлеев";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_GRAIN_SIZE_name() => $"Размер зерен";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_SET_plural() => $"Задать вставки";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_FIRST_SKIP_FOR_NOW_title() => $"Пока пропустить";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_PERMISSION_DENIED_description() => $"Папка существует, но настройки конфиденциальности или права доступа к папкам на этом компьютере не позволяют ProPresenter получить к ней доступ. Как только ProPresenter получит доступ, медиафайлы из этой папки появятся здесь.";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_NDI_INPUT_PAGE_title() => $"Обнаружение NDI-ввода";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_VELREREL_TIME_FORMAT_END_ITEM_ON_TIME_title() => $"Завершить элемент ко времени";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_ERROR_message() => $"Не удалось присоединиться к группе";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_PRO_CONTENT_DOWNLOAD_tooltip() => $"Загрузить из ProContent";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_IMAGES_FILENAME_placeholder() => $"Изображения слайдов";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_GUIDELINE_REPLACE_plural() => $"Заменить направляющие";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_HEADER_title() => $"Группы";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_CENTER_Y_name() => $"Центр по Y";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_WATERMARK_ALERT_message() => $"Приложение ProPresenter повреждено или изменено";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALIGNMENT() => $"Задать выравнивание";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_START_CAPTURE_ERROR_win32_label(object p0) => $"Ошибка при попытке запустить видеоконвертер. Обычно такое случается из-за устаревшего драйвера видеокарты. Попробуйте обновить драйвер; если после этого проблема не исчезнет, свяжитесь со службой поддержки. Код ошибки: {p0}";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_ON_CLICK_title() => $"По щелчку";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INVALID_FILENAME_INVALID_CHARACTERS_message(object p0) => $"В имени файла нельзя использовать следующие символы: {p0}";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_ALLOWANCE_USED_message(object p0) => $"Вы исчерпали лимит ProIntelligence на этот месяц. Он обновится {p0}.";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CRASH_RECOVERY_message() => $"Хотите перезапустить ProPresenter? Несохраненные изменения, возможно, будут утеряны.";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_STARTING_NUMBER() => $"Задать начальный номер в списке";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_TEST_PATTERN_FONT_label() => $"Шрифт";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COLLABORATION_ERROR_PRESENTATION_UNREADABLE_description() => $"Эту презентацию не удалось прочитать, поэтому её невозможно открыть. Это не затронуло ваши другие презентации. Обратитесь в службу поддержки за помощью в восстановлении файла.";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_label() => $"Размер";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_ROUTING_PROPRESENTER_CHANNEL_label() => $"Канал ProPresenter";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_PARAGRAPH_SPACING_label() => $"Отступ между абзацами";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_DATE_TOKEN_STYLE() => $"Задать формат даты";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_EFFECTS_TAB_ADD_EFFECT_tooltip() => $"Добавить эффект";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_360P301_title() => $"360p30 (1 Мбит/с)";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_VIDEO_DELAY_title() => $"Задержка видео";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_RESERVED_message(object p0) => $"Модификатор «{p0}» зарезервирован для альтернатив";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_JOINING_title() => $"Присоединение к Cloud Workspace";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_DISABLE_MESSAGES() => $"Отключить сообщения";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_VELREREL_PAGE_title() => $"VelreRel";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_PAYMENT_FAILED_UPDATE_PAYMENT_METHOD_title() => $"Обновить способ оплаты";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_SHOW_WEB_MESSAGES_tooltip() => $"Показать веб-доступ";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_24HOUR_BUTTON_title() => $"24 часа";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_RALVAVIA_label(object p0) => $"RALVAVIA №{p0}";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_FOOTER_DUPLICATES_RENAMED_label(object p0, object p1) => $"Каждый из файлов «{p0}» уже существует здесь более одного раза, поэтому эти экспортные файлы будут созданы с именами «{p1}»";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_ADOBE_FONTS() => $"Из Adobe Fonts";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_MASK_ADD_NEW_title() => $"Добавить новую маску";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_LOOK_BUTTON_label() => $"Вид зала";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_GLOBAL_SET_TRANSITION() => $"Задать переход";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_SOLO_title() => $"Соло";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL_SCALE_BEHAVIOR() => $"Задать поведение для масштабирования мультимед. заполнения текста";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SWIRL_name() => $"Вихрь";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_UNIVERSE_label() => $"Пространство";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_PREVIOUS_title() => $"Предыдущий";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_IMPORT_IMAGE_BEHAVIOR_title() => $"Поведение";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_PLAYLIST_PICKER_SEARCH_placeholder() => $"Поиск плейлистов";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_PLAYLIST_TEMPLATES() => $"Все шаблоны плейлистов";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_ENCODER_VALIDATION_FAILED_ALERT_CONTINUE_BUTTON_title() => $"Всё равно применить настройки";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_EDIT_LOOKS_title() => $"Редактировать виды зала...";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_PASTE_AND_MATCH_STYLE_ACTION() => $"Вставить с соответствием стиля";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_CLEAR_NEXT_SLIDE_MENU_ITEM_title() => $"Убрать следующий";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_HEADER_title() => $"СООБЩЕНИЯ";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUTS_title() => $"Видеовходы";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_info(object p0) => $"Возникли ошибки при перепривязке мультимедиа из {p0}";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_UNSUPPORTED_SCHEME_label() => $"ProPresenter может подключаться к потокам только по протоколам https или http.";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYLIST_ITEM_NEXT_title() => $"Следующий элемент";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CALENDAR_EVENT_SET_RECURRENCE_END_DATE() => $"Задать дату окончания повторения события";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_ACTIVATION_label() => $"Активация рабочей области";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_PRESENTATION_EDITOR_title() => $"Редактор презентации";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INTEGRATIONS_MULTITRACKS_title() => $"MultiTracks";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ATTACH_FILE_MENU_title() => $"Добавить вложения...";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_COLOR_label() => $"Цвет";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_PREFERENCES_UNREGISTER_ALERT_label() => $"Выйти из системы и удалить регистрацию этого конвертера Resi?";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_COPY_SLIDE_GUIDELINE_title() => $"Копировать направляющие";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_HOME_title() => $"На главную";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_tooltip() => $"Отображать ссылку на весь отрывок на каждом слайде.";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_ADD_LEFT_TABSTOP_title() => $"Табуляция: слева";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SONGSELECT_ERROR_NOT_LOGGED_IN() => $"Не выполнен вход. Выполните его в настройках ProPresenter.";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INVALID_UPLOAD_URL_message() => $"Внутренняя ошибка: недопустимый URL-адрес отправки вложения";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_PLAYLIST_UPDATE_AVAILABLE_tooltip() => $"Этот плейлист был изменен в APlay. Обновите плейлист, чтобы загрузить его последнюю версию.";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_LEARN_MORE_BUTTON_title() => $"Узнать больше";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_INSERT_TIMECODE_title() => $"Таймкод";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_FILE_EXPORT_LEGACY_WORKSPACE_title() => $"Устаревшая рабочая среда…";
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_SELECT_title() => $"Выбрать таймер";
}
