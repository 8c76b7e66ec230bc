using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_COLOR_REMOVAL_name()
	{
		return "Удаление цвета";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_TARGET()
	{
		return "Задать цель перехода по завершении вставки";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_UPDATE_KEEP_LOCAL_description(object p0)
	{
		return string.Format("Ничего не меняется. Все медиафайлы остаются на этом компьютере ({0}).", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_PROP_COLLECTION_label()
	{
		return "Выбрать коллекцию оверлеев:";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_OVERWRITE_message()
	{
		return "Этот экспорт заменяет существующую презентацию в ProDisplay.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_VALIDATION_CONFLICT_message(object p0, object p1)
	{
		return string.Format("Уже есть привязка «{0} — {1}». Новая привязка не начнет действовать, пока этот конфликт не будет разрешен.", p0, p1);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SAMPLE_CONTENT_PROGRESS_label()
	{
		return "Загрузка примеров контента…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_LIBRARY_title()
	{
		return "Новая библиотека";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EDIT_title()
	{
		return "Правка";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_UPGRADE_button()
	{
		return "Еще одно обновление";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_RESI_ENCODER_label(object p0)
	{
		return string.Format("ID конвертера: {0}", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_ERROR_GENERAL_ERROR_message(object p0)
	{
		return string.Format("Возникла проблема при экспорте {0}", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_ROW_SIGNED_OUT_label()
	{
		return "Вышел из системы";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_ALL_OF_TYPE_title(object p0)
	{
		return string.Format("Удалить все действия «{0}»", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MESSAGES_NETWORK_VISIBILITY()
	{
		return "Задать видимость в сети";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_CHOOSE_TRANSITION_BUTTON_title()
	{
		return "Выбрать переход";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_MEDIA_FILL()
	{
		return "Задать мультимед. заполнение текста";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_HAS_TIME_REMAINING_title()
	{
		return "Не закончилось";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_MEDIA_CLEANUP_MOVE_TO_FOLDER_BUTTON_title()
	{
		return "Переместить в папку…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_WINDOW_HIDE_STAGE_MESSAGE_BUTTON_title()
	{
		return "Скрыть";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_CHOOSE_BUTTON_title()
	{
		return "Выбрать...";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BLEND_GRID_TEST_PATTERN_SHOW_CENTER_CIRCLE_label()
	{
		return "Показывать центральный круг";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_AUTO_ADVANCE_TIMER_FORMAT()
	{
		return "Задать формат времени для автоперехода";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_REPEAT_title()
	{
		return "Повтор";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_LIVE_VIDEO_SET_INPUT_MODE()
	{
		return "Задать режим входа";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NDI_title()
	{
		return "NDI";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_DISTRIBUTE_HORIZONTALLY_title()
	{
		return "Распределить по горизонтали";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_TRANSFORMATIONS_MAKE_LOWERCASE_title()
	{
		return "Перевести в нижний регистр";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_NO_SELECTION_title()
	{
		return "Выбрать...";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_PARTIAL_LEARN_MORE_link()
	{
		return "Узнать больше…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_ANGLE_label()
	{
		return "Угол";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_NOT_FOUND_message()
	{
		return "Библия не найдена";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_message()
	{
		return "Пожалуйста, используйте другое имя.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_GUIDELINE_INSERT()
	{
		return "Вставить направляющую";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_FULL_title()
	{
		return "Полный";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_SHAPE_OBJECT_tooltip()
	{
		return "Вставить объект фигуры";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILL_LINK_VELREREL_THEME_DARK_title()
	{
		return "Темная";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SEARCH_REQUEST()
	{
		return "Не удается сформировать поисковый запрос для сервера MultiTracks.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_label()
	{
		return "Выбранный размер не соответствует ни одному из настроенных экранов";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_BRIDGE_2_title()
	{
		return "Проигрыш 2";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_NEXT_tooltip()
	{
		return "Показать следующую страницу";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_ARTNET_title()
	{
		return "Art-Net";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_RIGHT()
	{
		return "Выровнять по правому краю";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_CONVERT_title(object p0)
	{
		return string.Format("Преобразовать «{0}» в рабочую область Cloud?", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_ONLY_THIS_EVENT_BUTTON_title()
	{
		return "Только это событие";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_FILTER_SHOW_title()
	{
		return "Показать";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_3_title()
	{
		return "Куплет 3";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_SIZE_MISMATCH_tooltip()
	{
		return "Размер презентации не соответствует разрешению ни одного из настроенных экранов";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COLLECTIONS_CREATE_NEW_COLLECTION_ERROR_EMPTY_NAME_description()
	{
		return "Название коллекции не может быть пустым";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_WINDOW_MINIMIZE_title()
	{
		return "Свернуть";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAY_RATE_label()
	{
		return "Скорость воспроизведения";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_TIMER_HAS_EXPIRED_title()
	{
		return "Истек";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_TOGGLE_BUTTON_title()
	{
		return "Включить/выключить эффект";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_GLOBAL_ALERT_SMART_PLAYLIST_IMPORT_message()
	{
		return "Импортировать файл в умный плейлист нельзя. Выберите другой плейлист.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_SHOW_RULERS_title()
	{
		return "Показывать линейки";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CREATE_WORKSPACE_footer()
	{
		return "Вы можете передумать позже.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_BURN_COLOR_name()
	{
		return "Выгорание";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_BASE_TIMECODE_TIME()
	{
		return "Задать базовое время таймкода";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_TIMER_title()
	{
		return "Таймер";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_2_title()
	{
		return "Припев 2";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_SIDES_name()
	{
		return "Стороны";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INTEGRATIONS_APLAY_title()
	{
		return "Потрясающе";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_SMART_PLAYLIST_NOT_CONFIGURED_title()
	{
		return "Выберите папку для этого плейлиста";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_TIMING_SOURCE_INPUTS_title()
	{
		return "Входы";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SERVICE_FAILED_message()
	{
		return "ProIntelligence не смог ответить. Попробуйте ещё раз.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_INSPECTOR_title()
	{
		return "Инспектор...";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_COUNTDOWN_TIMERS_title()
	{
		return "Таймеры";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_CONNECT_TO_title()
	{
		return "Подключение";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_EXPIRY_30_DAYS_title()
	{
		return "Через 30 дней";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_LOADING_label()
	{
		return "Загрузка наклеек «… »";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_WINDOW_INVERT_COLORS_title()
	{
		return "Инвертировать цвета";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_NEW_VERSION_INSTALL_title()
	{
		return "Установить обновление";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_MIGRATION_COMPLETE_message(object p0)
	{
		return string.Format("Миграция для «{0} » завершена.", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_TAB_title()
	{
		return "Презентация";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_VALUE()
	{
		return "Задать значение привязанного маркера воспроизведения";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_FORMATTING_title()
	{
		return "Форматирование";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PROPS_RENAME()
	{
		return "Переименование оверлея";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_HOSTS_FILE_ALERT_message()
	{
		return "Обнаружено перенаправление vendor.example";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_title()
	{
		return "Для использования этой опции требуется активная подписка на ProDisplay";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_COPY_REFUSED_message(object p0, object p1)
	{
		return string.Format("Не удалось скопировать файл «{0}» в папку «{1}».", p0, p1);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CAPTURE_STREAMING_INVALID_windows_message()
	{
		return "Для использования потоковой передачи по протоколам RTMP или HLS необходимо установить кодек H.264 или H.265. Если у вас возникли проблемы с установкой кодека, обратитесь в службу поддержки.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_BUTTON_title()
	{
		return "PowerPoint как презентация";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_LIVE_BUTTON_label()
	{
		return "Трансляция";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_AUDIO_TAB_FADE_OUT_label()
	{
		return "Плавн. затухание";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYLIST_ACCESSIBILITY_APLAY_STREAM_label()
	{
		return "APlay Stream";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_SERVICE_UPLOAD_ERROR_title()
	{
		return "Не удалось отправить вложение";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_PREVIEW_title()
	{
		return "Предпросмотр";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_UPLOAD_HEALTH_UNKNOWN_title()
	{
		return "Неизвестно";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_EDGE_BLUR_name()
	{
		return "Размытие края";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_WHATS_NEW_title()
	{
		return "Что нового в ProPresenter";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_JIRA_KEY_label()
	{
		return "Номер выпуска (например, PRO-123):";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_AUDIO_label()
	{
		return "Аудиокорзина";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_description()
	{
		return "Запустить вставку по индексу 1-255";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_STOP_STREAM_title()
	{
		return "Остановить трансляцию";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_title()
	{
		return "Маркер";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_title()
	{
		return "Остановить таймер";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_explanation()
	{
		return "Положительные значения соответствуют удалению от центра экрана.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_APP_LAUNCHED_BELOW_MIN_VERSION_info()
	{
		return "Активная рабочая область была отредактирована в более новой версии ProPresenter.\r\n\r\nОбновите ProPresenter, чтобы открыть её, или начните работу с новой рабочей областью.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_MOVE_TO_PLAYHEAD_label()
	{
		return "К курсору воспроизведения";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label()
	{
		return "Громкость MIDI-ноты определяет индекс вызываемого элемента. Эта переменная может принимать значения в диапазоне 1–127.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_PUBLICATION_label()
	{
		return "Публикация рабочей среды в облако";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_OUTLINE_STAGE_PROPS_label()
	{
		return "Оверлеи";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ACTIVATION_CONTINUE_WITHOUT_ACTIVATING_title()
	{
		return "Продолжить без активации";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_ARTWORK_label()
	{
		return "Иллюстрация";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_PROGRESS_OPENING_label()
	{
		return "Запуск PowerPoint";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_COUNT_PLURAL_label()
	{
		return "ЭЛЕМ.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_TIMER()
	{
		return "Задать привязанный таймер";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_REMOVE_POINT_title()
	{
		return "Удалить точку";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_CONTACT_INFORMATION_title()
	{
		return "Контактная информация";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_NAME_label()
	{
		return "Название:";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_AFTER_TRANSITION_title()
	{
		return "После перехода";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_NOT_LOOPING_title()
	{
		return "Не закольцовано";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_title()
	{
		return "Размытие фона";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_CHANGE_BUTTON_title()
	{
		return "Изменить";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_UNAVAILABLE_NO_CLOUD_SEAT_message()
	{
		return "В настоящее время в вашей учетной записи отсутствуют облачные рабочие пространства. Чтобы получить к ним доступ, обновите настройки учетной записи в разделе «Настройки учетной записи» или откройте их в виде локальной копии.\r\n\r\nИзменения в локальной копии не синхронизируются. Это не влияет на облачное рабочее пространство организации.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_FRAMERATE_30FPS_title()
	{
		return "30 к/с";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_SEE_PLANS_button()
	{
		return "См. планы…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_PROPOSAL_FAILED_status()
	{
		return "Изменения не удалось внести";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_AUDIENCE_LOOK_SET_MASK()
	{
		return "Задать маску";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_LOOKS_title()
	{
		return "Виды зала";
	}
}
