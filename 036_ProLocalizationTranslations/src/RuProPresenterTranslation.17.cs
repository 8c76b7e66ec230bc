
namespace Pro.Localization.Translations;

/// <summary>
/// Russian localization for ProPresenter strings.
/// </summary>
public partial class RuProPresenterTranslation : IProPresenterTranslation
{
    /// <summary>
    /// UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_TIME = Задать время для триггера цвета
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_COLOR_TRIGGER_SET_TIME()
    {
        return "Задать время для триггера цвета";
    }

    /// <summary>
    /// LOCALWORKSPACE_MANAGER_WORKSPACES_DIALOG_title = Управление рабочими пространствами
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_MANAGER_WORKSPACES_DIALOG_title()
    {
        return "Управление рабочими пространствами";
    }

    /// <summary>
    /// EDITOR_PROP_INSPECTOR_SIZE_title = Размер
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PROP_INSPECTOR_SIZE_title()
    {
        return "Размер";
    }

    /// <summary>
    /// KEYMAPPING_PREFERENCES_CONFIGURATION_RESET_title = Сбросить назначения клавиш
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_RESET_title()
    {
        return "Сбросить назначения клавиш";
    }

    /// <summary>
    /// SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_title = Облачный редактор
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CLOUD_EDITOR_title()
    {
        return "Облачный редактор";
    }

    /// <summary>
    /// BIBLE_SETTINGS_BIBLES_PURCHASED_TAB_title = Купленные
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_PURCHASED_TAB_title()
    {
        return "Купленные";
    }

    /// <summary>
    /// TIMERS_WINDOW_ELAPSED_START_title = Начало:
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_ELAPSED_START_title()
    {
        return "Начало:";
    }

    /// <summary>
    /// GLOBAL_BACK_title = Назад
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_BACK_title()
    {
        return "Назад";
    }

    /// <summary>
    /// UNDO_EDITOR_TEXT_SET_BAR_COLOR = Установить цвет полосы
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BAR_COLOR()
    {
        return "Установить цвет полосы";
    }

    /// <summary>
    /// SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_description = Задать переход по индексу 1-255
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SET_TRANSITION_description()
    {
        return "Задать переход по индексу 1-255";
    }

    /// <summary>
    /// CUE_INSPECTOR_PROPERTIES_TAB_NATIVE_ROTATION_label = Поворот
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_NATIVE_ROTATION_label()
    {
        return "Поворот";
    }

    /// <summary>
    /// WORKSPACE_MIGRATION_CONVERTING_message = Преобразование документов рабочей области…
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_CONVERTING_message()
    {
        return "Преобразование документов рабочей области…";
    }

    /// <summary>
    /// UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE = Удалить группу
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE()
    {
        return "Удалить группу";
    }

    /// <summary>
    /// UNDO_CANVAS_ELEMENT_FILL_DISABLED = Отключить заполнение
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_FILL_DISABLED()
    {
        return "Отключить заполнение";
    }

    /// <summary>
    /// RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_LOST_title = Потеряно подключение к трансляции
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_CONNECTION_LOST_title()
    {
        return "Потеряно подключение к трансляции";
    }

    /// <summary>
    /// EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_MULTIPLE_COLOR_TRIGGERS_label = Несколько значений триггера цвета
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_MULTIPLE_COLOR_TRIGGERS_label()
    {
        return "Несколько значений триггера цвета";
    }

    /// <summary>
    /// RESI_STREAM_ERROR_CODE_FOLDER_STOP_title = Ошибка при остановке (папка)
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_FOLDER_STOP_title()
    {
        return "Ошибка при остановке (папка)";
    }

    /// <summary>
    /// EDITOR_SHAPE_VIDEO_INPUT_LINK_label = Видеовход: {0}
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_VIDEO_INPUT_LINK_label(object p0)
    {
        return string.Format("Видеовход: {0}", p0);
    }

    /// <summary>
    /// RESI_PREFERENCES_SETTINGS_DOWNLOADING_label = Загрузка...
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_SETTINGS_DOWNLOADING_label()
    {
        return "Загрузка...";
    }

    /// <summary>
    /// SETTINGS_SCREENS_SHOW_SCREEN_STATS_desc = Если включено, на экранах будет отображаться количество отрисованных кадров в секунду и расход видеопамяти.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_SHOW_SCREEN_STATS_desc()
    {
        return "Если включено, на экранах будет отображаться количество отрисованных кадров в секунду и расход видеопамяти.";
    }

    /// <summary>
    /// EDITOR_MENU_COPY_TEXT_STYLE_title = Копировать стиль текста
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_COPY_TEXT_STYLE_title()
    {
        return "Копировать стиль текста";
    }

    /// <summary>
    /// CUE_INSPECTOR_INFO_TAB_VIDEO_SOURCE_label = Источник видео
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_VIDEO_SOURCE_label()
    {
        return "Источник видео";
    }

    /// <summary>
    /// UNDO_CANVAS_ELEMENT_FEATHER_ENABLED = Включить растушевку
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_FEATHER_ENABLED()
    {
        return "Включить растушевку";
    }

    /// <summary>
    /// WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_explanation = Показывать или скрывать возможности интеграции, специфичные для церкви, такие как Библию, Авторские права или Интеграции.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_explanation()
    {
        return "Показывать или скрывать возможности интеграции, специфичные для церкви, такие как Библию, Авторские права или Интеграции.";
    }

    /// <summary>
    /// PRINT_OPTIONS_PRINT_BUTTON_title = Печать
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_PRINT_BUTTON_title()
    {
        return "Печать";
    }

    /// <summary>
    /// RESI_STREAM_STATUS_UNKNOWN_ERROR_title = Неизвестно
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_UNKNOWN_ERROR_title()
    {
        return "Неизвестно";
    }

    /// <summary>
    /// UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_IDENTIFICATION = Задать схему сцены
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_STAGE_SET_IDENTIFICATION()
    {
        return "Задать схему сцены";
    }

    /// <summary>
    /// UNDO_EDITOR_TEXT_SET_SCALING = Задать масштабирование по тексту
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_SCALING()
    {
        return "Задать масштабирование по тексту";
    }

    /// <summary>
    /// EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_NONE_title = Нет
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_SCALING_NONE_title()
    {
        return "Нет";
    }

    /// <summary>
    /// IMPORT_TEXT_DESTINATION_SIZE_label = Размер
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_DESTINATION_SIZE_label()
    {
        return "Размер";
    }

    /// <summary>
    /// INPUT_PREFERENCES_AUDIO_MODE_ON_label = Вкл.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_AUDIO_MODE_ON_label()
    {
        return "Вкл.";
    }

    /// <summary>
    /// UNDO_PRESET_INSERT_plural = Вставить предустановки
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PRESET_INSERT_plural()
    {
        return "Вставить предустановки";
    }

    /// <summary>
    /// UNDO_DOCUMENT_CUE_MOVE = Переместить вставку
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_MOVE()
    {
        return "Переместить вставку";
    }

    /// <summary>
    /// SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_description = Клавиша пробела будет служить для воспроизведения и паузы, а медиавставки в представлении ведущего больше не будут скрываться.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_SUPPRESS_AUTO_START_VIDEO_description()
    {
        return "Клавиша пробела будет служить для воспроизведения и паузы, а медиавставки в представлении ведущего больше не будут скрываться.";
    }

    /// <summary>
    /// RECORDING_WINDOW_AUDIO_label = Аудио:
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_AUDIO_label()
    {
        return "Аудио:";
    }

    /// <summary>
    /// CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_LEFT_title = Левый край, середина
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_SCALE_ALIGNMENT_MIDDLE_LEFT_title()
    {
        return "Левый край, середина";
    }

    /// <summary>
    /// RECORDING_WINDOW_DESTINATION_DISK_title = Диск
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DESTINATION_DISK_title()
    {
        return "Диск";
    }

    /// <summary>
    /// DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON = Включить выход
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_GLOBAL_CACHE_OUTPUT_ON()
    {
        return "Включить выход";
    }

    /// <summary>
    /// IMPORT_POWERPOINT_OPTIONS_AS_IMAGES_BUTTON_title = PowerPoint как изображения
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_AS_IMAGES_BUTTON_title()
    {
        return "PowerPoint как изображения";
    }

    /// <summary>
    /// CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title = Завершение работы над книгой «{0}»
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DOWNLOAD_FINALIZING_title(object p0)
    {
        return string.Format("Завершение работы над книгой «{0}»", p0);
    }

    /// <summary>
    /// SETTINGS_GENERAL_COPYRIGHT_REPORTING_RESET_ALERT_message = Стереть все данные отчета?
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_RESET_ALERT_message()
    {
        return "Стереть все данные отчета?";
    }

    /// <summary>
    /// MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_label = ProIntelligence
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_PROINTELLIGENCE_BUTTON_label()
    {
        return "ProIntelligence";
    }

    /// <summary>
    /// CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title = Невозможно загрузить {0} в облако
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_PUBLISH_WORKSPACE_ERROR_title(object p0)
    {
        return string.Format("Невозможно загрузить {0} в облако", p0);
    }

    /// <summary>
    /// MIGRATION_PROGRESS_MIDI_STARTING = Начало переноса MIDI-карты
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_PROGRESS_MIDI_STARTING()
    {
        return "Начало переноса MIDI-карты";
    }

    /// <summary>
    /// CLOUDWORKSPACE_PAUSE_SYNC_UNTIL_EOD_title = До конца дня
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_PAUSE_SYNC_UNTIL_EOD_title()
    {
        return "До конца дня";
    }

    /// <summary>
    /// UNDO_SLIDE_ELEMENT_INSERT = Вставить экранный элемент
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_INSERT()
    {
        return "Вставить экранный элемент";
    }

    /// <summary>
    /// UNDO_DOCUMENT_CUE_ACTION_LOOK_SET_LOOK = Задать вид зрительного зала
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_LOOK_SET_LOOK()
    {
        return "Задать вид зрительного зала";
    }

    /// <summary>
    /// PRINT_OPTIONS_COLUMNS_label = Столбцы
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_COLUMNS_label()
    {
        return "Столбцы";
    }

    /// <summary>
    /// CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_title = Папки «Умных плейлистов» остаются локальными
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERSION_SMART_PLAYLISTS_STAY_LOCAL_title()
    {
        return "Папки «Умных плейлистов» остаются локальными";
    }

    /// <summary>
    /// RECORDING_WINDOW_CODEC_PRORES_4444_title = ProRes 4444
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_PRORES_4444_title()
    {
        return "ProRes 4444";
    }

    /// <summary>
    /// SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_KEY_NAME_label = Ключ:
    /// {0}
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_PREVIEW_THUMBNAIL_KEY_NAME_label(object p0)
    {
        return string.Format("Ключ:\r\n{0}", p0);
    }

    /// <summary>
    /// UNDO_DOCUMENT_PRESENTATION_GROUP_ADD = Добавить группу
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_ADD()
    {
        return "Добавить группу";
    }

    /// <summary>
    /// STICKERS_CLEAR_FILTER_BUTTON_accessibilityLabel = Очистить фильтр
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_CLEAR_FILTER_BUTTON_accessibilityLabel()
    {
        return "Очистить фильтр";
    }

    /// <summary>
    /// AUDIO_INPUT_ACTION_POPOVER_AUDIO_INPUT_label = Аудиовход:
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_POPOVER_AUDIO_INPUT_label()
    {
        return "Аудиовход:";
    }

    /// <summary>
    /// MAIN_MENU_EDITOR_MENU_title = Редактор
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_MENU_title()
    {
        return "Редактор";
    }

    /// <summary>
    /// UNDO_SCREEN_CONFIGURATION_SET_GAMMA_LEVEL = Задать уровень гамма-коррекции для экрана
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_GAMMA_LEVEL()
    {
        return "Задать уровень гамма-коррекции для экрана";
    }

    /// <summary>
    /// MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_info = ProPresenter не удалось установить вспомогательный процесс для управления мультимедиа и создания миниатюр. Выберите «Повторить», чтобы повторить попытку; зачастую при повторной попытке установка проходит успешно. Продолжение работы с ProPresenter в таком состоянии может привести к тому, что у мультимедиа навсегда пропадут миниатюры. Ошибка
    /// : {0}
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_MANAGER_FAILED_LAUNCH_AGENT_INSTALLATION_ALERT_info(object p0)
    {
        return string.Format("ProPresenter не удалось установить вспомогательный процесс для управления мультимедиа и создания миниатюр. Выберите «Повторить», чтобы повторить попытку; зачастую при повторной попытке установка проходит успешно. Продолжение работы с ProPresenter в таком состоянии может привести к тому, что у мультимедиа навсегда пропадут миниатюры. Ошибка\r\n: {0}", p0);
    }

    /// <summary>
    /// IMPORT_ERROR_FAILED_TO_IMPORT_info = Ошибка импорта медиафайлов
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_FAILED_TO_IMPORT_info()
    {
        return "Ошибка импорта медиафайлов";
    }

    /// <summary>
    /// MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title = По ширине
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_JUSTIFIED_title()
    {
        return "По ширине";
    }

    /// <summary>
    /// EDITOR_MENU_CONTINUE_DRAWING_title = Продолжить рисовать
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_CONTINUE_DRAWING_title()
    {
        return "Продолжить рисовать";
    }

    /// <summary>
    /// SYNCED_FONTS_REASON_LICENSE_DOES_NOT_ALLOW_SHARING = Лицензия не разрешает совместное использование
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_LICENSE_DOES_NOT_ALLOW_SHARING()
    {
        return "Лицензия не разрешает совместное использование";
    }

    /// <summary>
    /// SETTINGS_MEDIA_CLEANUP_AWAITING_CLOUD_message = {0} Несвязанные медиафайлы можно удалить, как только в «Облаке» появится их копия.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_CLEANUP_AWAITING_CLOUD_message(object p0)
    {
        return string.Format("{0} Несвязанные медиафайлы можно удалить, как только в «Облаке» появится их копия.", p0);
    }

    /// <summary>
    /// REGISTRATION_ERROR_DEACTIVATED_ALERT_info = Активация этого кода отменена.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_DEACTIVATED_ALERT_info()
    {
        return "Активация этого кода отменена.";
    }

    /// <summary>
    /// EXPORT_IMAGES_PROGRESS_label = Экспорт изображений для {0} ({1}/{2})
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_IMAGES_PROGRESS_label(object p0, object p1, object p2)
    {
        return string.Format("Экспорт изображений для {0} ({1}/{2})", p0, p1, p2);
    }

    /// <summary>
    /// SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CANCELLED_message = Отменено
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_CANCELLED_message()
    {
        return "Отменено";
    }

    /// <summary>
    /// UNDO_DATA_LINK_TEXT_SLIDE_COUNT = Задать источник счетчика слайдов
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_SLIDE_COUNT()
    {
        return "Задать источник счетчика слайдов";
    }

    /// <summary>
    /// RECORDING_BUTTON_CONTEXT_MENU_ACTIVE_title = Идет
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_ACTIVE_title()
    {
        return "Идет";
    }

    /// <summary>
    /// UNDO_MACRO_SET_NAME = Задать название макроса
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MACRO_SET_NAME()
    {
        return "Задать название макроса";
    }

    /// <summary>
    /// PREFERENCES_ALERT_RESET_info = Вернуть заводские настройки.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PREFERENCES_ALERT_RESET_info()
    {
        return "Вернуть заводские настройки.";
    }

    /// <summary>
    /// PLAYLIST_ACCESSIBILITY_PLAYING_AUDIO_label = Воспроизведение аудио
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_PLAYING_AUDIO_label()
    {
        return "Воспроизведение аудио";
    }

    /// <summary>
    /// GLOBAL_POINT_UNIT = точ.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_POINT_UNIT()
    {
        return "точ.";
    }

    /// <summary>
    /// EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_MULTIPLE_URLS_placeholder = Несколько URL
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FILL_MULTIPLE_URLS_placeholder()
    {
        return "Несколько URL";
    }

    /// <summary>
    /// REGISTRATION_UNLICENSED_WELCOME_label = Добро пожаловать
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_UNLICENSED_WELCOME_label()
    {
        return "Добро пожаловать";
    }

    /// <summary>
    /// SETTINGS_APLAY_WAITING_FOR_BROWSER_title = Завершите вход в систему APlay в браузере
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_WAITING_FOR_BROWSER_title()
    {
        return "Завершите вход в систему APlay в браузере";
    }

    /// <summary>
    /// LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_info = Следующие презентации удалить не удалось:
    ///
    /// {0}
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_DELETE_PRESENTATIONS_FAILED_info(object p0)
    {
        return string.Format("Следующие презентации удалить не удалось:\r\n\r\n{0}", p0);
    }

    /// <summary>
    /// REGISTRATION_INACTIVE_SEAT_CONTINUE_title = Продолжить работу с водяными знаками
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_INACTIVE_SEAT_CONTINUE_title()
    {
        return "Продолжить работу с водяными знаками";
    }

    /// <summary>
    /// GLOBAL_VIDEO_INPUT_TYPE_NDI = NDI
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_NDI()
    {
        return "NDI";
    }

    /// <summary>
    /// REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info = Не удалось установить загруженный файл для сайта {0} . Пожалуйста, попробуйте загрузить его заново.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_BIBLE_INSTALL_FAILED_info(object p0)
    {
        return string.Format("Не удалось установить загруженный файл для сайта {0} . Пожалуйста, попробуйте загрузить его заново.", p0);
    }

    /// <summary>
    /// IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_IMPORT_BUTTON_title = Импорт
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_OPTIONS_NATIVE_IMPORTER_IMPORT_BUTTON_title()
    {
        return "Импорт";
    }

    /// <summary>
    /// IMPORT_ERROR_MEDIA_RELINK_description = Не удалось повторно привязать медиафайл
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_MEDIA_RELINK_description()
    {
        return "Не удалось повторно привязать медиафайл";
    }

    /// <summary>
    /// LOCALWORKSPACE_GENERIC_ERROR_message = Произошла ошибка при обработке вашего запроса.
    /// Повторите попытку позже.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_GENERIC_ERROR_message()
    {
        return "Произошла ошибка при обработке вашего запроса.\r\nПовторите попытку позже.";
    }

    /// <summary>
    /// CUE_INSPECTOR_INFO_TAB_title = Информация
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_title()
    {
        return "Информация";
    }

    /// <summary>
    /// UNDO_DOCUMENT_CUE_ACTION_SET_plural = Задать действия
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_SET_plural()
    {
        return "Задать действия";
    }

    /// <summary>
    /// MACROS_CONTEXTUAL_MENU_MOVE_TO_title = Переместить в
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_CONTEXTUAL_MENU_MOVE_TO_title()
    {
        return "Переместить в";
    }

    /// <summary>
    /// SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_description = Выбрать мультимедийный плейлист по индексу 1–255
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_description()
    {
        return "Выбрать мультимедийный плейлист по индексу 1–255";
    }

    /// <summary>
    /// CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description = Для переноса рабочего пространства в облако требуется облачная синхронизация, которая в настоящее время приостановлена. Хотите возобновить синхронизацию?
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_description()
    {
        return "Для переноса рабочего пространства в облако требуется облачная синхронизация, которая в настоящее время приостановлена. Хотите возобновить синхронизацию?";
    }

    /// <summary>
    /// GLOBAL_COPY_ACTION = Копировать
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_COPY_ACTION()
    {
        return "Копировать";
    }

    /// <summary>
    /// IMPORT_EDITOR_THEME_label = Тема
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_EDITOR_THEME_label()
    {
        return "Тема";
    }

    /// <summary>
    /// SETTINGS_NETWORK_PROREMOTE_PASSWORD_prompt = пароль
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PROREMOTE_PASSWORD_prompt()
    {
        return "пароль";
    }

    /// <summary>
    /// AUDIO_PREFERENCES_HEADER_MAIN_title = Основное
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_HEADER_MAIN_title()
    {
        return "Основное";
    }

    /// <summary>
    /// SETTINGS_GENERAL_RALVAVIA_REPORTING_EXPORT_BUTTON_title = Экспорт…
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_EXPORT_BUTTON_title()
    {
        return "Экспорт…";
    }

    /// <summary>
    /// IMPORT_POWERPOINT_PROGRESS_FINALIZING = Окончательное оформление документа
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_PROGRESS_FINALIZING()
    {
        return "Окончательное оформление документа";
    }

    /// <summary>
    /// NEW_FEATURE_EXPORT_TO_PRODISPLAY_title = Экспорт в ProDisplay
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NEW_FEATURE_EXPORT_TO_PRODISPLAY_title()
    {
        return "Экспорт в ProDisplay";
    }

    /// <summary>
    /// SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH_label = Ширина
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_WIDTH_label()
    {
        return "Ширина";
    }

    /// <summary>
    /// MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title = Время:
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_CLOCK_PROMPT_TIME_LABEL_title()
    {
        return "Время:";
    }

    /// <summary>
    /// UNDO_CANVAS_ELEMENT_SHADOW_ANGLE = Задать угол тени
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_SHADOW_ANGLE()
    {
        return "Задать угол тени";
    }

    /// <summary>
    /// UNDO_DOCUMENT_CUE_REMOVE = Удалить вставку
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_REMOVE()
    {
        return "Удалить вставку";
    }

    /// <summary>
    /// AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title = Задать уровень
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_INPUT_ACTION_UNDO_SET_LEVEL_title()
    {
        return "Задать уровень";
    }

    /// <summary>
    /// TRANSITIONS_NO_RECENTS_label = Нет недавних переходов
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_NO_RECENTS_label()
    {
        return "Нет недавних переходов";
    }

    /// <summary>
    /// AUDIENCE_LOOKS_MESSAGES_label = Сообщения
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_MESSAGES_label()
    {
        return "Сообщения";
    }

    /// <summary>
    /// UNDO_DOCUMENT_CUE_ACTION_EXTERNAL_PRESENTATION_SET_URL = Задать URL презентации
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_EXTERNAL_PRESENTATION_SET_URL()
    {
        return "Задать URL презентации";
    }

    /// <summary>
    /// UNDO_PLAYLIST_ITEM_SET = Задать элементы плейлиста
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_SET()
    {
        return "Задать элементы плейлиста";
    }

    /// <summary>
    /// SETTINGS_IMPORT_DURATION_TYPE_TIME_title = Время
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_DURATION_TYPE_TIME_title()
    {
        return "Время";
    }

    /// <summary>
    /// MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title = Межсимвольный интервал
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CHARACTER_SPACING_SUBMENU_title()
    {
        return "Межсимвольный интервал";
    }

    /// <summary>
    /// SETTINGS_DEVICES_MIDI_MAP_CLEAR_PROPS_label = Оверлеи:
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_PROPS_label()
    {
        return "Оверлеи:";
    }

    /// <summary>
    /// MEDIA_FILL_TYPE_VIDEO_PLURAL = Видео
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_FILL_TYPE_VIDEO_PLURAL()
    {
        return "Видео";
    }

    /// <summary>
    /// SLIDE_SIZE_INVALID_ALERT_info = Указан недопустимый размер ({0} x {1}). Высота и ширина должны быть больше нуля и меньше 30 000.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SLIDE_SIZE_INVALID_ALERT_info(object p0, object p1)
    {
        return string.Format("Указан недопустимый размер ({0} x {1}). Высота и ширина должны быть больше нуля и меньше 30\u00A0000.", p0, p1);
    }

    /// <summary>
    /// GLOBAL_VIDEO_INPUT_TYPE_AJA = AJA
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_AJA()
    {
        return "AJA";
    }

    /// <summary>
    /// LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_MULTIPLE_title = Скрыть элементы
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_HIDE_MULTIPLE_title()
    {
        return "Скрыть элементы";
    }

    /// <summary>
    /// SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title = Воспроизведение видео
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_MEDIA_VIDEO_PLAYBACK_SECTION_title()
    {
        return "Воспроизведение видео";
    }

    /// <summary>
    /// SETTINGS_ACCOUNT_TRIAL_EXPIRATION_label = Истечение пробного периода
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_TRIAL_EXPIRATION_label()
    {
        return "Истечение пробного периода";
    }

    /// <summary>
    /// AUDIENCE_LOOKS_MASK_label = Маска
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_MASK_label()
    {
        return "Маска";
    }

    /// <summary>
    /// SETTINGS_DEVICES_SERIAL_INPUT_DTR_title = DTR
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_INPUT_DTR_title()
    {
        return "DTR";
    }

    /// <summary>
    /// EDITOR_BUILD_START_TYPE_WITH_BUILD_title = С построением {0}
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_START_TYPE_WITH_BUILD_title(object p0)
    {
        return string.Format("С построением {0}", p0);
    }

    /// <summary>
    /// BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_title = Отрывок на последнем слайде
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PASSAGE_LAST_title()
    {
        return "Отрывок на последнем слайде";
    }

    /// <summary>
    /// COMMUNICATION_DEVICE_CITP_title = CITP
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_CITP_title()
    {
        return "CITP";
    }

    /// <summary>
    /// UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_MODE = Задать режим наложения краев
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_EDGE_BLEND_SET_MODE()
    {
        return "Задать режим наложения краев";
    }

    /// <summary>
    /// PLAYLIST_GLOBAL_PLAYLIST_title = Плейлист
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_GLOBAL_PLAYLIST_title()
    {
        return "Плейлист";
    }

    /// <summary>
    /// UNDO_PLAYLIST_ITEM_PLACEHOLDER_UNLINK_ITEM = Удалить ссылку
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_PLACEHOLDER_UNLINK_ITEM()
    {
        return "Удалить ссылку";
    }

    /// <summary>
    /// TEST_PATTERN_AUDIO_MAIN_label = Основные
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_AUDIO_MAIN_label()
    {
        return "Основные";
    }

    /// <summary>
    /// MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title = Редактировать схемы...
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_LAYOUTS_title()
    {
        return "Редактировать схемы...";
    }
}
