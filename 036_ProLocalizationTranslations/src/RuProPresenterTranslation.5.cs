using System.CodeDom.Compiler;
using Pro.Common;
namespace Pro.Localization.Translations
{
   public partial class RuProPresenterTranslation : IProPresenterTranslation
   {
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_FADE_OUT_DURATION() {
  return "Задать продолжительность плавного исчезновения";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TOOLBAR_EDITOR_INSERT_SCREEN_PREVIEW_OBJECT_tooltip() {
  return "Вставить объект предпросмотра экрана";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_NEW_PRESENTATION_THEME_label() {
  return "Тема:";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SONGSELECT_ERROR_INVALID_AUTHORIZATION() {
  return "Авторизация больше не действует. Войдите в систему в настройках ProPresenter.";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_SLIDE_description() {
  return "Очистить слой со слайдом";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_DMX_MAP_RESET_TIMER_title() {
  return "Сбросить таймер";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_COMMUNICATION_DEVICE_STALKER_title() {
  return "Сталкер";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_MULTITRACKS_USER_title() {
  return "Пользоват.";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_BIBLE_SETTINGS_BIBLES_TAB_title() {
  return "Библии";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TRANSITIONS_SQUARE_WIPE_name() {
  return "Квадратная шторка";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_VIDEO_INPUT_TYPE_DIRECTSHOW() {
  return "Direct";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_label() {
  return "Текущий слайд";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PCO_ATTACHMENT_IMPORT_LIBRARY_CHANGED_message() {
  return "Рабочая область или её библиотеки изменились до завершения загрузки. Попробуйте загрузить файл заново.";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_MEDIA_PLAYLISTS() {
  return "Плейлисты медиафайлов: Все";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TIMECODE_WINDOW_CHANNEL_MENU_ITEM_title(object p0) {
  return string.Format("Канал {0}", p0);
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NAME() {
  return "По имени";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_FILE_CONFLICT_NEW_VERSION_title() {
  return "Новая версия";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_title() {
  return "Добавить действие с мультимедиа...";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_PLAYLIST_ADD_plural() {
  return "Добавить плейлисты";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_UNAUTHORIZED_message() {
  return "Срок действия вашей сессии в VelreRel истек. Пожалуйста, войдите в систему заново.";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_description() {
  return "«Умные» плейлисты остаются в рабочей области «Облако», но их папки — нет: каждый компьютер выбирает свою собственную папку, и медиафайлы из неё не загружаются. Медиафайлы из «умных» плейлистов, которые вы используете в других местах, а также любые другие неуправляемые медиафайлы копируются в рабочую область в качестве управляемых медиафайлов после преобразования в «Облако». Оставьте исходные файлы на месте до завершения копирования.";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_INPUT_PREFERENCES_UNDO_REMOVE_INPUT_action_title() {
  return "Удалить вход";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUSTOM_ICON_PICKER_IMPORT_ICON_BUTTON_title() {
  return "Импортировать значок";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_MASK_INSPECTOR_SIZE_title() {
  return "Размер";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PLAYBACK_MARKERS_ADD_MARKER_AT_PLAYHEAD_title() {
  return "Добавить маркер в поз. курсора воспроизв.";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CRASH_RECOVERY_title() {
  return "Программа ProPresenter неожиданно завершила работу.";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MACROS_TRIGGER_ON_STARTUP_tooltip() {
  return "Запускать в начале";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_DURATION_title() {
  return "Продолжительность";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_PATH_title() {
  return "Пути";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_PAYMENT_FAILED_REMIND_ME_LATER_title() {
  return "Напомни мне позже";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_CUSTOM_title() {
  return "Пользовательский";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_MEDIA_CLEANUP_BUTTON_title() {
  return "Очистить медиафайлы";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_VERTICAL_label() {
  return "По вертикали";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_THEMES_POPOVER_EDIT_THEME_BUTTON_tooltip() {
  return "Редактировать тему";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DATA_LINK_FILL_GROUP_COLOR_SET_SOURCE() {
  return "Задать источник заливки цветом привязанной группы";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PLAYLIST_ACTION_MEDIA_PLAYLIST_title() {
  return "Мультимедийный плейлист";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIO_PREFERENCES_ROUTING_DEVICE_CHANNEL_label() {
  return "Канал устройства";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_CHOOSE_BUTTON_tooltip() {
  return "Выбрать новую схему аккордов";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PLAYLIST_HEADER_DURATION_HOUR_title() {
  return "1 ЧАС";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ATTACH_FILE_HEADER_label() {
  return "Добавить вложения...";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_OUTLINE_STAGE_MASKS_label() {
  return "Маски";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MACROS_TRIGGER_ON_STARTUP_WARNING_message() {
  return "Запускать в начале можно только один макрос.";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_START_title() {
  return "Начало";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_IMPORT_VIDEO_NEXT_BEHAVIOR_title() {
  return "Следующее поведение";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LOCALWORKSPACE_ACTIVATION_AND_CLOUD_CONVERSION_INCOMPLETE_message(object p0) {
  return string.Format("ProPresenter переключился на «{0}» и работает из него, но часть переключения не завершилась, поэтому не удалось преобразовать его в облачное рабочее пространство. Оно по-прежнему остается локальным рабочим пространством. Перезапустите ProPresenter, если что-то выглядит устаревшим.", p0);
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_ERROR_NO_COPIES_AVAILABLE_ALERT_info() {
  return "Нет доступных мест для этой библии у этой организации.";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_WELCOME_WINDOW_EULA_ACCEPT_BUTTON_title() {
  return "Принять";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_NEW_HEADER_name() {
  return "Заголовок";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_TIMERS() {
  return "Таймеры: Все";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_SONGSELECT_AUTOMATICALLY_REPORT_ALERT_message() {
  return "Сообщать об использовании песен автоматически?";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GENERAL_PREFERENCES_RALVAVIA_LAYOUT_COPYRIGHT_FORMAT_LABEL_title() {
  return "Формат информации об авторских правах";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_title(object p0) {
  return string.Format("Файл «{0}» был открыт в качестве локального рабочего пространства", p0);
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_REC_2100_PQ_title() {
  return "HDR - Rec. 2100 PQ";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_title(object p0) {
  return string.Format("Загрузка {0} в облако", p0);
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_title() {
  return "Наложение краев";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_CONNECT_VIA_ANY_title() {
  return "Любой";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_NETWORK_AUTO_RESELECT_PORT_title() {
  return "Автоматический выбор нового порта в случае сбоя";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_ERROR_NO_REMAINING_COPIES_ALERT_info() {
  return "Исчерпан лимит копий приложения для этой лицензии.";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_ICLOUD_DOWNLOAD_title() {
  return "Загрузить из iCloud";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_RESUME_BUTTON_title() {
  return "Возобновить";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_COMMUNICATION_DEVICE_SCOREBOT_title() {
  return "Scorebot";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_USER_FEEDBACK_FIELD_REQUIRED_tooltip() {
  return "Это обязательное поле.";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_BUTTON_title() {
  return "Загрузить";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_CONFLICT_ALERT_title() {
  return "Для выхода уже заданы экраны";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_IMPORT_IMAGE_MINIMUM_DURATION_title() {
  return "Минимум";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEXT_TICKER_SOURCE_TEXT_title() {
  return "Текст";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_EDITOR_TEXT_SET_LIGATURES() {
  return "Настроить лигатуры";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_PAYMENT_FAILED_info() {
  return "Мы попытались продлить вашу подписку на ProPresenter, но оплата с указанной в системе карты была отклонена. Незамедлительно обновите способ оплаты, чтобы не произошло никаких перебоев.\r\n\r\nЕсли ваша подписка будет аннулирована, вам придётся оформить её заново.";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ACTION_PALETTE_OPEN_DEVICES_title() {
  return "Открыть устройства...";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_TOP_EDGE_label() {
  return "Верхний край";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_AMOUNT_title() {
  return "Размытие";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_SCREENS_PAGE_title() {
  return "Экраны";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEST_PATTERN_WINDOW_CENTER_LINES_title() {
  return "Центральные полосы";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_SEARCH_RESULTS_EMPTY_message(object p0) {
  return string.Format("Для «{0}» соответствий не найдено", p0);
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_ACCOUNT_ACCOUNT_TYPE_label() {
  return "Тип аккаунта";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_AUDIO_BIN_IMPORT_AUDIO_label() {
  return "Импортировать аудио";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_DELETED_title() {
  return "Группа назначения удалена";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NO_SELECTION_label() {
  return "Ничего не выбрано";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_TRANSFER_FILES_detail(object p0, object p1) {
  return string.Format("{0} из файлов сайта {1}", p0, p1);
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_VIEW_MESSAGES_title() {
  return "Сообщения";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_title() {
  return "Сохранить как шаблон плейлиста...";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label() {
  return "Остановить шкалу времени:";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_ACTIVATING_PROPRESENTER_label() {
  return "Активация ProPresenter...";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_TRANSITION() {
  return "Задать переход";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_OPTIONS_WINDOW_message() {
  return "Включить элементы, о которых было сообщено автоматически, в экспорт?";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_LIBRARY_ORDER() {
  return "Порядок расположения библиографических источников и их представление";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_INPUTS_NDI_INPUT_DISCOVERY_title() {
  return "Обнаружение NDI-ввода";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TRANSITIONS_FADE_WHITE_name() {
  return "Уход в белое";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LINES_TEST_PATTERN_title() {
  return "Линии";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_WITH_SLIDE_BACKGROUNDS_title() {
  return "Импорт PowerPoint со слайдами-фонами";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_LOOK_ACTION_VALIDATION_ERROR_tooltip(object p0) {
  return string.Format("Вид «{0}» не найден", p0);
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_INVALID_IP_ADDRESS_ERROR_info(object p0) {
  return string.Format("{0} — неверный IP-адрес. Введите верный IP-адрес.", p0);
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_SCREEN_ENABLE_RENDERING() {
  return "Включить рендеринг";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_MEDIA_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title() {
  return "Пауза / продолжение воспроизведения слоя со звуком при любом медиафайле";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_FUN_LINE_9() {
  return "Управление реквизитом…";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_GLOBAL_TEXT() {
  return "Текст";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_CONTEXT_MENU_LABEL_title() {
  return "Ярлык";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_EDIT_ARRANGEMENTS_title() {
  return "Редактировать компоновки...";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_ALERT_DUPLICATE_LIBRARY_NAME_message() {
  return "Библиотека с таким названием уже существует.";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MACRO_SET_COLOR() {
  return "Задать цвет макроса";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SUBSCRIBE_title() {
  return "Купить";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_FILE_URL_NOT_SPECIFIED_message() {
  return "Не был указан URL-адрес файла вложения";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_SUGGESTION_HELP_PROMPT() {
  return "Почему экран моей аудитории черный?";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CALENDAR_VIEW_CAPTURE_EVENT_STOP_title() {
  return "Остановить захват";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_CENTER_title() {
  return "По центру";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_GET_RESI_ENCODER_PROFILES_ERROR_message() {
  return "Ошибка при попытке получить профили конвертера Resi. Проверьте настройки сети.";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CUE_INSPECTOR_PROPERTIES_TAB_ALPHA_TYPE_label() {
  return "Тип альфа-канала";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_COMMUNICATION_DEVICE_GVG100_title() {
  return "GVG100";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_LOG_IN_TO_AUTO_REPORT_tooltip() {
  return "Для выполнения автоотчета войдите в SongSelect";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_ALL_OCCURRENCES_BUTTON_title() {
  return "Все повторения";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_TURN_FAILED_message() {
  return "ProIntelligence не смогла дать ответ.";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_TEXT_BACKGROUND_label() {
  return "Фон текста";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEST_PATTERN_LOGO_label() {
  return "Логотип";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TOOLBAR_EDITOR_SHAPE_MENU_HEADER_title() {
  return "Фигуры";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RESI_LOGIN_WINDOW_title() {
  return "Вход в Resi";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ACTION_PALETTE_DRAG_EXPLANATION_label() {
  return "Перетащите действие на вставку в презентации";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_MIDI_MAP_VIDEO_CONTROLS_GO_TO_BEGINNING_label() {
  return "В начало:";
}
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_FOCUS_TEST_PATTERN_GRID_SPACING_label() {
  return "Интервалы сетки";
}
   }
}
