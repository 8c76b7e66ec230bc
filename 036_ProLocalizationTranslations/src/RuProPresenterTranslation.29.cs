using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation : IProPresenterTranslation {
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_SET_AS_SOUND_EFFECT_title() {
        return "Задать тип «звуковой эффект»";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_WINDOWED_OUTPUT_title() {
        return "Новый вывод в окне";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_ATTACHMENTS_VIEW_title() {
        return "Вложения";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_SLIDE_GUIDES_HEADER_label() {
        return "Направляющие слайда";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_IMAGE_MAXIMUM_DURATION_title() {
        return "Максимум";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_EDIT_BUTTON_tooltip() {
        return "Редактир. оверлеи";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_REVERT_TO_DEFAULT_THEME() {
        return "Вернуть тему по умолчанию";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_message() {
        return "Недопустимый размер";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MULTITRACKS_LICENSED_UNAUHTORIZED_RETRY_BUTTON_title() {
        return "Повтор";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_CHANGES_PARTIAL_status() {
        return "Некоторые изменения не удалось отменить";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_BLACK_label() {
        return "Уровень черного";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_LYRIC_PREVIEW() {
        return "Не удается загрузить слова песни для предпросмотра.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_message(object p0) {
        return string.Format("Эта рабочая область была удалена или перенесена в облако после обнаружения изменений, поэтому она не была восстановлена. Чтобы перенести свои материалы из ProPresenter 21, импортируйте файл {0} в разделе «Управление рабочими областями».", p0);
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_MISSING_TOKEN_message() {
        return "Нет действительного токена";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_PLAY_description() {
        return "Запустить видео, стоящее на паузе";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_OFF_WITH_TIME_DESCRIPTION() {
        return "Выключает указанный выход на ограниченное время.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_TEMPLATE_CONFLICT_ALERT_message(object p0) {
        return string.Format("Шаблон плейлиста «{0}» уже существует", p0);
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_STEP_READY_title() {
        return "Готово";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_ACTIVATED_WORKSPACE_UNAVAILABLE_title() {
        return "Рабочая область недоступна";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_ARRANGEMENTS_NEW_ARRANGEMENT_title() {
        return "Новая компоновка";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_description() {
        return "Для импорта должен быть установлен PowerPoint версии 2016 или более поздней.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_ALPHA_TYPE_STRAIGHT_title() {
        return "Прямой";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WELCOME_CLOUD_LEARN_MORE_link() {
        return "Узнать больше…";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BLEND_GRID_TEST_PATTERN_GRID_SPACING_label() {
        return "Интервалы сетки";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_COMMUNICATION_SET_ACTION() {
        return "Задать действие коммуникации";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_DOWNLOADING_message(object p0) {
        return string.Format("Загрузка файлов для «{0}»…", p0);
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_ADD_plural() {
        return "Добавить действия";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_BLUE_name() {
        return "Синий";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOIN_CREATE_link() {
        return "Создать новую рабочую область";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_SLIDE_LABEL_CURRENT_SLIDE_title() {
        return "Текущий слайд";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_SHOW_ALL_mac_title() {
        return "Показать всё";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VELREREL_SWITCH_ACCOUNT_BUTTON_title() {
        return "Перейти в учетную запись VelreRel…";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_UNLICENSED_SUCCESS_label() {
        return "Вы вошли в систему, но у вашей организации нет действующей подписки на ProPresenter. На выходных файлах будут отображаться водяные знаки, а облачные рабочие пространства недоступны.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CONTINUE_title() {
        return "Продолжить";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_ADD() {
        return "Добавить таймер";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_COLOR_MENU_CUSTOM_title() {
        return "Пользовательский";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYLIST_ITEM_NEXT_HEADER_title() {
        return "Следующий заголовок";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_UNEXPECTED_ERROR_info(object p0, object p1) {
        return string.Format("При попытке подключиться к {0} по порту {1} произошла непредвиденная ошибка. Убедитесь, что IP-адрес и порт указаны правильно, и повторите попытку.", p0, p1);
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_CANCEL_DOWNLOAD_title() {
        return "Отменить загрузку";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_SUBMENU_title() {
        return "Выравнивание";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_OUT_POINT() {
        return "Задать точку выхода";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_FOOTER_SHUFFLE_BUTTON_tooltip() {
        return "Перемешать аудиодорожки";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_TEXT_INSPECTOR_TAB_title() {
        return "Текст";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_COMMANDS_HEADER_label() {
        return "Убрать команды";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_title() {
        return "Некоторые предметы не удалось улучшить";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_label() {
        return "Введите начальный номер ноты для автозаполнения полей.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_COMPLETION_TARGET_FIRST_title() {
        return "Первое";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_HEADER_text() {
        return "Если вы хотите отправить запрос на поддержку по MelvoVio, чтобы описать проблему или предложить отзыв, заполните эту форму. Мы ценим и принимаем во внимание все ответы. Служба поддержки скоро свяжется с вами.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_subtitle() {
        return "Чтобы обеспечить синхронизацию ваших рабочих пространств на разных устройствах, некоторые данные в этом рабочем пространстве не могут синхронизироваться в исходном виде. Ниже описано, как это реализовано.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SEAT_DOES_NOT_ALLOW_CLOUD_WORKSPACE_title() {
        return "Облачное рабочее пространство недоступно";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_ITALIC() {
        return "Курсив";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_explanation() {
        return "Автоматическая отправка отчетов о сбоях разработчикам.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_BIT_DEPTH_desc() {
        return "Увеличение битовой глубины улучшит качество рендеринга, но также потребует значительно большего объема вычислений со стороны компьютера.\r\nДля применения этого изменения необходимо перезапустить приложение.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_message() {
        return "Не удается проверить наличие изменений в носителях";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_GO_TO_CURRENT_BUTTON_title() {
        return "Перейти к текущему";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_15() {
        return "Нажмите пробел 1 284 раза (осторожно)…";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_CHANGES_UNDOING_status() {
        return "Отмена действия…";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_PIXELS_title() {
        return "Пиксели";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACTION_ALWAYS_RETRIGGER_title() {
        return "Всегда перезапускать";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_NEW_COLOR_name() {
        return "Новый цвет";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_OUTDATED_UPDATE_button() {
        return "Обновить ProPresenter";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CREATE_WORKSPACE_subtitle() {
        return "Рабочие пространства позволяют аккуратно организовать весь ваш контент и настройки в рамках одного экземпляра ProPresenter.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_EMPTY_COLLECTION_title() {
        return "Без наклеек";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_STOP_TIMER_label() {
        return "Остановить таймер:";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_MACRO_description() {
        return "Запустить макрос по индексу 1–255";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYLIST_ITEM_CURRENT_title() {
        return "Текущий элемент";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_UPDATE_ONLY_info(object p0) {
        return string.Format("«{0}» был отредактирован в более новой версии ProPresenter.\r\n\r\nОбновите ProPresenter, чтобы открыть его.", p0);
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_NOT_SIGNED_IN_DOWNLOAD_text(object p0) {
        return string.Format("Уже есть пользовательский аккаунт? [Войти]({0})", p0);
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CREATE_CLOUD_NO_SEAT_help() {
        return "Все лицензии Cloud Editor заняты. Управляйте лицензиями в своей учетной записи MelvoVio, чтобы создать облачное рабочее пространство.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_PREVIOUS() {
        return "Предыдущий";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_CONFIGURE_SCREENS_title() {
        return "Настроить экраны...";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CAPTURE_STATUS_INACTIVE_title() {
        return "Неактивен";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_COLOR_KEY_name() {
        return "Хромакей";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_HEADER_COLLECTION_POPUP_title() {
        return "Коллекции оверлеев";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SNOWFALL_DENSITY_name() {
        return "Сумма";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_AUDIO_STREAM_title() {
        return "Новый элемент аудиопотока…";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_ALERT_UPDATE_title() {
        return "Обновить этот плейлист?";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADE_title() {
        return "Модернизируйте своё рабочее пространство";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYBACK_MARKERS_CONTEXTUAL_MENU_ADD_NAME_label() {
        return "Добав. название";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CAPTURE_ELAPSED_TIME_title() {
        return "Прошедшее время";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_description() {
        return "Произошла ошибка при загрузке этой рабочей области.\r\nПовторите попытку позже.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_INVALID_SIZE_info(object p0, object p1) {
        return string.Format("Указан недопустимый размер ({0} x {1}). Высота и ширина должны быть больше нуля и меньше 30 000.", p0, p1);
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_RESET_AND_START_title() {
        return "Сбросить и запустить";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label() {
        return "Предыдущий элемент плейлиста:";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_GROUPS_SET_HOTKEY() {
        return "Задать горячую клавишу группы";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label() {
        return "Воспроизведение:";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_TWOCOLOR_name() {
        return "Два цвета";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_BADGE_DOWNLOADING_tooltip() {
        return "Загрузка";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_MOVE() {
        return "Переместить сообщение";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_PREMULTIPLIED_label() {
        return "Предумноженный";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_MENU_SAVE_AS_title() {
        return "Сохранить как...";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LICENSE_WINDOW_VERSION_label(object p0, object p1) {
        return string.Format("Версия {0} ({1})", p0, p1);
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_HOUSE_OF_WORSHIP_INTEGRATIONS_DESCRIPTION_LABEL_title() {
        return "Показывать или скрывать возможности интеграции, специфичные для церкви, такие как Библию, Авторские права или Интеграции.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SIZE_MISMATCH_BUTTON_title() {
        return "Изменить размер";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_STICKERS_BY_PROCONTENT_title() {
        return "Наклейки от ProContent";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_description() {
        return "Некоторые презентации удалить не удалось.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_OBJECT_LIST_HEADER_label() {
        return "Объекты";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYBACK_MARKER_ADD() {
        return "Добавить маркер";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_ENABLE_AUDIENCE_title() {
        return "Включить зрительный зал";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_MULTIPLE_VALUES() {
        return "Несколько значений";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TEXT() {
        return "Задать текст для системных часов";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_info(object p0) {
        return string.Format("Ваша рабочая область открылась, и все остальные данные были перенесены. Однако следующие элементы не были перенесены:\r\n\r\n{0}\r\n\r\n. Они по-прежнему находятся в вашей предыдущей рабочей области, которая не была изменена.", p0);
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_SIGN_IN_message() {
        return "ProIntelligence входит в состав вашей учетной записи MelvoVio.";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_SUBMENU_title() {
        return "Лигатура";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_LICENSE_VERSION_SUBSCRIPTION_BUTTIN_title() {
        return "Подписаться на ProPresenter";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_SLIDE_IMAGE_SET_SOURCE() {
        return "Задать источник привязанного изображения со слайда";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_REMOVE_MEDIA_ACTION_title() {
        return "Удалить медиадействие";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_mac_title() {
        return "Использовать Option+щелчок для предотвращения автовоспроизведения видео";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_CTS_title() {
        return "CTS";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_EXPORT_SLIDE_IMAGES_title() {
        return "Изображения со слайдов...";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_GAMMA_PQ_title() {
        return "PQ";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_SQUARE_label(object p0, object p1) {
        return string.Format("Квадрат: {0}{1}", p0, p1);
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVAL_AUTO_title() {
        return "Автоматическое одобрение";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_BIN_ADD_MENU_FROM_FINDER_windows_title() {
        return "Из браузера Explorer…";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_TOKENS_HEADER_title() {
        return "Токены";
    }
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_title() {
        return "Импорт презентаций";
    }
}
