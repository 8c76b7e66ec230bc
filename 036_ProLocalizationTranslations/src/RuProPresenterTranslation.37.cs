using System.CodeDom.Compiler;

namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation : IProPresenterTranslation
{
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOIN_OPEN_button() { return "Открыть"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_AUDIO_COUNTDOWN_IS_LOOPING_title() { return "Закольцовано"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_MUTE_BUTTON_title() { return "З"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_CREATE_WINDOW_title() { return "Новая тема"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_TRY_AGAIN_BUTTON_title() { return "Попробуй ещё раз"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_ENCODING_720P304_title() { return "720p30 (4 Мбит/с)"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_TCP_title() { return "Сеть (TCP)"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STAGE_WINDOW_STAGE_MESSAGE_label() { return "СООБЩЕНИЕ СЦЕНЫ"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRIVILEGED_HELPER_AUTHORIZATION_info(object p0, object p1, object p2, object p3, object p4) { return string.Format("{0}. Для авторизации нажмите кнопку «{1}» ниже. Затем отключите и вновь включите переключатель рядом с {2}. Наконец, нажмите кнопку «{3}». {4}", p0, p1, p2, p3, p4); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_IMAGES_title() { return "Экспортировать как изображения..."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_GROUP_title() { return "Очистить группу"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_TEXT_SCROLLING_SHOULD_REPEAT() { return "Задать повторение"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_ENABLE() { return "Включить привязку заполнения"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_PLAYBACK_MARKER_NEXT_title() { return "Следующий"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_FILE_title() { return "Файл..."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_STATE_PLAYING_title() { return "Воспроизвод."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_SEND_TO_BACK_title() { return "На задний план"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_MODIFY_FONT_SIZE() { return "Изменить размер шрифта"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_SHADOW_OPACITY() { return "Задать непрозрачность тени"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_CURVE_CUBIC_label() { return "Кубическая"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_SIZE_label() { return "Размер"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_EDGE_label() { return "Левый край"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_title() { return "Не все элементы удалось обновить"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECT_DISABLE() { return "Отключить эффект"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_NO_ENTITLEMENT_title() { return "Добавьте ProIntelligence в свой аккаунт"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_ALIGNMENT_label() { return "Выравнивание"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_SHADOW_BLUR_CONTROL_title() { return "Размытие"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_DARK_COLOR_name() { return "Темный цвет"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_REMOVE() { return "Удалить фигуру"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_STAGE_title() { return "Сцена"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_AUTOCLEARTIME() { return "Задать автоочистку оверлея"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_NONE_SELECTED_PLACEHOLDER_title() { return "Выбрать тип"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMBERS_label() { return "Арабские цифры"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_RESIZE_CUSTOM_SIZE_title() { return "Пользовательский размер..."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_RALVAVIA_SET_COPYRIGHT_YEAR() { return "Задать год авторских прав"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_SETTINGS_SLIDELABELS_title() { return "Ярлыки к слайдам"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_END_title() { return "Окончание"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_INSTALL_UPDATE_BUTTON_title() { return "Установить обновление"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_UNAVAILABLE_OPEN_AS_LOCAL_COPY_button() { return "Открыть как локальную копию"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_APPLICATION_QUIT_mac_title() { return "Выйти из ProPresenter"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_CONDITION_CAPTURE_SESSION_INACTIVE_title() { return "Неактивен"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_PICKER_WINDOW_title() { return "Выберите плейлист APlay"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRO_CONTENT_MEDIA_BIN_SIGN_UP_BUTTON_text() { return "Регистрация"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_MEDIA_IMPORT_LAYER_FOREGROUND_title() { return "Передний план"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_OPEN_NEW_WORKSPACE_button() { return "Открыть новую рабочую область"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_CONTEXT_MENU_PLAYBACK_SOFT_LOOP_title() { return "Петля с плавной стыковкой"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_FORM_REQUEST_TYPE_OTHER_QUESTION_title() { return "У меня иной вопрос или отзыв"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_PICKER_SELECT_BUTTON_title() { return "Выбрать"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PORT_placeholder() { return "Авто"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_VIDEO_END_BEHAVIOR_title() { return "Поведение для окончания"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VALIDATION_INVALID_RANGE_message(object p0, object p1) { return string.Format("Значение должно быть больше {0} и меньше {1}.", p0, p1); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_GATHERING_label() { return "Идет сбор..."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_FONT_CAPITALIZATION_CONTROL_title() { return "Капитализация"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_LOCATION_MULTIPLE_description() { return "Выберите, где следует хранить эти презентации."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_title() { return "PowerPoint…"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_tooltip() { return "Задать точку входа в позиции курсора воспроизв."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_REFRESH_ALERT_UNREADABLE_title() { return "Этот плейлист не удалось обновить"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_TRIGGER_LAYER_VIDEO_INPUT_title() { return "Видеовход"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_OLD_FILM_name() { return "Старая пленка"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_label() { return "Бит четности"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_NOTHING_DELETED_message() { return "Ничего не удаляется — мы просто реорганизуем и оптимизируем ваши данные на диске.\r\n\r\nЭто необходимо для открытия рабочей области, и происходит только один раз. Старые версии ProPresenter не могут открыть обновленную рабочую область — воспользуйтесь функцией «Экспорт устаревшей рабочей области», если вам нужно вернуться к прежней версии."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PROREMOTE_V2_PASSWORD_REQUIRED_title() { return "требуемый"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROCONTENT_SEARCH_RESULTS_EMPTY_message(object p0) { return string.Format("Для «{0}» соответствий не найдено", p0); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_FOOTER_ADD_NEXT_VERSE_BUTTON_tooltip() { return "Добавить следующий стих"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_HELP_label() { return "Код активации можно найти на последней странице процесса активации. Чтобы активировать ProPresenter, войдите в свой аккаунт."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_NETWORK_LINK_ENABLED_title() { return "Включено"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_LANGUAGE_SECTION_title() { return "Язык"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_FILL_PCO_SET_COUNTDOWN_TYPE() { return "Задать тип обратного отсчета для заполнения VelreRel Live"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MEDIA_STORE_REPAIRED_info() { return "Программа ProPresenter обнаружила поврежденные данные мультимедиа для данной рабочей области на этом компьютере и восстановила их, чтобы рабочая область могла открыться. Некоторые данные, например миниатюры, мультимедиа, ожидающие синхронизации, или файлы в корзине, могли быть утеряны. Убедитесь, что ваши мультимедиа по-прежнему воспроизводятся, и заново привяжите все файлы, которые отображаются как отсутствующие. Копия поврежденных данных была сохранена."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_note() { return "Хотя вы не увидите эти элементы в данной версии ProPresenter, вы по-прежнему можете открыть их в исходной рабочей среде с помощью предыдущей версии ProPresenter. Чтобы восстановить эти элементы, их можно экспортировать, а затем импортировать в новую версию."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_END_BEHAVIOR_FADE_BLACK_title() { return "Уход в черное"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MULTITRACKS_ERROR_SERVER_GENERIC() { return "Ошибка сервера MultiTracks"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_VIDEO_INPUT_NO_VIDEO_SOURCE_title() { return "- Нет источников видеосигнала -"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_RISK_LINK_title() { return "Внешние ссылки"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_UPLOAD_COMPLETE_message(object p0) { return string.Format("{0} доступно в ProDisplay.", p0); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_FADE_BRIGHT_name() { return "Уход в яркое"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_TOP_label() { return "Верхнее"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_UNDO_REMOVE_plural() { return "Удалить группы"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_DISCOVERY_ACTIVE_title() { return "Активный"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_CONTENT_TYPE() { return "Задать тип RSS-контента для бегущей строки"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_LENGTH_name() { return "Длина"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_HOSTS_FILE_ALERT_QUIT_title() { return "Выйти из ProPresenter"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_RALVAVIA_LICENSE_NUMBER_LABEL_title() { return "№ лицензии RALVAVIA"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ADD_SCREEN_explanation() { return "Нажмите кнопку с плюсом (+), чтобы добавить новый экран зрительного зала или сцены."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_footer() { return "Пожалуйста, не закрывайте ProPresenter до завершения работы, чтобы избежать каких-либо проблем."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_PLAY_RATE() { return "Изменить скорость воспроизведения"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_REPORTING_NOT_AUTO_REPORTED_tooltip() { return "Автоотчет не выполнен"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SEATS_AVAILABLE_LEGACY_CONTINUE_WITH_WATERMARKS_title() { return "Продолжить с водяным знаком"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ZOOM_ACTUAL_SIZE_title() { return "Фактический размер"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_FILL_GRADIENT_title() { return "Градиент текста"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUT_NEW_INPUT_title() { return "Вход"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_QUIT_RESI_STREAM_ACTIVE_STOP_AND_UPLOAD_BUTTON_title() { return "Остановить трансляцию и завершить отправку"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_MODIFIER_REQUIRED_message(object p0) { return string.Format("Необходим хотя бы один модификатор из «{0}»", p0); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_subtitle() { return "Однократное изменение — ваше рабочее пространство будет готово в ближайшее время."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_REMOVE_plural() { return "Удалить эффекты"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_PREVIOUS_CUE_description() { return "Запустить предыдущую вставку активной презентации"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_CUSTOMIZED_NUMBER_title(object p0) { return string.Format("Пользовательская ({0})", p0); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_TOOLBAR_WORKING_tooltip() { return "ProIntelligence работает"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_APLAY_PORTAL_LINK_title() { return "portal.joinamazing.com"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VISIBILITY_LINK_VIDEO_INPUT_title() { return "Видеовход"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_ACTIVATION_INCOMPLETE_message(object p0) { return string.Format("ProPresenter переключился на «{0}» и работает в этом режиме, но часть переключения не завершилась. Перезапустите ProPresenter, если что-то выглядит устаревшим.", p0); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MESSAGE_SELECTION_FIELD_title() { return "Сообщение:"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_STARTED_title() { return "Запущена"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SCREEN_name() { return "Экран"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_COLOR_COLUMN_HEADER_title() { return "Цвет группы"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_FILE_TOO_LARGE() { return "Файл слишком большой"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_TIMING_SOURCE_OUTPUT_PREFIX_label() { return "Выход:"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_WORKSPACE_DIALOG_BLANK_NAME_message() { return "Пожалуйста, введите имя для рабочей области."; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_CAPITALIZATION() { return "Задать капитализацию"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_UPLOADS_IN_PROGRESS_ALERT_message() { return "Добавляется вложение"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_ONBOARDING_JOIN_subtitle(object p0) { return string.Format("Выберите, как этот компьютер будет сохранять медиафайлы в папке «{0}». Миниатюры всегда загружаются.", p0); }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_EDIT_STREAM_title() { return "Редактировать поток…"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_MEDIA_title() { return "Убрать мультимедиа"; }

    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_STRIKETHROUGH_title() { return "Зачеркивание"; }
}
