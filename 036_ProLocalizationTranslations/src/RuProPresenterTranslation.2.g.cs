using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_EXPORT_INSUFFICIENT_DISK_ERROR_title() =>
        /* Lang: ru - Value: Не удается экспортировать рабочую область */
        "Не удается экспортировать рабочую область";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_IMPORT_MEDIA_label() =>
        /* Lang: ru - Value: Импортир. медиафайл */
        "Импортир. медиафайл";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGEMENT_STATUS_PAUSED_message(object p0) =>
        /* Lang: ru - Value: Пауза до {0} */
        string.Format("Пауза до {0}", p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_LOCAL_title() =>
        /* Lang: ru - Value: Местный */
        "Местный";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_FOCUS_title() =>
        /* Lang: ru - Value: Фокус */
        "Фокус";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_ERROR_NOT_A_URL_label() =>
        /* Lang: ru - Value: Введите веб-адрес трансляции. */
        "Введите веб-адрес трансляции.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVE_BUTTON_title() =>
        /* Lang: ru - Value: Утвердить */
        "Утвердить";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_LINE_HEIGHT_label() =>
        /* Lang: ru - Value: Высота строки */
        "Высота строки";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_REPLACE() =>
        /* Lang: ru - Value: Заменить элемент */
        "Заменить элемент";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_UNLOCK_CODE_label() =>
        /* Lang: ru - Value: Код разблокировки */
        "Код разблокировки";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_VIDEO_COUNTDOWN_IGNORE_LOOPING_VIDEO_OPTION_title() =>
        /* Lang: ru - Value: Игнорировать закольцовку видео */
        "Игнорировать закольцовку видео";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SKIP() =>
        /* Lang: ru - Value: Пропустить */
        "Пропустить";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_title() =>
        /* Lang: ru - Value: Просмотр слайдов */
        "Просмотр слайдов";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_NONE() =>
        /* Lang: ru - Value: Ничего */
        "Ничего";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_CELLS_name() =>
        /* Lang: ru - Value: Клетки */
        "Клетки";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_DISCONNECT_title() =>
        /* Lang: ru - Value: Отключиться */
        "Отключиться";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_RSS_FEED_title() =>
        /* Lang: ru - Value: RSS-лента */
        "RSS-лента";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_title() =>
        /* Lang: ru - Value: Правка... */
        "Правка...";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_REMOVE() =>
        /* Lang: ru - Value: Удалить очистку группы */
        "Удалить очистку группы";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_INSERT_TEXT_OBJECT_tooltip() =>
        /* Lang: ru - Value: Вставить текстовый объект */
        "Вставить текстовый объект";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_LIVE_NOT_LOGGED_IN_ALERT_message() =>
        /* Lang: ru - Value: В VelreRel Online не вошел ни один пользователь */
        "В VelreRel Online не вошел ни один пользователь";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_SOUND_EFFECT_label() =>
        /* Lang: ru - Value: Звуковой эффект */
        "Звуковой эффект";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_HAPQ_title() =>
        /* Lang: ru - Value: HAP Q */
        "HAP Q";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_NEXT_BUTTON_help() =>
        /* Lang: ru - Value: Следующие наклейки */
        "Следующие наклейки";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STAGE_WINDOW_EDIT_STAGE_SCREEN_tooltip() =>
        /* Lang: ru - Value: Изменить макеты */
        "Изменить макеты";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_LAUNCH_FALLBACK_title() =>
        /* Lang: ru - Value: Не удалось открыть рабочую область */
        "Не удалось открыть рабочую область";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SPANISH_LATINAMERICA() =>
        /* Lang: ru - Value: Español (Latinoamérica) */
        "Español (Latinoamérica)";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_MOVED_WHILE_OPEN_message() =>
        /* Lang: ru - Value: Программа ProPresenter была перемещена, пока она была открыта */
        "Программа ProPresenter была перемещена, пока она была открыта";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_MOVE_plural() =>
        /* Lang: ru - Value: Переместить элементы */
        "Переместить элементы";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_SELECTED_LIBRARY_label() =>
        /* Lang: ru - Value: Для каждой выбранной библиотеки также переносить: */
        "Для каждой выбранной библиотеки также переносить:";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_message() =>
        /* Lang: ru - Value: Конфликтующая горячая клавиша */
        "Конфликтующая горячая клавиша";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_SLIDE_SHOW_MENU_CUSTOM_title() =>
        /* Lang: ru - Value: Настроить... */
        "Настроить...";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_MULTITRACKS_PRESENTATION_label() =>
        /* Lang: ru - Value: Презентация MultiTracks */
        "Презентация MultiTracks";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTE() =>
        /* Lang: ru - Value: Изменено 1 минуту назад */
        "Изменено 1 минуту назад";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_Y_COORDINATE() =>
        /* Lang: ru - Value: Y */
        "Y";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_REMOVE_LOGO_MENU_ITEM_title() =>
        /* Lang: ru - Value: Удалить логотип */
        "Удалить логотип";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_SET_NAME() =>
        /* Lang: ru - Value: Задать название плейлиста */
        "Задать название плейлиста";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACH_PARTIAL_message(object p0, object p1) =>
        /* Lang: ru - Value: В приложении находятся файлы {0} из {1} . ProIntelligence обрабатывает до 8 файлов на одно сообщение. */
        string.Format("В приложении находятся файлы {0} из {1} . ProIntelligence обрабатывает до 8 файлов на одно сообщение.", p0, p1);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_MESSAGES_description() =>
        /* Lang: ru - Value: Очистить слой с сообщениями */
        "Очистить слой с сообщениями";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PRESET_DELETE() =>
        /* Lang: ru - Value: Удалить предустановку */
        "Удалить предустановку";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_HIDE_PRO_mac_title() =>
        /* Lang: ru - Value: Скрыть ProPresenter */
        "Скрыть ProPresenter";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_GRID_title() =>
        /* Lang: ru - Value: Сетка */
        "Сетка";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_CORE_ERROR_OUTPUT_ERROR_title() =>
        /* Lang: ru - Value: Ошибка вывода */
        "Ошибка вывода";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_UNKNOWN_title() =>
        /* Lang: ru - Value: Неизвестное действие */
        "Неизвестное действие";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CURRENT_SEAT_STATE_label() =>
        /* Lang: ru - Value: Текущий статус места */
        "Текущий статус места";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_COLOR() =>
        /* Lang: ru - Value: Задать цвет градиента */
        "Задать цвет градиента";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_AUDIO_title() =>
        /* Lang: ru - Value: Убрать аудио */
        "Убрать аудио";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_AUTO_ADVANCE_TIME_REMAINING_PRESENTATION_title() =>
        /* Lang: ru - Value: Презентация */
        "Презентация";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_POLYGON_SIDES_title() =>
        /* Lang: ru - Value: Количество сторон */
        "Количество сторон";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_DELIMITER_label() =>
        /* Lang: ru - Value: Разделитель */
        "Разделитель";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_NEW_PRESENTATION_title() =>
        /* Lang: ru - Value: Создать презентацию */
        "Создать презентацию";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_AUDIO_CUE_description() =>
        /* Lang: ru - Value: Запустить аудиовставку по индексу 1-255 */
        "Запустить аудиовставку по индексу 1-255";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_PRINT_title() =>
        /* Lang: ru - Value: Печать... */
        "Печать...";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_COLOR_label() =>
        /* Lang: ru - Value: Цвет экрана */
        "Цвет экрана";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_label() =>
        /* Lang: ru - Value: Поиск */
        "Поиск";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_CLOUD_EDITOR_SEAT_ACTIVATED_label() =>
        /* Lang: ru - Value: Ваша лицензия на Cloud Editor активирована. Вы можете работать в облачных рабочих пространствах вашей организации. На готовых файлах будут отображаться водяные знаки. */
        "Ваша лицензия на Cloud Editor активирована. Вы можете работать в облачных рабочих пространствах вашей организации. На готовых файлах будут отображаться водяные знаки.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_SCREEN_NAME_placeholder() =>
        /* Lang: ru - Value: Выберите устройство вывода... */
        "Выберите устройство вывода...";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_UPDATES_DATE_LAST_UPDATED_format(object p0, object p1) =>
        /* Lang: ru - Value: {0} ({1}) */
        string.Format("{0} ({1})", p0, p1);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_PLAYING_title() =>
        /* Lang: ru - Value: Воспроизводится */
        "Воспроизводится";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUTHORIZED_NOTICE() =>
        /* Lang: ru - Value: Невозможно разрешить использование презентации с организацией MultiTracks */
        "Невозможно разрешить использование презентации с организацией MultiTracks";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_LINK_title() =>
        /* Lang: ru - Value: Войти */
        "Войти";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_COLOR_COUNT_name() =>
        /* Lang: ru - Value: Количество цветов */
        "Количество цветов";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_THEMES_FILE_name() =>
        /* Lang: ru - Value: Тема */
        "Тема";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_BREAK_ON_NEW_VERSE_tooltip() =>
        /* Lang: ru - Value: Новый слайд для каждого стиха. */
        "Новый слайд для каждого стиха.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_PROPS_label() =>
        /* Lang: ru - Value: Оверлеи: */
        "Оверлеи:";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_FOLDER_WORKSPACE_ALREADY_EXISTS_message() =>
        /* Lang: ru - Value: Рабочая область, которую вы пытаетесь импортировать, уже существует. */
        "Рабочая область, которую вы пытаетесь импортировать, уже существует.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_24_HOUR_TIME_FORMAT() =>
        /* Lang: ru - Value: Задать 24-часовой формат */
        "Задать 24-часовой формат";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TRANSITION_PRESET_SET_NAME() =>
        /* Lang: ru - Value: Задать название в избранном */
        "Задать название в избранном";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_SINGLE_title() =>
        /* Lang: ru - Value: Одиночный */
        "Одиночный";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SWING_ANGLE_name() =>
        /* Lang: ru - Value: Угол размаха */
        "Угол размаха";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_ZOOM_BUTTON_tooltip() =>
        /* Lang: ru - Value: Масштаб */
        "Масштаб";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_UNABLE_TO_CREATE_TEMP_DIRECTORY_message() =>
        /* Lang: ru - Value: Не удается создать временный рабочий каталог для импорта */
        "Не удается создать временный рабочий каталог для импорта";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_HLS_ADDRESS_placeholder() =>
        /* Lang: ru - Value: https://example.com/upload/file= */
        "https://example.com/upload/file=";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILEIO_ERROR_title() =>
        /* Lang: ru - Value: Ошибка инициализации файла */
        "Ошибка инициализации файла";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_GROUPED_title() =>
        /* Lang: ru - Value: В группе */
        "В группе";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_RETRY_tooltip() =>
        /* Lang: ru - Value: Повторить попытку */
        "Повторить попытку";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_LOOP_ENABLE() =>
        /* Lang: ru - Value: Включить циклический повтор бегущей строки */
        "Включить циклический повтор бегущей строки";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_PASTE_PASTE_TEXT_STYLE_title() =>
        /* Lang: ru - Value: Вставить стиль текста */
        "Вставить стиль текста";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_AUTHOR_label() =>
        /* Lang: ru - Value: Автор */
        "Автор";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_CHECK_CORRECT_SPELLING_AUTOMATICALLY_title() =>
        /* Lang: ru - Value: Исправлять орфографические ошибки автоматически */
        "Исправлять орфографические ошибки автоматически";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_REMOVE_ALL_STAGE_LAYOUTS() =>
        /* Lang: ru - Value: Удалить все схемы сцены */
        "Удалить все схемы сцены";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_GAMMA() =>
        /* Lang: ru - Value: Задать гамма-коррекцию для наложенных краев */
        "Задать гамма-коррекцию для наложенных краев";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_BUNDLE_PROGRESS_BUNDLING_label(object p0) =>
        /* Lang: ru - Value: Создание пакета {0} */
        string.Format("Создание пакета {0}", p0);

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_EDIT_title() =>
        /* Lang: ru - Value: Редактировать */
        "Редактировать";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_placeholder() =>
        /* Lang: ru - Value: MultiTracks */
        "MultiTracks";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_LIBRARY_ADD_ITEM() =>
        /* Lang: ru - Value: Добавить элемент библиотеки */
        "Добавить элемент библиотеки";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_AUDIO_DELAY_label() =>
        /* Lang: ru - Value: Если видео запаздывает, добавьте миллисекунды, чтобы задержать аудио. */
        "Если видео запаздывает, добавьте миллисекунды, чтобы задержать аудио.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_TABLE_VIEW_TRUNCATE_label() =>
        /* Lang: ru - Value: Усечение */
        "Усечение";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_DO_NOT_SHOW_AGAIN_title() =>
        /* Lang: ru - Value: Больше не показывать */
        "Больше не показывать";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_MIGRATE_OPEN_PANEL_OPEN_BUTTON_title() =>
        /* Lang: ru - Value: Выбрать */
        "Выбрать";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBMENU_title() =>
        /* Lang: ru - Value: Опорная линия */
        "Опорная линия";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LOGO_HEADER_title() =>
        /* Lang: ru - Value: Логотип */
        "Логотип";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_RESUME_SYNC_title() =>
        /* Lang: ru - Value: Возобновить облачную синхронизацию */
        "Возобновить облачную синхронизацию";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_CANCEL_PROCONTENT_DOWNLOAD_title() =>
        /* Lang: ru - Value: Отменить загрузку */
        "Отменить загрузку";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_SIGN_IN_REQUIRED_title() =>
        /* Lang: ru - Value: Войдите в свою учетную запись MelvoVio */
        "Войдите в свою учетную запись MelvoVio";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SHARPNESS_name() =>
        /* Lang: ru - Value: Резкость */
        "Резкость";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_COMMUNICATION_DEVICES() =>
        /* Lang: ru - Value: Все устройства связи */
        "Все устройства связи";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_description() =>
        /* Lang: ru - Value: Медиафайлы в этой рабочей области пока не готовы к загрузке в облако. Попробуйте повторить преобразование через несколько минут; если проблема не исчезнет, обратитесь в службу поддержки. */
        "Медиафайлы в этой рабочей области пока не готовы к загрузке в облако. Попробуйте повторить преобразование через несколько минут; если проблема не исчезнет, обратитесь в службу поддержки.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PURCHASE_WINDOW_title() =>
        /* Lang: ru - Value: Купить */
        "Купить";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_SEARCH_BUTTON_toolTip() =>
        /* Lang: ru - Value: Поиск в библиотеке, MultiTracks и SongSelect */
        "Поиск в библиотеке, MultiTracks и SongSelect";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_MODE_OFF_label() =>
        /* Lang: ru - Value: Выкл. */
        "Выкл.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BLEND_GRID_TEST_PATTERN_SHOW_CENTER_LINES_label() =>
        /* Lang: ru - Value: Показывать центральные линии */
        "Показывать центральные линии";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CONFIGURE_SCREENS_title() =>
        /* Lang: ru - Value: Настройка экранов */
        "Настройка экранов";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_description() =>
        /* Lang: ru - Value: Медиафайлы, которые вы импортируете с таким же именем, как и у уже имеющихся, добавляются рядом с ними, в результате чего у вас остаются оба файла. Отключите эту функцию, чтобы система спрашивала, перезаписывать ли существующий медиафайл. */
        "Медиафайлы, которые вы импортируете с таким же именем, как и у уже имеющихся, добавляются рядом с ними, в результате чего у вас остаются оба файла. Отключите эту функцию, чтобы система спрашивала, перезаписывать ли существующий медиафайл.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_LOGOUT_BUTTON_title() =>
        /* Lang: ru - Value: Выйти */
        "Выйти";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_ALIGN_OBJECTS_SUBMENU_title() =>
        /* Lang: ru - Value: Выравнивание объектов */
        "Выравнивание объектов";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_CANNOT_READ_FILE() =>
        /* Lang: ru - Value: Не удается прочитать файл */
        "Не удается прочитать файл";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_LINK_MEDIA_tooltip() =>
        /* Lang: ru - Value: Привязать медиафайл */
        "Привязать медиафайл";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_PLAYLIST_SELECTOR_NEW_PLAYLIST_MENU_ITEM_title() =>
        /* Lang: ru - Value: Добавить в новый плейлист */
        "Добавить в новый плейлист";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_NEW_VERSION_title() =>
        /* Lang: ru - Value: Обновление ПО */
        "Обновление ПО";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_ACTION_POPOVER_DEVICE_label() =>
        /* Lang: ru - Value: Устройство */
        "Устройство";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_SOURCE_title() =>
        /* Lang: ru - Value: Источник */
        "Источник";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_BRING_FORWARD_title() =>
        /* Lang: ru - Value: Подвинуть вперед */
        "Подвинуть вперед";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNC_PREFERENCES_SYNC_OPTION_PLAYLISTS_title() =>
        /* Lang: ru - Value: Плейлисты */
        "Плейлисты";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_WHITE_LIGHTS_name() =>
        /* Lang: ru - Value: Белые огни */
        "Белые огни";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_NAME_TOO_LONG_message() =>
        /* Lang: ru - Value: Имена рабочих пространств должны содержать не более 255 символов. */
        "Имена рабочих пространств должны содержать не более 255 символов.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_BUILD_FROM_NON_UNDERLINED_MENU_ITEM_title() =>
        /* Lang: ru - Value: Неподчеркнутый текст */
        "Неподчеркнутый текст";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_AIRCAST_label() =>
        /* Lang: ru - Value: Добавить приемник AirCast */
        "Добавить приемник AirCast";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_MARKETING_description() =>
        /* Lang: ru - Value: С SongSelect от RALVAVIA у вас есть прямой доступ к своему аккаунту SongSelect для импорта слов песен и информации о лицензиях, а также автоматического сообщения об использовании песен в ProPresenter. */
        "С SongSelect от RALVAVIA у вас есть прямой доступ к своему аккаунту SongSelect для импорта слов песен и информации о лицензиях, а также автоматического сообщения об использовании песен в ProPresenter.";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_MANAGE_BIBLES_title() =>
        /* Lang: ru - Value: Управление библиями */
        "Управление библиями";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_CLEAR_PROPS_title() =>
        /* Lang: ru - Value: Убрать оверлей */
        "Убрать оверлей";

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_BUNDLE_RELINKING_MEDIA_description() =>
        /* Lang: ru - Value: Ошибки при перепривязке мультимедиа */
        "Ошибки при перепривязке мультимедиа";
}
