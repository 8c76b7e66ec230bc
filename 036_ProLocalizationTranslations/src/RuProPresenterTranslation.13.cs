using System.CodeDom.Compiler;


namespace Pro.Localization.Translations;

/// <summary>
/// ## WARNING: This file is auto-generated
/// 
/// Edits to this file directly will be overwritten.
/// </summary>
public partial class RuProPresenterTranslation : IProPresenterTranslation
{
	/// <summary>
	/// Изменить тип альфа-канала
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_CHANGE_ALPHA_MODE() => "Изменить тип альфа-канала";

	/// <summary>
	/// Оверлеи
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_PROPS_title() => "Оверлеи";

	/// <summary>
	/// Удалить схему сцены
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT() => "Удалить схему сцены";

	/// <summary>
	/// Задать Нет
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_NONE_title() => "Задать Нет";

	/// <summary>
	/// Задать название экрана вывода
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY_NAME() => "Задать название экрана вывода";

	/// <summary>
	/// Позволяет получать MIDI-команды через интерфейс CoreMIDI.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_MIDI_description() => "Позволяет получать MIDI-команды через интерфейс CoreMIDI.";

	/// <summary>
	/// По умолчанию используется %1$@: %2$@.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_INSPECTOR_FOLLOWS_description(object p0, object p1) => string.Format("По умолчанию используется {0}: {1}.", p0, p1);

	/// <summary>
	/// Загрузка из iCloud
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_DOWNLOADING_ICLOUD_mac_label() => "Загрузка из iCloud";

	/// <summary>
	/// Звезды
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_STARS_name() => "Звезды";

	/// <summary>
	/// Щелкните, чтобы запустить оверлей
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_TRIGGER_PROP_tooltip() => "Щелкните, чтобы запустить оверлей";

	/// <summary>
	/// Узнать больше...
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_LEARN_MORE_BUTTON_title() => "Узнать больше...";

	/// <summary>
	/// Задать параметры привязки текста
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_OPTIONS() => "Задать параметры привязки текста";

	/// <summary>
	/// ProIntelligence нуждается в вашем одобрении
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_announcement() => "ProIntelligence нуждается в вашем одобрении";

	/// <summary>
	/// Из Microsoft Office
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_MICROSOFT_OFFICE() => "Из Microsoft Office";

	/// <summary>
	/// Установить отступы при обрезке
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_CROP_INSETS() => "Установить отступы при обрезке";

	/// <summary>
	/// Текущее системное время несовместимо с текущей лицензией
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_message() => "Текущее системное время несовместимо с текущей лицензией";

	/// <summary>
	/// Обновление
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_STEP_UPGRADE_title() => "Обновление";

	/// <summary>
	/// Предстоящие
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_UPCOMING_title() => "Предстоящие";

	/// <summary>
	/// Задать место назначения привязанного маркера воспроизведения
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_DESTINATION() => "Задать место назначения привязанного маркера воспроизведения";

	/// <summary>
	/// Влетание
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_FLY_IN_name() => "Влетание";

	/// <summary>
	/// Удалить устройства
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_plural() => "Удалить устройства";

	/// <summary>
	/// Рабочая среда снова не обновлена
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_title() => "Рабочая среда снова не обновлена";

	/// <summary>
	/// При назначении файла в статус «Доступно локально» медиафайл снова загружается.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_description() => "При назначении файла в статус «Доступно локально» медиафайл снова загружается.";

	/// <summary>
	/// Загрузка «%1$@»…
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_LOADING_PROGRESS_message(object p0) => string.Format("Загрузка «{0}»…", p0);

	/// <summary>
	/// Редактир.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_EDIT_BUTTON_title() => "Редактир.";

	/// <summary>
	/// Используйте другое название
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_body() => "Используйте другое название";

	/// <summary>
	/// «%1$@» здесь уже занято, поэтому этот экспорт будет создан с именем «%2$@»
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_label(object p0, object p1) => string.Format("«{0}» здесь уже занято, поэтому этот экспорт будет создан с именем «{1}»", p0, p1);

	/// <summary>
	/// Ожидание авторизации
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_AUTH_PENDING_message() => "Ожидание авторизации";

	/// <summary>
	/// Мы не смогли получить информацию о вашем тарифном плане Cloud. Повторите попытку или пропустите этот шаг.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_ERROR_ALERT_message() => "Мы не смогли получить информацию о вашем тарифном плане Cloud. Повторите попытку или пропустите этот шаг.";

	/// <summary>
	/// Конвертация %1$@
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_CONVERTING_label(object p0) => string.Format("Конвертация {0}", p0);

	/// <summary>
	/// Результаты
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_WINDOW_RESULTS_SECTION_title() => "Результаты";

	/// <summary>
	/// Задать продолжительность шкалы времени
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_DURATION() => "Задать продолжительность шкалы времени";

	/// <summary>
	/// Настройки
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PREFERENCES_WINDOW_title() => "Настройки";

	/// <summary>
	/// Не удалось добавить участника
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_message() => "Не удалось добавить участника";

	/// <summary>
	/// Управление облачным хранилищем…
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_MANAGE_CLOUD_STORAGE_button() => "Управление облачным хранилищем…";

	/// <summary>
	/// Убрать эффекты
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_PRESET_CLEAR_EFFECTS() => "Убрать эффекты";

	/// <summary>
	/// %1$@ используется в текущем сеансе захвата. При удалении этого экрана захват будет остановлен. Все равно удалить экран?
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_info(object p0) => string.Format("{0} используется в текущем сеансе захвата. При удалении этого экрана захват будет остановлен. Все равно удалить экран?", p0);

	/// <summary>
	/// Выбрать звуковой плейлист:
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label() => "Выбрать звуковой плейлист:";

	/// <summary>
	/// Запустить вставку
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_title() => "Запустить вставку";

	/// <summary>
	/// Включен
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_ENABLED_BUTTON_title() => "Включен";

	/// <summary>
	/// Реквизит
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_PROPS_title() => "Реквизит";

	/// <summary>
	/// Сайт
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_FILL_TYPE_WEB() => "Сайт";

	/// <summary>
	/// Добавить устройство
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_COMMUNICATIONS_DEVICE_ADD() => "Добавить устройство";

	/// <summary>
	/// Папка без названия
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_GLOBAL_NEW_PLAYLIST_FOLDER_name() => "Папка без названия";

	/// <summary>
	/// Выйти из ProPresenter
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_QUIT_title() => "Выйти из ProPresenter";

	/// <summary>
	/// Подготовка медиафайлов для облачного хранилища
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_MEDIA_PREPARATION_label() => "Подготовка медиафайлов для облачного хранилища";

	/// <summary>
	/// Статус
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_STATUS_label() => "Статус";

	/// <summary>
	/// Действие для видеовхода
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_ACTION_HEADER_title() => "Действие для видеовхода";

	/// <summary>
	/// Запустить таймер
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_title() => "Запустить таймер";

	/// <summary>
	/// Предупреждение об импорте
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_WARNING_UNRESOLVED_MEDIA_description() => "Предупреждение об импорте";

	/// <summary>
	/// Неизвестная формула
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_CORE_ERROR_UNKNOWN_FORMULA_title() => "Неизвестная формула";

	/// <summary>
	/// Войдите в свою учетную запись MelvoVio, чтобы экспортировать данные в ProDisplay.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_UNAUTHENTICATED_message() => "Войдите в свою учетную запись MelvoVio, чтобы экспортировать данные в ProDisplay.";

	/// <summary>
	/// Поставляется с macOS
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_COMES_WITH_MACOS() => "Поставляется с macOS";

	/// <summary>
	/// Не удалось установить конвертер Resi.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_INSTALL_ERROR() => "Не удалось установить конвертер Resi.";

	/// <summary>
	/// Задать цвет
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_VARIABLE_SET_COLOR() => "Задать цвет";

	/// <summary>
	/// Начните бесплатную 14-дневную пробную версию
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_WELCOME_START_TRIAL_title() => "Начните бесплатную 14-дневную пробную версию";

	/// <summary>
	/// Тексты песен и аккорды доступны только подписчикам ChartPro с дополнением ProPresenter. Полную автоматизацию также можно обеспечить с помощью MIDI-сигналов MultiTracks.com, доступ к которым можно получить с подпиской Cloud Pro PLUS или выше. Посетите сайт %1$@ для получения дополнительной информации.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_tooltip(object p0) => string.Format("Тексты песен и аккорды доступны только подписчикам ChartPro с дополнением ProPresenter. Полную автоматизацию также можно обеспечить с помощью MIDI-сигналов MultiTracks.com, доступ к которым можно получить с подпиской Cloud Pro PLUS или выше. Посетите сайт {0} для получения дополнительной информации.", p0);

	/// <summary>
	/// %1$@ сек.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_SECONDS_title(object p0) => string.Format("{0} сек.", p0);

	/// <summary>
	/// Отображение экранов презентации Keynote даже когда ProPresenter отображается.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_desc() => "Отображение экранов презентации Keynote даже когда ProPresenter отображается.";

	/// <summary>
	/// Тень
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_SHADOW_HEADER_label() => "Тень";

	/// <summary>
	/// Переместить элемент библиотеки
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_LIBRARY_MOVE_ITEM() => "Переместить элемент библиотеки";

	/// <summary>
	/// Загрузить из ProContent
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_DOWNLOAD_PROCONTENT_title() => "Загрузить из ProContent";

	/// <summary>
	/// Описание
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_DESCRIPTION_placeholder() => "Описание";

	/// <summary>
	/// Сетка
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GRID_ENABLED_HEADER_label() => "Сетка";

	/// <summary>
	/// VelreRel Live
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_VELREREL_LIVE_label() => "VelreRel Live";

	/// <summary>
	/// Запись локальной копии остановлена из-за нехватки места на диске.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_info() => "Запись локальной копии остановлена из-за нехватки места на диске.";

	/// <summary>
	/// Показывать направляющие по центру объектов
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_CENTER_GUIDES_BUTTON_title() => "Показывать направляющие по центру объектов";

	/// <summary>
	/// Вставить построение
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_BUILD_INSERT() => "Вставить построение";

	/// <summary>
	/// Пока нет комментариев.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_HISTORY_EMPTY_message() => "Пока нет комментариев.";

	/// <summary>
	/// Тест
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_ACTION_TEST_BUTTON_title() => "Тест";

	/// <summary>
	/// Заменить событие
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_REPLACE() => "Заменить событие";

	/// <summary>
	/// Формат:
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_title() => "Формат:";

	/// <summary>
	/// Удалить группу
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_UNDO_REMOVE() => "Удалить группу";

	/// <summary>
	/// С наложением краев...
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_EDGE_BLEND_title() => "С наложением краев...";

	/// <summary>
	/// Удаленное управление ProPresenter
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PROREMOTE_HEADER_title() => "Удаленное управление ProPresenter";

	/// <summary>
	/// Включить оверлеи
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_ENABLE_PROPS() => "Включить оверлеи";

	/// <summary>
	/// Если проблема не устраняется, обратитесь в нашу службу поддержки.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_LINE2_title() => "Если проблема не устраняется, обратитесь в нашу службу поддержки.";

	/// <summary>
	/// Блестящий свет
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_GLOSSY_LIGHT_name() => "Блестящий свет";

	/// <summary>
	/// Включено до выключения вручную
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_ON_definition() => "Включено до выключения вручную";

	/// <summary>
	/// Нет библиотеки, в которую можно было бы импортировать файл. Добавьте библиотеку, а затем попробуйте загрузить файл ещё раз.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_ATTACHMENT_IMPORT_NO_LIBRARY_message() => "Нет библиотеки, в которую можно было бы импортировать файл. Добавьте библиотеку, а затем попробуйте загрузить файл ещё раз.";

	/// <summary>
	/// Последняя доступная версия — ProPresenter %1$@.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_UP_TO_DATE_VERSION_label(object p0) => string.Format("Последняя доступная версия — ProPresenter {0}.", p0);

	/// <summary>
	/// Переключить мультимедиа в режим «Только в облаке»
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_button() => "Переключить мультимедиа в режим «Только в облаке»";

	/// <summary>
	/// Задать тему
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_THEME() => "Задать тему";

	/// <summary>
	/// Нота
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MIDI_NOTE_SELECTION_FIELD_title() => "Нота";

	/// <summary>
	/// Проверьте свою учетную запись APlay.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_STREAM_COVER_UNAVAILABLE_message() => "Проверьте свою учетную запись APlay.";

	/// <summary>
	/// В данный момент этот тип лицензии выбрать нельзя. Ваша текущая лицензия не изменилась.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_info() => "В данный момент этот тип лицензии выбрать нельзя. Ваша текущая лицензия не изменилась.";

	/// <summary>
	/// Переименовать папку
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_RENAME_FOLDER_title() => "Переименовать папку";

	/// <summary>
	/// Удалить временную метку
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE() => "Удалить временную метку";

	/// <summary>
	/// Задать количество повторений петли
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_TIMES_TO_LOOP() => "Задать количество повторений петли";

	/// <summary>
	/// Активные настройки
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CAPTURE_ACTION_CAPTURE_START_ACTIVE_SETTINGS_title() => "Активные настройки";

	/// <summary>
	/// Возникла проблема при загрузке документа для экспорта
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_ERROR_DOCUMENT_LOAD_message() => "Возникла проблема при загрузке документа для экспорта";

	/// <summary>
	/// Работайте со своей командой из любого места благодаря синхронизации в реальном времени на всех ваших устройствах.
	/// Получите ранний доступ к облаку до того, как оно станет доступно для остальной публики.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_PARAGRAPH_1() => "Работайте со своей командой из любого места благодаря синхронизации в реальном времени на всех ваших устройствах.\r\nПолучите ранний доступ к облаку до того, как оно станет доступно для остальной публики.";

	/// <summary>
	/// Задать инвертирование фона текста
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_INVERT() => "Задать инвертирование фона текста";

	/// <summary>
	/// Переместить сообщения
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_MOVE_plural() => "Переместить сообщения";

	/// <summary>
	/// показывает контент для зрительного зала
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_explanation() => "показывает контент для зрительного зала";

	/// <summary>
	/// Ничего
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_FILL_TYPE_NONE() => "Ничего";

	/// <summary>
	/// Файл «%1$@» не удалось переместить обратно в папку «%2$@».
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_MOVE_UNDO_REFUSED_message(object p0, object p1) => string.Format("Файл «{0}» не удалось переместить обратно в папку «{1}».", p0, p1);

	/// <summary>
	/// Задать громкость аудиоканала
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_VOLUME() => "Задать громкость аудиоканала";

	/// <summary>
	/// ProIntelligence: %1$@
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUTOMATION_UNDO_BY_PROINTELLIGENCE_label(object p0) => string.Format("ProIntelligence: {0}", p0);

	/// <summary>
	/// Заменить экранный элемент
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_REPLACE() => "Заменить экранный элемент";

	/// <summary>
	/// Показывать повторяющиеся события
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_SHOW_REOCCURRING_EVENTS_BUTTON_tooltip() => "Показывать повторяющиеся события";

	/// <summary>
	/// Аудио-контейнер
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DAMAGED_DOCUMENT_AUDIO_BIN_name() => "Аудио-контейнер";

	/// <summary>
	/// Убрать видеовход
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_title() => "Убрать видеовход";

	/// <summary>
	/// Презентация
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_MENU_title() => "Презентация";

	/// <summary>
	/// DMX
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_DMX_title() => "DMX";

	/// <summary>
	/// Новая презентация
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PRESENTATION_title() => "Новая презентация";

	/// <summary>
	/// Загрузка
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_STATUS_DOWNLOADING_title() => "Загрузка";

	/// <summary>
	/// Сохранить в глобальных группах
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label() => "Сохранить в глобальных группах";

	/// <summary>
	/// Выбрать оверлей:
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_PROP_SELECTION_FIELD_title() => "Выбрать оверлей:";

	/// <summary>
	/// Доступно на этом компьютере: %1$@.
	/// Вы можете изменить эти настройки позже в разделе «Настройки рабочего пространства».
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_DOWNLOAD_FOOTER_description(object p0) => string.Format("Доступно на этом компьютере: {0}.\r\nВы можете изменить эти настройки позже в разделе «Настройки рабочего пространства».", p0);

	/// <summary>
	/// Синхронизированные шрифты, которые не удалось загрузить: %1$@
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_NOT_LOADED_label(object p0) => string.Format("Синхронизированные шрифты, которые не удалось загрузить: {0}", p0);

	/// <summary>
	/// Показать в Finder
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_mac_title() => "Показать в Finder";

	/// <summary>
	/// Аккаунт
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_SECTION_title() => "Аккаунт";

	/// <summary>
	/// Удалить коллекцию оверлеев
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DELETE_PROP_COLLECTION_title() => "Удалить коллекцию оверлеев";

	/// <summary>
	/// Группа
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_GROUP_NAME_title() => "Группа";

	/// <summary>
	/// Повторите попытку позднее.
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_ERROR_DOWNLOAD_text() => "Повторите попытку позднее.";

	/// <summary>
	/// Схема аккордов
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_CHORD_CHART_title() => "Схема аккордов";

	/// <summary>
	/// Задать продолжительность показа слайда
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_SET_SLIDE_SHOW_DURATION() => "Задать продолжительность показа слайда";

	/// <summary>
	/// Каналы
	/// </summary>
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_CHANNELS_SECTION_label() => "Каналы";
}
