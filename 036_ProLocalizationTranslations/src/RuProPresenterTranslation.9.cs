using System.CodeDom.Compiler;
using System.Collections.Immutable;

namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_FAILED_PDF_PAGE_message() => "Не удалось преобразовать PDF-страницу в правильные графические данные";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_CALENDAR_title() => "Календарь";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_ADD_TRANSLATION_ALL_BIBLES_USED_ALERT_message() => "Все доступные Библии используются.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_COMMUNICATIONS_DEVICE_SET() => "Задать устройства";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_CHECK_FOR_UPDATES_label() => "Проверить обновления";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_STREAM_COVER_LOGIN_BUTTON_title() => "Вход";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_PENDING_LABEL_format() => "Ожидает…";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STAGE_WINDOW_SHOW_STAGE_MESSAGE_BUTTON_title() => "Показать";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_SATURATION() => "Задать величину размытия";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_MOVE_TO_TRASH_FAILED_more(object p0) => $"и {p0} подробнее";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_COLOR() => "Задать цвет для триггера цвета";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SUBSCRIPTION_REQUIRED_message() => "Чтобы продолжить, вам необходимо оформить подписку на ProDisplay в своей учетной записи Contoso.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_MODIFY_SHADOW_BLUR() => "Изменить размытие тени";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_CLEAR_title() => "Убрать";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_COLLECTION_UNAVAILABLE_title() => "Коллекция недоступна";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_TIMER_title() => "Таймеры";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_JOIN_WORKSPACE_LAST_MODIFICATION_label(object p0, object p1) => $"Последнее изменение: {p0}  |  {p1}";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_PREFERENCES_UPDATES_title() => "Обновления";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INVALID_FILENAME_NAME_IN_USE_message(object p0) => $"Имя файла «{p0}» уже используется. Выберите другое.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_INDEX_title() => "№";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MORE_MENU_MASK_EDITOR_ITEM_title() => "Редактор масок";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_title() => "Некоторые вещи изменились";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CREATE_WORKSPACE_FIELD_placeholder() => "Введите имя";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_label() => "Преобразование строки";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_QUIT_ANYWAYS_BUTTON_title() => "Выйти все равно";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_EXPIRY_title() => "Срок действия истекает";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_PAGE_title() => "Группы";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_UNKNOWN_message() => "Неизвестная ошибка при импорте из PowerPoint";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_MULTIPLE_label(object p0, object p1) => $"«{p0}» здесь уже заняты, поэтому эти экспортные файлы будут созданы с именами «{p1}»";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_TRANSITION_TAB_title() => "Переход";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_STOP_STREAMING_BUTTON_label() => "Остановить трансляцию";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label() => "Выбрать звуковой плейлист:";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ISSUE_RESOLVER_FONTS_IMPORT_message() => "Замена шрифта затрагивает все импортированные презентации и темы.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPEECH_SUBMENU_title() => "Речь";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_DELETE_title() => "Удалить";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_TEMPLATE_label() => "Тема";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_INACTIVE_title() => "Неактивен";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_GROUPING_CHARACTER_title() => "По персонажу";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_COMPLEX_LAYOUT_title() => "Сложная схема — используйте полноэкранную конфигурацию";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_LOGIN_REQUIRED_message() => "Для импорта плейлиста «Amazing» требуется учетная запись.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_PAGE_title() => "SongSelect от RALVAVIA";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_ART_NET_SPECIFICATIONS_SECTION_label() => "Спецификации";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_BIT_DEPTHS_10_BIT_title() => "Расширенный (10 бит)";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_WITH_ADVANCED_TEXT_FILL_ENABLED_ALERT_message() => "Невозможно включить прокрутку текста, если уже включены фоновый эффект, текстовая маска или мультимедийное заполнение";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SIZING_BUTTON_title() => "Привязка к размеру элементов";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_EXPORT_MISSING_DOCUMENTS_AND_MEDIA_singular() => "1 документ и 1 мультимедийный файл не удалось включить, поэтому они отсутствуют в результатах:";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_ARTNET_UNIVERSE_label() => "Вселенная";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_MOVE_SHAPE() => "Переместить фигуру";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_WEB_OBJECT_tooltip() => "Вставить веб-объект";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_SCROLLING_FEATHERING_LEFT_label() => "СЛЕВА";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_SLIDE_ON_STAGE_ONLY_BUTTON_title() => "Только сцена";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_BACKGROUND_BLUR() => "Задать величину размытия";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_SET_plural() => "Задать элементы";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_INTERNAL_message(object p0) => $"Внутренняя ошибка при импорте этого документа ({p0})";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_API_DONE_button() => "Готово";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_message() => "Обнаружено нелегальное ПО";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_AUDIO_MAIN_OUTPUT_NO_DEVICE_ITEM_title() => "Нет";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_ADD_plural() => "Добавить сообщения";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_INPUT_RTS_title() => "RTS";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_ADD_STAGE_LAYOUT() => "Добавить схему сцены";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_MOVE() => "Переместить плейлист";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_SHOWN_WHEN_label() => "Объект отображается, когда:";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_title() => "Режим";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_IDENTIFY_SCREENS_title() => "Определить экраны";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_STOPPING_status() => "Остановка службы «… »";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RTMP_ADDRESS_placeholder() => "rtmps://example.com/live";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_title() => "Добавить действие";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LOCALWORKSPACE_ACTIVE_WORKSPACE_title() => "Активный проект";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_TIMECODE_ENABLE() => "Задать включение таймкода на шкале времени";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_DOWNLOAD_KEEP_LOCAL_description(object p0) => $"Загружает все медиафайлы на этот компьютер. О сайте {p0}.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_SET_TRIGGER_TIME() => "Задать время триггера";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLIPBOARD_UNAVAILABLE_ALERT_title() => "Буфер обмена недоступен";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_DELETE_subtext() => "Удаленное рабочее пространство будет помещено в корзину.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD_plural() => "Добавить компоновки";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_STOP_title() => "Остановить";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_INACTIVE_SEAT_UPGRADE_label() => "Чтобы изменить место, перейдите в «Настройки учетной записи».";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_24_HOUR_title() => "24 часа";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORTED_WORKSPACE_NOT_OPENED_message(object p0) => $"«{p0}» был импортирован, но ProPresenter не смог переключиться на него. Он находится в списке рабочих пространств, поэтому вы можете выбрать его и повторить попытку. Папка-источник не изменилась.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_UNDO_REMOVE() => "Удалить аудиовход";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_COLLECTION_ADD_name() => "Новая коллекция";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_SET_NAME() => "Задать название ProScreen";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_DISABLE_title() => "Выключить";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VIDEO_INPUT_ALPHA_TYPE_title() => "Тип альфа-канала";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_CREATE_WORKSPACE_ERROR_message() => "Не удалось создать рабочую область.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SIDEBAR_CLEAR_ANNOUNCEMENTS_BUTTON_tooltip() => "Убрать оповещения";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_ACTIVATE_STREAM_ABORT_BUTTON_title() => "Отклонить удаленный запрос";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_LIBRARY_HEADER_title() => "БИБЛИОТЕКА";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_TOP_label() => "Сверху";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVAL_REVIEW_button() => "Обзор";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_WEB_title() => "Сайт";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_UPLOAD_INCOMPLETE_message() => "Загрузка медиафайлов не завершена";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_FROM_TEMPLATE_title() => "Новый плейлист из шаблона";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_EDIT_TEMPLATE_BUTTON_title() => "Редактировать шаблон";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_PROP_title() => "Оверлей";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_LINK_ITEM() => "Создать ссылку";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_INCOMPATIBLE_DOCUMENT_message(object p0) => $"Этот документ ({p0}) несовместим с ProPresenter";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_VIDEO_INPUT_label() => "Видеовход";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title() => "Слой со звуком убирается при любом медиафайле";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_UPGRADE_PROCONTENT_BUTTON_title() => "Улучшить";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_SUBSCRIBE_title() => "Купить";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_IF_AUDIO_title() => "Слой со звуком убирается при медиафайле со звуком";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SAMPLE_CONTENT_PROGRESS_title() => "Загрузка";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_ANIMATION_GROUPING_LINE_title() => "Автор: Line";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_LOGOUT_title() => "Выйти";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_IMAGES_title() => "PowerPoint как изображения…";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_prompt() => "Название входа";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_MIDDLE() => "Выровнять по середине";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_CHANGE_REQUIRES_RESTART_title() => "Для смены языка требуется перезапуск";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_480P304_title() => "480p30 (4 Мбит/с)";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_UNLINKED_MEDIA_description() => "Эта функция удаляет из папки Media Assets все медиафайлы, которые не используются ни в одной из презентаций, плейлистов, тем, реквизита, макросов или масок.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_TAB_title() => "Параметры слайда";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_label() => "Вход";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_PURCHASE_SUBSCRIPTION_title() => "Подписаться на ProPresenter";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_STAGE_MESSAGE_title() => "Сообщение сцены";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_ACTIONS_CLEARED_message() => "Действия не могут быть отменены, так как изменения были внесены удаленно.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_PLAYLIST_label() => "Плейлист";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_HEADER_UNTITLED_TEXT_BOX_title() => "(Текстовое поле без заголовка)";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACRO_ACTION_ACCESSIBILITY_DESCRIPTION_format(object p0, object p1) => $"{p0}, {p1}";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_START_CASE_title() => "Первые буквы предложений заглавные";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_SMART_DIRECTORY_RESTORE() => "Восстановить умный плейлист";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_MENU_title() => "Файл";
}
