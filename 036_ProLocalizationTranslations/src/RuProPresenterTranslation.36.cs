/*
 * Supplies Russian interface text through the translation interface, one member per message key.
 * Each member either returns a constant string literal or builds a sentence with string.Format,
 * putting its object arguments into numbered placeholders. Arguments are formatted without an
 * explicit provider, so the current culture decides how numbers and dates look; a null argument
 * becomes an empty string. The class holds no fields, so calls are independent, can come in any
 * order and can run on any thread.
 */
namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// Keys that share wording, such as this title and the account migrate button, still have their
    /// own methods, so either text can change without touching the other.
    /// </summary>
    public string Get_MIGRATION_WINDOW_title() =>
        "Перенос";

    public string Get_UNDO_CANVAS_ELEMENT_LINE_FILL_MASK_SET_HORIZONTAL_ADJUSTMENT() =>
        "Задать горизонтальное выравнивание маски заливки линии";

    /// <summary>
    /// A constant with no placeholder, so the message can't repeat the rejected value; the loop
    /// count message is built the same way.
    /// </summary>
    public string Get_ERROR_SET_LOOP_DURATION() =>
        "Укажите положительную длительность в секундах.";

    /// <summary>
    /// The placeholders are positional, so arguments must come in this order: downloaded, total,
    /// speed, remaining. For example, "5 МБ", "10 МБ", "2 МБ" and "3 мин" give "5 МБ из 10 МБ (2
    /// МБ/сек.) — 3 мин осталось". The "/сек." suffix is fixed text, so a speed that already
    /// carries a per-second unit would show that unit twice.
    /// </summary>
    public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_LABEL_format(object @downloaded, object @total, object @speed, object @remaining) =>
        string.Format("{0} из {1} ({2}/сек.) — {3} осталось", @downloaded, @total, @speed, @remaining);

    public string Get_TEXT_STYLE_POPOVER_STROKE_WIDTH_CONTROL_title() =>
        "Толщина";

    public string Get_PLAYBACK_MARKERS_ADD_BUTTON_title() =>
        "Добавить маркер";

    public string Get_RECORDING_DISK_SPACE_STATUS_LOW_title() =>
        "Мало места на диске";

    public string Get_BIBLE_FOOTER_SAVE_AS_MENU_PLAYLIST_title() =>
        "Сохранить в плейлисте";

    public string Get_PLAYBACK_MARKERS_EDIT_MARKERS_title() =>
        "Редактировать маркеры...";

    public string Get_MAIN_MENU_HELP_RELEASE_NOTES_title() =>
        "Примечания к версии";

    /// <summary>
    /// The reason fills {0} and the preset name fills {1}. Passing them in the other order swaps
    /// their places in the sentence without any error, because both parameters are typed as object.
    /// </summary>
    public string Get_CAPTURE_ACTION_START_CAPTURE_FAILURE_ALERT_message(object @reason, object @captureActionName) =>
        string.Format("Ошибка {0} произошла при попытке начать захват с предустановкой {1}", @reason, @captureActionName);

    public string Get_RECORDING_WINDOW_STARTING_CAPTURE_BUTTON_label() =>
        "Начало захвата";

    public string Get_TIMERS_WINDOW_TIMER_TYPE_COUNTDOWN_TO_TIME_title() =>
        "Отсчет до времени";

    public string Get_SETTINGS_PAGE_NETWORK_LINK_CREATING_GROUP_message() =>
        "Создание группы...";

    /// <summary>
    /// The workspace name is placed before the question mark exactly as ToString renders it. A null
    /// name leaves an empty gap between the words around it.
    /// </summary>
    public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_DIALOG_description(object @workspaceName) =>
        string.Format("Вы хотите загрузить рабочее пространство облака {0}?", @workspaceName);

    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_MODE_label() =>
        "Режим:";

    public string Get_TEXT_LINK_SLIDE_OBJECT_title() =>
        "Объект слайда";

    public string Get_ERROR_SET_LOOP_COUNT() =>
        "Введите целое положительное число.";

    public string Get_SETTINGS_SCREENS_RENDERING_HEADER_title() =>
        "Отрисовка";

    /// <summary>
    /// The only placeholder is {0}. A name of "Основная" gives "Расчет размера Основная".
    /// </summary>
    public string Get_CLOUDWORKSPACE_CALCULATING_SIZE_title(object @workspaceName) =>
        string.Format("Расчет размера {0}", @workspaceName);

    public string Get_WELCOME_WINDOW_MIGRATE_label() =>
        "Перенос имеющейся информации ProPresenter";

    public string Get_ISSUE_RESOLVER_CANCEL() =>
        "Отмена";

    public string Get_UNDO_CALENDAR_DISABLE() =>
        "Отключить календарь";

    public string Get_SETTINGS_NETWORK_API_TOKEN_NAME_title() =>
        "Имя";

    public string Get_LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_info(object @names) =>
        string.Format("Эти презентации не удалось загрузить:\r\n{0}", @names);

    public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_button() =>
        "Переход в облако";

    public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_ASSIGN_TO_ALL_title() =>
        "Выводить на все";

    public string Get_EDITOR_MENU_SELECT_ELEMENT_title() =>
        "Выбрать элемент";

    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_RIGHT_title() =>
        "Правый край, середина";

    /// <summary>
    /// Undo labels like this one are plain phrases with no count. Plural and singular keys are
    /// separate methods, and the caller picks one by key rather than by passing a number.
    /// </summary>
    public string Get_UNDO_SLIDE_GUIDELINE_INSERT_plural() =>
        "Вставить направляющие";

    public string Get_APLAY_IMPORT_ALERT_PLAYLIST_GONE_message() =>
        "Ничего не было добавлено в вашу библиотеку. Выберите другой плейлист из списка.";

    public string Get_UNIFIED_ONBOARDING_STEP_WORKSPACE_title() =>
        "Рабочая область";

    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_RETRIGGER_BEHAVIOR_label() =>
        "Повторный запуск";

    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_title() =>
        "Настройки устройства";

    public string Get_SETTINGS_APLAY_ORGANIZATION_title() =>
        "Организация";

    public string Get_MAIN_TOOLBAR_STATUS_BUTTON_label() =>
        "Статус";

    /// <summary>
    /// The name is inserted inside the guillemets, after a space that is part of the literal. The
    /// rest of the message is fixed, so only the preset name changes between calls.
    /// </summary>
    public string Get_CAPTURE_ACTION_MANAGED_MEDIA_FOLDER_ALERT_message(object @captureActionName) =>
        string.Format("Не удаётся запустить запись с использованием пресета с именем « {0}». ProPresenter управляет мультимедийными файлами в папке назначения и может удалять файлы, которые не используются ни одним элементом. Выберите другую папку назначения.", @captureActionName);

    public string Get_ATTACH_FILE_TYPE_CRASH_REPORT_title() =>
        "Отчет о сбое";

    public string Get_RECORDING_WINDOW_SAVE_TO_DOCUMENTS_title() =>
        "Документы";

    public string Get_UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT_plural() =>
        "Добавить схемы сцены";

    /// <summary>
    /// Two \r\n\r\n pairs split the text into three paragraphs. {0} (workspace name) appears in the
    /// first paragraph and {1} (display name) in the second, and each is used once. Any literal
    /// brace added to this text would have to be doubled, or string.Format throws a
    /// FormatException.
    /// </summary>
    public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_DOWNLOAD_message(object @workspaceName, object @displayName) =>
        string.Format("В этой версии используется новый формат рабочей области, поэтому для обеспечения совместимости необходимо обновить файл «{0}». Ваша существующая рабочая область останется без изменений, и старые версии программы по-прежнему будут открывать её. Работа, которую вы выполняете в версии 22, происходит в обновлённой копии, поэтому она не появится в исходной.\r\n\r\nЧасть этой рабочей области хранится в Интернете и пока отсутствует на этом компьютере. О {1} необходимо загрузить перед началом обновления, и вы будете видеть ход загрузки. В зависимости от скорости вашего подключения загрузка может занять значительно больше времени, чем само обновление.\r\n\r\nЕсли вы предпочитаете начать с новой рабочей области, вы сможете импортировать эту позже.", @workspaceName, @displayName);

    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_COLOR_TRIGGERS_label() =>
        "Триггеры цвета";

    /// <summary>
    /// The path is inserted unchanged after the colon. A long path is not shortened or wrapped
    /// here.
    /// </summary>
    public string Get_CLOUDWORKSPACE_IMPORT_DIAGNOSTICS_REPORT_format(object @path) =>
        string.Format("Полный отчет: {0}", @path);

    public string Get_SETTINGS_ACCOUNT_MIGRATE_BUTTON_title() =>
        "Перенос";

    public string Get_UNDO_MEDIA_SET_FLIP_VERTICAL() =>
        "Задать зеркальное отражение по вертикали";

    /// <summary>
    /// Only the number changes; the word after it is the same for every count. An int 7 gives "7
    /// наклейки". A double 1.5 would follow the current culture, giving "1,5 наклейки" under a
    /// Russian culture.
    /// </summary>
    public string Get_STICKERS_COLLECTION_COUNT_PLURAL_label(object @count) =>
        string.Format("{0} наклейки", @count);

    public string Get_CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_NAMED_message(object @organizationName, object @workspaceName) =>
        string.Format("Эта рабочая область принадлежит {0}. Чтобы получить к ней доступ, выйдите из системы и войдите в аккаунт {1}или удалите его с этого устройства.", @organizationName, @workspaceName);

    public string Get_UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_BLEND_VALUE() =>
        "Задать величину смешения альфа-канала";

    public string Get_SETTINGS_UPDATES_BETA_UPDATES_BUTTON_title() =>
        "Бета-обновления";

    public string Get_UNDO_DOCUMENT_CUE_ACTION_CLEAR_GROUP_SET_GROUP() =>
        "Задать действие по очистке групп";

    public string Get_LOCALWORKSPACE_WORKSPACE_COULD_NOT_MOVE_LEGACY_message() =>
        "Не удалось переместить рабочую область в управляемое местоположение";

    public string Get_RESI_STREAM_UPLOAD_HEALTH_WARNING_title() =>
        "Предупреждение";

    public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_OPEN_BUTTON_title() =>
        "Открыть MultiTracks.com";

    public string Get_SETTINGS_MULTITRACKS_MARKETING_description() =>
        "Используйте поиск MultiTracks, чтобы импортировать песни, использовать готовые к автоматизации графики и тексты песен, а также включить автоматическую смену слайдов при воспроизведении.";

    public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_GET_TEXT_message() =>
        "Не удается получить свойства текста из PowerPoint";

    /// <summary>
    /// The path inside the guillemets uses "&gt;" as a menu separator. It is plain text here, not a
    /// format item or markup.
    /// </summary>
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_ACCESS_explanation() =>
        "Параметры экрана всегда доступны в разделе «Экраны > Настроить экраны» меню приложения.";

    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_MUTED() =>
        "Задать заглушение аудиоканала";

    public string Get_CONNECTED_APPS_DRY_RUN_title() =>
        "предварительный просмотр";

    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT() =>
        "Выход";

    /// <summary>
    /// The range 1-255 is only wording inside a constant. Nothing in this method checks an index
    /// against it.
    /// </summary>
    public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_DURATION_description() =>
        "Задать продолжительность перехода по индексу 1-255";

    public string Get_TRANSITIONS_DISPERSION_BLUR_name() =>
        "Дисперсионное размытие";

    public string Get_UNDO_EDITOR_TEXT_SET_LINE_HEIGHT() =>
        "Задать высоту строки";

    public string Get_USER_FEEDBACK_FORM_DESCRIPTION_REQUEST_placeholder() =>
        "Сформулируйте свой запрос по возможности подробнее.";

    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_CENTER_title() =>
        "Центр";

    public string Get_EDITOR_MENU_MOVE_FORWARD_title() =>
        "Подвинуть вперед";

    public string Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_SCROLLING_ENABLED_ALERT_message() =>
        "Невозможно включить построение текста, если уже включена прокрутка текста";

    /// <summary>
    /// A title that holds two full sentences. It is returned as one literal, with no line break
    /// between them.
    /// </summary>
    public string Get_APP_QUIT_RESI_FILES_PENDING_ALERT_title() =>
        "Файлы Resi отправляются на сервер. При выходе отправка будет прервана.";

    public string Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_AND_AUDIENCE_title() =>
        "Сцена + зрительный зал";

    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_MEDIA_title() =>
        "Мультим. заполнение";

    public string Get_SETTINGS_INPUTS_ROUTING_PROPRESENTER_CHANNEL_label() =>
        "Канал ProPresenter";

    public string Get_CLOUD_ONBOARDING_RETURNING_USERS_WELCOME_title() =>
        "Добро пожаловать";

    /// <summary>
    /// The count is formatted by the current culture and followed by the fixed abbreviation "ДН.".
    /// For example, 3 gives "3 ДН." no matter how large the number is.
    /// </summary>
    public string Get_PLAYLIST_HEADER_DURATION_DAY_PLURAL_title(object @count) =>
        string.Format("{0} ДН.", @count);

    public string Get_SETTINGS_MEDIA_MEDIA_MANAGEMENT_SECTION_title() =>
        "Управление медиафайлами";

    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_REWIND_TIMELINE_label() =>
        "Перемотка назад по шк. времени:";

    public string Get_MEDIA_END_BEHAVIOR_FADE_CLEAR_title() =>
        "Уход в прозрачность";

    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_LIBRARY_ORDER() =>
        "Порядок расположения библиографических источников и их представление";

    public string Get_RECORDING_WINDOW_HDR_CAPTURE_H265_ONLY_label() =>
        "(Запись видео в формате HDR доступна только для H.265)";

    public string Get_SETTINGS_ACCOUNT_ROW_SEAT_LOCAL_EDITOR_label() =>
        "Редактор местного отделения";

    public string Get_LEGACY_SOURCE_CHANGED_title() =>
        "Ваша рабочая область ProPresenter 21 изменилась";

    /// <summary>
    /// The axis letter is the same in every language. It is kept as its own key so it can be looked
    /// up the same way as translated text.
    /// </summary>
    public string Get_GLOBAL_X_COORDINATE() =>
        "X";

    public string Get_MESSAGES_WINDOW_SYSTEM_CLOCK_DATE_FORMAT_title() =>
        "Дата";

    public string Get_UNDO_DOCUMENT_SIZE() =>
        "Задать размер";

    public string Get_PRESENTATION_LABEL_DIALOG_CONFIRM_MUTLIPLE_LABELS_COLOR_CHANGE_message() =>
        "Это действие изменит цвет всех выбранных ярлыков.";

    public string Get_VISIBILITY_LINK_CONDITION_VIDEO_INPUT_IS_ACTIVE_title() =>
        "Активен";

    public string Get_MAIN_MENU_HELP_LOG_CLOUD_STATE_title() =>
        "Лог облачного состояния";

    public string Get_SETTINGS_ACCOUNT_DEVICE_NAME_label() =>
        "Название устройства";

    /// <summary>
    /// "Δ" is a Unicode Greek capital delta in the literal, so whatever displays this label needs a
    /// font that can draw that character.
    /// </summary>
    public string Get_SCREEN_CONFIGURATION_CORNER_PIN_TAB_DELTA_X_label() =>
        "ΔX";

    public string Get_PROCONTENT_DOWNLOAD_DIALOG_RESOLUTION_title() =>
        "Разрешение";

    /// <summary>
    /// The count comes after a colon, so the sentence reads the same for any value. For example, 0
    /// gives "Дополнительных скрытых элементов: 0".
    /// </summary>
    public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_title(object @count) =>
        string.Format("Дополнительных скрытых элементов: {0}", @count);

    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TEXT_label() =>
        "Привязанный текст";

    public string Get_RECORDING_WINDOW_CODEC_H264_SOFTWARE_title() =>
        "Программное обеспечение H.264";

    public string Get_MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_SIZE_description(object @org) =>
        string.Format("Проблемы с сайтом {0}. Медиафайлы загружаются повторно, когда вы делаете их доступными локально.", @org);

    public string Get_SETTINGS_ACCOUNT_SEAT_SIGNED_OUT_label() =>
        "Вышел из системы";

    public string Get_IMPORT_TEXT_DESTINATION_label() =>
        "Место назначения";

    public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_NONE_label() =>
        "Нет";

    public string Get_ACTION_TYPE_CLEAR_ALL_title() =>
        "Убрать всё";

    public string Get_MEDIA_BIN_CONTEXT_MENU_LOOP_BEHAVIOR_title() =>
        "Поведение в цикле";

    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_TAG_title() =>
        "Тег";

    public string Get_SETTINGS_GENERAL_COPYRIGHT_FIRST_AND_LAST_SLIDE_BUTTON_title() =>
        "Первый и последний слайды";

    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_message() =>
        "Нет доступных мест";

    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PLACEHOLDER_title() =>
        "Новый заполнитель";

    /// <summary>
    /// The leading and trailing dashes are part of the literal. They are returned as they are, with
    /// their spaces.
    /// </summary>
    public string Get_TIMECODE_POPUP_NO_AUDIO_SOURCE_label() =>
        "- Нет источника аудио -";

    public string Get_EFFECT_PARAMETER_ACCUMULATION_DEPTH_name() =>
        "Глубина накопления (";

    public string Get_ACTION_TYPE_SLIDE_DESTINATION_title() =>
        "Назначение слайда";

    public string Get_EDITOR_BUILD_DELIVERY_FROM_title() =>
        "Начать построение с этапа:";

    public string Get_TIMECODE_WINDOW_STATE_STOPPED_PLAYING_ERROR_title() =>
        "Остановлено, воспроизводится, ошибка";

    public string Get_GLOBAL_RESET_TO_DEFAULT_title() =>
        "Вернуть конфигурацию по умолчанию";

    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_PROP_COLLECTION_label() =>
        "Выбрать коллекцию оверлеев:";

    public string Get_EFFECT_BLUR_name() =>
        "Размытие";

    public string Get_ACTION_TYPE_CLEAR_PROPS_SHORT_title() =>
        "Оверлеи";

    /// <summary>
    /// The number 21 in the method name is part of the key. The method returns one fixed line and
    /// does not choose among lines itself.
    /// </summary>
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_21() =>
        "Выключение и повторное включение…";

    public string Get_PRESENTATION_HEADER_TIMELINE_ZOOM_tooltip() =>
        "Масштабирование шкалы времени";

    /// <summary>
    /// Tooltip keys return short phrases like titles do. The difference between them is only the
    /// key, not how the text is built.
    /// </summary>
    public string Get_MESSAGES_TRANSITION_BUTTON_tooltip() =>
        "Переход для сообщений";
}
