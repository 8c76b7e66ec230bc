/*
 * Returns Russian display text for a set of translation keys, with one public method per key.
 * Methods that take object parameters build their result with string.Format, putting each argument
 * into a numbered placeholder. The other methods ignore all context and return the same literal on
 * every call. No method reads or writes a field, so calls share no state and need no setup or
 * particular order. A caller picks the method that matches a key and gets text ready to show, with
 * line breaks, quotes, punctuation and unit abbreviations already inside the literal.
 */
namespace Pro.Localization.Translations
{
    public partial class RuProPresenterTranslation : IProPresenterTranslation
    {
        
        /// <summary>
        /// Every method here carries GeneratedCodeAttribute, which names the generator and its
        /// version and marks the body as tool-written for analyzers and other tooling. The
        /// attribute has no effect on the returned text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_ACCOUNT_UNREGISTER_DEVICE_BUTTON_title()
        {
            // A C# string literal is interned, so each call returns the same string instance
            // instead of allocating a new one. The same holds for every argument-free method in
            // this class.
            return "Отменить регистрацию";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_PROPERTIES_TAB_HARDWARE_DECODING_label()
        {
            return "Аппаратное декодирование";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICE_CONNECT_title()
        {
            return "Подключиться";
        }
        
        /// <summary>
        /// {0} sits directly before the first word with no space or separator, so the argument's
        /// text is joined straight onto the sentence. Passing "Внимание. " yields "Внимание.
        /// Необходимо…". A null argument is formatted as an empty string, which leaves the bare
        /// sentence.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_PAYMENT_FAILED_message(object p0)
        {
            return string.Format("{0}Необходимо уделить внимание вопросу подписки", p0);
        }
        
        /// <summary>
        /// Each \r\n ends a line, and each doubled \r\n leaves a blank line, so the message forms
        /// three paragraphs followed by the code line. The 0x prefix is literal text. p0 is
        /// formatted with its own ToString and no hex specifier, so an int 255 prints as "0x255".
        /// The hex form must already be in p0; for example, the string "FF" gives "0xFF".
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DATA_INITIALIZATION_ERROR_message(object p0)
        {
            return string.Format("Ошибка при загрузке данных в ProPresenter.\r\nПовторите попытку.\r\n\r\nЕсли проблема не исчезает, свяжитесь со службой поддержки.\r\n\r\nКод ошибки: 0x{0}", p0);
        }
        
        /// <summary>
        /// Like every method here whose name starts with Get_UNDO_, this one takes no argument. The
        /// phrase therefore names the kind of change but never the element or the new value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_OPACITY()
        {
            return "Задать непрозрачность";
        }
        
        /// <summary>
        /// p0 is followed by a space and the abbreviation for seconds, so 5 gives "Слайд-шоу: 5 с".
        /// The unit is fixed in the literal, so p0 should be a bare number. A double is formatted
        /// under the current culture, so 2.5 can appear as "2,5" under a Russian culture.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_tooltip(object p0)
        {
            return string.Format("Слайд-шоу: {0} с", p0);
        }
        
        /// <summary>
        /// The template wraps p0 in Russian guillemets «», so the caller passes a name without
        /// quotes of its own. "notes.txt" yields «notes.txt» inside the sentence. Extra quotes in
        /// p0 would appear doubled.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WORKSPACE_LAUNCH_FALLBACK_message(object p0)
        {
            return string.Format("ProPresenter не смог открыть файл «{0}», поэтому вместо него была открыта другая рабочая область. Вернитесь к ней, чтобы повторить попытку.", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_START_ALL_BUTTON_tooltip()
        {
            return "Запустить все таймеры";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SLIDE_GENERATION_CANCELLED_title()
        {
            return "Формирование слайдов отменено!";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_IDENTIFY_title()
        {
            return "Опознать";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_AND_DESCRIPTION_title()
        {
            return "Заголовок и описание";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SHOW_DIRECTORY_PERMISSION_REQUIRED_message()
        {
            return "Не удается получить доступ к необходимым файлам";
        }
        
        /// <summary>
        /// The text is a long two-sentence message with no \r\n, so line wrapping is left to
        /// whatever control displays it.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SAME_NAME_ALERT_message()
        {
            return "При перезаписи существующий медиафайл заменяется везде, где он используется, и это действие нельзя отменить. При сохранении обоих файлов существующий медиафайл остается на месте, а данный файл используется только в данном месте.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_SUBSCRIPTION_EXPIRED_CONTINUE_WITH_WATERMARKS_title()
        {
            return "Продолжить с водяным знаком";
        }
        
        /// <summary>
        /// Each bullet starts on a new line after \r\n and begins with a hyphen and a space. The
        /// text shows as a four-item list only where the displaying control keeps line breaks. The
        /// method takes no arguments, so the text is returned exactly as written.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_USER_FEEDBACK_FORM_DESCRIPTION_TECHNICAL_ISSUE_INSTRUCTIONS_label()
        {
            return "Пожалуйста, добавьте:\r\n- Ясное описание проблемы\r\n- Пошаговые инструкции по воспроизведению проблемы (если возможно)\r\n- Результат, которого вы ожидали\r\n- Результат, который вы получили";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_PREFERENCES_TEST_TONE_BUTTON_title()
        {
            return "Т";
        }
        
        /// <summary>
        /// The text is the same whether or not the setting it describes is turned on. Nothing in
        /// the method reads configuration.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_SCREENS_SHOW_OUTPUT_AT_LAUNCH_desc()
        {
            return "Экраны сцены и зрительного зала будут включаться автоматически при запуске приложения. Этот параметр влияет только на вывод изображения.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TIMERS_WINDOW_COUNTDOWN_TO_TIME_FORMAT_AM_title()
        {
            return "AM";
        }
        
        /// <summary>
        /// The 15-second interval is written into the literal and is not a parameter. A different
        /// skip length needs a different literal, not an argument.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_SKIP_BACKWARD_15_tooltip()
        {
            return "На 15 секунд назад";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_TEXT_label()
        {
            return "Текст";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_CONFLICT_WRITE_OVER_title()
        {
            return "Заменить существующий новым";
        }
        
        /// <summary>
        /// The trailing three dots are three ASCII periods that belong to the literal. Callers
        /// should not append their own ellipsis.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_HOTKEY_title()
        {
            return "Горячая клавиша...";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SHOW_CONTROLS_FOOTER_TABLE_VIEW_tooltip()
        {
            return "Вид: таблица";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLEAR_GROUPS_VIDEO_INPUT_LAYER_title()
        {
            return "Видеовход";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRO_CONTENT_MEDIA_BIN_SIGN_IN_BUTTON_text()
        {
            return "Войти";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_SETTINGS_BIBLES_FREE_TAB_title()
        {
            return "Бесплатные";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APP_QUIT_AFTER_RESI_FILES_UPLOAD_BUTTON_title()
        {
            return "Завершить отправку и выйти";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_STOP_CAPTURE_BUTTON_label()
        {
            return "Остановить захват";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_INSPECTOR_SCROLLING_LOOP_DISTANCE_label()
        {
            return "Расстояние";
        }
        
        /// <summary>
        /// p0 fills the guillemet-quoted slot. Any literal brace added to this template would have
        /// to be doubled ({{ or }}); otherwise string.Format throws FormatException.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PLACEHOLDER_PROBUNDLE_IMPORT_LINK_ALERT_message(object p0)
        {
            return string.Format("Все презентации импортированы в библиотеку «{0}»", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_EFFECTS_TAB_NEW_PRESET_title()
        {
            return "Создать предустановку эффектов";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_GLOBAL_SELECT()
        {
            return "Выбрать";
        }
        
        /// <summary>
        /// This uses the same seconds suffix as the tooltip above but without its prefix, so one p0
        /// of 5 gives "5 с" here and "Слайд-шоу: 5 с" there. If the unit is changed, both templates
        /// need the same change.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_SLIDE_SHOW_ACTIVE_BUTTON_title(object p0)
        {
            return string.Format("{0} с", p0);
        }
        
        /// <summary>
        /// The text ends with a colon because the value comes from the control placed after it.
        /// Callers should not add further punctuation.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_SLIDE_SHOW_CUSTOM_label()
        {
            return "Укажите продолжительность показа каждого слайда:";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_NETWORK_PROREMOTE_NO_PASSWORD_ALERT_info()
        {
            return "Для функций диспетчера ProRemote необходимо ввести пароль";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_HEADER_TIMELINE_MEDIA_TRACK_accessibility()
        {
            return "Медиа-трек";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ITEM_UNDONE_status()
        {
            return "Незавершённое";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_CHANGE_FILL_TYPE()
        {
            return "Изменить заполнение";
        }
        
        /// <summary>
        /// This label also ends with a colon, like the slide-delimiter and clear-all labels below.
        /// The colon is part of the returned string, not something added by the caller.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_TRIGGER_AUDIO_label()
        {
            return "Запустить аудио:";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRINT_OPTIONS_SLIDE_NUMBERS_title()
        {
            return "Номера слайдов";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_AUDIO_COUNTDOWN_title()
        {
            return "Оставшееся время аудио";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_EVENT_ACTION_NONE_title()
        {
            return "Нет";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_FILL_SLIDE_OBJECT_SET_SOURCE()
        {
            return "Задать параметры привязанного заполнения";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_BIN_PLAYLIST_ITEM_CONTEXT_MENU_RELINK_title()
        {
            return "Привязать медиафайл из Finder";
        }
        
        /// <summary>
        /// The method takes two arguments in a fixed order: {0} goes before "из" and {1} after it,
        /// followed by an em dash and the stopped status. Passing "3 МБ" and "10 МБ" yields "3 МБ
        /// из 10 МБ — остановлено". Swapping the arguments swaps the two values in the text.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_DOWNLOADS_POPOVER_ROW_VIEW_DOWNLOAD_STOPPED_LABEL_format(object p0, object p1)
        {
            return string.Format("{0} из {1} — остановлено", p0, p1);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_AUDIO_INPUT_ACTION_UNDO_CONFIGURE_MODE_title()
        {
            return "Настроить режим";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_NONE_AVAILABLE_title()
        {
            return "Нет доступных групп";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_PARAGRAPH_SPACING_AFTER()
        {
            return "Установить интервал между абзацами после";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_SET_BACKGROUND_EFFECT_LAYER()
        {
            return "Задать слой";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_VIEW_SLIDE_VIEW_TABLE_VIEW_title()
        {
            return "Табличный вид";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_KEYMAPPING_PREFERENCES_CONFIGURATION_EXPORT_title()
        {
            return "Экспортировать назначения клавиш";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_TEXT_STYLES_SET_SHADOW_OFFSET()
        {
            return "Задать смещение тени";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_SLIDE_DELIMITER_label()
        {
            return "Разделитель слайдов:";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SIDEBAR_CLEAR_ALL_BUTTON_tooltip()
        {
            return "Убрать всё";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_label()
        {
            return "Каналы";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_INPUT_PREFERENCES_AUDIO_MASTER_CHANNEL_title()
        {
            return "Мастер";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CALENDAR_VIEW_HIDE_REOCCURRING_EVENTS_BUTTON_tooltip()
        {
            return "Скрывать повторяющиеся события";
        }
        
        /// <summary>
        /// The ellipsis here is the single character U+2026, not three periods. The string's length
        /// and any comparison with a three-dot spelling differ from the "..." style used earlier.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_FILE_IMPORT_POWERPOINT_AS_OBJECTS_AND_TEXT_title()
        {
            return "PowerPoint как объекты и текст…";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_WINDOW_NEW_MACRO_name()
        {
            return "Макрос";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_PAGE_title()
        {
            return "Ярлыки слайдов";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_GROUP_label()
        {
            return "Группы";
        }
        
        /// <summary>
        /// The 24-hour span is spelled out in the literal, so this title fits only that one pause
        /// length and takes no duration argument.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_MANAGEMENT_PAUSE_TWENTY_FOUR_HOURS_title()
        {
            return "На 24 часа";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CALENDAR_EVENT_SET_NAME()
        {
            return "Задать название события";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_COPYRIGHT_RALVAVIA_NUMBER_label()
        {
            return "Номер RALVAVIA";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_LABELS_UNDO_REMOVE()
        {
            return "Удалить ярлык";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_CHARACTER_SPACING_label()
        {
            return "Межсимвольный интервал";
        }
        
        /// <summary>
        /// The plural wording lives in its own literal and no count is passed in. The caller
        /// decides when to use the plural title.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_REMOVE_plural()
        {
            return "Удалить действия";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_WINDOW_BRING_ALL_TO_FRONT_title()
        {
            return "Все окна на передний план";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SCREEN_CONFIGURATION_ALPHA_KEY_SET_TYPE()
        {
            return "Задать тип альфа-канала";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_GO_TO_BEGINNING_title()
        {
            return "Перемещение: в начало";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_AUDIO_MAIN_SECTION_title()
        {
            return "Основные";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DATA_LINK_TEXT_VIDEO_COUNTDOWN_SET_FORMAT()
        {
            return "Задать формат оставшегося времени видео";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_VIDEO_CONTROLS_HEADER_label()
        {
            return "Управление видео";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_NEW_PRESENTATION_ALERT_DUPLICATE_NAME_info()
        {
            return "Используйте другое название";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CLOUDWORKSPACE_PAUSED_SYNC_title()
        {
            return "Синхронизация приостановлена";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_FILE_PANEL_LOCATION_NOT_RESPONDING_OPEN_ANYWAY_BUTTON_title()
        {
            return "Открыть всё равно";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_UUID_ARRANGEMENT_ELEMENT_SET()
        {
            return "Задать элементы";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_GENERAL_RALVAVIA_LAYOUT_AVAILABLE_TOKENS_LABEL_title()
        {
            return "Доступные токены";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_SIGNED_OUT_UPGRADE_button()
        {
            return "Обновление";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MAIN_MENU_SCREEN_ENABLE_title()
        {
            return "Включить";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_HEADER_label()
        {
            return "Подписаться на ProPresenter";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_IMPORT_TEXT_PRESENTATION_THEME_label()
        {
            return "Тема";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_NONE_PLACEHOLDER_title()
        {
            return "Выбрать тип";
        }
        
        /// <summary>
        /// p0 is placed after "запрос" with one space and nothing after it. A null or empty
        /// argument leaves the sentence ending in a trailing space.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_REQUEST_CREATION_message(object p0)
        {
            return string.Format("Не удалось создать запрос {0}", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_ALL_label()
        {
            return "Всё:";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_CHORDS_label()
        {
            return "Аккорды";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_CANVAS_ELEMENT_TEXT_ADD_TAB_STOP()
        {
            return "Добавить шаг табуляции";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_WELCOME_WINDOW_MIGRATE_ABORT_BUTTON_title()
        {
            return "Прервать перенос";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNIFIED_ONBOARDING_FUN_LINE_8()
        {
            return "В ожидании «еще одного момента» от докладчика…";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_APLAY_IMPORT_ALERT_LOGIN_REQUIRED_title()
        {
            return "Войти в Amazing";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_EDITOR_TEXT_SET_STRIKETHROUGH()
        {
            return "Зачеркивание";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_CUE_INSPECTOR_WINDOW_WINDOWS_title()
        {
            return "Инспектор медиафайлов";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TOOLBAR_EDITOR_SLIDE_LABEL_label()
        {
            return "Ярлыки";
        }
        
        /// <summary>
        /// The resolution, frame rate and bitrate are all digits inside the literal, and only the
        /// bitrate unit is in Russian. Changing the encoding this title describes means editing the
        /// string.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_RECORDING_WINDOW_ENCODING_1080P6024_title()
        {
            return "1080p60 (24 Мбит/с)";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PRESENTATION_CONTEXT_MENU_CONVERT_MEDIA_title()
        {
            return "Преобразовать действие с мультимедиа в элемент слайда";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_SCALE_BEHAVIOR_STRETCH_TO_FILL_title()
        {
            return "Растянуть с заполнением";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LIBRARY_PLAYLIST_ALERT_NO_PLAYLIST_SELECTED_label()
        {
            return "Презентации добавлены в библиотеку, но ни один плейлист не выбран.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_SET_MACRO_COLLECTION_NAME_title()
        {
            return "Переименовать коллекцию макросов";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_PRESENTATION_NOTES_title()
        {
            return "Примечания для оператора";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_PALETTE_MIDI_COMMAND_NOTE_ON_title()
        {
            return "Начало MIDI-ноты";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_NEXT_CUE_description()
        {
            return "Запустить следующую вставку активной презентации";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_STROKE_STYLE_label()
        {
            return "Стиль";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SETTINGS_PAGE_NETWORK_LINK_JOIN_GROUP_DIALOG_info()
        {
            return "Участники этой группы могут передавать друг другу команды.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_VISIBILITY_LINK_SLIDE_OBJECT_title()
        {
            return "Объект слайда";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_INTRO_title()
        {
            return "Вступление";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_ACTION_TYPE_CLEAR_BACKGROUND_title()
        {
            return "Убрать мультимедиа";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_ITEM_SKIPPED_status()
        {
            return "Пропущено";
        }
        
        /// <summary>
        /// p0 goes between the middle-dot separator and the phrase about this computer, so it
        /// should be a ready-formatted size such as "1,2 ГБ". A raw byte count such as 1258291
        /// would print as bare digits with no unit.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MEDIA_BEHAVIOR_WORKSPACE_LINE_AVAILABLE_LOCALLY_SIZE(object p0)
        {
            return string.Format("Медиафайлы доступны локально · {0} на этом компьютере", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LOCALWORKSPACE_OPEN_FOLDER_IN_EXPLORER_MENU_ITEM_title()
        {
            return "Открыть в проводнике…";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_UNDO_DOCUMENT_CUE_ACTION_PLAYLIST_SET_ALWAYS_RETRIGGER()
        {
            return "Задать постоянный повторный запуск";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TEXT_LINK_CURRENT_SLIDE_TEXT_title()
        {
            return "Текст текущего слайда";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_BIBLE_VERSE_title()
        {
            return "Стих";
        }
        
        /// <summary>
        /// This status text is returned unchanged no matter how many items were involved, because
        /// the method has no count parameter.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_PROINTELLIGENCE_CHANGES_STOPPED_status()
        {
            return "Отмена остановлена. Ничего не было отменено.";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_MACROS_WINDOW_ADD_MACROS_label()
        {
            return "Добавить макрос";
        }
        
        /// <summary>
        /// p0 is appended after a period and a space, so it should hold the detail text. A null
        /// argument formats as empty and leaves a trailing space after the period.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_SONGSELECT_ERROR_UNABLE_TO_PARSE_RESPONSE(object p0)
        {
            return string.Format("Не удается обработать ответ сервера. {0}", p0);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_TURNAROUND_title()
        {
            return "Вертушка";
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSITIONS_VIEW_CHOOSE_TRANSITIONS_BUTTON_title()
        {
            return "Выбрать переход";
        }
        
        /// <summary>
        /// The method takes no arguments and depends on neither culture nor state, so it returns
        /// the same text on every call.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pro.Common.SourceGenerator", "1.0.0.0")]
        public string Get_TRANSPORT_MARKERS_tooltip()
        {
            return "Маркеры";
        }
    }
}
