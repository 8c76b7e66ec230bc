using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;

using Pro.Common;
using Pro.Common.IO;
using Pro.Common.Localization;
using Pro.Common.Extensions;

namespace Pro.Localization.Translations
{
    public partial class RuProPresenterTranslation : IProPresenterTranslation 
    {

        #region Translations

	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_IMPORT_EDITOR_COPYRIGHT_AUTHOR_label()
        {
            return "Автор";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_PREVIOUS_PLAYLIST_ITEM_label()
        {
            return "Предыдущий элемент плейлиста:";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_BIBLE_SETTINGS_BIBLES_UNINSTALL_BUTTON_title()
        {
            return "Удалить";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_CONNECTED_APPS_EXPIRY_90_DAYS_title()
        {
            return "Через 90 дней";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_SETTINGS_UPDATES_AVAILABLE_UPDATES_SECTION_title()
        {
            return "Доступные обновления";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_SCREEN_CONFIGURATION_STAGE_SCREEN_name()
        {
            return "Экран сцены";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_SETTINGS_DEVICES_DMX_MAP_CLEAR_AUDIO_description()
        {
            return "Очистить слой со звуком";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_DIRECTX_ALERT_message()
        {
            return "Для ProPresenter требуются совместимые с DirectX видеокарта и драйвер. Убедитесь, что в системе установлены последние версии видеодрайверов.";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_SCREEN_CONFIGURATION_INVALID_SCREEN_NAME_ALERT_message()
        {
            return "Недопустимое название экрана!";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_SETTINGS_PAGE_NETWORK_LINK_LEAVE_GROUP_ALERT_title()
        {
            return "Покинуть группу";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_SETTINGS_MEDIA_KEEP_SAME_NAME_MEDIA_title()
        {
            return "Автоматическое сохранение медиафайлов с одинаковыми именами";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_TIMER()
        {
            return "Задать таймер";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_UNDO_DATA_LINK_TEXT_COUNTDOWN_TIMER_SET_FORMAT()
        {
            return "Задать формат для таймера обратного отсчета";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_THEMES_MENU_NEW_THEME_FROM_SELECTION_title()
        {
            return "Создать тему из выбранного";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_PROINTELLIGENCE_NO_ENTITLEMENT_message()
        {
            return "В вашу учетную запись Brightlane Studio пока не включена услуга ProIntelligence.";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_AUDIENCE_LOOKS_ENABLE_IDENTIFY_BUTTON_title()
        {
            return "Включить опознание";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_message()
        {
            return "Возникла проблема с подключением к ProDisplay";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_SETTINGS_PAGE_NETWORK_LINK_INVALID_IP_ERROR_info()
        {
            return "Невозможно добавить подключение к текущей машине.";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_GLOBAL_LIST_SEPARATOR()
        {
            return ", ";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_EDITOR_MENU_EDIT_TEXT_OVERLAY_MODE_title()
        {
            return "Редактировать текст в режиме оверлея";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_PROINTELLIGENCE_SHOW_SUGGESTIONS_button()
        {
            return "Показать предложения";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_UNDO_DOCUMENT_SLIDE_REMOVE_ALL()
        {
            return "Удалить все слайды";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_RESI_CAPTURE_SETTINGS_INSTALL_PLUGIN_BUTTON_title()
        {
            return "Установить конвертер Resi";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_REGISTRATION_REMOTE_SEAT_DEACTIVATED_CONTINUE_WITH_WATERMARKS_title()
        {
            return "Продолжить с водяным знаком";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_NETWORK_CONTROLLER_NETWORK_BIND_ERROR_title()
        {
            return "Из-за сбоя в работе сети нам не удалось установить соединение с нужным портом TCP. Сетевые функции могут быть недоступны до тех пор, пока не будет перезапущена программа ProPresenter.";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_SETTINGS_DEVICES_SERIAL_INPUT_NONE_title()
        {
            return "Ничего";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_CLOUDWORKSPACE_IMPORT_PROGRESS_DOCUMENTS_label()
        {
            return "Импорт документов";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_MAIN_MENU_PRESENTATION_SLIDE_ON_STAGE_SCREEN_ONLY_title()
        {
            return "Показывать слайд только на экранах сцены";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_COLUMN_AUTHOR_title()
        {
            return "Автор";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_THEMES_title()
        {
            return "Темы";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_UNDO_UUID_ARRANGEMENT_ELEMENT_ADD()
        {
            return "Добавить элемент";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_SETTINGS_DEVICES_NETWORK_PORT_label()
        {
            return "Порт";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_GLOBAL_SHAPE_CUSTOM()
        {
            return "Пользовательская";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_PRESENTATION_PROP_ACTION_VALIDATION_ERROR_tooltip()
        {
            return "Оверлей не найден";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_SETTINGS_UPDATES_INSTALLED_VERSION_label()
        {
            return "Установленная версия";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_AUDIENCE_LOOKS_PRESETS_title()
        {
            return "Предустановки";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_MEDIA_MANAGEMENT_PAUSE_ONE_HOUR_title()
        {
            return "На 1 час";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_TEXT_LINK_GROUP_NAME_NEXT_SLIDE_title()
        {
            return "Следующий слайд";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_UNDO_SLIDE_ELEMENT_INSERT_plural()
        {
            return "Вставить экранные элементы";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_MEDIA_BEHAVIOR_CLOUD_ONLY_title()
        {
            return "Только в облаке";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_PROINTELLIGENCE_RISK_NO_UNDO_title()
        {
            return "Невозможно отменить";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_CRASH_RECOVERY_RESTART_FAILED_message()
        {
            return "Не удалось перезапустить ProPresenter. Пожалуйста, запустите программу заново.";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_SETTINGS_PAGE_NETWORK_LINK_ENABLE_title()
        {
            return "Включить привязку сети";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_RESI_STREAM_ERROR_CODE_FOLDER_START_title()
        {
            return "Ошибка при запуске (папка)";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_MAIN_MENU_APPLICATION_KEY_MAPPINGS_title()
        {
            return "Назначения клавиш...";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_SCREEN_CONFIGURATION_NO_SCREEN_SELECTED_label()
        {
            return "Не выбран ни один экран";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_LOCALWORKSPACE_DELETE_ACTIVE_WORKSPACE_ERROR_message()
        {
            return "Переключитесь на другую рабочую область, а затем попробуйте ещё раз.";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_BIBLE_HEADER_OPTIONS_BUTTON_title()
        {
            return "Параметры";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_ONBOARDING_ADDITIONAL_RESOURCES_TUTORIALS_title()
        {
            return "Учебные пособия";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_EFFECT_PARAMETER_CONSRAST_name()
        {
            return "Контраст";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_ACCEPT_ON_title()
        {
            return "Прием";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_STICKERS_LOAD_ERROR_title()
        {
            return "Не удалось загрузить стикеры";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_TOOLBAR_EDITOR_PEN_label()
        {
            return "Пользовательская фигура";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_LANGUAGE_PREFERENCES_LANGUAGE_GERMAN()
        {
            return "Deutsch";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_TIMERS_TAB_tooltip()
        {
            return "Таймеры";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_RECORDING_WINDOW_PRESET_label()
        {
            return "Предустановка:";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_COMMUNICATION_DEVICE_SONY_BVW_description()
        {
            return "BVW позволяет управлять воспроизведением мультимедиа через протокол BVW, обычно с видеомикшера.";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_EDITOR_SHAPE_WEB_FILL_LINK_UNCONFIGURED_label()
        {
            return "URL: не настроено";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_EDITOR_PRESENTATION_TEXT_POPOVER_BASELINE_label()
        {
            return "Опорная линия";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_EXPORT_TO_PRODISPLAY_ERROR_COMMUNICATION_message()
        {
            return "ProPresenter не смог установить связь со службой ProDisplay.";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_VISIBILITY_NO_CONDITIONS_MET_title()
        {
            return "Не выполнено ни одно из следующих условий";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FEATHERING_label()
        {
            return "Растушевка";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_TRANSITIONS_RANDOM_SQUARES_name()
        {
            return "Случайные квадраты";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_APLAY_IMPORT_ALERT_NOTHING_ARRIVED_title()
        {
            return "APlay не ответил";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_CONNECTED_APPS_LOAD_FAILED_message()
        {
            return "Не удалось загрузить подключенные приложения.";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_STARTUP_GPU_RENDERING_DISABLED_message()
        {
            return "В прошлый раз программа ProPresenter неожиданно завершила работу при запуске, поэтому была включена опция «Отключить рендеринг слайдов на GPU». Если с тех пор вы обновили драйвер видеокарты, вы можете отключить эту опцию в меню «Настройки» > «Экраны».";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_LYRICS_REQUEST()
        {
            return "Не удается сформировать запрос на слова песни для сервера MultiTracks.";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_SETTINGS_SCREENS_TIMING_SOURCE_INPUT_PREFIX_label()
        {
            return "Вход:";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_PM_title()
        {
            return "PM";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_MULTITRACKS_ERROR_UNABLE_TO_GENERATE_CHORDS_REQUEST()
        {
            return "Не удается сформировать запрос на аккорды к песне для сервера MultiTracks.";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_FAILED_message()
        {
            return "Функция обнаружения устройств не работает. Проверьте сетевое подключение и доступ к локальной сети.";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_MAIN_MENU_FILE_IMPORT_MULTITRACKS_title()
        {
            return "MultiTracks...";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_TEXT_INSPECTOR_TEXT_BUILDS_WITH_TEXT_CUT_OUT_ENABLED_ALERT_info()
        {
            return "Отключить текстовую маску и включить построение текста?";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_IMPORT_ERROR_UNZIP_description()
        {
            return "Ошибка при разархивировании файлов";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_REGISTRATION_UNLICENSED_CONTINUE_WITH_WATERMARKS_title()
        {
            return "Продолжить с водяным знаком";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_WORKSPACE_REGISTRY_UNREADABLE_ALERT_title()
        {
            return "Не удалось открыть список рабочих пространств";
        }
	[System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
        public String Get_MAIN_MENU_APPLICATION_PREFERENCES_SCREENS_title()
        {
            return "Экраны";
        }
        #endregion
    }
}
