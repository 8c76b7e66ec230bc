namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation : IProPresenterTranslation
{
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_AUDIO_PLAYLISTS()
    {
        return "Аудиоплейлисты: Все";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_message()
    {
        return "Не удалось скопировать диагностическую информацию в буфер обмена.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_CLEAR_MESSAGES_label()
    {
        return "Сообщения:";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_INACTIVE_SEAT_ORGANIZATION_label(object p0)
    {
        return string.Format("{0}!", p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILL_LINK_VELREREL_TIME_FORMAT_title()
    {
        return "Формат времени";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_info()
    {
        return "Сбросьте дату и время на текущие. Приложение ProPresenter будет закрыто.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_MOSAIC_name()
    {
        return "Мозаика";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_TIMERS_title()
    {
        return "Таймеры";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_AUDIENCE_title()
    {
        return "Зрительный зал";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_DEFAULT_NEW_LABEL_NAME_title()
    {
        return "Новый ярлык";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_EFFECTS_TAB_PRESET_NAME_label()
    {
        return "Название:";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ATTACH_BUTTON_tooltip()
    {
        return "Приложите файлы, например, заметки к проповеди, фотографию списка исполняемых песен или порядок проведения богослужения";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_TYPE_GENERIC()
    {
        return "Базовое";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_HORIZONTAL_ALIGNMENT()
    {
        return "Задать выравнивание по горизонтали";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_subtitle()
    {
        return "Ваше рабочее пространство было обновлено, но некоторые элементы не были перенесены.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_PARSING_label()
    {
        return "Формат текстовых данных";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_MEDIA_LIST_STALE_detail()
    {
        return "Медиафайлы, добавленные или измененные на других компьютерах, могут отсутствовать. ProPresenter будет продолжать попытки.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_PCO_SET_THEME()
    {
        return "Задать тему для заполнения VelreRel Live";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_WORKSPACE_SETTINGS()
    {
        return "Некоторые настройки рабочего пространства";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_LIVE_BUTTON_toolTip()
    {
        return "Изменить захват трансляции";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_PREFERENCES_TIMING_SOURCE_AUTOMATIC_title()
    {
        return "Автоматический";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_STANDARD_LOOP_title()
    {
        return "Стандартная";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_FINALIZATION_label()
    {
        return "Завершение настройки облачного рабочего пространства";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_OUTLINE_NEW_MENU_NEW_PCO_PLAYLIST_FOLDER_title()
    {
        return "Служба VelreRel...";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_COLUMN_COUNT_label()
    {
        return "Столбцов";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_UNAUTHORIZED_DOWNLOAD_text()
    {
        return "Чтобы продолжить, создайте пользовательский аккаунт.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_HEADER_DURATION_HOUR_PLURAL_title(object p0)
    {
        return string.Format("{0} Ч.", p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_TARGET_TWO_BY_TWO_title()
    {
        return "2 x 2";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_NEW_THEME_BUTTON_tooltip()
    {
        return "Новая тема";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WELCOME_WELCOME_label()
    {
        return "Добро пожаловать";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_HLS_STREAM_title()
    {
        return "Видеопоток";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_OFFSET_label()
    {
        return "Смещение";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_NEW_PLAYLIST_title()
    {
        return "Создать плейлист";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_ITEMS_label(object p0)
    {
        return string.Format("В презентации содержится больше слайдов, чем допускает ProDisplay ({0} max)", p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_REQUIRES_PREMIUM_message()
    {
        return "Для этого контента требуется премиум-подписка ProContent.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_INSTALLING_label()
    {
        return "Установка...";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_FINDER_windows_title()
    {
        return "Из браузера Explorer…";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_BLOG_subtitle()
    {
        return "Будьте в курсе последних новостей, советов и обновлений продуктов.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_CLIPBOARD_DOES_NOT_CONTAIN_TEXT_info()
    {
        return "В буфере обмена нет текста для импорта";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_SETTINGS_INSTALLING_label()
    {
        return "Установка...";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_APPLY_TEXT_STYLE_TO_ALL_SLIDES_title()
    {
        return "Применить стиль текста ко всем слайдам";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_SOCIAL_DESCRIPTION_title()
    {
        return "Описание события:";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_FROM_FINDER_windows_title()
    {
        return "Из браузера Explorer…";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REPLACE_plural()
    {
        return "Заменить временные метки";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_MARKETING_TAGLINE_description()
    {
        return "Воскресенье стало ещё приятнее.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_RESOURCE_DIRECTORY_UNAVAILABLE_message()
    {
        return "Не удается получить верный каталог ресурсов с изображениями";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_VIDEOS_mac_title()
    {
        return "Фильмы";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_POPOVER_BROWSE_PROCONTENT_THEMES_tooltip()
    {
        return "Просмотреть темы в ProContent";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_ALIGNMENT_JUSTIFIED()
    {
        return "Выровнять по ширине";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_EFFECT_BLUR()
    {
        return "Задать насыщенность размытия";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_PREVIEW_LIBRARY_LINK_BUTTON_title()
    {
        return "Привязка";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_OUT_title()
    {
        return "Исчезновение";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_BIBLE_BUTTON_toolTip()
    {
        return "Создание слайдов и презентаций из Библии";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_RENDER_FORMAT_REC_2100_HLG()
    {
        return "HDR - Rec. 2100 HLG";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_SUGGESTION_CHECK_PROMPT()
    {
        return "Проверьте плейлист на это воскресенье на наличие проблем";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_MISSING_SEARCH_TERM_RECOVERY_SUGGESTION()
    {
        return "Введите слово для поиска.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_message()
    {
        return "Рабочую область удалить не удалось.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_SEAT_ACTIVATED_GET_STARTED_title()
    {
        return "Начало работы";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_HAS_TEXT_title()
    {
        return "Содержит текст";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SAME_NAME_ALERT_title(object p0)
    {
        return string.Format("Медиа с именем «{0}» уже существует", p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_ENDING_title()
    {
        return "Вольта";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TIMER_ACTION_VALIDATION_ERROR_tooltip()
    {
        return "Таймер не найден";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_TOOLBAR_GRID_VIEW_tooltip()
    {
        return "Вид: сетка";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_INTERNAL_WINDOW_title()
    {
        return "Отправить внутренний отчет об ошибке";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_ENABLE_BUTTON_title()
    {
        return "Фон";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_WELCOME_SIGN_IN_title()
    {
        return "Войти";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_UNMANAGED_MONITORING_LIMITED_title()
    {
        return "Задержка обновлений в СМИ";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_DOWNLOAD_CANCEL_tooltip()
    {
        return "Отменить загрузку";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDIT_SPELLING_AND_GRAMMAR_SUBMENU_title()
    {
        return "Орфография и грамматика";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_QUICK_EDIT_title()
    {
        return "Быстрое редактирование";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATE_CHANNEL_RELEASE_MENU_title()
    {
        return "Релизы";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_NAME_placeholder()
    {
        return "Название события";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVAL_ALWAYS_ASK_title()
    {
        return "Всегда спрашивайте";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_RETURNING_USERS_UNMANAGED_MEDIA_title()
    {
        return "Неуправляемые медиа";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_SLIDE_ACTION_VALIDATION_TEXT_MISSING_MEDIA_ERROR_tooltip(object p0)
    {
        return string.Format("Мультимедийное заполнение текста «{0}» — мультимедийное заполнение не найдено", p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_SOFT_LOOP_label()
    {
        return "Петля с плавной стыковкой";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_PRESENTATIONS(object p0)
    {
        return string.Format("Презентации: {0}", p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_PLAY_label()
    {
        return "Воспр.:";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNC_PREFERENCES_FOLDER_SELECTION_DIALOG_title()
    {
        return "Выбрать папку";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_STRING_LENGTH_name()
    {
        return "Длина строки (";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_ALIGNMENT()
    {
        return "Задать выравнивание";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_REMOVE_THEME_title()
    {
        return "Удалить тему";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_DELAY_label()
    {
        return "Задержка";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_BUTTON_desc()
    {
        return "Автоматически сообщать об использовании песни в RALVAVIA";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_HEADER_SUPPORT_FILES_title()
    {
        return "Расположение файлов поддержки";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_FADE_IN_label()
    {
        return "Плавн. нараст.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_info()
    {
        return "Устройство, к которому вы подключаетесь, должно находиться в той же локальной сети.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_DOWNLOAD_DIALOG_DOWNLOAD_BUTTON_title()
    {
        return "Загрузить";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_ADDITIONAL_RESOURCES_DOWNLOADING_title(object p0)
    {
        return string.Format("{0} Рабочая область будет доступна в ближайшее время.", p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_RALVAVIA_title()
    {
        return "RALVAVIA";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_ARRANGEMENT_MIRROR_title()
    {
        return "Зеркальный";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_VIDEO_BEHAVIOR_title()
    {
        return "Поведение";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_INPUT_PREFERENCES_AUDIO_MODE_AUTO_ON_label()
    {
        return "Автовключение";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMERS_WINDOW_RESET_ALL_BUTTON_tooltip()
    {
        return "Сбросить все таймеры";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_FLIP_name()
    {
        return "Зеркальное отражение";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_SHARE_ANALYTICS_DESCRIPTION_LABEL_title()
    {
        return "Анонимные данные, которые мы собираем, помогают нам лучше удовлетворять ваши потребности.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_MOVE()
    {
        return "Переместить группу";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_title()
    {
        return "Имя рабочей области не может быть пустым.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_STAGE_MESSAGE_label()
    {
        return "Сообщение сцены";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THUMBNAIL_OVERLAY_RELINK_MEDIA_title()
    {
        return "Нажмите, чтобы привязать медиафайл";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_MENU_INSERT_SHAPE_title()
    {
        return "Фигуры";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_ORDER_label()
    {
        return "Порядок построения";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_DEFAULT_TRANSITION_title()
    {
        return "По умолчанию";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DOWNLOADS_CLEAR_INCOMPLETE_info()
    {
        return "Нельзя запустить действия с мультимедиа для незавершенных загрузок.\r\n\r\nУдалить эти действия с мультимедиа или сохранить, чтобы возобновить загрузку позднее?";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOLDER_A11Y_COLLAPSED_value()
    {
        return "Свернуто";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_FOOTER_SAVE_AS_MENU_PRESENTATION_title()
    {
        return "Сохранить в виде презентации";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_SONGSELECT_NO_LYRICS_ALERT_title()
    {
        return "Невозможно импортировать эту песню, поскольку для нее нет слов. Свяжитесь с SongSelect.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_NEW_PLACEHOLDER_title()
    {
        return "Новая метка-заполнитель";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_DETAIL_title()
    {
        return "ПОДРОБНОСТИ СООБЩЕНИЯ";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_CHOOSE_DESTINATION_label()
    {
        return "Выберите место назначения презентации, чтобы продолжить";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_CROP_title()
    {
        return "Обрезать";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_info(object p0, object p1)
    {
        return string.Format("«{0}» уже состоит в группе «{1}»", p0, p1);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_CENTER_title()
    {
        return "Центр";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IN_APP_NOTIFICATIONS_title()
    {
        return "Уведомления";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_NAME_title()
    {
        return "Название";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_OPEN_PANEL_title()
    {
        return "Выбрать схему аккордов";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_LIVE_label()
    {
        return "Трансляция";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_ARRANGEMENT_title()
    {
        return "Компоновка";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_CAPTURE_EVENT_CAPTURE_SETTINGS_title()
    {
        return "Настройки захвата...";
    }
}
