#pragma warning disable CS0219
namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation : IProPresenterTranslation
{
	/// <summary>
	/// The GeneratedCode attribute only adds metadata naming a tool and a version string. It does
	/// not affect what the method returns, and every method in this file carries the same tag.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_PREPARING_title(object p0)
	{
		// string.Format replaces {0} with p0's text. The guillemets are plain characters, not
		// format syntax. For example, p0 = "Main" gives "Подготовка к выпуску «Main»". A null p0
		// becomes an empty string, so the result is an empty pair of guillemets.
		return string.Format("Подготовка к выпуску «{0}»", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_STROKE_WIDTH_label()
	{
		// Parameterless methods like this one return a string literal. Every call therefore hands
		// back the same interned instance, with no allocation or formatting work.
		return "Толщина";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_STAGE_NO_STAGE_SCREENS_CONFIGURED_title()
	{
		return "Нет настроенных экранов сцены";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SLIDE_ELEMENT_BUILD_SET_DELAY_TIME()
	{
		return "Задать задержку перед построением элемента";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_BRIGHTNESS_LEVEL()
	{
		return "Установить максимальную яркость HDR";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_OUT_subtitle()
	{
		// The parentheses are part of the returned text, so a caller that shows this subtitle gets
		// them as is and should not wrap it again.
		return "(исчезновение)";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_COLOR()
	{
		return "Задать цвет фона текста";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DOWNLOADS_POPOVER_SHOW_POPOVER_MENU_title()
	{
		return "Показать загрузки";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_RESET_ALL_CORNER_PINNING()
	{
		return "Сбросить все значения прикрепления углов";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_WORKSPACE_HEADER_title()
	{
		// The shortened word and its period are stored exactly as written. Nothing here trims,
		// expands or measures the text to fit a toolbar.
		return "Раб. пространство";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_RESUME_button()
	{
		return "Синхронизация и конвертация резюме";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title(object p0)
	{
		// p0 is formatted with the current culture, because string.Format without a provider uses
		// CultureInfo.CurrentCulture. A string p0 is inserted unchanged. Any other object is
		// converted through its own formatting, so a numeric p0 of 1.5 shows the culture's decimal
		// separator.
		return string.Format("Невозможно загрузить {0}", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_GROUP_title()
	{
		// Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_GROUP_name returns this same word from its
		// own literal. Changing the text here leaves that method's result unchanged.
		return "Группа";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ACCOUNT_ORGANIZATION_title()
	{
		return "Организация";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_DELETE_WORKSPACE_ERROR_title()
	{
		return "Не удается удалить рабочую область";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_10()
	{
		// The numeric sign, the number and the trailing ellipsis are all literal characters. No
		// placeholder is involved, so the number never changes at run time.
		return "Покидаю трассу № 99, чтобы найти один пропавший слайд…";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_RANDOMNESS_name()
	{
		return "Хаотичность";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APP_BOOTSTRAP_ALERT_heading()
	{
		// The application name is written into this literal rather than taken from
		// Get_GLOBAL_APPLICATION_NAME. Editing that method's result does not update this heading.
		return "Ошибка запуска ProPresenter";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_REQUIRES_NEWER_VERSION_info(object p0)
	{
		// The argument is placed inside guillemets in the middle of a sentence. p0 = "Team"
		// produces "Чтобы загрузить рабочую среду «Team», обновите …", with the rest of the
		// sentence kept as written.
		return string.Format("Чтобы загрузить рабочую среду «{0}», обновите ProPresenter.", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_TEXT_STYLES_MODIFY_STROKE_WIDTH()
	{
		return "Изменить толщину контура";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_BUILD_START_TYPE_AFTER_BUILD_title(object p0)
	{
		// There is a space between the fixed words and {0}. If p0 is null, string.Format inserts
		// an empty string, and the result ends with that trailing space.
		return string.Format("После построения {0}", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PLAYBACK_MARKER_DATA_LINK_TYPE_NEXT()
	{
		return "Следующий";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_REASON_FORMAT_NOT_SUPPORTED()
	{
		return "Формат не поддерживается";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_RALVAVIA_SET_SONG_NUMBER()
	{
		return "Задать номер песни";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_STATUS_FIX_NAMES_label()
	{
		return "Исправьте выделенные имена, чтобы продолжить";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_TOO_MANY_REQUESTS_message()
	{
		// The service name appears directly in the message text, not through a placeholder. A
		// change to that name must be made in this literal.
		return "Слишком много запросов к VelreRel. Подождите немного и попробуйте ещё раз.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_APLAY_DOWNLOAD_LIBRARY_title()
	{
		return "Библиотека загрузок";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_NETWORK_NAME_title()
	{
		return "Название сети";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BIN_LOADING_NAMED_label(object p0)
	{
		// The final character is a single ellipsis character, not three periods. For example, p0 =
		// "intro.mp4" yields "Загрузка intro.mp4…".
		return string.Format("Загрузка {0}…", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_CREATE_PLAYLIST_TEMPLATE_DIALOG_title()
	{
		return "Новый шаблон плейлиста";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_TAGS_title()
	{
		return "Теги";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_RIGHT_label()
	{
		return "Правое";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SHADOW_ENABLE()
	{
		return "Тень";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_LIST_SET_INDENT()
	{
		return "Задать отступ списка";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_PREFERENCES_INPUTS_title()
	{
		return "Входы";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_FILTER_UNUSED_title()
	{
		return "Не задано";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_SHOW_BUTTON_title()
	{
		return "Показать";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_EVENT_REPEAT_SUNDAY_label()
	{
		// The result is only a two-letter day abbreviation. Any sizing or alignment in a weekday
		// row is left to the caller.
		return "Вс";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_HARDWARE_label()
	{
		return "Оборудование";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_APPLICATION_NAME()
	{
		// Returns the application name as an untranslated literal. Several other messages in this
		// file spell the name inside their own literals and do not call this method.
		return "ProPresenter";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRO_CONTENT_MEDIA_BIN_CONTACT_ERROR_text()
	{
		// The \r\n escape puts a carriage return and a line feed into the string, so the message
		// is two lines when the caller's control respects line breaks.
		return "Ошибка при попытке связаться с сервером ProContent.\r\nПовторите попытку через несколько минут.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_PALETTE_TIMER_CONFIGURATION_FORMAT_title()
	{
		return "Формат";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_END_BEHAVIOR_CLEAR_title()
	{
		return "Очистить после последнего кадра";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ADVANCED_PREFERENCES_SEARCH_PATH_OPTION_BOOT_VOLUME_title()
	{
		return "Загрузочный том";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IN_APP_NOTIFICATIONS_MARK_ALL_READ_button()
	{
		return "Отметить всё как прочитанное";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_MEDIA_ACTION_VIDEO_STREAM_title()
	{
		return "Видеопоток…";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_APPLICATION_HIDE_OTHERS_mac_title()
	{
		return "Скрыть остальное";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_PAUSE_SYNC_ONE_HOUR_title()
	{
		// The duration exists only as display text. The method takes no argument and returns no
		// time value, so nothing here defines the interval length.
		return "На 1 час";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SCREENS_IGNORE_BACKGROUND_COLORS_desc()
	{
		return "Игнорирует цвета фона презентации и слайдов для всего подлежащего отрисовке контента.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_FORCE_BREAK_ON_NEW_VERSE_ALERT_info()
	{
		return "Сейчас опция разбивки по стихам не включена. При наличии нескольких переводов слайды формируются с разбивкой по стихам.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_AUDIO_SDI_NDI_SECTION_title()
	{
		return "SDI и NDI";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_ALL()
	{
		return "Удалить все устройства";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICE_SETTINGS_PAGE_NETWORK_ACTION_BROADCAST_title()
	{
		return "Трансляция";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_HELP_LINK_title()
	{
		return "Перенести с другого компьютера?";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ACCOUNT_MANAGE_title()
	{
		// This literal ends with three separate period characters, while other texts in the file,
		// such as the one at Get_MEDIA_BIN_LOADING_NAMED_label, use the single ellipsis character.
		// A search for one form will not find the other.
		return "Управление...";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_LOOP()
	{
		return "Задать петлю для шкалы времени";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_HIDE_BUTTON_title()
	{
		return "Скрыть";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_DOWNLOAD_UPLOADING_title(object p0)
	{
		// Same guillemet pattern as the other workspace download texts. For example, p0 = "Sunday"
		// returns "Загрузка преобразованных документов для «Sunday»".
		return string.Format("Загрузка преобразованных документов для «{0}»", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_DISK_SPACE_LOW_ALERT_STOP_BUTTON_title()
	{
		// Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_STOP_label returns an identical word
		// from its own literal, so the two can be edited separately.
		return "Остановить";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_ENABLE_CORNER_PINNING()
	{
		return "Включить прикрепление углов";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_PLAYLISTS_label()
	{
		return "Плейлисты из библиотеки";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SIDEBAR_CLEAR_TO_LOGO_title()
	{
		return "Убрать всё, показать логотип";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMERS_HEADER_title()
	{
		// The capital letters are stored in the literal itself. No case conversion is applied
		// here, so the caller receives the text already uppercased.
		return "ТАЙМЕРЫ";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_ARRANGEMENT_FLIP_HORIZONTALLY_title()
	{
		return "Зеркально по горизонтали";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CLOUD_TERMINATED_REFUSED_message()
	{
		// The company and service names are embedded in this long literal. Any wording change,
		// including those names, has to be made directly here because nothing is formatted into
		// it.
		return "Компания Lumenfield Studio временно приостановила работу облачной синхронизации, поэтому сейчас это невозможно. Ваша работа сохранена на этом компьютере. Как только сервис возобновит работу, перезапустите ProPresenter и попробуйте ещё раз.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_NO_INTERNET_CONNECTION_message()
	{
		return "Не найдено подключение к сети";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_ANIMATION_MOTION_STYLE_SUBTLE_title()
	{
		return "Тонкий";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_NEXT_SLIDE_label()
	{
		// The trailing colon is part of the returned label, so a caller placing it before a value
		// should not add its own colon.
		return "Следующий слайд:";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_PROINTELLIGENCE_PRIVACY_note()
	{
		// The whole privacy paragraph is returned as one literal with no placeholders or line
		// breaks. Wrapping it for display is left to whatever control shows it.
		return "Ваши подсказки, вложенные файлы, а также сведения о библиотеке и плейлисте, которые ProIntelligence извлекает из базы данных, отправляются в сервис ProIntelligence компании Lumenfield Studio. ProPresenter самостоятельно вносит каждое изменение и запрашивает подтверждение перед изменением содержимого экрана или выполнением действий, которые нельзя отменить, если только вы не включили функцию автоматического утверждения.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLEAR_GROUPS_IMPORT_ICON_title()
	{
		return "Импортировать значок";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_TYPE_title()
	{
		return "Изменение типа повторения события";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_DEFAULT_GROUP_name()
	{
		// Shares its wording with Get_PRESENTATION_CONTEXT_MENU_GROUP_title, but each method
		// returns its own literal.
		return "Группа";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_ITEMS_CONTEXT_MENU_RESIZE_title()
	{
		return "Изменить размер";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_SIGN_IN_BUTTON_title()
	{
		return "Войти";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_PLAYBACK_BEHAVIOR_STOP_label()
	{
		// Same word as Get_RECORDING_DISK_SPACE_LOW_ALERT_STOP_BUTTON_title. The two results are
		// independent literals, so changing one keeps the other.
		return "Остановить";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_NO_SUBSCRIPTION_NO_LEGACY_INFORMATIVE_label()
	{
		// The application name is written inline here as well, not formatted in from
		// Get_GLOBAL_APPLICATION_NAME.
		return "Пользуйтесь всеми возможностями ProPresenter и показывайте материалы без водяных знаков.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_BIN_ADD_MENU_FROM_HLS_STREAM_title()
	{
		return "Из аудиопотока…";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_BY_INDEX_HEADER_label()
	{
		return "Выбор по индексу";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_ANIMATION_MOTION_GROW_title()
	{
		return "Расти";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_RED_LEVEL()
	{
		return "Задать уровень красного для экрана";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_TEXT_TAB_STOP_TYPE()
	{
		return "Задать тип шага табуляции";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HEADER_ARRANGEMENTS_MANAGER_title(object p0)
	{
		// The number from p0 comes first and the abbreviated word after it is fixed. For example,
		// p0 = 3 gives "3 компонов.", and no branch picks a different word form for other counts.
		return string.Format("{0} компонов.", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_PARITY_EVEN_title()
	{
		return "Четный";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDIT_DESELECT_ALL_title()
	{
		return "Снять выделение";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYBACK_MARKER_REMOVE()
	{
		return "Удалить маркер";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_GROUP_REMOVE_plural()
	{
		// The plural wording is its own method with no count parameter. A caller selects between
		// this and any singular form itself; nothing here chooses one by quantity.
		return "Удалить группы";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_PROPOSAL_EXPIRED_status()
	{
		return "Срок действия истек";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_SOURCE_CHANGED_NAME_NOT_RESTORED_title()
	{
		return "Название рабочей области не восстановлено";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_CURRENT_SLIDE_title()
	{
		return "Текущий слайд";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_STAGE_LAYOUT_INSPECTOR_TAB_title()
	{
		return "Схема";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROINTELLIGENCE_WINDOW_title()
	{
		return "ProIntelligence";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_ERROR_TOO_MANY_SECTIONS_title()
	{
		// The limit in the message is part of the literal text. Nothing in this file ties it to a
		// constant, so a change to the limit elsewhere would not change this text.
		return "В значениях времени может быть не более 4 секций.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_KALEIDOSCOPE_1_name()
	{
		return "Калейдоскоп 1";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_SONGSELECT_AUTO_REPORT_USAGE_title()
	{
		return "Автоматически сообщать об использовании песен в RALVAVIA";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_PROCONTENT_NAME()
	{
		// Returns the service name untranslated. The error text at
		// Get_PRO_CONTENT_MEDIA_BIN_CONTACT_ERROR_text spells the name in its own literal instead
		// of calling this.
		return "ProContent";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_SOURCE_RSS_CONTENT_label()
	{
		return "Контент";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_API_HEADER_title()
	{
		return "Доступ к API";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_PREVIOUS_TICKET_label()
	{
		// The company name is part of the sentence literal. This checkbox-style text takes no
		// argument, so it cannot mention a specific request.
		return "У меня уже есть открытый запрос в службу поддержки Lumenfield Studio по этому вопросу.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ABOUT_PROPRESENTER_THIRD_PARTY_LICENSES_OPEN_FAILED_MESSAGE()
	{
		return "Не удалось открыть лицензионный документ стороннего производителя.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WORKSPACE_INSUFFICIENT_DISK_ERROR_title(object p0)
	{
		// Fills {0} the same way as Get_CLOUDWORKSPACE_DOWNLOAD_WORKSPACE_ERROR_title but returns
		// its own wording, so editing either text leaves the other unchanged.
		return string.Format("Не удалось загрузить {0}", p0);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_AMOUNT_name()
	{
		return "Величина";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_COLOR_BURN_name()
	{
		return "Выгорание цвета";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_SLIDE_REMOVE()
	{
		return "Удалить слайд";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSPORT_ANNOUNCEMENTS_TAB_tooltip()
	{
		return "Оповещения";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_ACTION_TYPE_CLEAR_SLIDE_SHORT_title()
	{
		return "Слайд";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_TIME_label()
	{
		return "Время";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TOOLBAR_EDITOR_INSERT_MEDIA_OBJECT_tooltip()
	{
		return "Вставить медиаобъект";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_CUSTOM_SIZE_DESCRIPTION_label()
	{
		return "Введите ширину и высоту слайда.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MESSAGES_WINDOW_TOKEN_MESSAGE_title()
	{
		return "Сообщение";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_COMMUNICATION_title()
	{
		return "Коммуникация";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_ROW_SEAT_PRESENTER_label()
	{
		return "Место ведущего";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_APPENDIX_BLOG_title()
	{
		return "Блог";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EXPORT_TO_PRODISPLAY_SUBTITLE_MULTIPLE_SLIDES_label(object p0, object p1)
	{
		// This is the only method here that takes two arguments: p0 fills {0} and p1 fills {1}, in
		// that order. For example, p0 = 2 and p1 = 15 give "2 презентации · 15 слайды". Swapping
		// the arguments would swap the numbers, and the middle dot is a literal separator.
		return string.Format("{0} презентации · {1} слайды", p0, p1);
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUD_ONBOARDING_ERROR_ALERT_title()
	{
		return "Невозможно загрузить информацию о ценах";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_FIRST_SIGN_UP_title()
	{
		return "Регистрация";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_VELREREL_title()
	{
		return "VelreRel";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_MIDI_MAP_PRESENTATION_ACTIONS_START_TIMELINE_label()
	{
		// As with the next-slide label, the colon is included so the caller can show a value right
		// after it.
		return "Запустить шкалу времени:";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DIRECTION_BOTTOM_LEFT_title()
	{
		return "Снизу слева";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APLAY_PLAYLIST_PICKER_EMPTY_title()
	{
		// The service name starts the sentence as plain text. This empty-state message takes no
		// account name or count.
		return "APlay не нашел плейлистов для этой учетной записи.";
	}

	[global::System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_DAMAGED_FILE_info()
	{
		// The file format's name is written inside the literal; no argument provides it, so the
		// same text is shown whatever file failed to open.
		return "Файл может быть поврежден или, возможно, это не файл PowerPoint.";
	}
}
