using Pro.Common;

using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation : IProPresenterTranslation {
    #region TranslationValues

    #region Methods

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_AUDIO_title()
        => "Аудио";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_APLAY_IMPORT_ALERT_PARTIAL_title()
        => "Некоторые элементы не были импортированы";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_WHATSNEW_VIEW_ALL_CHANGES_LINK_text()
        => "Просмотреть примечания к версии полностью";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_PRINT_OPTIONS_THUMBNAIL_VIEW_title()
        => "В виде миниатюр";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_INTEGRATIONS_RESI_title()
        => "Resi";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CAPITALIZATION_ALL_CAPS_title()
        => "Все заглавные";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_UNIFIED_ONBOARDING_WELCOME_JOIN_link()
        => "Присоединяйтесь к облачному рабочему пространству";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUTS_title()
        => "Аудиовходы";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_BUTTON_title()
        => "Показать интеграции с религиозными организациями";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_DAMAGED_DOCUMENT_info( object p0 )
        => $"Часть файла «{p0}» повреждена и не может быть прочитана, поэтому ProPresenter не сможет сохранить в ней изменения. Вы по-прежнему можете просматривать и демонстрировать остальную часть файла, но внесенные вами изменения не будут сохранены и исчезнут при следующем запуске ProPresenter. Содержание файла, которое уже было в нём, не изменилось. Обратитесь в службу поддержки за помощью в восстановлении файла.";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_REGISTRATION_WINDOW_SEATS_TYPE_BASIC_label()
        => "Базовая";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_OTHER_ORGANIZATION_message()
        => "Эта рабочая область принадлежит другой организации. Чтобы получить к ней доступ, выйдите из системы и войдите в систему под учетными данными нужной организации либо удалите её с этого устройства.";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_COLOR_TRIGGERS()
        => "Задать триггеры цвета для оставшегося времени видео";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOADING_message()
        => "Подождите немного — мы сейчас отправляем вам слайды и мультимедийные файлы.";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_PLAYLIST_HEADER_DURATION_DAY_title()
        => "1 ДЕНЬ";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_MIGRATION_IMPORT_FAILED_ERROR_title()
        => "Не удалось выполнить миграцию";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_LIBRARY_PLAYLIST_ITEMS_HIDDEN_ITEMS_BUTTON_PLURAL_title( object p0 )
        => $"Дополнительных скрытых элементов: {p0}";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_CONNECTED_APPS_MCP_URL_title()
        => "URL MCP";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_INTEGRATIONS_SONGSELECT_title()
        => "SongSelect от RALVAVIA";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_NOT_YET_title()
        => "Некоторые медиафайлы, ссылки на которые были недавно удалены, ещё не готовы";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_UNDO_PROPS_GROUP_TRANSITION()
        => "Групповой переход";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_GENERAL_SHARE_ANALYTICS_BUTTON_title()
        => "Отправка аналитики ProPresenter";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_MEDIA_SAME_NAME_OVERWRITE_button()
        => "Перезапись носителя";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_MAIN_MENU_FILE_EXPORT_TEXT_title()
        => "Текст...";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_RADAR_TEST_PATTERN_SPEED_label()
        => "Скорость";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_MEDIA_BIN_HLS_STREAM_EDIT_menu()
        => "Редактировать поток…";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title()
        => "Формат авторских прав";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_UNDO_DOCUMENT_STAGE_MOVE_STAGE_LAYOUTS()
        => "Переместить схемы сцены";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_ACCOUNT_SIGN_IN_TO_ACCESS_PROCONTENT_label()
        => "Войдите для доступа к ProContent";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_PROPS_TAB_tooltip()
        => "Оверлеи";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_THEMES_ALERT_DELETE_THEME_info()
        => "Это действие нельзя отменить.";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_DURATION_title()
        => "Продолжительность";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_LIBRARY_SELECTED_PRESENTATIONS_UNAVAILABLE_message()
        => "Ни одна из презентаций не была изменена";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_PROINTELLIGENCE_COPY_tooltip()
        => "Копировать";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_EDITOR_TEXT_MEDIA_FILL_WORKSPACE_UNAVAILABLE_message()
        => "Не удалось применить заполнение медиа, так как этот текст находится не в рабочей области.";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_ACTION_TYPE_CLEAR_MEDIA_SHORT_title()
        => "Мультимед.";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_PLAYLIST_GLOBAL_MOVE_TO_TRASH_title()
        => "В корзину";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_SHORT_title()
        => "Видеовход";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_UPDATES_NEW_VERSION_DOWNLOAD_label( object p0, object p1 )
        => $"Появилась версия ProPresenter {p0}, а у вас стоит {p1}. Загрузить новую версию сейчас?";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_ONBOARDING_CREATE_WORKSPACE_title()
        => "Создать рабочее пространство";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_VISIBILITY_LINK_AUDIO_COUNTDOWN_title()
        => "Оставшееся время аудио";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_LIBRARY_PLAYLIST_DEFAULT_LIBRARY_name()
        => "По умолчанию";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_UNDO_CALENDAR_EVENT_SET_ACTION()
        => "Задать действие для события";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_HARDWARE_COREMIDI_DEVICE_title()
        => "Устройство CoreMIDI";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_INPUTS_NDI_INPUT_ADDITIONAL_SEARCH_IPS_title()
        => "Дополнительный поиск IP";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_EFFECT_PARAMETER_REFLECTIVENESS_name()
        => "Коэффициент отражения (";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_NETWORK_API_REVOKE_CONFIRM_format( object p0 )
        => $"Отменить {p0}? Все, что использует эту функцию, сразу же лишится доступа к ProPresenter.";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_MAIN_TOOLBAR_EDIT_BUTTON_label()
        => "Редактирование";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_MULTITRACKS_LOGOUT_BUTTON_title()
        => "Выйти";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_THEMES_POPOVER_ADD_NEW_SLIDE_tooltip()
        => "Добавить новый слайд";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_THREE_BY_ONE_title()
        => "3 x 1";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_ERROR_message()
        => "Ошибка";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_AUDIO_STREAM_title()
        => "Аудиопоток…";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_WINDOW_title()
        => "Таймер слайда";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_EFFECT_KALEIDOSCOPE_2_name()
        => "Калейдоскоп 2";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_CLEAR_GROUPS_ANNOUNCEMENT_LAYER_title()
        => "Оповещения";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_MEDIA_BIN_HLS_STREAM_ADD_BUTTON_title()
        => "Добавить";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_ACCOUNT_ADD_SEATS_BUTTON_title()
        => "Добавить места...";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_CLEAR_GROUPS_NO_CLEAR_GROUPS_title()
        => "Нет очисток групп";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_EDITOR_MENU_INSERT_SCREEN_PREVIEW_title()
        => "Предпросмотры экранов";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_TRANSITIONS_CUT_toolip()
        => "Вырезать";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_UNDO_SLIDE_REFLOW_BREAK()
        => "Разбить слайд";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_AUDIO_PREFERENCES_MUTE_BUTTON_tooltip()
        => "Заглушить";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_MACRO_COLLECTION_description()
        => "Выбрать коллекцию макросов по индексу 1-255";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_OPEN_BUTTON_title()
        => "Открыть";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_GRAPHIC_FILL_LINKED_OBJECT_title()
        => "Привязанный объект";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_DEVICES_SERIAL_HARDWARE_FLOW_CONTROL_label()
        => "Аппаратный контроль потока";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_GLOBAL_DELETE_ALL_title()
        => "Удалить всё";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_UNDO_DOCUMENT_SLIDE_ADD_plural()
        => "Добавить слайды";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SUBMENU_title()
        => "Компоновка";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_UNDO_CALENDAR_EVENT_SET_DESCRIPTION()
        => "Задать описание события";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_NETWORK_API_NEW_TOKEN_title()
        => "Новый токен API";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_REGISTRATION_SEAT_ACTIVATED_WELCOME_label()
        => "Добро пожаловать";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_UNDO_CLEAR_GROUP_ICON()
        => "Задать значок очистки группы";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_TIMECODE_WINDOW_STATE_ERROR_title()
        => "Ошибка";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_GLOBAL_NO_BUTTON_title()
        => "Нет";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_LINES_PER_SLIDE_title()
        => "Строк на слайд";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_PRINT_OPTIONS_PRESENTATION_CURRENT_DATE_title()
        => "Текущая дата";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_INTERNAL_KEY_label()
        => "Внутренний";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_PLAYLIST_GLOBAL_ADD_PLAYLIST_MENU_ITEM_title()
        => "Новый плейлист";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_PROINTELLIGENCE_UNDO_BUTTON_title()
        => "Отменить";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_NETWORK_API_NETWORK_OFF_message()
        => "Включите сеть, чтобы получить доступ к API.";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_EDITOR_PROP_INSPECTOR_TAB_title()
        => "Оверлей";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_APP_QUIT_RESI_STREAM_ACTIVE_ALERT_title()
        => "У вас идет трансляция и отправляются на сервер файлы Resi. При выходе трансляция и отправка будут прерваны.";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_message( object p0 )
        => $"ProPresenter переключился на «{p0}», но доступ к файлам на этом диске отсутствует. Подключите диск или сетевое хранилище заново, а затем снова переключитесь на него.";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_INPUT_PREFERENCES_NEW_INPUT_title()
        => "Вход";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_RESOURCE_BUNDLE_CHECK_FAILED_info()
        => "Не удалось загрузить некоторые ресурсы приложения. Пожалуйста, переустановите ProPresenter в папку «Приложения». Если проблема не устранится, попробуйте заново загрузить установочный файл.";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_SLIDE_label()
        => "Предыдущий слайд:";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_CONNECTED_APPS_ACTIVITY_HEADER_title()
        => "Последние действия";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_NETWORK_PROREMOTE_V2_HEADER_title()
        => "Пульт ProPresenter";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_APLAY_IMPORT_ALERT_LOGIN_BUTTON_title()
        => "Войти в Amazing";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_CUE_INSPECTOR_INFO_TAB_DURATION_label()
        => "Продолжительность";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_UNIFIED_ONBOARDING_CLOUD_CHECKING_message()
        => "Проверка вашего аккаунта в Cloud…";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_MEDIA_COMPLETION_TARGET_CUE_title()
        => "Вставка";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_UNDO_EFFECTS_INSERT_plural()
        => "Вставить эффекты";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_ALIGNMENT_label()
        => "Выравнивание";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PROGRESS_TIME_FORMAT_SECOND_ONLY_format( object p0 )
        => $"{p0} сек.";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AUDIO_CHANNELS_title()
        => "Каналы";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_IMPORT_EDITOR_COPYRIGHT_ARTIST_label()
        => "Исполнитель";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_UNDO_EDITOR_TEXT_PASTE_TEXT_STYLE()
        => "Вставить стиль текста";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_NETWORK_API_TOKEN_CREATED_title()
        => "API-токен создан";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_LOCALWORKSPACE_DUPLICATE_WORKSPACE_MENU_ITEM_title_no_ellipsis()
        => "Дублировать";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_START_CREATING_title()
        => "Начать создание";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_TEXT_LINK_SLIDE_LABEL_title()
        => "Ярлык слайда";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_PRESENTATION_FOOTER_TIMELINE_DURATION_label()
        => "Продолжительн.";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_UNDO_SCREEN_CONFIGURATION_ADJUST_CORNER_PINNING()
        => "Настройка прикрепления углов";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_MESSAGES_WINDOW_START_STOP_TIMER_BUTTON_RUNNING_tooltip()
        => "Остановить таймер";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_CLOUDWORKSPACE_SYNC_STATUS_UPGRADE_REQUIRED_message()
        => "Требуется обновление";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_UNDO_SLIDE_BACKGROUND_COLOR()
        => "Задать цвет фона";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SCREEN_CONFIGURATION_DEVICE_COUNT_label()
        => "Количество устройств";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_LOCALWORKSPACE_RENAME_WORKSPACE_DIALOG_title()
        => "Переименовать рабочую область";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PROP_description()
        => "Запустить или убрать оверлей по индексу 1-255";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_DOWNLOADS_POPOVER_RETRY_BUTTON_tooltip()
        => "Начать загрузку заново";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_RECORDING_CONFIRM_STOP_CAPTURE_ALERT_message()
        => "Это действие моментально остановит любую идущую трансляцию или захват.";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_AUDIO_VIDEO_SYNC_TEST_PATTERN_title()
        => "Синхронизация аудио и видео";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_MEDIA_MANAGEMENT_PAUSE_UNTIL_EOD_title()
        => "До конца дня";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_UNDO_AUDIENCE_LOOK_REMOVE_plural()
        => "Удалить виды зала";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_DOWNLOADS_POPOVER_HEADER_CLEAR_BUTTON_title()
        => "Убрать";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_EFFECT_PARAMETER_GAMMA_name()
        => "Гамма-коррекция";

    [GeneratedCode( "Pro.Common.SourceGenerator", "1.0.0.0" )]
    public string Get_DOCUMENT_REMOVE_REFUSED_message( object p0 )
        => $"Файл «{p0}» не удалось удалить.";

    #endregion
    #endregion
}
