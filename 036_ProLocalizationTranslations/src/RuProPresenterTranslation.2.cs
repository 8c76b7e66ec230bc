using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation : IProPresenterTranslation {
	/// <inheritdoc cref='GetProPresenterAsync().GLOBAL.ON'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_ON() {
		return "Вкл.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().VISIBILITY_LINK.CONDITION.CAPTURE_SESSION_ACTIVE.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_ACTIVE_title() {
		return "Активен";
	}
	/// <inheritdoc cref='GetProPresenterAsync().TEXT_LINK.TEXT_TICKER_FILE_SOURCE.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_TEXT_TICKER_FILE_SOURCE_title() {
		return "Из файла";
	}
	/// <inheritdoc cref='GetProPresenterAsync().LOCALWORKSPACE.WORKSPACE.DIALOG_DELETE.description'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_description(object p0) {
		return string.Format("Вы уверены, что хотите удалить рабочую область {0}?", p0);
	}
	/// <inheritdoc cref='GetProPresenterAsync().EDITOR.RALVAVIA.INSPECTOR.DELETE_DENIED_ALERT.message'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_RALVAVIA_INSPECTOR_DELETE_DENIED_ALERT_message() {
		return "С RALVAVIA-слайда нельзя удалить последний привязанный к RALVAVIA элемент";
	}
	/// <inheritdoc cref='GetProPresenterAsync().STAGE.TAB.tooltip'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_TAB_tooltip() {
		return "Сцена";
	}
	/// <inheritdoc cref='GetProPresenterAsync().EDITOR.FOOTER.WIDTH.label'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_FOOTER_WIDTH_label() {
		return "Ш:";
	}
	/// <inheritdoc cref='GetProPresenterAsync().UNIFIED_ONBOARDING.PICKER.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_title() {
		return "Выберите рабочую область";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.DEVICE_SETTINGS_PAGE.NETWORK.ACTION.LISTEN.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_LISTEN_title() {
		return "Слушать";
	}
	/// <inheritdoc cref='GetProPresenterAsync().WELCOME_WINDOW.START_CREATING.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_START_CREATING_title() {
		return "Начать создание";
	}
	/// <inheritdoc cref='GetProPresenterAsync().MIGRATION_WINDOW.OPTIONS_MEDIA.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_WINDOW_OPTIONS_MEDIA_title() {
		return "Перенос медиа- и аудиокорзин";
	}
	/// <inheritdoc cref='GetProPresenterAsync().ACTION_TYPE.CAPTURE.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CAPTURE_title() {
		return "Захват";
	}
	/// <inheritdoc cref='GetProPresenterAsync().MAIN_TOOLBAR.EDIT_BUTTON.toolTip'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_EDIT_BUTTON_toolTip() {
		return "Редактирование выбранной презентации";
	}
	/// <inheritdoc cref='GetProPresenterAsync().AUDIENCE.LOOKS.MAKE_LIVE_BUTTON.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_MAKE_LIVE_BUTTON_title() {
		return "Сделать активным";
	}
	/// <inheritdoc cref='GetProPresenterAsync().DAMAGED_DOCUMENT.PLAYLISTS.name'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DAMAGED_DOCUMENT_PLAYLISTS_name() {
		return "Плейлисты";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.DEVICES.NETWORK.UDP.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_NETWORK_UDP_title() {
		return "Сеть (UDP)";
	}
	/// <inheritdoc cref='GetProPresenterAsync().DEVICES.PREFERENCES.GLOBAL.CACHE_OUTPUT.OFF'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF() {
		return "Выключить выход";
	}
	/// <inheritdoc cref='GetProPresenterAsync().EDITOR.BUILD.ADD_BUILD_BUTTON.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_ADD_BUILD_BUTTON_title() {
		return "Добавить построение...";
	}
	/// <inheritdoc cref='GetProPresenterAsync().IMPORT_ERROR.DAMAGED_FILE.info'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_DAMAGED_FILE_info() {
		return "Файл может быть поврежден или не относиться к формату ProPresenter.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().MESSAGES_WINDOW.DISMISS_OPTION.AFTER_TIME.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_title() {
		return "По истечении времени";
	}
	/// <inheritdoc cref='GetProPresenterAsync().COMMUNICATION_DEVICE.VDCP.description'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_VDCP_description() {
		return "VDCP позволяет управлять воспроизведением мультимедиа через протокол VDCP, обычно с видеомикшера.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().TIMERS.WINDOW.COUNTDOWN_DURATION.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_COUNTDOWN_DURATION_title() {
		return "Длительность:";
	}
	/// <inheritdoc cref='GetProPresenterAsync().ACTION_TYPE.WEB.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_WEB_title() {
		return "Сайт";
	}
	/// <inheritdoc cref='GetProPresenterAsync().UPDATES.OFFER_BETA_UPDATES.message'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_OFFER_BETA_UPDATES_message() {
		return "Хотите получать уведомления о выходе следующей бета-версии?";
	}
	/// <inheritdoc cref='GetProPresenterAsync().PROINTELLIGENCE.CANCEL_BUTTON.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_CANCEL_BUTTON_title() {
		return "Отменить";
	}
	/// <inheritdoc cref='GetProPresenterAsync().UNIFIED_ONBOARDING.PICKER.MODIFIED_HOUR'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOUR() {
		return "Изменено 1 час назад";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SCREEN_CONFIGURATION.EDGE_BLEND.TAB.CURVE.label'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_label() {
		return "Кривая";
	}
    /// <inheritdoc cref='GetProPresenterAsync().UNDO.DOCUMENT_CUE_ACTION.MESSAGE.SET_MESSAGE'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ACTION_MESSAGE_SET_MESSAGE() {
		return "Задать действие с сообщением";
	}
	/// <inheritdoc cref='GetProPresenterAsync().MAIN_MENU.VIEW.PROCONTENT.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_PROCONTENT_title() {
		return "ProContent";
	}
	/// <inheritdoc cref='GetProPresenterAsync().UNDO.EDITOR.TEXT.SHADOW.SET_COLOR'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_COLOR() {
		return "Задать цвет тени";
	}
	/// <inheritdoc cref='GetProPresenterAsync().GLOBAL.CANCEL_BUTTON.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_CANCEL_BUTTON_title() {
		return "Отмена";
	}
	/// <inheritdoc cref='GetProPresenterAsync().BIBLE.INFO_VIEW.REVISION.label'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_INFO_VIEW_REVISION_label() {
		return "Редакция:";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.INPUT_AUDIO_DEVICE.MENU.VIDEO.HEADER.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUT_AUDIO_DEVICE_MENU_VIDEO_HEADER_title() {
		return "Видео";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.GENERAL.RALVAVIA_REPORTING.COLUMN_COPYRIGHT.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_COLUMN_COPYRIGHT_title() {
		return "Авторские права";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SERVICE.PREFERENCES.VELREREL_ONLINE.ERROR.ENCODING_ERROR.message'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_ENCODING_ERROR_message(object p0) {
		return string.Format("Не удалось закодировать URL {0}", p0);
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.PROINTELLIGENCE_PAGE.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PROINTELLIGENCE_PAGE_title() {
		return "ProIntelligence";
	}
	/// <inheritdoc cref='GetProPresenterAsync().PRO_CONTENT.MEDIA_BIN.UNAUTHORIZED_DOWNLOAD.message'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_message() {
		return "Для этого контента требуется активированная подписка ProContent.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().UNDO.CANVAS_ELEMENT.MOVE'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_MOVE() {
		return "Переместить";
	}
	/// <inheritdoc cref='GetProPresenterAsync().UNDO.TEXT_SCROLLER.SET_REPEAT_DISTANCE'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_SCROLLER_SET_REPEAT_DISTANCE() {
		return "Задать расстояние повтора прокрутки";
	}
	/// <inheritdoc cref='GetProPresenterAsync().UNDO.MOVE_MACRO_COLLECTION_NAME.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MOVE_MACRO_COLLECTION_NAME_title() {
		return "Упорядочить коллекции макросов";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.ACCOUNT.SEAT_TIER.LOCAL_EDITOR.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SEAT_TIER_LOCAL_EDITOR_title() {
		return "Редактор местного отделения";
	}
	/// <inheritdoc cref='GetProPresenterAsync().GLOBAL.ENABLE.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_ENABLE_title() {
		return "Включить";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.SCREENS.TIMING_SOURCE.DISCONNECTED.label'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_TIMING_SOURCE_DISCONNECTED_label() {
		return "(Отключен)";
	}
	/// <inheritdoc cref='GetProPresenterAsync().EFFECT.PIXELIZE.name'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PIXELIZE_name() {
		return "Пикселизация";
	}
	/// <inheritdoc cref='GetProPresenterAsync().CUE_INSPECTOR.INFO_TAB.THUMBNAIL.label'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_THUMBNAIL_label() {
		return "Миниатюра";
	}
	/// <inheritdoc cref='GetProPresenterAsync().TEXT_LINK.PLAYBACK_MARKER_PLACEHOLDER_NAME.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYBACK_MARKER_PLACEHOLDER_NAME_title() {
		return "Название маркера воспроизведения";
	}
	/// <inheritdoc cref='GetProPresenterAsync().EXPORT_THEMES.SELECT.label'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_THEMES_SELECT_label() {
		return "Выбрать";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.APLAY_MARKETING.IMPORT.description'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_MARKETING_IMPORT_description() {
		return "Импорт осуществляется в одном направлении, поэтому ваш плейлист в APlay останется точно таким, каким его создала ваша команда. Когда они что-то изменят, вы увидите эти изменения здесь и сможете выбрать, когда их импортировать.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().HELPER.NEVER_STARTED_ALERT.info'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_HELPER_NEVER_STARTED_ALERT_info() {
		return "macOS не запустила вспомогательный процесс, который ProPresenter использует для управления мультимедиа. Перезагрузите Mac или в разделе «Настройки системы» > «Общие» > «Элементы автозапуска» отключите и снова включите переключатель рядом с ProPresenter, а затем нажмите «Повторить».";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.DEVICES.MIDI_MAP.LAST_NOTE.label'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_LAST_NOTE_label(object p0, object p1) {
		return string.Format("Последняя нота: {0}, интенсивность: {1}", p0, p1);
	}
	/// <inheritdoc cref='GetProPresenterAsync().PCO.PLAN_BROWSER.REFRESH_BUTTON.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PCO_PLAN_BROWSER_REFRESH_BUTTON_title() {
		return "Обновить";
	}
	/// <inheritdoc cref='GetProPresenterAsync().LEGACY_MIGRATION.SHORTFALL_KIND.KEYBOARD_SHORTCUTS'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_KEYBOARD_SHORTCUTS() {
		return "Горячие клавиши: Все";
	}
	/// <inheritdoc cref='GetProPresenterAsync().INVALID_FILENAME.BLANK.message'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INVALID_FILENAME_BLANK_message() {
		return "Имя файла не может быть пустым.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().LIBRARY.PLAYLIST_ITEMS.CONTEXT_MENU.ARRANGEMENT.MASTER.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_MASTER_title() {
		return "Мастер";
	}
	/// <inheritdoc cref='GetProPresenterAsync().CONNECTED_APPS.ERROR.UNAUTHORIZED.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_UNAUTHORIZED_title() {
		return "Токен не принят";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.PROINTELLIGENCE.ENABLE.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_title() {
		return "ProIntelligence";
	}
	/// <inheritdoc cref='GetProPresenterAsync().FOLDER_PERMISSION.ALERT.message'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FOLDER_PERMISSION_ALERT_message(object p0) {
		return string.Format("ProPresenter необходим доступ к «{0}». Убедитесь, что у вас есть необходимые разрешения для доступа к этой папке и файлам в ней.", p0);
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.PAGE.NETWORK.LINK.CREATE_GROUP_DIALOG.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATE_GROUP_DIALOG_title() {
		return "Создать группу";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.MEDIA_CLEANUP.UNLINKED_MEDIA.NO_FILES_TO_DELETE.message'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NO_FILES_TO_DELETE_message() {
		return "Нет непривязанных медиафайлов для удаления.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.FEATURE_FLAGS.RESET_FLAGS'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_FEATURE_FLAGS_RESET_FLAGS() {
		return "Вернуть флаги по умолчанию";
	}
    /// <inheritdoc cref='GetProPresenterAsync().SETTINGS.NETWORK.API.CREATE.button'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_CREATE_button() {
		return "Создать";
	}
	/// <inheritdoc cref='GetProPresenterAsync().LIBRARY.PLAYLIST_ITEMS.CONTEXT_MENU.HIDE.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_title() {
		return "Скрыть элемент";
	}
	/// <inheritdoc cref='GetProPresenterAsync().PRESENTATION.HEADER.MISSING_FONTS.tooltip'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_MISSING_FONTS_tooltip() {
		return "Презентация содержит недостающие шрифты";
	}
	/// <inheritdoc cref='GetProPresenterAsync().TEST_PATTERN.WINDOW.WHITE_COLOR.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_WHITE_COLOR_title() {
		return "Белый цвет";
	}
	/// <inheritdoc cref='GetProPresenterAsync().CLEAR_GROUPS.STOP_TIMELINE.MENU_ITEM.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_STOP_TIMELINE_MENU_ITEM_title() {
		return "Остановить времен. шкалу";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.DEVICES.DMX_MAP.CLEAR_AUDIO.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_title() {
		return "Убрать аудио";
	}
	/// <inheritdoc cref='GetProPresenterAsync().RECORDING.WINDOW.CODEC.HAP.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_HAP_title() {
		return "HAP";
	}
	/// <inheritdoc cref='GetProPresenterAsync().PRESENTATION.QUICK_SEARCH.PREVIEW.MULTITRACKS.LYRICS_ENABLED.tooltip'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_MULTITRACKS_LYRICS_ENABLED_tooltip() {
		return "Доступны слова.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.DEVICES.MIDI_MAP.STOP_TIMER.label'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_STOP_TIMER_label() {
		return "Остановить таймер:";
	}
	/// <inheritdoc cref='GetProPresenterAsync().EDITOR.PRESENTATION.SHAPE.INSPECTOR.FILL.INVALID.URL.info'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_INVALID_URL_info() {
		return "Чтобы задать заполнение в виде сайта, введите действительный URL";
	}
	/// <inheritdoc cref='GetProPresenterAsync().PROINTELLIGENCE.RISK.LIVE.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_RISK_LIVE_title() {
		return "В прямом эфире";
	}
	/// <inheritdoc cref='GetProPresenterAsync().TRANSITIONS.FADE.name'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_FADE_name() {
		return "Плавный переход";
	}
	/// <inheritdoc cref='GetProPresenterAsync().ONBOARDING.DOWNLOAD_CONTENT.subtitle'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_DOWNLOAD_CONTENT_subtitle() {
		return "Изучите визуально впечатляющие медиа-материалы, чтобы улучшить свои презентации.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().UNDO.CANVAS_ELEMENT.CROP_INSET.SET_TOP'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_TOP() {
		return "Задать стыковку обрезки сверху";
	}
	/// <inheritdoc cref='GetProPresenterAsync().PRINT_OPTIONS.OUTLINE_VIEW.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRINT_OPTIONS_OUTLINE_VIEW_title() {
		return "В виде текста";
	}
	/// <inheritdoc cref='GetProPresenterAsync().DEVICES.PREFERENCES.MIDI_MAP.TOGGLE_PROP.label'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_TOGGLE_PROP_label() {
		return "Показать/убрать оверлей:";
	}
	/// <inheritdoc cref='GetProPresenterAsync().MEDIA.HARDWARE_DECODING.AUTOMATIC.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_HARDWARE_DECODING_AUTOMATIC_title() {
		return "Автоматический";
	}
	/// <inheritdoc cref='GetProPresenterAsync().MEDIA.PLAYLIST_SELECTOR.NEW_PLAYLIST.MENU_ITEM.placeholder'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_placeholder() {
		return "Новый плейлист";
	}
	/// <inheritdoc cref='GetProPresenterAsync().EDITOR.SHAPE.VISIBILITY.LINK.label'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_SHAPE_VISIBILITY_LINK_label() {
		return "Видимость";
	}
	/// <inheritdoc cref='GetProPresenterAsync().DOWNLOADS.POPOVER.HIDE_POPOVER_MENU.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_HIDE_POPOVER_MENU_title() {
		return "Скрыть загрузки";
	}
	/// <inheritdoc cref='GetProPresenterAsync().CLIPBOARD.UNAVAILABLE.ALERT.message'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLIPBOARD_UNAVAILABLE_ALERT_message() {
		return "ProPresenter не удалось получить доступ к буферу обмена. Возможно, его использует другая программа. Попробуйте ещё раз.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().UNDO.SCREEN_CONFIGURATION.SET_BLACK_LEVEL'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_BLACK_LEVEL() {
		return "Задать уровень черного для экрана";
	}
	/// <inheritdoc cref='GetProPresenterAsync().UNDO.MACRO.ACTIONS.REMOVE'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MACRO_ACTIONS_REMOVE() {
		return "Удалить действие макроса";
	}
	/// <inheritdoc cref='GetProPresenterAsync().CUE_INSPECTOR.LINK_MEDIA_FROM_FINDER.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_LINK_MEDIA_FROM_FINDER_title() {
		return "Привязать медиафайл из Finder";
	}
	/// <inheritdoc cref='GetProPresenterAsync().PLAYLIST.TEMPLATE.RELOAD_FAILED.description'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_TEMPLATE_RELOAD_FAILED_description() {
		return "Не удалось загрузить шаблоны плейлистов.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.PAGE.NETWORK.LINK.MEMBER.NAME.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_NAME_title() {
		return "Название";
	}
	/// <inheritdoc cref='GetProPresenterAsync().UNDO.DATA_LINK.FILL_SCREEN_PREVIEW.SET_SCREEN'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_FILL_SCREEN_PREVIEW_SET_SCREEN() {
		return "Задать предварительно просматриваемый экран";
	}
	/// <inheritdoc cref='GetProPresenterAsync().PRESENTATION.QUICK_SEARCH.MULTITRACKS.DESTINATION.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DESTINATION_title() {
		return "Место назначения";
	}
	/// <inheritdoc cref='GetProPresenterAsync().UNDO.MESSAGES.TIME_TO_REMOVE'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_TIME_TO_REMOVE() {
		return "Задать время удаления";
	}
	/// <inheritdoc cref='GetProPresenterAsync().UBIQUITY.ICLOUD.DOWNLOADING.info'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UBIQUITY_ICLOUD_DOWNLOADING_info(object p0) {
		return string.Format("Загрузка из iCloud: {0}. Прерывание вызовет то же поведение, что при несуществующем файле.", p0);
	}
	/// <inheritdoc cref='GetProPresenterAsync().PRO_CONTENT.MEDIA_BIN.ERROR.DOWNLOAD.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_title() {
		return "Не удается загрузить контент";
	}
	/// <inheritdoc cref='GetProPresenterAsync().EFFECT.PARAMETER.SATURATION.name'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SATURATION_name() {
		return "Насыщенность";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SCREEN_CONFIGURATION.ALPHA_KEY.TAB.TYPE_NONE_KEY.label'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_NONE_KEY_label() {
		return "Нет";
	}
	/// <inheritdoc cref='GetProPresenterAsync().WORKSPACE_REGISTRY.RESET_FAILED_ALERT.info'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_REGISTRY_RESET_FAILED_ALERT_info() {
		return "ProPresenter не удалось скрыть список рабочих областей, который невозможно прочитать. Возможно, он открыт в другой программе. Перезагрузите компьютер и запустите ProPresenter заново.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().MAIN_MENU.HELP.SUBMIT_FEEDBACK.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_SUBMIT_FEEDBACK_title() {
		return "Отправить отзыв...";
	}
	/// <inheritdoc cref='GetProPresenterAsync().UNDO.PLAYBACK_MARKER.MOVE'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYBACK_MARKER_MOVE() {
		return "Переместить маркер";
	}
	/// <inheritdoc cref='GetProPresenterAsync().AUDIO.PREFERENCES.CHANNEL_MAPPING.BUTTON.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_CHANNEL_MAPPING_BUTTON_title() {
		return "Назначения...";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.PROINTELLIGENCE.SIGN_IN.message'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PROINTELLIGENCE_SIGN_IN_message() {
		return "Войдите в свою учетную запись, чтобы воспользоваться ProIntelligence здесь.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().MULTITRACKS.ERROR.UNABLE_TO_GENERATE_USER_INFORMATION'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_USER_INFORMATION() {
		return "Не удается сформировать запрос на пользовательскую информацию для сервера MultiTracks.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().LIBRARY.PLAYLIST.EDIT_PLAYLIST_TEMPLATE_DIALOG.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_EDIT_PLAYLIST_TEMPLATE_DIALOG_title() {
		return "Шаблоны плейлистов";
	}
	/// <inheritdoc cref='GetProPresenterAsync().TEST_PATTERN.WINDOW.GRAY_SCALE.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_GRAY_SCALE_title() {
		return "Оттенки серого";
	}
	/// <inheritdoc cref='GetProPresenterAsync().PRIVILEGED_HELPER.DIAGNOSTICS.info'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRIVILEGED_HELPER_DIAGNOSTICS_info() {
		return "Эти данные помогают нашей службе поддержки лучше понять проблемы, с которыми вы сталкиваетесь";
	}
	/// <inheritdoc cref='GetProPresenterAsync().GLOBAL.RETRY_BUTTON.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_RETRY_BUTTON_title() {
		return "Повтор";
	}
	/// <inheritdoc cref='GetProPresenterAsync().EDITOR.BUILD.START_TYPE.AUTOMATICALLY.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_AUTOMATICALLY_title() {
		return "Автоматически";
	}
	/// <inheritdoc cref='GetProPresenterAsync().CLOUDWORKSPACE.TRANSFER.MEDIA.STALLED.detail'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_STALLED_detail() {
		return "Передача данных не продвигается, даже после повторной попытки. Проверьте сетевое подключение этого компьютера.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().IMPORT_ERROR.UNZIP.info'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_UNZIP_info(object p0) {
		return string.Format("Не удалось разархивировать файл в расположение {0}", p0);
	}
	/// <inheritdoc cref='GetProPresenterAsync().REGISTRATION_ERROR.PIRATED_SOFTWARE.ALERT.info'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_info() {
		return "Похоже, вы используете пиратскую версию ProPresenter. Загрузите приложение повторно с официального сайта.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().EXPORT_TO_PRODISPLAY.NAMES.COLUMN.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_NAMES_COLUMN_title(object p0) {
		return string.Format("Имена ({0})", p0);
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.DEVICE.UNDO.ADD'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_UNDO_ADD() {
		return "Добавить устройство";
	}
	/// <inheritdoc cref='GetProPresenterAsync().BIBLE.HEADER.SEARCH.placeholder'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_HEADER_SEARCH_placeholder() {
		return "Поиск";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.NETWORK.STAGE_APP.PASSWORD.OPTIONAL.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_OPTIONAL_title() {
		return "необязательно";
	}
	/// <inheritdoc cref='GetProPresenterAsync().SETTINGS.NETWORK.API.URL.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_URL_title() {
		return "URL API";
	}
	/// <inheritdoc cref='GetProPresenterAsync().MEDIA_BIN.DELETE_MEDIA.ALERT.info'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_DELETE_MEDIA_ALERT_info() {
		return "«Удалить метки» удалит метки только из корзины ProPresenter Media Bin. «Переместить в корзину» приведет к исчезновению медиафайлов везде, где ProPresenter ссылается на этот ресурс.";
	}
	/// <inheritdoc cref='GetProPresenterAsync().EDITOR.PRESENTATION.TEXT.INSPECTOR.LINE_TRANSFORM.NONE.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_NONE_title() {
		return "Нет";
	}
	/// <inheritdoc cref='GetProPresenterAsync().BIBLE.INFO_VIEW.VERSION.label'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_INFO_VIEW_VERSION_label() {
		return "Версия:";
	}
	/// <inheritdoc cref='GetProPresenterAsync().UNDO.RALVAVIA.SET_ARTWORK'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_RALVAVIA_SET_ARTWORK() {
		return "Задать иллюстрацию";
	}
	/// <inheritdoc cref='GetProPresenterAsync().MAIN_MENU.PRESENTATION.CLEAR_ANNOUNCEMENTS.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_CLEAR_ANNOUNCEMENTS_title() {
		return "Убрать оповещения";
	}
	/// <inheritdoc cref='GetProPresenterAsync().CONNECTED_APPS.ERROR.UNKNOWN_OPERATION.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_ERROR_UNKNOWN_OPERATION_title() {
		return "Неизвестное действие";
	}
	/// <inheritdoc cref='GetProPresenterAsync().CLOUDWORKSPACE.SWITCH_REQUIRES_NEWER_VERSION.info'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object p0) {
		return string.Format("«{0}» был отредактирован в более новой версии ProPresenter.\r\n\r\nОбновите программу, чтобы продолжить совместную работу, или создайте локальную копию.", p0);
	}
	/// <inheritdoc cref='GetProPresenterAsync().RECORDING.WINDOW.SAVE_TO_DESKTOP.title'/>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_SAVE_TO_DESKTOP_title() {
		return "Рабочий стол";
	}
}
