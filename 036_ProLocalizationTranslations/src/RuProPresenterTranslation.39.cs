using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation : IProPresenterTranslation
{
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_BUILD_START_TYPE_WITH_PREVIOUS_BUILD_title() { return "С предыдущим построением"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GLOBAL_VIDEO_FRAMES_UNIT() { return "кадры"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEXT_LINK_SLIDE_COUNT_CURRENT_title() { return "Текущий"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LIBRARY_PLAYLIST_PROGRESS_PCO_MATCHING_message(object p0) { return $"Поиск соответствий в библиотеке... {p0}"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_PALETTE_TIMER_SET_CONFIGURATION_title() { return "Задать конфигурацию"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_OPEN_LOCATION_title() { return "Открыть местоположение файла"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLEAR_GROUPS_UNHIDE_title() { return "Отобразить"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_ZOOM_FIT_title() { return "Вписать"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_DEVICES_PREFERENCES_DEVICE_STATUS_label(object p0, object p1, object p2, object p3) { return $"Входов: {p0}/{p1}, Выходов: {p2}/{p3}"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RESI_CONTROL_ACTIVATE_STREAM_SINGULAR_info(object p0) { return $"Resi инициировал новую трансляцию Resi. Она автоматически начнется через {p0} сек.\r\n\r\nПока это сообщение на экране, вы по-прежнему можете взаимодействовать с ProPresenter."; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_INSERT_plural() { return "Вставить временные метки"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PREFERENCES_ALERT_NETWORK_ERROR_message() { return "Ошибка сети"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TOOLBAR_EDITOR_CURRENT_SLIDE_MENU_HEADER_title() { return "Текущий слайд"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_FILM_BURN_name() { return "Прожигание пленки"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UBIQUITY_ICLOUD_ESSENTIALS_info() { return "Некоторые важные части каталога показа хранятся в сторонней облачной службе и не будут загружены."; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ONBOARDING_ADDITIONAL_RESOURCES_GET_STARTED_title() { return "Начать"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EFFECT_ADJUST_COLOR_name() { return "Настроить цвет"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MIGRATION_WINDOW_OPTIONS_MEDIA_tooltip() { return "Включает мультимедийные и звуковые плейлисты и данные"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSPORT_STEP_FORWARD_tooltip() { return "На шаг вперед"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_MTID_NUMBER_label() { return "MTID №"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_TOOLBAR_TRUNCATE_BEGINNING_title() { return "Начало"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_MESSAGES_REMOVE_ALL() { return "Удалить всё"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_RISK_CREDITS_title() { return "Использует кредиты"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_FIRST() { return "Первый"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_NAME() { return "Задать название привязанного маркера воспроизведения"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LIBRARY_PLAYLIST_DELETE_LIBRARIES_FAILED_message() { return "Не удалось удалить выбранные библиотеки. Изменения не были сохранены. Попробуйте ещё раз."; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_REMOTE_SIGNED_OUT_OPEN_ACCOUNT_SETTINGS_title() { return "Открыть настройки аккаунта"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CALENDAR_VIEW_PAST_title() { return "Прошедшие"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WELCOME_WINDOW_APPENDIX_title() { return "Присоединиться к сообществу"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_GUIDELINES_TEMPLATE_GUIDES_HEADER_label() { return "Направляющие темы"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_ERROR_BIBLE_NOT_PURCHASED_ALERT_message() { return "Библия не куплена"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_COLOR_TAB_title() { return "Цвет"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_BUILD_DELIVERY_label() { return "Вывод"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PROINTELLIGENCE_CHANGES_title() { return "В ProIntelligence внесены следующие изменения:"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_URL_label() { return "URL"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_STAGE_WINDOW_ADD_STAGE_SCREEN_label() { return "Добавить экран сцены"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TIMECODE_WINDOW_STATE_PLAYING_ERROR_title() { return "Воспроизводится, ошибка"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GROUPS_CONFIGURE_KEY_MAPPINGS_title() { return "Задать назначение клавиш..."; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WELCOME_WINDOW_APPENDIX_KNOWLEDGE_BASE_title() { return "База знаний"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_EDITOR_TEXT_LIST_MARKER_SET_SIZE() { return "Задать размер маркера списка"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_SET_plural() { return "Задать группы"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GLOBAL_MULTIPLE_ERRORS_message() { return "Произошло несколько ошибок."; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EXPORT_TO_PRODISPLAY_NAME_description() { return "Выберите имя, которое должно отображаться в ProDisplay."; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_BACKGROUND_INVERT_title() { return "Инвертирование фона"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DOCUMENT_PRESENTATION_SET_CONTENT_DESTINATION() { return "Задать назначение контента"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_MACROS_REMOVE() { return "Удалить макрос"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_FILE_CONFLICT_APPLY_TO_ALL_title() { return "Применить ко всем"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_APLAY_STREAM_COVER_NOT_RESPONDING_title() { return "Этот поток не отвечает"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_VISIBILITY_LINK_CONDITION_TIMER_IS_NOT_RUNNING_title() { return "Не запущен"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYLIST_HEADER_ITEM_COUNT_PLURAL_title(object p0) { return $"ЗАПИСЕЙ: {p0}"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_REPLACE_BUTTON_title() { return "Заменить горячую клавишу"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_VISIBILITY_LINK_CONDITION_VIDEO_COUNTDOWN_IS_LOOPING_title() { return "Закольцовано"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EDITOR_MENU_PASTE_SLIDE_GUIDELINE_title() { return "Вставить направляющие"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_DIRECTION_TOP_LEFT_title() { return "Сверху слева"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EFFECT_PARAMETER_PARTICLE_SIZE_name() { return "Размер частиц"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_PROPS_TRIGGER() { return "Задать запуск оверлея"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_REGISTRATION_WATERMARK_ALERT_info() { return "Загрузите новую копию с contoso.example"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_CONTEXT_MENU_BEHAVIOR_title() { return "Поведение"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_INPUTS_LINKED_VIDEO_INPUT_NAME_title() { return "Видеовход"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_RECORDING_BUTTON_CONTEXT_MENU_RECONNECTING_title() { return "Переподключение"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SIDEBAR_CLEAR_PROPS_BUTTON_tooltip() { return "Убрать оверлей"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_FILL_TYPE_HLS_STREAM() { return "Видеопоток"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_COMMUNICATION_DEVICE_ROSSTALK_title() { return "RossTalk"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_DEFAULT_title() { return "Задать По умолчанию"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CONNECTED_APPS_NEVER_USED_message() { return "Никогда не использовался"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_VISIBILITY_LINK_CAPTURE_SESSION_title() { return "Сеанс захвата"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_TYPE_CLEAR_MESSAGES_title() { return "Убрать сообщения"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CONFIGURATION_message(object p0) { return $"Ошибка конфигурации! Сообщение: {p0}"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_CANVAS_ELEMENT_SET_FILL_COLOR() { return "Задать цвет заполнения"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSPORT_GO_TO_START_10_tooltip() { return "К отметке 10 секунд"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEST_PATTERN_AUDIO_DELAY_title() { return "Задержка аудио"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_ACCOUNT_SIGN_IN_label() { return "Войдите в свой аккаунт Contoso,\r\nчтобы активировать ProPresenter и получить доступ к ProContent."; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_SONG_RENEWAL() { return "Не удается сформировать запрос на обновление песни для сервера MultiTracks."; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CONNECTED_APPS_ERROR_TIMEOUT_title() { return "Истекло время ожидания"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_DELETED_ALERT_info(object p0) { return $"Облачное рабочее пространство «{p0}» было удалено администратором вашей организации. Вы можете продолжать использовать это рабочее пространство локально, но синхронизация больше не будет осуществляться."; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_THEMES_POPOVER_NO_THEMES_label() { return "Нет тем"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_NAME_title() { return "Названию"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUPERSCRIPT_title() { return "Верхний индекс"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_GLOBAL_PREVIOUS_tooltip() { return "Показать предыдущую страницу"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_BUTTON_RELAUNCH_now() { return "Перезапустить ProPresenter"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_PLAYLIST_ACCESSIBILITY_PCO_SONG_label() { return "Песня «Центр планирования»"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_PUBLISHER_title() { return "Издатель"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSITIONS_DISSOLVE_toolip() { return "Наплыв"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LOCALWORKSPACE_SWITCH_REQUIRES_NEWER_VERSION_info(object p0) { return $"Файл «{p0}» содержит данные из более новой, несовместимой версии ProPresenter. Чтобы открыть его, загрузите последнюю версию программы."; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_PALETTE_MIDI_COMMAND_SELECTION_FIELD_title() { return "Команда"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_DEVICES_SERIAL_PARITY_EVEN_title() { return "Четный"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_ROW_COUNT_label() { return "Рядов"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_THEMES_CREATE_WINDOW_ALREADY_EXISTS_ALERT_message() { return "Тема с таким названием уже существует!"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_LIBRARY_PLAYLIST_PRINT_ITEM_title() { return "Печать"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_COMMUNICATION_DEVICE_OES_title() { return "ОЭС"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_OUTLINE_label() { return "МУЛЬТИМЕДИА"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INTERFACE_label() { return "Интерфейс"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_label() { return "Мультимедиа"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MAIN_MENU_EDITOR_TEXT_BASELINE_SUBSCRIPT_title() { return "Нижний индекс"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_USER_FEEDBACK_DETAILS_title() { return "Подробности"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_RELAUNCH_message() { return "Вывод будет отображен в SDR до тех пор, пока приложение не будет запущено."; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_STICKERS_WINDOW_SEE_ALL_action() { return "Посмотреть всё"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_CONTEXT_MENU_SCALING_title() { return "Масштабирование"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_UPDATES_UPDATE_NOW_BUTTON_title() { return "Обновить"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_TEXT_SCROLLER_SET_SHOULD_REPEAT() { return "Задать повтор прокрутки"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TEST_PATTERN_DISPLAY_LOCATION_ALL_SCREENS_title() { return "Все экраны"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_TRANSPORT_GO_TO_END_10_tooltip() { return "К отметке 10 секунд с конца"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_CALENDAR_EVENT_SET_DATE() { return "Задать дату события"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_KIND_title() { return "Виду"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CUE_INSPECTOR_INFO_TAB_DISPLAY_COLOR_label() { return "Выводить цвет"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_description() { return "Вы уверены, что хотите удалить эту рабочую область?"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_DATA_LINK_TEXT_TICKER_SET_DELIMITER() { return "Задать разделитель для бегущей строки"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNIFIED_ONBOARDING_UPGRADING_FINISHED_title() { return "Обновление завершено"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_UNDO_TEXT_STYLES_SET_VERTICAL_ALIGNMENT() { return "Задать выравнивание по вертикали"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_VISIBILITY_LINK_CONDITION_DOES_NOT_HAVE_TEXT_title() { return "Не содержит текст"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ASSETS_label(object p0) { return $"В этом экспорте содержится больше слайдов, чем ProDisplay может принять за один раз ({p0} max)"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_PATH_title() { return "Путь"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_EFFECT_RADIAL_BLUR_name() { return "Радиальное размытие"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_GENERAL_SHARE_CRASH_REPORTS_DESCRIPTION_LABEL_title() { return "Автоматическая отправка отчетов о сбоях разработчикам."; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WORKSPACE_FORCED_LOCAL_CONVERSION_MISSING_CLOUD_LINK_info() { return "ProPresenter не смог найти информацию, связывающую эту рабочую область с облаком, поэтому открыл её как локальную рабочую область. Все данные на этом компьютере по-прежнему доступны, но изменения, внесённые здесь, не будут синхронизированы с другими вашими компьютерами. Вы можете заново загрузить рабочую область из облака."; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_ACTION_PALETTE_STAGE_DESTINATION_STAGE_title() { return "Сцена"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_WELCOME_WINDOW_MIGRATE_LIBRARIES_label() { return "Библиотеки"; }
[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")] public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_title() { return "Игнорировать цвета фона"; }
}
