using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_3()
	{
		return "Оптимизация и согласование для достижения максимальной эффективности…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_CHARACTER_SPACING()
	{
		return "Задать межсимвольный интервал";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FILEIO_ERROR_GENERIC_message(object p0)
	{
		return $"Не удалось выполнить действие с '{p0}'.\r\n\r\nПерезапустите ProPresenter и повторите попытку. Если проблема не исчезла, свяжитесь со службой поддержки.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_DIRECTORY_CREATE_ERROR_title(object p0)
	{
		return $"Не удалось создать рабочую область в целевой директории {p0}.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_HORIZONTAL_label()
	{
		return "По горизонтали";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_COLOR_label()
	{
		return "Изменить цвет";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_PREFERENCES_AUDIO_title()
	{
		return "Аудио";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMELINE_title()
	{
		return "Остановить шкалу времени презентации";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_ADD_plural()
	{
		return "Добавить вставки";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_ALL_CAPS_title()
	{
		return "Все заглавные";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CURRENT_PRESENTATION_PLACEHOLDER_title()
	{
		return "Название презентации";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_GET_RESI_DESTINATION_GROUPS_ERROR_message()
	{
		return "Ошибка при попытке получить группы назначения Resi. Проверьте настройки сети.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_SAME_NAME_OVERWRITTEN_NOT_ADDED_message(object p0)
	{
		return $"«{p0}» заменил существующий медиафайл везде, где он используется, но его не удалось добавить сюда. Попробуйте добавить его ещё раз.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_PRECHORUS_title()
	{
		return "Предприпев";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_title()
	{
		return "Оборудование";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_REMOVE_LINE_RETURNS_title()
	{
		return "Удалить переносы строк";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYLIST_ITEM_HEADER_SET_NAME()
	{
		return "Задать название заголовка";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_BUTTON_CONTEXT_MENU_START_STREAM_title()
	{
		return "Начать трансляцию";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MASK_INSERT_plural()
	{
		return "Вставить маски";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_HOSTS_FILE_ALERT_info()
	{
		return "Обратитесь к системному администратору для удаления переадресаций с vendor-site.example.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_LABELS_UNDO_MOVE_plural()
	{
		return "Переместить ярлыки";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_SOLO_BUTTON_title()
	{
		return "C";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE_plural()
	{
		return "Переместить группы";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_message()
	{
		return "Нет доступных копий библии";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_SHAPE_ROUNDED_RECTANGLE()
	{
		return "Скругленный прямоугольник";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_THUMBNAIL_OVERLAY_DOWNLOAD_IN_PROGRESS_title()
	{
		return "Загрузка выполняется";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_VERSION_title()
	{
		return "Версия";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_ERROR_BIBLE_ACTIVATION_MISSING_ALERT_info()
	{
		return "Эта библия не была активирована под текущей лицензией.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_UUID_ARRANGEMENT_NAME()
	{
		return "Задать название";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_COMMUNICATION_title()
	{
		return "Коммуникация";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_RISK_DELETES_title()
	{
		return "Удаление";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_SECTION_HEADER_CLEAR_GROUP_title()
	{
		return "Очистить группу";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_UNDO_MOVE()
	{
		return "Переместить видеовход";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_NEXT_SLIDE_label()
	{
		return "Следующий слайд";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_SAVE_TO_MOVIES_title()
	{
		return "Видео";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_TYPE_title()
	{
		return "Типу";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_1_title()
	{
		return "Куплет 1";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_PRESENTER_SEATS_label()
	{
		return "Места для ведущих";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_GENERAL_RALVAVIA_USAGE_REPORT_WINDOW_title()
	{
		return "Отчет об использовании RALVAVIA";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_TOP_title()
	{
		return "Верх";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_DISCONNECTED_DEVICE_MENU_title(object p0)
	{
		return $"Отключено — {p0}";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_REBUILT_PLAYLIST_info(object p0)
	{
		return $"A playlist in this workspace was missing on this computer and was rebuilt here. ProPresenter could not combine the rebuilt playlist with the shared copy without losing changes, so this workspace is now local. No local data was deleted, and the Cloud copy was not changed. You may publish this workspace again.\r\n\r\nWorkspace: {p0}";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ZOOM_ZOOM_OUT_title()
	{
		return "Уменьшить";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ZOOM_FIT_CANVAS_title()
	{
		return "По размеру холста";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LINES_TEST_PATTERN_SPEED_label()
	{
		return "Скорость";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_SET_SCALE_ALIGNMENT()
	{
		return "Задать выравнивание при масштабировании";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_WINDOW_TIMER_TYPE_title()
	{
		return "Тип:";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_AUTO_OFF_definition()
	{
		return "Аудиовход автоматически отключается при воспроизведении на переднем плане видео со звуком.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_LOADING_label()
	{
		return "Загрузка…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_WIND_name()
	{
		return "Ветер";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_FRAMERATE_25FPS_title()
	{
		return "25 к/с";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_BIGGER_title()
	{
		return "Крупнее";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_FOCUS_TEST_PATTERN_title()
	{
		return "Фокус";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_DOWNLOAD_PROGRESS_label(object p0, object p1)
	{
		return $"{p0} из {p1}";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_LIQUID_DROPLETS_name()
	{
		return "Капли жидкости";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_TOOLBAR_APPROVAL_tooltip()
	{
		return "ProIntelligence ожидает вашего одобрения";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_DISMISS_title()
	{
		return "Закрывать:";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_CHORUS_3_title()
	{
		return "Припев 3";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_COMING_SOON_COMING_SOON_title()
	{
		return "Скоро";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_SUBMIT_title()
	{
		return "Отправить";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_SELECTED_PATTERN_label()
	{
		return "Тестовый паттерн";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_NO_NETWORK_RETRY_BUTTON_title()
	{
		return "Повтор";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_THEMES_title()
	{
		return "Экспорт тем";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_MEDIA_ACTION_BEHAVIOR_title()
	{
		return "Поведение";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_definition()
	{
		return "Аудиовход автоматически включается, если на экране зрительного зала демонстрируется связанный с ним видеовход.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_MAIN_DEVICE_title()
	{
		return "Устройство";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CREATE_PROP_COLLECTION_title()
	{
		return "Создать коллекцию оверлеев";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_FORM_COULD_NOT_SEND_message()
	{
		return "Не удалось отправить отзыв. См. подробности в отчете.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_DUPLICATE_title()
	{
		return "Дублировать";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INVALID_FILENAME_NAME_TOO_LONG_message(object p0)
	{
		return $"Имя файла «{p0}» слишком длинное. Выберите другое.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SOLID_COLOR_TEST_PATTERN_title()
	{
		return "Сплошной цвет";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_KEEP_button()
	{
		return "Сохранить эту рабочую область";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_DECAY_name()
	{
		return "Затухание";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_FILE_FEED_title()
	{
		return "Файл";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_CUSTOM_SHAPE_OBJECT_tooltip()
	{
		return "Вставить объект пользовательской формы";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_SAMPLE_CONTENT_LIBRARY_name()
	{
		return "Образец";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_PLAYLIST_BROWSER_UNAVAILABLE_message()
	{
		return "Проверьте подключение, а затем нажмите «Обновить».";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_title()
	{
		return "Канал управления";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYBACK_MARKER_title()
	{
		return "Маркер воспроизведения";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_label()
	{
		return "Через";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PRESENTATION_title()
	{
		return "Название презентации";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_ALERT_SIGN_IN_REQUIRED_message()
	{
		return "Ничего не было добавлено в вашу библиотеку. Войдите в APlay и попробуйте ещё раз.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_H265_SOFTWARE_title()
	{
		return "Программное обеспечение H.265";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_info()
	{
		return "Используйте другое название.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_CODEC_NOTCHLC_title()
	{
		return "NotchLC";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_VELREREL_SHOW_HISTORICAL_SERVICE_PLANS_title()
	{
		return "Показывать исторические планы обслуживания";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_DESTINATION_ANNOUNCEMENTS_title()
	{
		return "Оповещения";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_TIME_FORMAT_title()
	{
		return "Время";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_TOOLBAR_MORE_MENU_PROPS_EDITOR_ITEM_title()
	{
		return "Редактор оверлеев";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_RESOLUTION_FORMAT(object p0, object p1)
	{
		return $"{p0} x {p1}";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_STOP_TIMER_description()
	{
		return "Остановить таймер по индексу 1-255";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_ONE_WAY_NOTE_description()
	{
		return "Импорт из плейлистов APlay осуществляется только в одну сторону. Изменения, внесенные в ProPresenter, не отправляются обратно в APlay. Для потоковой передачи медиафайлов во время богослужения требуется стабильное подключение к Интернету. Нужно внести изменения в плейлисты перед началом трансляции? Вернитесь в APlay, чтобы продолжить редактирование медиафайлов для богослужения.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_COMMUNICATION_DEVICE_GLOBAL_CACHE_title()
	{
		return "GlobalCache";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_COMING_SOON_SETTINGS_title()
	{
		return "Сотрудничайте из любого места благодаря синхронизации презентаций, мультимедиа и настроек в режиме реального времени на всех устройствах.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_VELREREL_ORGANIZATION_title()
	{
		return "Организация";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_ALERT_SINGULAR_info(object p0)
	{
		return $"Resi инициировал новую трансляцию Resi. В ProPresenter уже идет сеанс захвата. Прервать удаленную трансляцию или закрыть текущий сеанс и начать трансляцию Resi?\r\n\r\nНовая трансляция, если ее не прервать, автоматически начнется через {p0} сек.\r\n\r\nПока это сообщение на экране, вы по-прежнему можете взаимодействовать с ProPresenter.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_SLIDE_label()
	{
		return "Запустить слайд:";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_FLIP_VERTICALLY_title()
	{
		return "Зеркально по вертикали";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_CUSTOM_URL_ALERT_message()
	{
		return "На вашем устройстве действует пользовательская настройка URL-адресов Resi. Если вы не выполняли этого изменения, свяжитесь со службой поддержки.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_IMPORT_PROGRESS_STARTING_message()
	{
		return "Связаться с APlay:…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_OK_BUTTON_title()
	{
		return "ОК";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_SET_SCALE_BEHAVIOR()
	{
		return "Задать поведение для масштабирования";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_DIALOG_title()
	{
		return "Новое рабочее пространство из папки поддержки";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_CLOUD_WORKSPACE_UPLOADING_label()
	{
		return "Ваш проект в облаке будет доступен мгновенно.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_HEADER_WITH_VERSE_title()
	{
		return "С текстом стиха";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_tooltip()
	{
		return "Добавить Экран Стадии";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_RETURNING_USERS_PRICING_CLOUD_label()
	{
		return "Облако";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_ADDITIONAL_RESOURCES_title()
	{
		return "Станьте профессионалом, стоящим за шоу";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_FORMAT_HDR_title()
	{
		return "HDR - Rec. 2100";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ONBOARDING_CREATE_WORKSPACE_CLOUD_WORKSPACE_NO_HYPERLINK_subtitle()
	{
		return "Работайте со своей командой из любого места, используя синхронизацию презентаций, мультимедиа и настроек в режиме реального времени на всех устройствах. ";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_SCREEN_CONFIG_STAGE_SCREENS_label()
	{
		return "Экраны для сцены";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_tooltip()
	{
		return "Для этой рабочей среды теперь требуется более новая версия ProPresenter. Изменения и обновления в этой рабочей среде не синхронизируются до тех пор, пока вы не обновите ProPresenter.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_NAME_title()
	{
		return "Название";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_SERIAL_INTERFACE_label()
	{
		return "Интерфейс";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_SELECTED_LAYOUT_title()
	{
		return "Редактировать выбранный макет…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_label()
	{
		return "Список";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BLEND_GRID_TEST_PATTERN_INVERT_COLORS_label()
	{
		return "Инвертировать цвета";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_REPLACE_FILE_BUTTON_title()
	{
		return "Заменить";
	}
}
