namespace Pro.Localization.Translations;
using System.CodeDom.Compiler;
public partial class RuProPresenterTranslation : global::Pro.Localization.IProPresenterTranslation
{
    /// <summary>
    /// LOCALIZATION: Undo, menu item, Playlists > Add Item: 
    /// </summary>
    /// <returns>
    /// Добавить элемент плейлиста
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_ADD()
    {
        return "Добавить элемент плейлиста";
    }

    /// <summary>
    /// LOCALIZATION: Undo, replace Guideline: 
    /// </summary>
    /// <returns>
    /// Заменить направляющую
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_GUIDELINE_REPLACE()
    {
        return "Заменить направляющую";
    }

    /// <summary>
    /// LOCALIZATION: Shape Inspector, title of the shadow blur property editor
    /// </summary>
    /// <returns>
    /// Размытие
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_SHADOW_BLUR_label()
    {
        return "Размытие";
    }

    /// <summary>
    /// LOCALIZATION: Menu bar menu item containing help related functions.
    /// </summary>
    /// <returns>
    /// Справка
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_HELP_MENU_title()
    {
        return "Справка";
    }

    /// <summary>
    /// LOCALIZATION: Undo text
    /// </summary>
    /// <returns>
    /// Задать уровень зеленого для экрана
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_GREEN_LEVEL()
    {
        return "Задать уровень зеленого для экрана";
    }

    /// <summary>
    /// LOCALIZATION: Context menu item title.
    /// </summary>
    /// <returns>
    /// Распределить равномерно
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_DISTRIBUTE_EVENLY_title()
    {
        return "Распределить равномерно";
    }

    /// <summary>
    /// LOCALIZATION: StickersCollectionsController, singular
    /// </summary>
    /// <returns>
    /// {0} наклейка
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_COLLECTION_COUNT_SINGULAR_label(object p0)
    {
        return string.Format("{0} наклейка", p0);
    }

    /// <summary>
    /// LOCALIZATION: contact followup option
    /// </summary>
    /// <returns>
    /// Я хотел бы, чтобы служба поддержки Lumora Studio связалась со мной по этому вопросу.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_USER_FEEDBACK_CONTACT_FOLLOWUP_OPTIONAL_label()
    {
        return "Я хотел бы, чтобы служба поддержки Lumora Studio связалась со мной по этому вопросу.";
    }

    /// <summary>
    /// LOCALIZATION: DMX map setting title
    /// </summary>
    /// <returns>
    /// Запустить шкалу времени презентации
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_title()
    {
        return "Запустить шкалу времени презентации";
    }

    /// <summary>
    /// LOCALIZATION: Alert, info text.
    /// </summary>
    /// <returns>
    /// Хотите исключить «{0}» из группы «{1}»?
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_info(object p0, object p1)
    {
        return string.Format("Хотите исключить «{0}» из группы «{1}»?", p0, p1);
    }

    /// <summary>
    /// LOCALIZATION: Transition Christmas > Ornaments thumbnail tooltip.
    /// </summary>
    /// <returns>
    /// Рождественские украшения
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_CHRISTMAS_ORNAMENTS_name()
    {
        return "Рождественские украшения";
    }

    /// <summary>
    /// LOCALIZATION: Cloud workspace convert to cloud confirm button.
    /// </summary>
    /// <returns>
    /// Переход в облако
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_CONFIRM_button()
    {
        return "Переход в облако";
    }

    /// <summary>
    /// LOCALIZATION: Go to end - 5 seconds button tooltip
    /// </summary>
    /// <returns>
    /// К отметке 5 секунд с конца
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSPORT_GO_TO_END_5_tooltip()
    {
        return "К отметке 5 секунд с конца";
    }

    /// <summary>
    /// LOCALIZATION: skip button
    /// </summary>
    /// <returns>
    /// Пока пропустить
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_SKIP_FOR_NOW_title()
    {
        return "Пока пропустить";
    }

    /// <summary>
    /// LOCALIZATION: unified onboarding fun line
    /// </summary>
    /// <returns>
    /// Проверка линии. Готово. Готово, раз-два…
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_FUN_LINE_18()
    {
        return "Проверка линии. Готово. Готово, раз-два…";
    }

    /// <summary>
    /// LOCALIZATION: Menu item for changing the alignment of paragraph text.
    /// </summary>
    /// <returns>
    /// Правый край
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_ALIGNMENT_RIGHT_title()
    {
        return "Правый край";
    }

    /// <summary>
    /// LOCALIZATION: See 'count' doc comment.
    /// </summary>
    /// <returns>
    /// 1 товар
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_COUNT_singular()
    {
        return "1 товар";
    }

    /// <summary>
    /// LOCALIZATION: Vignette parameter name in the Effects panel of the Quick Action Palette.
    /// </summary>
    /// <returns>
    /// Виньетирование
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_VIGNETTE_name()
    {
        return "Виньетирование";
    }

    /// <summary>
    /// LOCALIZATION: Label for Midi Channel Selection Field
    /// </summary>
    /// <returns>
    /// Канал
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MIDI_CHANNEL_SELECTION_FIELD_title()
    {
        return "Канал";
    }

    /// <summary>
    /// LOCALIZATION: Multiple text inspector lines only style mode full width title
    /// </summary>
    /// <returns>
    /// Полная ширина
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINES_ONLY_STYLE_FULL_WIDTH_title()
    {
        return "Полная ширина";
    }

    /// <summary>
    /// LOCALIZATION: text label appending the bitrate stepper
    /// </summary>
    /// <returns>
    /// кбит/с
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_BITRATE_KBPS_label()
    {
        return "кбит/с";
    }

    /// <summary>
    /// LOCALIZATION: Main menu bar, View menu, titles of Windows menu items to open bibles windows.
    /// </summary>
    /// <returns>
    /// Библии
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_BIBLES_title()
    {
        return "Библии";
    }

    /// <summary>
    /// LOCALIZATION: Onboarding configure screens text
    /// </summary>
    /// <returns>
    /// Вы можете добавлять экраны и получать доступ к настройкам экрана в любое время, выбрав «Экраны» > «Настроить экраны»… в меню приложения.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_CONFIGURE_SCREENS_CONFIGURE_title()
    {
        return "Вы можете добавлять экраны и получать доступ к настройкам экрана в любое время, выбрав «Экраны» > «Настроить экраны»… в меню приложения.";
    }

    /// <summary>
    /// LOCALIZATION: Undo, insert effects, plural
    /// </summary>
    /// <returns>
    /// Вставить эффекты
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_EFFECT_INSERT_plural()
    {
        return "Вставить эффекты";
    }

    /// <summary>
    /// LOCALIZATION: local workspace import legacy copy diagnostics title
    /// </summary>
    /// <returns>
    /// Не удалось скопировать диагностические данные
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LOCALWORKSPACE_IMPORT_LEGACY_COPY_DIAGNOSTICS_ERROR_title()
    {
        return "Не удалось скопировать диагностические данные";
    }

    /// <summary>
    /// LOCALIZATION: Title of a toolbar button!
    /// </summary>
    /// <returns>
    /// Следующий слайд
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_NEXT_SLIDE_MENU_HEADER_title()
    {
        return "Следующий слайд";
    }

    /// <summary>
    /// LOCALIZATION: Presentation window context menu option. The user can disable the current presentation using this.
    /// </summary>
    /// <returns>
    /// Отключить
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_DISABLE_title()
    {
        return "Отключить";
    }

    /// <summary>
    /// LOCALIZATION: Context Menu item for a Never selection of the Auto Clear setting
    /// </summary>
    /// <returns>
    /// Никогда
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_NEVER_title()
    {
        return "Никогда";
    }

    /// <summary>
    /// LOCALIZATION: Button title. 
    /// </summary>
    /// <returns>
    /// Войти
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_LOGIN_title()
    {
        return "Войти";
    }

    /// <summary>
    /// LOCALIZATION: Bootstrap failed alert message
    /// </summary>
    /// <returns>
    /// При запуске службы ProPresenter произошла ошибка. Приложение будет закрыто. 
    /// Если проблема не устранена, обратитесь в службу поддержки Lumora Studio.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APP_BOOTSTRAP_ALERT_message()
    {
        return "При запуске службы ProPresenter произошла ошибка. Приложение будет закрыто. \r\nЕсли проблема не устранена, обратитесь в службу поддержки Lumora Studio.";
    }

    /// <returns>
    /// Частота кадров:
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_CUSTOM_FRAME_RATE_label()
    {
        return "Частота кадров:";
    }

    /// <summary>
    /// LOCALIZATION: Tooltip text for the HLS stream URL input field
    /// </summary>
    /// <returns>
    /// Только URL-адрес потока HLS, обычно заканчивающийся на .m3u8
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_HLS_STREAM_URL_hint()
    {
        return "Только URL-адрес потока HLS, обычно заканчивающийся на .m3u8";
    }

    /// <summary>
    /// LOCALIZATION: Tooltip text for icloud download action
    /// </summary>
    /// <returns>
    /// Загрузить из iCloud
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_ICLOUD_DOWNLOAD_tooltip()
    {
        return "Загрузить из iCloud";
    }

    /// <summary>
    /// LOCALIZATION: Alert message
    /// </summary>
    /// <returns>
    /// Срок действия лицензии MultiTracks на контент истек.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MULTITRACKS_LICENSED_EXPIRED_message()
    {
        return "Срок действия лицензии MultiTracks на контент истек.";
    }

    /// <summary>
    /// LOCALIZATION: description
    /// </summary>
    /// <returns>
    /// Рабочую область не удалось перенести в облако, и в интеллектуальных плейлистах на этом компьютере пропали папки. Воспользуйтесь функцией «Выбрать папку» (… ) в каждом интеллектуальном плейлисте, чтобы снова указать соответствующую папку. Если проблема не устранится, обратитесь в службу поддержки.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_SMART_PLAYLISTS_NOT_RESTORED_description()
    {
        return "Рабочую область не удалось перенести в облако, и в интеллектуальных плейлистах на этом компьютере пропали папки. Воспользуйтесь функцией «Выбрать папку» (… ) в каждом интеллектуальном плейлисте, чтобы снова указать соответствующую папку. Если проблема не устранится, обратитесь в службу поддержки.";
    }

    /// <summary>
    /// LOCALIZATION: Network no longer active - Body
    /// </summary>
    /// <returns>
    /// Текущая сеть отключена. Перейдите в раздел «Сеть» в настройках и включите сеть.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PREFERENCES_ALERT_NETWORK_ERROR_info()
    {
        return "Текущая сеть отключена. Перейдите в раздел «Сеть» в настройках и включите сеть.";
    }

    /// <summary>
    /// LOCALIZATION: Note, intensity
    /// </summary>
    /// <returns>
    /// Громкость MIDI-ноты определяет индекс вызываемого элемента. Эта переменная может принимать значения в диапазоне 1–127.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_NOTE_INTENSITY_DESCRIPTION_label()
    {
        return "Громкость MIDI-ноты определяет индекс вызываемого элемента. Эта переменная может принимать значения в диапазоне 1–127.";
    }

    /// <summary>
    /// LOCALIZATION: Local Media scale behavior scale to fill description
    /// </summary>
    /// <returns>
    /// Масштабировать с заполнением
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SCALE_BEHAVIOR_SCALE_TO_FILL_title()
    {
        return "Масштабировать с заполнением";
    }

    /// <summary>
    /// LOCALIZATION: Undo button text for creating a capture preset in Recording Window
    /// </summary>
    /// <returns>
    /// Создать предустановку захвата
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_UNDO_CREATE_CAPTURE_PRESET_title()
    {
        return "Создать предустановку захвата";
    }

    /// <summary>
    /// LOCALIZATION: Default text for a new text shape.
    /// </summary>
    /// <returns>
    /// Текст
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_DEFAULT_TEXT_placeholder()
    {
        return "Текст";
    }

    /// <returns>
    /// Системные сочетания клавиш могут иметь приоритет перед этим сочетанием.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_VALIDATION_SYSTEM_message()
    {
        return "Системные сочетания клавиш могут иметь приоритет перед этим сочетанием.";
    }

    /// <summary>
    /// LOCALIZATION: Label
    /// </summary>
    /// <returns>
    /// Значок:
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_ICON_title()
    {
        return "Значок:";
    }

    /// <summary>
    /// LOCALIZATION: Undo, menu item, Remove Event
    /// </summary>
    /// <returns>
    /// Удалить событие
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_REMOVE()
    {
        return "Удалить событие";
    }

    /// <summary>
    /// LOCALIZATION: accessibility announcement
    /// </summary>
    /// <returns>
    /// Заголовок раздела «Центр планирования»
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_ACCESSIBILITY_PCO_HEADER_label()
    {
        return "Заголовок раздела «Центр планирования»";
    }

    /// <summary>
    /// LOCALIZATION: category message
    /// </summary>
    /// <returns>
    /// Функция «Отменить» не сможет это исправить.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_UNDO_NOT_POSSIBLE_message()
    {
        return "Функция «Отменить» не сможет это исправить.";
    }

    /// <summary>
    /// LOCALIZATION: revoke token failed message
    /// </summary>
    /// <returns>
    /// Токен не удалось отозвать.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_REVOKE_FAILED_message()
    {
        return "Токен не удалось отозвать.";
    }

    /// <summary>
    /// LOCALIZATION: Video alpha mode premultiplied value
    /// </summary>
    /// <returns>
    /// Предумноженный
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_VIDEO_INPUT_ALPHA_TYPE_PREMULTIPLIED_title()
    {
        return "Предумноженный";
    }

    /// <summary>
    /// LOCALIZATION: Graphic fill media
    /// </summary>
    /// <returns>
    /// Мультимедиа
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GRAPHIC_FILL_MEDIA_title()
    {
        return "Мультимедиа";
    }

    /// <summary>
    /// LOCALIZATION: PCO item failed status
    /// </summary>
    /// <returns>
    /// Не сработало
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_ITEM_FAILED_status()
    {
        return "Не сработало";
    }

    /// <summary>
    /// LOCALIZATION: Text that connects focus bar and the network name when showing 'Connect to network name' 
    /// </summary>
    /// <returns>
    /// Подключаться к
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_CONNECT_TO_title()
    {
        return "Подключаться к";
    }

    /// <summary>
    /// LOCALIZATION: Stream interrupt warning button if interrupting a current stream.
    /// </summary>
    /// <returns>
    /// Продолжить
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_CONTROL_INTERRUPTS_CURRENT_STREAM_CONTINUE_BUTTON_title()
    {
        return "Продолжить";
    }

    /// <summary>
    /// LOCALIZATION: Main menu bar, View menu, title of menu item to open the Action Palette.
    /// </summary>
    /// <returns>
    /// Панель действий
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_VIEW_ACTION_PALETTE_title()
    {
        return "Панель действий";
    }

    /// <summary>
    /// LOCALIZATION: Undo, menu item, Move two or more Playlists Items: 
    /// </summary>
    /// <returns>
    /// Переместить элементы плейлиста
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PLAYLIST_ITEM_MOVE_plural()
    {
        return "Переместить элементы плейлиста";
    }

    /// <summary>
    /// LOCALIZATION: Placeholder text for the context menu option to add video input.
    /// </summary>
    /// <returns>
    /// Название входа
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_NAME_prompt()
    {
        return "Название входа";
    }

    /// <summary>
    /// LOCALIZATION: stage window stage message note.
    /// </summary>
    /// <returns>
    /// Появляется в объектах с привязанным текстом «Сообщение сцены»
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STAGE_WINDOW_STAGE_MESSAGE_NOTE_label()
    {
        return "Появляется в объектах с привязанным текстом «Сообщение сцены»";
    }

    /// <summary>
    /// LOCALIZATION: BIBLE_SETTINGS_INSTALLED
    /// </summary>
    /// <returns>
    /// Установлена
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_BIBLES_INSTALLED_label()
    {
        return "Установлена";
    }

    /// <summary>
    /// LOCALIZATION: hotkey dialog
    /// </summary>
    /// <returns>
    /// Введите горячую клавишу для запуска слайда:
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_HOTKEY_DIALOG_HOTKEY_label()
    {
        return "Введите горячую клавишу для запуска слайда:";
    }

    /// <summary>
    /// LOCALIZATION: Privileged helper button title open System Settings
    /// </summary>
    /// <returns>
    /// Открыть настройки системы
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRIVILEGED_HELPER_OPEN_SYSTEM_SETTINGS_BUTTON_title()
    {
        return "Открыть настройки системы";
    }

    /// <summary>
    /// LOCALIZATION: Export, duplicate presentation name alert message
    /// </summary>
    /// <returns>
    /// Еще одна презентация в этом экспорте имеет такое название.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_NAME_DUPLICATE_message()
    {
        return "Еще одна презентация в этом экспорте имеет такое название.";
    }

    /// <summary>
    /// LOCALIZATION: Undo, menu item, Set Timer Count from Time: 
    /// </summary>
    /// <returns>
    /// Задать продолжительность таймера
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TIMERS_SET_FROM_TIME()
    {
        return "Задать продолжительность таймера";
    }

    /// <summary>
    /// LOCALIZATION: Undo action title
    /// </summary>
    /// <returns>
    /// Переместить устройство
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICE_UNDO_MOVE()
    {
        return "Переместить устройство";
    }

    /// <summary>
    /// LOCALIZATION: title
    /// </summary>
    /// <returns>
    /// Выберите плейлист APlay
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_PLAYLIST_BROWSER_title()
    {
        return "Выберите плейлист APlay";
    }

    /// <summary>
    /// LOCALIZATION: Document Undo message for editing the timer mode.
    /// </summary>
    /// <returns>
    /// Задать режим таймера
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_MODE()
    {
        return "Задать режим таймера";
    }

    /// <summary>
    /// LOCALIZATION: Menu option to Add Video Countdown 
    /// </summary>
    /// <returns>
    /// Оставшееся время видео
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_INSERT_VIDEO_COUNTDOWN_title()
    {
        return "Оставшееся время видео";
    }

    /// <summary>
    /// LOCALIZATION: Settings > General > RALVAVIA Report > Clear Report Button title 
    /// </summary>
    /// <returns>
    /// Очистить отчет об использовании
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_RALVAVIA_REPORTING_CLEAR_BUTTON_title()
    {
        return "Очистить отчет об использовании";
    }

    /// <summary>
    ///    LOCALIZATION: Setup window engage switch tooltip when disabled because there is no Timecode input configured
    /// </summary>
    /// <returns>
    /// Выберите вход для таймкода в настройках: «… »
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TIMECODE_WINDOW_ENGAGE_SWITCH_TOOLTIP_disabled()
    {
        return "Выберите вход для таймкода в настройках: «… »";
    }

    /// <summary>
    /// LOCALIZATION: stream error code group in use title
    /// </summary>
    /// <returns>
    /// Используемая группа назначения
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_ERROR_CODE_DESTINATION_GROUP_IN_USE_title()
    {
        return "Используемая группа назначения";
    }

    /// <summary>
    /// LOCALIZATION: Settings > Label Groups > Group Name Column Header Title
    /// </summary>
    /// <returns>
    /// Название группы
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_NAME_COLUMN_HEADER_title()
    {
        return "Название группы";
    }

    /// <summary>
    /// LOCALIZATION: Undo, menu item, Enable Calendar
    /// </summary>
    /// <returns>
    /// Включить календарь
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_ENABLE()
    {
        return "Включить календарь";
    }

    /// <summary>
    /// LOCALIZATION: Install button title opens a sheet for holding the resi install process.
    /// </summary>
    /// <returns>
    /// Установить сейчас
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_INSTALL_NOW_BUTTON_title()
    {
        return "Установить сейчас";
    }

    /// <summary>
    /// LOCALIZATION: Test Pattern > Text
    /// </summary>
    /// <returns>
    /// Текст
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_TEST_PATTERN_title()
    {
        return "Текст";
    }

    /// <summary>
    /// LOCALIZATION: Migration window library explanation text
    /// </summary>
    /// <returns>
    /// Выберите библиотеки из предыдущей версии ProPresenter, которые хотите импортировать. В таблице ниже можно задать новое местоположение для библиотеки.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MIGRATION_WINDOW_LIBRARY_EXPLANATION_label()
    {
        return "Выберите библиотеки из предыдущей версии ProPresenter, которые хотите импортировать. В таблице ниже можно задать новое местоположение для библиотеки.";
    }

    /// <summary>
    /// LOCALIZATION: Toolbar media bin Button tooltip
    /// </summary>
    /// <returns>
    /// Показать или скрыть медиакорзину
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MEDIA_BIN_BUTTON_toolTip()
    {
        return "Показать или скрыть медиакорзину";
    }

    /// <summary>
    /// LOCALIZATION: Smart Playlist Root Not Found Tooltip
    /// </summary>
    /// <returns>
    /// На этом устройстве нет папок.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_SMART_PLAYLIST_ROOT_NOT_FOUND_tooltip()
    {
        return "На этом устройстве нет папок.";
    }

    /// <summary>
    /// LOCALIZATION: modified recently
    /// </summary>
    /// <returns>
    /// Изменено {0} минут назад
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_MINUTES(object p0)
    {
        return string.Format("Изменено {0} минут назад", p0);
    }

    /// <summary>
    /// LOCALIZATION: Text Inspector enabling text cut out with build alert message
    /// </summary>
    /// <returns>
    /// Невозможно включить текстовую маску, если уже включено построение текста
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_INSPECTOR_TEXT_CUT_OUT_WITH_BUILD_ENABLED_ALERT_message()
    {
        return "Невозможно включить текстовую маску, если уже включено построение текста";
    }

    /// <summary>
    /// LOCALIZATION: expires format
    /// </summary>
    /// <returns>
    /// Срок действия истекает {0}
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CONNECTED_APPS_EXPIRES_format(object p0)
    {
        return string.Format("Срок действия истекает {0}", p0);
    }

    /// <summary>
    /// LOCALIZATION: Video Input Playlist Title
    /// </summary>
    /// <returns>
    /// Видеовходы
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_VIDEO_INPUT_PLAYLIST_title()
    {
        return "Видеовходы";
    }

    /// <summary>
    /// LOCALIZATION: star point count number field
    /// </summary>
    /// <returns>
    /// Количество лучей
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_POPOVER_STAR_POINT_COUNT_title()
    {
        return "Количество лучей";
    }

    /// <summary>
    /// LOCALIZATION: Item
    /// </summary>
    /// <returns>
    /// Экспортировать как пакет...
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_EXPORT_BUNDLE_title()
    {
        return "Экспортировать как пакет...";
    }

    /// <summary>
    /// LOCALIZATION: Test Pattern > Lines > Color Label
    /// </summary>
    /// <returns>
    /// Цвет линий
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LINES_TEST_PATTERN_COLOR_label()
    {
        return "Цвет линий";
    }

    /// <summary>
    /// LOCALIZATION: Menu bar menu item for setting whether text is underlined.
    /// </summary>
    /// <returns>
    /// Подчеркивание
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_UNDERLINE_title()
    {
        return "Подчеркивание";
    }

    /// <summary>
    /// LOCALIZATION: Document Undo message for editing the action post media layer.
    /// </summary>
    /// <returns>
    /// Задать слой для мультимедиа
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_MEDIA_SET_LAYER()
    {
        return "Задать слой для мультимедиа";
    }

    /// <summary>
    /// LOCALIZATION: Context menu item title.
    /// </summary>
    /// <returns>
    /// Удалить направляющие
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_DELETE_GUIDELINES_title()
    {
        return "Удалить направляющие";
    }

    /// <summary>
    /// LOCALIZATION: MIDI map select by index header
    /// </summary>
    /// <returns>
    /// Выбор по индексу
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label()
    {
        return "Выбор по индексу";
    }

    /// <summary>
    /// LOCALIZATION: tooltip for warning icon next to save button
    /// </summary>
    /// <returns>
    /// Для сцены и зрительного зала выбран один и тот же вывод
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_CONFLICTING_SCREENS_tooltip()
    {
        return "Для сцены и зрительного зала выбран один и тот же вывод";
    }

    /// <summary>
    /// LOCALIZATION: Undo title, technical
    /// </summary>
    /// <returns>
    /// Изменить громкость звука
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_VOLUME()
    {
        return "Изменить громкость звука";
    }

    /// <summary>
    /// LOCALIZATION: Undo title for removing a mask.
    /// </summary>
    /// <returns>
    /// Удалить маску
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MASK_REMOVE()
    {
        return "Удалить маску";
    }

    /// <summary>
    /// LOCALIZATION: Video Times to Loop Label
    /// </summary>
    /// <returns>
    /// Количество повторений
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_TIMES_TO_LOOP_label()
    {
        return "Количество повторений";
    }

    /// <returns>
    /// Мультимед.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_BACKGROUND_SHORT_title()
    {
        return "Мультимед.";
    }

    /// <summary>
    /// LOCALIZATION: registration watermark check again failed quit button title
    /// </summary>
    /// <returns>
    /// Выйти из ProPresenter
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_WATERMARK_ALERT_QUIT_title()
    {
        return "Выйти из ProPresenter";
    }

    /// <summary>
    /// LOCALIZATION: title
    /// </summary>
    /// <returns>
    /// Пока невозможно перейти на облачную версию
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_CONVERT_MEDIA_NOT_READY_title()
    {
        return "Пока невозможно перейти на облачную версию";
    }

    /// <summary>
    /// LOCALIZATION: WKFileIOErrorFileNotFound
    /// </summary>
    /// <returns>
    /// Не удается найти '{0}'.
    ///
    /// Убедитесь, что файл существует, перезапустите ProPresenter и повторите попытку.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FILEIO_ERROR_NOT_FOUND_message(object p0)
    {
        return string.Format("Не удается найти '{0}'.\r\n\r\nУбедитесь, что файл существует, перезапустите ProPresenter и повторите попытку.", p0);
    }

    /// <summary>
    /// LOCALIZATION: Alert, More info button text
    /// </summary>
    /// <returns>
    /// Подробную информацию можно прочитать на странице
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_FOLDER_PERMISSION_ALERT_info()
    {
        return "Подробную информацию можно прочитать на странице";
    }

    /// <returns>
    /// {0}: {1}
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUTOMATION_UNDO_BY_CLIENT_label(object p0, object p1)
    {
        return string.Format("{0}: {1}", p0, p1);
    }

    /// <summary>
    /// LOCALIZATION: bible template invalid alert info
    /// </summary>
    /// <returns>
    /// Слайды темы для библий должны иметь хотя бы один элемент.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_TEMPLATE_INVALID_ALERT_info()
    {
        return "Слайды темы для библий должны иметь хотя бы один элемент.";
    }

    /// <summary>
    /// LOCALIZATION: alert close, quit info
    /// </summary>
    /// <returns>
    /// Будут восстановлены настройки из последнего резервного сохранения.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PREFERENCES_ALERT_REVERT_FROM_BACKUP_info()
    {
        return "Будут восстановлены настройки из последнего резервного сохранения.";
    }

    /// <summary>
    /// LOCALIZATION: no subscription but active licence
    /// </summary>
    /// <returns>
    /// Не подписаны на ProPresenter?
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_NO_SUBSCRIPTION_ACTIVE_LEGACY_HEADER_label()
    {
        return "Не подписаны на ProPresenter?";
    }

    /// <summary>
    /// LOCALIZATION: Undo, menu item, Set Time Style
    /// </summary>
    /// <returns>
    /// Задать стиль времени
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SYSTEM_CLOCK_SET_TIME_STYLE()
    {
        return "Задать стиль времени";
    }

    /// <summary>
    /// LOCALIZATION: Calendar Event Start Date Label Text in View Menu
    /// </summary>
    /// <returns>
    /// начало:
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_STARTS_label()
    {
        return "начало:";
    }

    /// <summary>
    /// LOCALIZATION: settings device and store types
    /// </summary>
    /// <returns>
    /// Art-Net
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_ARTNET_title()
    {
        return "Art-Net";
    }

    /// <summary>
    /// LOCALIZATION: Label Preferences Default Label Instrumental title
    /// </summary>
    /// <returns>
    /// Инструментальная партия
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_INSTRUMENTAL_title()
    {
        return "Инструментальная партия";
    }

    /// <summary>
    /// LOCALIZATION: wizard migration back button title
    /// </summary>
    /// <returns>
    /// Перенос
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_GO_BACK_BUTTON_MIGRATION_title()
    {
        return "Перенос";
    }

    /// <summary>
    /// LOCALIZATION: registration confirmation err disabled code
    /// </summary>
    /// <returns>
    /// Этот код отключен.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_DISABLED_ALERT_info()
    {
        return "Этот код отключен.";
    }

    /// <summary>
    /// LOCALIZATION: bible settings slide options font color override tooltip
    /// </summary>
    /// <returns>
    /// У цвета шрифта библии будет приоритет над цветом шрифта темы. Это сохранит красный цвет текста.
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_PRESERVE_FONT_COLOR_tooltip()
    {
        return "У цвета шрифта библии будет приоритет над цветом шрифта темы. Это сохранит красный цвет текста.";
    }

    /// <summary>
    /// LOCALIZATION: trigger macro checkbox title
    /// </summary>
    /// <returns>
    /// Запустить макрос:
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_MIDI_MAP_TRIGGER_MACRO_label()
    {
        return "Запустить макрос:";
    }

    /// <summary>
    /// LOCALIZATION: Update available alert presented when the device does not have a stream interrupt pending.
    /// </summary>
    /// <returns>
    /// Обновление Resi
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_PREFERENCES_UPDATE_AVAILABLE_title()
    {
        return "Обновление Resi";
    }

    /// <summary>
    /// LOCALIZATION: Filter Menu to menu title item
    /// </summary>
    /// <returns>
    /// Меню
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_KEYMAPPING_PREFERENCES_FILTER_MENU_title()
    {
        return "Меню";
    }

    /// <summary>
    /// LOCALIZATION: Import Progress Cancel message
    /// </summary>
    /// <returns>
    /// Отмена подписки на «… »
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_IMPORT_PROGRESS_CANCELLING_message()
    {
        return "Отмена подписки на «… »";
    }

    /// <summary>
    /// LOCALIZATION: Paragraph text inspector line transform one word per line only style action title
    /// </summary>
    /// <returns>
    /// Одно слово на строку
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINE_TRANSFORM_ONE_WORD_PER_LINE_title()
    {
        return "Одно слово на строку";
    }

    /// <summary>
    /// LOCALIZATION: resi encoder check for updates button title
    /// </summary>
    /// <returns>
    /// Проверить обновления
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_CHECK_UPDATE_title()
    {
        return "Проверить обновления";
    }

    /// <summary>
    /// LOCALIZATION: Import Editor Copyright Year Label
    /// </summary>
    /// <returns>
    /// Год ©
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_EDITOR_COPYRIGHT_YEAR_label()
    {
        return "Год ©";
    }

    /// <summary>
    /// LOCALIZATION: Button title (errorpermissiondiskaccess)
    /// </summary>
    /// <returns>
    /// Открыть настройки полного доступа к диску
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_PERMISSION_OPEN_FULL_DISK_ACCESS_button()
    {
        return "Открыть настройки полного доступа к диску";
    }

    /// <summary>
    /// LOCALIZATION: global save as default title
    /// </summary>
    /// <returns>
    /// Сделать конфигурацией по умолчанию
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SAVE_AS_DEFAULT_title()
    {
        return "Сделать конфигурацией по умолчанию";
    }

    /// <summary>
    /// LOCALIZATION: Effect Twinkle Name
    /// </summary>
    /// <returns>
    /// Мерцание (
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_TWINKLE_name()
    {
        return "Мерцание (";
    }

    /// <summary>
    /// LOCALIZATION: Import Text Import All Title
    /// </summary>
    /// <returns>
    /// Импортировать всё
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_TEXT_IMPORT_ALL_title()
    {
        return "Импортировать всё";
    }

    /// <summary>
    /// LOCALIZATION: undo with label name
    /// </summary>
    /// <returns>
    /// Переместить ярлык
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_LABELS_UNDO_MOVE()
    {
        return "Переместить ярлык";
    }

    /// <summary>
    /// LOCALIZATION: cloud onboarding error skip title
    /// </summary>
    /// <returns>
    /// Пропустить на данный момент
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_ERROR_ALERT_skip()
    {
        return "Пропустить на данный момент";
    }

    /// <summary>
    /// LOCALIZATION: cloud workspace progress percentage bytes
    /// </summary>
    /// <returns>
    /// {0} из {1}
    /// </returns>
    [GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_detail(object p0, object p1)
    {
        return string.Format("{0} из {1}", p0, p1);
    }
}
