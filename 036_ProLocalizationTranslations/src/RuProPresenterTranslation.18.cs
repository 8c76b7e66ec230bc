/*
 * Supplies Russian user-interface text as part of a partial class that implements the translation
 * interface. Each method returns a fixed string literal for one message key, and the key is
 * spelled out in the method's name. Most methods take no arguments and return the same literal on
 * every call. A few take object arguments and splice them into interpolated strings at fixed
 * positions. No method reads or writes fields, so calls share no state and may run in any order.
 */
namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation : IProPresenterTranslation {
    /// <summary>
    /// Like every parameterless getter here, this returns a C# string literal. Literals are
    /// interned by the runtime, so repeated calls hand back the same string instance and allocate
    /// nothing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_REVEAL_name() {
        return "Проступание";
    }

    /// <summary>
    /// The generated-code attribute on this and every other method is metadata only; it has no
    /// effect on the text the method returns.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_VIDEO_INPUT_DEVICE_title() {
        return "Устройство";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_ENABLE_FOREGROUND() {
        return "Включить слайд";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_CANCELLED_title() {
        return "Экспорт отменен";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_ANGLE() {
        return "Задать угол градиента текста";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DISK_ENCODING_label() {
        return "Кодирование:";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_SAME_NAME_OVERWRITE_FAILED_title() {
        // Returns a whole sentence-style title with no placeholder; the method takes no argument,
        // so the text cannot name the file or item involved.
        return "Не удалось перезаписать носитель";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_LOAD_FAILED_label() {
        // Returns two complete sentences in one literal, each ending in a period, so a caller
        // showing this footer needs no punctuation of its own.
        return "Не удалось загрузить ваши пункты назначения и метки ProDisplay. Проверьте подключение и попробуйте ещё раз.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_NDI_INPUT_RECIEVE_GROUPS_title() {
        return "Группы получения";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_TEXT_STYLES_SET_FONT() {
        return "Задать шрифт";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_LABEL_DIALOG_GLOBAL_LABEL_WARNING_label() {
        // This warning is one full sentence ending in a period. It is returned unchanged whatever
        // label or group the caller is editing, because the method has no parameters.
        return "Изменения в глобальных ярлыках являются неотменяемыми и будут влиять на все презентации, ссылающиеся на данную группу.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_PROPS_REMOVE() {
        return "Удалить оверлей";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_TIME_TOKEN_STYLE() {
        return "Задать формат времени";
    }

    /// <summary>
    /// Returns a short button caption. The same word could serve other sign-in keys, but each key
    /// has its own method and can be changed without affecting the others.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_VELREREL_LOGIN_BUTTON_title() {
        return "Войти";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_TRANSITION_DURATION_title() {
        return "Продолжительность перехода для аудиовхода";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_STATUS_NOT_DOWNLOADED_title() {
        return "Не загружено";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_JOINING_subtitle() {
        // The literal holds two sentences separated by a space, not a line break; any wrapping is
        // left to whatever displays it.
        return "Подождите немного, пока мы подключимся к этому облачному рабочему пространству. Когда рабочее пространство откроется, некоторые файлы, например мультимедийные, могут продолжить загружаться в фоновом режиме.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_BUILD_RESET_TO_DEFAULT_PARAMETERS_title() {
        return "Вернуть параметры по умолчанию";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_MUTE_title() {
        return "Заглушить";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_NEW_MEDIA_ITEM_REJECTED_FILES_message() {
        return "Эти файлы не были добавлены";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_SCREEN_title() {
        return "Экран";
    }

    /// <summary>
    /// Builds the text by string interpolation; each argument is converted with ToString under the
    /// current culture, and a null argument becomes an empty string. The arguments go in by
    /// position. For example, p0 = "1,5 ГБ", p1 = 3, p2 = 10 gives "1,5 ГБ · Файлов: 3 из 10". A
    /// middle dot with a space on each side separates p0 from the file count. Swapping p1 and p2
    /// would swap the done and total counts in the output.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_TRANSFER_BYTES_SO_FAR_AND_FILES_detail(object p0, object p1, object p2) {
        return $"{p0} · Файлов: {p1} из {p2}";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_DESTINATION_RTMP_title() {
        // Returns the protocol abbreviation in Latin letters rather than a Cyrillic word.
        return "RTMP";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_PLAYLISTS_INCLUDE_MEDIA_BUTTON_title() {
        return "Включать мультимедиа в презентации";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_DOWNLOAD_CHOICE_message() {
        // The literal holds three sentences ending in periods. Its wording matches the one
        // returned by the convert-choice message below only in part, so the two keys cannot be
        // merged without changing visible text.
        return "Выберите, как этот компьютер будет обрабатывать медиафайлы данного рабочего пространства. Миниатюры всегда загружаются. Вы можете изменить этот параметр позже в настройках рабочего пространства.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_USES_COLOR() {
        return "Задать цвет привязанного маркера воспроизведения";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_ZOOM_SUBMENU_title() {
        return "Масштаб";
    }

    /// <summary>
    /// Interpolates a single argument after the word for channel and a space. For example, p0 = 2
    /// gives "Канал 2". The method adds no offset, so whether channels count from 0 or 1 is decided
    /// by the caller's value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_AUDIO_CHANNEL_name(object p0) {
        return $"Канал {p0}";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_FILE_EXPORT_THEMES_title() {
        // This menu title ends in three ASCII periods, while some other literals here, such as the
        // setting-up status, end in the single ellipsis character. Code that compares or trims
        // these strings must allow for both forms.
        return "Темы...";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_CONVERT_KEEP_LOCAL_description() {
        return "После загрузки все медиафайлы остаются на этом компьютере.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_APPENDIX_TUTORIALS_title() {
        return "Обучающие материалы";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_DESTINATIONS_label() {
        return "Устройства назначения";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_SETTING_UP_status() {
        // Ends with the single Unicode ellipsis character, not three periods, so its length
        // differs from a three-dot version by two characters.
        return "Создание рабочей области…";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_CROP_INSET_SET_LEFT() {
        // Another action phrase for undo; the side named in the text is fixed by this key, so each
        // crop edge would need its own method.
        return "Задать стыковку обрезки слева";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_STROKE_HEADER_label() {
        return "Контур";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_MEDIA_UNREADABLE_label() {
        // The literal is a complete sentence with a period and has no placeholder, so the file
        // name is not part of it.
        return "Возможно, этот файл повреждён или его формат не поддерживается.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MACROS_CONTEXTUAL_MENU_ADD_TO_title() {
        return "Добавить в";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_HEIGHT_label() {
        return "Высота:";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_FIRST_VALUE_title() {
        // Returns a long checkbox-style title as one line with no trailing punctuation.
        return "Автозаполнение выбором первого значения в каждом пункте";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_PAYMENT_FAILED_ACCOUNT_ROW_info() {
        // Two sentences in one literal. The product name is written inside the text, so the method
        // never receives it as an argument.
        return "Нам не удалось продлить вашу подписку на ProPresenter. Незамедлительно обновите способ оплаты, чтобы не произошло никаких перебоев в работе.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ADD_label() {
        return "Добавить аудиовход";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CANVAS_ELEMENT_STROKE_COLOR() {
        return "Задать цвет контура";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIENCE_LOOKS_MASK_EDIT_title() {
        return "Редактировать маски";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_UPGRADING_GETTING_READY_status() {
        // Ends in the single ellipsis character, like the setting-up status above, which marks an
        // ongoing step.
        return "Подготовка ProPresenter…";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RTMP_ENCODING_label() {
        // Returns exactly the same literal as the disk encoding label near the top. The keys are
        // separate, so either can be reworded later without touching the other.
        return "Кодирование:";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SLIDE_SIZE_INVALID_ALERT_message() {
        return "Недопустимый размер слайда";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MASK_MOVE_plural() {
        // The key ends in _plural and the literal is a plural phrase. The method takes no count,
        // so choosing this form belongs to the caller.
        return "Переместить маски";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_PLAYLIST_ITEM_SHOW_ARRANGEMENT() {
        return "Задать компоновку для показа";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_ACTIVATE_LICENSE_BUTTON_title() {
        return "Улучшить";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_PREMULTIPLIED_KEY_label() {
        // This label and the straight-key label further down are alternative choices for the same
        // alpha-key type setting; each returns a single adjective.
        return "Предумноженный";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_NO_PARAMETERS_label() {
        return "Без параметров";
    }

    /// <summary>
    /// Interpolates p0 between fixed words. For example, p0 = 3 gives "Изменено 3 часов назад". The
    /// words around p0 are the same for every value, because the method only inserts the argument
    /// and does not choose a word form from it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PICKER_MODIFIED_HOURS(object p0) {
        return $"Изменено {p0} часов назад";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROP_CONTROL_DECK_CONTEXTUAL_MENU_AUTO_CLEAR_ALERT_message() {
        return "Продолжительность автоочистки";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_MEMBER_STATUS_CONNECTED_title() {
        return "Подключен";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RESI_SELECT_GROUP_label() {
        return "Выбрать группу...";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUDIO_PREFERENCES_CLEAR_SOLO_BUTTON_title() {
        // Returns a single Cyrillic letter as the whole caption, with no surrounding text.
        return "С";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_CONVERT_CHOICE_message() {
        // Three sentences in one literal. The last one states that thumbnails stay on the
        // computer, in line with the download-choice message above.
        return "Выберите, как этот компьютер будет обрабатывать медиафайлы из этой рабочей области после их переноса в облако. Миниатюры всегда остаются на этом компьютере.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_SAVE_TO_HEADER_title() {
        return "Каталог сохранения";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_INFO_TAB_SIZE_label() {
        return "Размер";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REFLOW_EDITOR_MERGE_SLIDE_ALERT_message() {
        // A full sentence that states when slides cannot be merged. It is fixed, so the caller
        // cannot name the slides involved.
        return "Нельзя объединить слайды без текстовых элементов";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_SCRATCHES_name() {
        return "Царапины";
    }

    /// <summary>
    /// Interpolates p0 before a closing period. For example, p0 = "song.pro" gives the fixed
    /// sentence ending in "файл song.pro.". Because the period follows p0 directly, a p0 that
    /// already ends in a period yields two in a row.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_ERROR_IMPORT_FAILED_info(object p0) {
        return $"ProPresenter не удалось импортировать файл {p0}.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BIN_OUTLINE_CONTEXT_MENU_SMART_PLAYLIST_BEHAVIOR_title() {
        return "Поведение умного плейлиста";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_DISABLE_GPU_RENDERING_desc() {
        // The literal contains a carriage return and line feed pair, so the text comes out as two
        // paragraphs. The second paragraph is the restart notice. Code that splits or measures
        // this text sees that line break.
        return "Рендеринг слайдов осуществляется с помощью ЦП вместо графического процессора. Включайте эту опцию только в том случае, если на выводе появляются прямоугольные артефакты или другие сбои, вызванные проблемой с графическим драйвером. Это может снизить производительность рендеринга.\r\nДля вступления этого изменения в силу требуется перезапуск приложения.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_PLAN_BROWSER_SELECT_BUTTON_tooltip() {
        // A tooltip phrase with no trailing period, unlike the sentence-style messages in this
        // part.
        return "Добавить план в качестве плейлиста";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_VARIABLE_SET_DIRECTION() {
        return "Задать направление";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_ADVANCED_HEADER_title() {
        return "Расширенные действия";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_PLAYLIST_ITEM_PARENT_PLAYLIST_PLACEHOLDER_title() {
        return "Название плейлиста";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_TOOLBAR_MORE_MENU_THEME_EDITOR_ITEM_title() {
        return "Редактор тем";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_BUTTON_tooltip() {
        return "Направляющие";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ATTACH_FILE_TYPE_CRDT_DOCUMENTS_title() {
        // Returns a two-word noun phrase; the key names a file type, and the text does not repeat
        // the key's wording.
        return "Данные документа";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_ACTION_TIMER_SET_ACTION_TYPE() {
        return "Задать тип действия с таймером";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_WINDOW_RESI_DEST_GROUP_label() {
        return "Группа назначения:";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_4_title() {
        // The verse number 4 is fixed in both the key and the literal. Other verse numbers, if
        // present, come from their own methods and not from a parameter.
        return "Куплет 4";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_NETWORK_CONTROLLER_SERVICE_BINDING_ERROR_title() {
        return "Ошибка привязки службы";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_END_POINT() {
        return "Задать конечные точки для звука";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_WINDOW_NO_MATCHES_text() {
        // A full sentence ending in a period. It is shown in place of search results, and the
        // method takes no search term.
        return "Проверьте правописание или попробуйте ввести другой запрос.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_REGISTERED_title() {
        return "Зарегистрирован";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_KEYBOARD_SHORTCUTS() {
        // Starts with a word meaning all, like the timers entry further down. These partial-kind
        // keys return whole-category phrases.
        return "Все сочетания клавиш";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_NEXT_BACKGROUND_title() {
        return "Следующий фон";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_WINDOW_MENU_title() {
        return "Окно";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_DOWNLOAD_MEDIA_title() {
        // The service name is built into the literal, so this menu title holds the same source
        // name in every call.
        return "Загрузить из ProContent";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_TURN_STOPPED_message() {
        // Returns one word followed by a period, which is the whole status message.
        return "Остановился.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_LIVE_EDIT_CHECKBOX_title() {
        return "Редактирование в реальном времени";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_OPTIONS_UNAVAILABLE_info() {
        // A general connection hint of one sentence. It carries no error detail, because the
        // method has no parameters.
        return "Проверьте подключение к Интернету и попробуйте ещё раз.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_MIGRATION_UPGRADE_REQUIRED_NEW_WORKSPACE_button() {
        return "Начать с новой рабочей области";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_PAGE_title() {
        return "Общее";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_SHAPE_FILL_LINK_UNCONFIGURED_label() {
        // The literal pairs a field name and a state with a colon and a space. Both parts are
        // fixed, so a caller cannot put in a different state here.
        return "Заливка: не настроена";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_PARAMETER_LIGHT_STRENGTH_name() {
        return "Интенсивность света (";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_STOP_TIMELINE_label() {
        // The literal shortens one word with a period and ends with a colon. Both are part of the
        // returned text, so a caller should not add another colon.
        return "Остановить времен. шкалу:";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_LINK_SLIDE_COUNT_REMAINING_title() {
        return "Осталось";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_MUSIC_title() {
        return "Музыка";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_MENU_title() {
        // Returns a two-word menu title; the key belongs to the same media-behavior group as the
        // status and choice messages above.
        return "Поведение СМИ";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GENERAL_COPYRIGHT_EXPORT_EXCLUDE_AUTO_REPORTED_BUTTON_title() {
        return "Исключить элементы, о которых сообщено автоматически";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_UNSUBSCRIBED_label() {
        // Returns a single verb. The key names a seat state, but the text is what the method
        // returns, whatever that state means to the caller.
        return "Отписаться";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_TIMERS() {
        return "Все таймеры";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PROINTELLIGENCE_HISTORY_label() {
        return "История переписки";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RADAR_TEST_PATTERN_GRID_SPACING_label() {
        return "Интервалы сетки";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNELS_OUTPUTS_label() {
        return "Выходы:";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_SYPHON_ERROR_INVALID_NAME_ALERT_title(object p0) {
        // Interpolates p0 inside Russian guillemets. For example, p0 = "Main" gives "Выход под
        // названием «Main» уже существует. Задайте уникальное название.". Although the key says
        // title, the result is two full sentences. A null p0 leaves the guillemets empty.
        return $"Выход под названием «{p0}» уже существует. Задайте уникальное название.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_PREVIOUS_BACKGROUND_title() {
        return "Предыдущий фон";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_AUDIO_TAB_CHANNEL_ROUTING_MEDIA_CHANNEL_label() {
        return "Канал из мультимедиа";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SONGSELECT_LOGOUT_BUTTON_title() {
        return "Выйти";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_RANDOM_SQUARES_FLICKER_name() {
        return "Случайные квадраты с мерцанием";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_SCALING_SECTION_title() {
        // Returns a word shortened with a trailing period. The period is part of the literal, so
        // callers that add their own would show two.
        return "Масштабир.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_DONE_BUTTON_title() {
        return "Готово";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_ACTIVATION_RESTORED_message() {
        // Two sentences with the product name written into the first. Like every other literal
        // here, it is returned unchanged on each call.
        return "ProPresenter восстановил предыдущую рабочую область. Проверьте рабочую область и попробуйте ещё раз.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_TYPE_STRAIGHT_KEY_label() {
        return "Прямой";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_MENU_ALIGN_LEFT_title() {
        // A menu title naming the alignment target in words. It holds no shortcut or mnemonic
        // marker, since the literal is plain text.
        return "Выровнять по левому элементу";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_EDGE_BLEND_TAB_LEFT_SCREEN_label() {
        return "Левый экран";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_CAPITALIZATION_SMALL_CAPS_title() {
        return "Капитель";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_ROUTING_BUTTON_title() {
        // Ends with three ASCII periods, the same form as the themes menu title, not the single
        // ellipsis character.
        return "Маршрутизация...";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_IMPORT_AUDIO_SECTION_title() {
        return "Аудио";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_STREAM_STATUS_STOPPING_title() {
        // Returns a present-tense verb as a stream status. The stopping state has its own key,
        // separate from the other stream states.
        return "Останавливается";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_TICKER_RSS_SET_URL() {
        // This undo phrase names RSS in Latin letters with a Russian suffix joined by a hyphen.
        // The URL itself is not part of the text, because the method takes no argument.
        return "Задать адрес RSS-ленты для бегущей строки";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLEAR_GROUPS_NAME_ALREADY_EXISTS_message(object p0) {
        return $"«{p0}» уже существует. Выберите другое название.";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMELINE_description() {
        return "Запустить шкалу времени активной презентации";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_CUE_SET_COMPLETION_ACTION_TYPE() {
        return "Задать тип действия по завершении вставки";
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_BUTTON_title() {
        // The last getter in this part returns an imperative phrase. The encoder's brand name is
        // fixed in the literal and does not vary per call.
        return "Установить конвертер Resi";
    }
}
