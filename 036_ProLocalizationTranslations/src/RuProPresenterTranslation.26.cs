using System.CodeDom.Compiler;

namespace Pro.Localization.Translations
{
    public partial class RuProPresenterTranslation : IProPresenterTranslation
    {
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_ENCODER_VALIDATION_FAILED_ALERT_message()
        {
            return "Не удалось проверить конвертер";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_prompt()
        {
            return "Название группы";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIENCE_LOOKS_SAVE_MENU_RESET_title()
        {
            return "Вернуть вид по умолчанию";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_COLOR_TAB_RED_label()
        {
            return "Красный";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON_DESCRIPTION()
        {
            return "Включает указанный выход.";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_AUDIO_EFFECTS_LAYER_title()
        {
            return "Звуковые эффекты";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_PRODUCT_PAGE_LINK_title()
        {
            return "joinamazing.com";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_AIRCAST_label()
        {
            return "Добавить приемник AirCast";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_SETTINGS_CRASH_REPORTING_title()
        {
            return "Отправлять отчеты о сбоях";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_CONTINUE_BUTTON_title()
        {
            return "Продолжить";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TIMERS_SET_MODE()
        {
            return "Задать режим таймера";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_UPDATE_TO_DATE_label()
        {
            return "Установлена последняя версия ProPresenter";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_EFFECT_INSERT()
        {
            return "Вставить эффект";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_VELREREL_MARKETING_description()
        {
            return "Полная интеграция ProPresenter с VelreRel Services помогает легко ссылаться на презентации и контент из любой вставки в вашей презентации, позволяя удобно загружать и отправлять медиафайлы, упрощать ход работы и интегрировать Services LIVE в вывод на экране сцены.";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_MENU_DISTRIBUTE_title()
        {
            return "Распределить";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_CONFLICT_title()
        {
            return "Файл уже существует";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_CONNECT_VIA_title()
        {
            return "Через";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_KEEP_title()
        {
            return "Оставить";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_ACTIVITY_SUCCEEDED_status()
        {
            return "Удалось";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_FIRST_SIGN_IN_title()
        {
            return "Войти";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_STAGE_APP_PASSWORD_title()
        {
            return "Пароль:";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_PURCHASE_BUTTON_title()
        {
            return "Подписаться на ProPresenter";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_BRING_TO_FRONT_title()
        {
            return "На передний план";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_RESET_WARNING_message()
        {
            return "Сбросить назначения клавиш на значения по умолчанию?";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_OFF_definition()
        {
            return "Выключено до включения вручную";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MACROS()
        {
            return "Все макросы";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_GROUPS_SET_COLOR()
        {
            return "Задать цвет группы";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROCONTENT_DOWNLOAD_DIALOG_IMAGE_STILLS_PLURAL_title(object p0)
        {
            return string.Format("{0} неподв. изобр.", p0);
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MONTHS(object p0)
        {
            return string.Format("Изменено {0} месяцев назад", p0);
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_MENU_NEW_THEME_title()
        {
            return "Создать тему...";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_REFRESH_ALERT_UNREADABLE_message()
        {
            return "Презентацию в этом плейлисте не удалось сопоставить с APlay, поэтому ничего не было изменено. Попробуйте ещё раз.";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_APLAY_PAGE_title_alternate()
        {
            return "APlay";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PROP_NEW_PROP_NAME_title()
        {
            return "Оверлей";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_ADD()
        {
            return "Добавить действие маркера";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_BOLD_title()
        {
            return "Полужирный";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_FADE_GRAY_name()
        {
            return "Уход в серое";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SHOW_DIRECTORY_PERMISSION_REQUIRED_info(object p0)
        {
            return string.Format("ProPresenter не может читать или записывать в папку:\r\n\r\n{0}\r\n\r\n. Убедитесь, что этот элемент не заблокирован и что у вас есть необходимые права доступа.", p0);
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FOLDER_PERMISSION_FALLBACK_DEFAULT_BUTTON_title()
        {
            return "Вернуть по умолчанию";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_PRESENTATION_ACTIONS_HEADER_label()
        {
            return "Действия презентации";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_PUBLISHER_label()
        {
            return "Издатель";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_PLAYBACK_LAST_MARKER_title()
        {
            return "Время до последнего маркера";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_INTEGRATIONS_LOGGED_OUT_title()
        {
            return "Выполнен выход";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_TABLE_VIEW_COLUMN_THUMBNAIL_title()
        {
            return "Миниатюра";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_SCREEN_PREVIEW_label()
        {
            return "Предпросмотры экранов";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SYNCED_FONTS_REASON_COMES_WITH_WINDOWS()
        {
            return "Поставляется с Windows";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_OUTPUT_COUNT_label()
        {
            return "Выходов";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLAYLIST_ACTION_ERROR_tooltip()
        {
            return "Плейлистов не найдено";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UPDATES_OFFER_BETA_UPDATES_NOT_NOW_BUTTON_title()
        {
            return "Не сейчас";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_API_COPY_button()
        {
            return "Копировать";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_TIMELINE_title()
        {
            return "Перейти к началу шкалы времени презентации";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PLAYLIST_TEMPLATES()
        {
            return "Шаблоны плейлистов: Все";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SELECT_HARDWARE_title()
        {
            return "Выбрать устройство...";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_SCREEN_SIZE_placeholder()
        {
            return "Размер экрана";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EXPORT_IMAGES_SAVE_AS_label()
        {
            return "Сохранить как:";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_RENAME_PRESET_WINDOW_title()
        {
            return "Предустановка захвата";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_ACTION_title()
        {
            return "Действие";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_FAILED_FILE_SPACE_detail(object p0)
        {
            return string.Format("{0}: на диске рабочей среды недостаточно места для копирования", p0);
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_SAVE_TO_label()
        {
            return "Каталог сохранения:";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ONBOARDING_WELCOME_CONTINUE_title()
        {
            return "Продолжить";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_SERIAL_PARITY_label()
        {
            return "Бит четности";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_LABEL_COLOR()
        {
            return "Задать цвет ярлыка";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_PLAY_title()
        {
            return "Перемещение: воспроизведение";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MENU_MASTER_title()
        {
            return "Мастер";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_STROBE_name()
        {
            return "Стробоскоп";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_COMMUNICATION_DEVICE_SONY_BVS_title()
        {
            return "Sony BVS";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_SLIDE_label()
        {
            return "Запустить слайд:";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_EDITOR_TEXT_CHANGE_FONT_title()
        {
            return "Изменить шрифт";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SOFT_LOOP_DISABLE()
        {
            return "Отключить петлю с плавной стыковкой";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RADAR_TEST_PATTERN_SHOW_GRID_label()
        {
            return "Показывать сетку";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_BUTTON_title()
        {
            return "MIDI-карта";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CONNECTED_APPS_MCP_CONFIG_title()
        {
            return "Настройка MCP";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_SCREEN_ASSIGNMENTS()
        {
            return "Задать назначения экрана";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_REPEAT_FRIDAY_label()
        {
            return "Пт";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CRASH_RECOVERY_CLOSE_BUTTON_title()
        {
            return "Закрыть";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_GENERIC_FILE_NOT_LOCATED_message()
        {
            return "Не удалось найти файл";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_PROCONTENT_BUTTON_toolTip()
        {
            return "Показать или скрыть ProContent";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_ONBOARDING_CLOUD_ONLY_description()
        {
            return "После загрузки носитель удаляется с этого компьютера.";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_MARGIN_SET_LEFT()
        {
            return "Задать левое поле";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_TEST_PATTERNS_title()
        {
            return "Тестовые паттерны";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_AUDIO_TYPE()
        {
            return "Задать тип аудио";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_SYSTEM_CLOCK_SET_TIME_FORMAT()
        {
            return "Задать формат времени для системных часов";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_ELEMENT_MATCHING_NAME_PLACEHOLDER_title()
        {
            return "Название соответствующего элемента";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_MAIN_LEVEL_title()
        {
            return "Уровень";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_RISK_LIVE_TARGET_format(object p0)
        {
            return string.Format("В прямом эфире · {0}", p0);
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_STOP_RECORD_tooltip()
        {
            return "Остановить запись";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_PRESENTATION_SET_ARRANGEMENT()
        {
            return "Задать выбранную компоновку";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEST_PATTERN_WINDOW_CUSTOM_COLOR_RED_ABBREVIATION_title()
        {
            return "R:";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_SIZE_ALERT_info(object p0, object p1, object p2, object p3)
        {
            return string.Format("Указан недопустимый размер ({0} x {1}). Высота и ширина должны быть не меньше {2} и не больше {3}.", p0, p1, p2, p3);
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ADVANCED_PREFERENCES_FOREGROUND_MEDIA_AUDIO_BEHAVIOR_PAUSE_ALWAYS_title()
        {
            return "Слой со звуком ставится на паузу и возобновляется при любом мультимедиа";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UBIQUITY_ICLOUD_DOWNLOADING_message()
        {
            return "Загрузка контента iCloud";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_PROPS_MOVE_plural()
        {
            return "Переместить оверлеи";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_TOOLBAR_SHOW_BUTTON_label()
        {
            return "Показ";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_UPDATE_MANAGER_DOWNLOADING_PLUGIN_informative(object p0, object p1)
        {
            return string.Format("{0} из {1}", p0, p1);
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RESI_STREAM_STATUS_STOP_ERROR_title()
        {
            return "Ошибка при остановке";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_AUDIO_TAB_title()
        {
            return "Аудио";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM()
        {
            return "Задать источник элемента плейлиста";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_INVALID_ERROR_message()
        {
            return "Недействительный код активации";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SCALE_BEHAVIOR_SCALE_AND_BLUR_title()
        {
            return "Масштаб + размытие";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_STRING_LIGHTS_name()
        {
            return "Гирлянды";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_NONE_title()
        {
            return "Нет";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_title()
        {
            return "Добро пожаловать в ProPresenter";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DEVICE_BEHAVIOR_DEVICE_title()
        {
            return "Устройство";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_SLIDE_MOVE_plural()
        {
            return "Переместить слайды";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_COLOR_TAB_BLUE_label()
        {
            return "Синий";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_WIDTH_label()
        {
            return "Толщина";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_STROKE_ENABLE()
        {
            return "Контур";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_NO_PRESET_label()
        {
            return "Нет предустановки";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_COMPLETION_TARGET_NONE_title()
        {
            return "Нет";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_SIGN_IN_button()
        {
            return "Войти…";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EFFECT_PARAMETER_NOISE_LEVEL_name()
        {
            return "Уровень шума";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_THEMES_ALERT_NAME_ALREADY_EXISTS_message(object p0)
        {
            return string.Format("Здесь уже существует тема или папка с именем «{0}».", p0);
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_ENABLE()
        {
            return "Включить привязку текста";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGN_IN_button()
        {
            return "Войти";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_REPLACE_plural()
        {
            return "Заменить вставки";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_INSPECTOR_LEVEL_title()
        {
            return "Уровень";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LANGUAGE_PREFERENCES_LANGUAGE_CZECH()
        {
            return "Čeština";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_BUILD_DELIVERY_TYPE_ALL_AT_ONCE_title()
        {
            return "Всё сразу";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_SIGN_OUT_BUTTON_title()
        {
            return "Выйти";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_FRAMERATE_60FPS_title()
        {
            return "60 к/с";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_LOOK_ACTION_NO_LOOKS_AVAILABLE_title()
        {
            return "Нет доступных";
        }
        
        [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BIN_CONTEXT_MENU_NEXT_CUE_title()
        {
            return "Следующая вставка";
        }
    }
}
