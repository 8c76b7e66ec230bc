using System;
using System.CodeDom.Compiler;
using Pro.Common;

namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation : IProPresenterTranslation
{

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNDO_CANVAS_ELEMENT_SHADOW_OFFSET()
    {
        return "Задать смещение тени";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_EDITOR_MENU_MAKE_EDITABLE_title()
    {
        return "Сделать редактируемой";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_PRESENTATION_TOOLBAR_TABLE_VIEW_tooltip()
    {
        return "Табличный вид";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNDO_AUDIENCE_LOOK_DISABLE_PROPS()
    {
        return "Отключить оверлеи";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNDO_DATA_LINK_TEXT_TICKER_SET_LOOP_DELAY()
    {
        return "Задать задержку повтора бегущей строки";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_FILL_LINK_VELREREL_THEME_LIGHT_title()
    {
        return "Светлая";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_IMPORT_ERROR_IMPORT_FAILED_description()
    {
        return "Ошибка импорта";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_THEMES_CREATE_FOLDER_WINDOW_title()
    {
        return "Новая папка с темами";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_REMOVE()
    {
        return "Удалить триггер цвета";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_TRANSITIONS_USE_DEFAULT_BUTTON_tooltip()
    {
        return "Использовать переход по умолчанию";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_RECORDING_WINDOW_AUDIO_BUTTON_title()
    {
        return "Маршрутизация...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_EDITOR_GUIDELINES_TEMPLATE_GUIDES_ENABLE_BUTTON_title()
    {
        return "Показывать направляющие темы";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_ONBOARDING_DOWNLOAD_CONTENT_title()
    {
        return "Скачать контент";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_MAIN_TOOLBAR_MORE_MENU_STAGE_EDITOR_ITEM_title()
    {
        return "Редактор сцены";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_PLAYLIST_GLOBAL_DELETE_CUES_title()
    {
        return "Убрать вставки";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNDO_AUDIENCE_LOOK_SET_ALTERNATE_THEME()
    {
        return "Задать дополнительную тему";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_TRANSPORT_GO_TO_END_30_tooltip()
    {
        return "К отметке 30 секунд с конца";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNIFIED_ONBOARDING_PARTIAL_REPORT_ISSUE_button()
    {
        return "Сообщить о проблеме";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_PRESENTATION_MEDIA_ACTION_VALIDATION_ERROR_tooltip(Object p0)
    {
        return $@"Мультимедиа — не найдено: {p0}";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_title()
    {
        return "Облако";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_USER_FEEDBACK_FORM_EMAIL_label()
    {
        return "Эл. адрес";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_MEDIA_BEHAVIOR_CONVERT_CLOUD_ONLY_description(Object p0)
    {
        return $@"После загрузки носитель удаляется с этого компьютера. Подробнее на сайте {p0}.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNDO_EDITOR_TEXT_SET_COLOR()
    {
        return "Задать цвет текста";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_VISIBILITY_LINK_CONDITION_TIMER_HAS_TIME_REMAINING_title()
    {
        return "Не истек";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_CLOUDWORKSPACE_DOWNLOAD_CONVERTING_title(Object p0)
    {
        return $@"Конвертация документов в «{p0}»";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNDO_OUTPUT_RESIZE()
    {
        return "Изменить размер вывода";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_NEVER_label()
    {
        return "Никогда";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_APLAY_PLAYLIST_BROWSER_REFRESH_BUTTON_title()
    {
        return "Обновить";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_MAIN_MENU_PRESENTATION_SHOW_TRIGGERED_PRESENTATION_title()
    {
        return "Показать запущенную презентацию";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_LANGUAGE_PREFERENCES_LANGUAGE_SELECTOR_title()
    {
        return "Предпочитаемый язык:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNDO_EFFECT_ENABLE()
    {
        return "Включить эффект";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_USER_FEEDBACK_FORM_NAME_label()
    {
        return "Полное имя";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_LIBRARY_PLAYLIST_ITEMS_UPDATE_AVAILABLE_label()
    {
        return "Доступны обновления";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_GLOBAL_NO_SELECTION()
    {
        return "Ничего не выбрано";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNIFIED_ONBOARDING_STEP_DONE_title()
    {
        return "Готово";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_CRASH_REPORT_FORM_DESCRIPTION_label()
    {
        return "Пожалуйста, добавьте:\r\n- Ясное описание проблемы\r\n- Пошаговые инструкции по воспроизведению проблемы (если возможно)\r\n- Результат, которого вы ожидали\r\n- Результат, который вы получили";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_message()
    {
        return "Не удается сменить место";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_MAIN_MENU_VIEW_PROPRESENTER_CONTROL_title()
    {
        return "Управление ProPresenter";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_EDITOR_MULTITRACKS_CHECK_ACCOUNT_STATUS_label()
    {
        return "Проверка статуса аккаунта...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_EDITOR_SHAPE_VIDEO_INPUT_NAME_title(Object p0)
    {
        return $@"Вход {p0}";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_TRANSITIONS_NOISY_ZOOM_name()
    {
        return "Шумная трансфокация";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_SYPHON_title()
    {
        return "Новый Syphon";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_SETTINGS_INPUTS_NEW_AIRCAST_ALERT_NO_PASSWORD_info()
    {
        return "Для пользования функциями AirPlay необходимо ввести пароль, если эта функция включена.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNDO_TIMERS_SET_plural()
    {
        return "Задать таймеры";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_PRESENTATION_LOOK_ACTION_NO_LOOK_SELECTED_title()
    {
        return "Вид зрительного зала не выбран";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_PRESENTATION_HEADER_ARRANGEMENTS_SELECT_ARRANGEMENT_label()
    {
        return "Мастер — выберите компоновку для настройки процесса презентации.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_PROINTELLIGENCE_STEP_RUNNING_status()
    {
        return "Обрабатывается...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_ACTION_PALETTE_HLS_STREAM_URL_placeholder()
    {
        return "https://…/master.m3u8";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_SETTINGS_RESI_PAGE_title()
    {
        return "Resi";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_SETTINGS_ACCOUNT_ROW_SEAT_CLOUD_EDITOR_label()
    {
        return "Лицензия на Cloud Editor";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_EXPORT_TO_PRODISPLAY_TAGS_description()
    {
        return "Добавьте тег, чтобы его было легко найти и чтобы он отображался везде.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_NO_ANSWER_message()
    {
        return "ProPresenter не смог проверить вашу учетную запись в данный момент. Ваша обновленная рабочая среда готова к использованию, и вы можете перенести её в облако в любое время.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CONTENT_title()
    {
        return "Контент";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_DONT_QUIT_BUTTON_title()
    {
        return "Не выходить";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_APLAY_STREAM_COVER_OPEN_APLAY_BUTTON_title()
    {
        return "Открыть APlay";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_TRANSITIONS_NO_FAVORITES_label()
    {
        return "Нет избранных переходов";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_message()
    {
        return "Нет доступных обновлений";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_LOGO_title()
    {
        return "Убрать логотип";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_SETTINGS_GENERAL_COPYRIGHT_EXCLUDE_CANCEL_EXPORT_BUTTON_title()
    {
        return "Отменить экспорт";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_title()
    {
        return "Текст";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_DOCUMENT_RENAME_REFUSED_message(Object p0, Object p1)
    {
        return $@"Не удалось переименовать файл «{p0}» в «{p1}».";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_BOOTSTRAP_INTERNAL_FAILURE_ALERT_info(Object p0)
    {
        return $"Произошел внутренний сбой в ProPresenter. Ошибка «\r\n»: {p0}";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_RESI_CONTROL_ACTIVATE_STREAM_title()
    {
        return "Удаленная трансляция включена";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UPDATES_PURCHASE_SUBSCRIPTION_AVAILABLE_info()
    {
        return "Не пропустите новые функции. Купите подписку ProPresenter, чтобы своевременно получать новые версии.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNDO_EFFECTS_REMOVE()
    {
        return "Удалить эффект";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_CLOUDWORKSPACE_DOWNLOADING_subtext(Object p0, Object p1)
    {
        return $@"{p0} {p1}";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_COMMUNICATION_DEVICE_DAKTRONICS_title()
    {
        return "Дактроникс";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_SETTINGS_LABELS_COLOR_COLUMN_HEADER_title()
    {
        return "Цвет ярлыка";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_CLEAR_GROUPS_PROPS_LAYER_title()
    {
        return "Оверлеи";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_TEXT_INSPECTOR_ADVANCED_TEXT_FILL_WITH_SCROLLING_ENABLED_ALERT_message()
    {
        return "Невозможно включить фоновый эффект, текстовую маску или мультимедийное заполнение, если уже включена прокрутка текста";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_LOCALWORKSPACE_SWITCHING_WORKSPACE_DIALOG_title()
    {
        return "Переключение рабочих пространств";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_MOVE()
    {
        return "Переместить компоновку";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_message()
    {
        return "Критически мало места на диске";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_REGISTRATION_ACTIVATION_UNSUCCESSFUL_message()
    {
        return "Не удалось активировать";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_IMPORT_POWERPOINT_OPTIONS_ALERT_message()
    {
        return "Выберите, как вы хотите импортировать эту презентацию PowerPoint.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_RECORDING_BUTTON_CONTEXT_MENU_START_CAPTURE_title()
    {
        return "Начать захват";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_REGISTRATION_SEAT_DOWNGRADED_LOCAL_EDITOR_info()
    {
        return "Ваша лицензия была изменена на «Local Editor» в вашей учетной записи MelvoVio. На выходных файлах будут отображаться водяные знаки. Облачные рабочие пространства не будут синхронизироваться.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_PROINTELLIGENCE_PROPOSAL_WAITING_format(Object p0)
    {
        return $@"Ожидание · {p0} осталось";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_SCALE_FONT_UP_title()
    {
        return "Текст выше";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_CLEAR_ALWAYS_title()
    {
        return "Слой со звуком убирается при любом мультимедиа";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_COMMUNICATION_DEVICE_SONY_BVW_title()
    {
        return "Sony BVW";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_CUE_INSPECTOR_PROPERTIES_TAB_RETRIGGER_BEHAVIOR_AUTOMATIC_label()
    {
        return "Автоматически";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_SETTINGS_SCREENS_BIT_DEPTH_title()
    {
        return "Глубина бита";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_IMPORT_MEDIA_PROGRESS_WINDOW_title()
    {
        return "Импорт медиафайлов";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_SCREEN_CONFIGURATION_CONFLICTING_OUTPUT_tooltip(Object p0)
    {
        return $@"Выход для этого экрана конфликтует с {p0}";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_COMMUNICATION_DEVICE_ALL_AMERICAN_8000_title()
    {
        return "All American 8000";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_CLEAR_CACHES_ALERT_message()
    {
        return "Кэши будут очищены при следующем запуске ProPresenter.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_TRANSITIONS_NEW_FAVORITE_WINDOW_NAME_label()
    {
        return "Название:";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_VOLUME_label()
    {
        return "Громкость";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_PRINT_OPTIONS_SLIDE_LABELS_title()
    {
        return "Ярлыки слайдов";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_TRANSITIONS_SWAP_name()
    {
        return "Замена";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_TEXT_LINK_GROUP_NAME_NEXT_GROUP_title()
    {
        return "Следующий в компоновке";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_EFFECT_PARAMETER_GRAY_COMPONENTS_name()
    {
        return "Серые тона";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_PROINTELLIGENCE_EMPTY_title()
    {
        return "Спросите ProIntelligence о чём угодно";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNDO_TRANSITION_ENABLE()
    {
        return "Включить переход";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_INDENT_label()
    {
        return "Отступ";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_WELCOME_WINDOW_APPENDIX_SAMPLE_CONTENT_title()
    {
        return "Загрузить пробный контент";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_MEDIA_BEHAVIOR_ONBOARDING_KEEP_LOCAL_description()
    {
        return "Все медиафайлы остаются на этом компьютере после их загрузки. Здесь ничего не меняется.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_COLOR_BARS_TEST_PATTERN_title()
    {
        return "Цветные полосы";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_REGISTRATION_REMOTE_SIGNED_OUT_message()
    {
        return "Не выполнен вход для организации";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_DUPLICATE_DESTINATION_title()
    {
        return "В библиотеке уже имеется презентация, соответствующая этому пункту меню";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_DATE_USED_title()
    {
        return "Дата использования";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNDO_TIMERS_ADD_plural()
    {
        return "Добавить таймеры";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_PRESENTATION_CONTEXT_MENU_GO_TO_NEXT_TIMER_title()
    {
        return "К следующему таймеру...";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_IMPORT_POWERPOINT_ERROR_COULD_NOT_ENCODE_title()
    {
        return "Не удалось закодировать данные.";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_PRESENTATION_CLEAR_GROUP_ACTION_VALIDATION_ERROR_tooltip()
    {
        return "Очистка группы не найдена";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_CLOUDWORKSPACE_COLLABORATOR_STATUS_PAUSED_title()
    {
        return "Пауза";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_EDITOR_GRID_BUTTON_tooltip()
    {
        return "Сетка";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_PASTE_STYLE_BUTTON_title()
    {
        return "Вставить стиль";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_EDITOR_MENU_EDIT_TEXT_title()
    {
        return "Редактировать текст";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_AUDIO_BIN_DELETE_CUES_ALERT_message()
    {
        return "Удалить выбранные аудиовставки?";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_MESSAGES_WINDOW_NETWORK_ALERT_title()
    {
        return "Ошибка сети";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_MAIN_MENU_PRESENTATION_CLEAR_MEDIA_title()
    {
        return "Убрать мультимедиа";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_EFFECT_PARAMETER_OLD_COLOR_name()
    {
        return "Старый цвет";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_PRESENTATION_MEDIA_ACTION_DOWNLOAD_ICLOUD_tooltip()
    {
        return "Загрузить из iCloud";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_EACH_title()
    {
        return "Отрывок на каждом слайде";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_EFFECT_PARAMETER_SPEED_name()
    {
        return "Скорость";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_END_BEHAVIOR()
    {
        return "Задать поведение для окончания";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_ACCESS_detail(Object p0)
    {
        return $@"{p0}: не удалось прочитать файл";
    }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public String Get_RECORDING_BUTTON_CONTEXT_MENU_STOP_CAPTURE_title()
    {
        return "Остановить захват";
    }
}
