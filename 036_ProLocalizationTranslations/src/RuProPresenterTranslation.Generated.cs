// Generated translations
using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_OUT_POINT_label()
    {
        return "Точка выхода";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_ENABLE_subtitle()
    {
        return "Задавайте вопросы и вносите изменения с помощью кнопки на панели инструментов ProIntelligence. Используется ваша учетная запись в MelvoVio.";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_CLEAN_UP_BY_DURATION_title()
    {
        return "Продолжительности";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_MEDIA_ACTION_CONFIGURE_VIDEO_INPUT_tooltip()
    {
        return "Настроить видеовход";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UBIQUITY_ABORT_BUTTON_title()
    {
        return "Прервать";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_BUNDLE_NO_FILES_FOUND_info(object p0)
    {
        return string.Format("В пакете по пути {0} файлов не найдено", p0);
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_MOVE()
    {
        return "Переместить временную метку";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_ACCOUNT_STATUS_INVALID_title()
    {
        return "Недействителен";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_GO_TO_NEXT_TIMER_SET_TIME_DEFINITION_label()
    {
        return "Задать время (в секундах), в течение которого этот слайд будет отображаться на экране.";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_INFORMATIVE_label()
    {
        return "Подпишитесь прямо сейчас, чтобы управлять местами и всегда быть в курсе новейших функций.";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_PROPRESENTER_EXPIRATION_label()
    {
        return "Истечение периода действия ProPresenter+";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_MANAGE_ACCOUNT_BUTTON_title()
    {
        return "Управление аккаунтом...";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_CODEC_H264_title()
    {
        return "H.264";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_IN_subtitle()
    {
        return "(появление)";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_APPROVAL_AUTO_confirm()
    {
        return "Разрешить ProIntelligence выполнять проверки в режиме реального времени, удалять и вносить постоянные изменения без запроса подтверждения? «Правка» ▸ «Отменить» отменяет только то, что можно отменить. При покупках по-прежнему будет появляться запрос на подтверждение.";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_MOVE()
    {
        return "Переместить таймер";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILEIO_ERROR_TIMEDOUT_message(object p0)
    {
        return string.Format("Истекло время попытки доступа к файлу '{0}'.\r\n\r\nПопробуйте перезапустить ProPresenter и повторить попытку.", p0);
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_REMOVE_plural()
    {
        return "Удалить события";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_ROUTING_CHANNEL_INDEX_label(object p0)
    {
        return string.Format("Канал {0}", p0);
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_HLS_STREAM_ADD_TO_MEDIA_BIN_BUTTON_title()
    {
        return "Добавить в корзину медиафайлов";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_REMOVE_plural()
    {
        return "Удалить оверлеи";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CRASH_REPORT_FIELD_REQUIRED_tooltip()
    {
        return "Это обязательное поле.";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_RIGHT_EDGE_label()
    {
        return "Правый край";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SHADOW_SET_ANGLE()
    {
        return "Задать угол тени";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_CHANNEL_title(object p0)
    {
        return string.Format("Канал {0}", p0);
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_TOOLBAR_EASY_VIEW_FONT_label()
    {
        return "Шрифт";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SIZE_name()
    {
        return "Размер";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ENTER_CONFIRMATION_CODE_WINDOW_title()
    {
        return "Введите код активации";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_NEW_SLIDE_title()
    {
        return "Новый слайд";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_AIRPLAY_DISPLAY_NAME_prompt()
    {
        return "Ввод AirCast";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_title()
    {
        return "Запустить следующую вставку";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CLEAR_GROUP_IS_HIDDEN_IN_PREVIEW()
    {
        return "Задать видимость очистки группы в предварительном просмотре";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_END_BEHAVIOR_BLACK_title()
    {
        return "Черный экран после последнего кадра";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_HLS_STREAM_title()
    {
        return "Новый элемент видеопотока…";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_DOWNLOAD_LIBRARY_title()
    {
        return "Библиотека для загрузки";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ALERT_REMOVE_PRESENTATION_message(object p0)
    {
        return string.Format("Удалить презентацию «{0}» из библиотеки?", p0);
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_AUTO_ADVANCE_DESTINATION_label()
    {
        return "Место назначения";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ARTNET_NET_VERSION_label()
    {
        return "Только Art-Net 3";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_MANUALLY_REPORT_BUTTON_title()
    {
        return "Ручной отчет";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_SET()
    {
        return "Задать сообщения";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SONGSELECT_ERROR_EMPTY_SEARCH_TERM()
    {
        return "Не удается выполнить поиск без действительного слова для поиска.";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_CONNECTION_DIALOG_title()
    {
        return "Добавить подключение";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_PURCHASE_SUBSCRIPTION_UNAVAILABLE_info()
    {
        return "Не пропустите новые функции. Купите подписку ProPresenter, чтобы своевременно получать новые версии.";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HEADER_DESTINATION_tooltip()
    {
        return "Место назначения презентации";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_CAPTURE_STATUS_ERROR_title()
    {
        return "Ошибка";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_TECHNICAL_ISSUE_title()
    {
        return "У меня техническая проблема";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_INSERT_plural()
    {
        return "Вставить события";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_NO_REMAINING_SEATS_ALERT_info()
    {
        return "Исчерпан лимит мест для этой лицензии.";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_NEW_GROUP_NAME_title()
    {
        return "Новая группа";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_FROM_TIME()
    {
        return "Задать начальное время";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_APPLIED_status()
    {
        return "Готово";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_CONTROL_CHANNEL_description()
    {
        return "Различные функции на основе диапазона значений";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_CHANGES_PARTLY_UNDONE_status()
    {
        return "Отмена остановлена. Некоторые изменения были отменены.";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_4()
    {
        return "Учимся опережать события на один слайд…";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WELCOME_label()
    {
        return "Вы вошли в свою учетную запись ProContent.";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_STROKE_WIDTH()
    {
        return "Задать толщину контура";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILE_CONFLICT_ALERT_REPLACE_LIBRARY_FILE_message(object p0)
    {
        return string.Format("Файл «{0}» уже имеется в библиотеке. Заменить его этим?", p0);
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_DEVICE_STATUS_label(object p0, object p1, object p2, object p3)
    {
        return string.Format("Вх.: {0}/{1}, вых.: {2}/{3}", p0, p1, p2, p3);
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PREVIEW_YES_value()
    {
        return "Да";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_CREATE()
    {
        return "Создать фигуру";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_SHOW_SCREEN_STATS_title()
    {
        return "Показывать на экране статистику производительности";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_SET_BACKGROUND()
    {
        return "Задать фон";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COLLABORATION_ERROR_PLAYLISTS_DAMAGED_description()
    {
        return "Часть ваших плейлистов не удалось прочитать, поэтому ProPresenter не может обновить их соответствующим образом. Изменения не внесены. Обратитесь в службу поддержки за помощью в восстановлении ваших плейлистов.";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_RELATIVE_SPACING_BUTTON_title()
    {
        return "Привязка к расстоянию между элементами";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_BEFORE()
    {
        return "Установить интервал между абзацами до";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_REPLACE_plural()
    {
        return "Заменить экраны";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_PARTIAL_status()
    {
        return "Некоторые изменения не удалось внести";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_label()
    {
        return "Выход";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_BACKGROUND_MEDIA_title()
    {
        return "Мультимедиа на фоне";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CUT_name()
    {
        return "Стык";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_VERSION_INFO_NOT_AVAILABLE()
    {
        return "Недоступно";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOIN_subtitle()
    {
        return "В вашей организации уже доступны облачные рабочие пространства.";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_FOLDER_NAME_ALREADY_EXISTS_title()
    {
        return "Папка с таким именем уже существует.";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_DIALOG_REMOVE_WORKSPACE_subtext()
    {
        return "Это действие удаляет рабочую область только с локального устройства, но может быть перезагружено в любое время.\r\n\r\nВаш администратор организации может безвозвратно удалить этот проект на портале учетной записи.";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_STATUS_TOO_MANY_PRESENTATIONS_SINGLE_label()
    {
        return "Выбирайте для экспорта по одной презентации за раз";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_5_title()
    {
        return "Куплет 5";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_WINDOW_BLACK_COLOR_title()
    {
        return "Черный цвет";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_CUSTOM_SCALE_SHAPE_title()
    {
        return "Фигура";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_GROUP_CONFLICT_ALERT_info()
    {
        return "Эта горячая клавиша конфликтует с клавишей группы вставок. Вы все равно можете назначить эту горячую клавишу, но у группы вставок по-прежнему будет приоритет перед одиночной вставкой. Изменить горячую клавишу группы вставок можно в разделе «Настройки -> Ярлыки слайдов».";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_WINDOW_WINDOWS_title()
    {
        return "Настройки ProPresenter";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_NONE_title()
    {
        return "Ошибок нет";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_NO_EDITABLE_VALUES_label()
    {
        return "Нет редактируемых значений";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_SETTINGS()
    {
        return "Изменить режим альфа-канала";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_TILE_name()
    {
        return "Плитка";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_CONTINUE_WITH_WATERMARKS_BUTTON_title()
    {
        return "Продолжить с водяным знаком";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_SHOULD_UPDATE_NOW_message()
    {
        return "Установить обновленный конвертер Resi?";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_WEB_title()
    {
        return "Сайт";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_BROWSE_MORE_title()
    {
        return "Еще...";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_UNDO_RESET_KEY_MAPPING()
    {
        return "Сбросить назначение клавиши";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_MEDIA_ACTION_RELINK_title()
    {
        return "Привязать медиафайл из Finder";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_CLOUD_NAMES_UNAVAILABLE_message()
    {
        return "ProPresenter не смог проверить названия облачных рабочих пространств вашей организации, поэтому это рабочее пространство останется на этом устройстве. Вы сможете переместить его в облако позже.";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_NO_SEATS_ALERT_info()
    {
        return "Все лицензии данного типа в вашей организации уже используются. Управляйте лицензиями и приобретайте новые в своей учетной записи MelvoVio.";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_REPLACE_BUTTON_title()
    {
        return "Заменить/удалить эффект";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRINT_OPTIONS_PREVIEW_WINDOW_title()
    {
        return "Предпросмотр печати";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_title()
    {
        return "Свойства";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_GROUP_PROPRESENTER_title()
    {
        return "ProPresenter";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_title()
    {
        return "Маркер воспроизведения";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_LIBRARY_MOVE_ITEM_plural()
    {
        return "Переместить элементы библиотеки";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_SCOREBIRD_title()
    {
        return "Scorebird";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEST_PATTERN_VIDEO_DELAY_title()
    {
        return "Задержка видео";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_PERMISSION_DENIED_cancel_button()
    {
        return "Отменить";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_SUGGESTION_HELP_TAG()
    {
        return "Справка";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_GROUP_SET_HOTKEY()
    {
        return "Задать горячую клавишу группы";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_SAVE_AS_label()
    {
        return "Сохранить как:";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_TYPE_ACTIVE_WORKSPACE_title()
    {
        return "Рабочая область";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_BUTTON_CONTEXT_MENU_STATUS_title()
    {
        return "Статус";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_CAPTURE_ACTION_START_SET_PRESET()
    {
        return "Задать фиксированную предустановку для начала захвата";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_REMOVE_ALL()
    {
        return "Удалить все элементы плейлиста";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_CORE_ERROR_PARSE_ERROR_title()
    {
        return "Ошибка разбора";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WINDOW_SEATS_TYPE_ADVANCED_label()
    {
        return "Расширенная";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_CLOUD_title()
    {
        return "Облако";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_DOWNLOADING_WORKSPACE_message()
    {
        return "Загрузка рабочей среды";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_COULD_NOT_ADD_ERROR_message()
    {
        return "Невозможно добавить подключение";
    }
    
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_SET_HARDWARE_DECODING()
    {
        return "Изменить аппаратное декодирование";
    }
}
