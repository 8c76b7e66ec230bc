using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;


namespace Pro.Localization.Translations;


public partial class RuProPresenterTranslation : IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_PROPERTIES_TAB_IN_POINT_label()
	{
		return "Точка входа";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GRAPHIC_FILL_VIDEO_INPUT_title()
	{
		return "Видеовход";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_VIDEO_PLAYLIST_title()
	{
		return "Выбрать мультимедийный плейлист";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_HOTKEY_DIALOG_CONFLICT_ALERT_info()
	{
		return "Эта горячая клавиша конфликтует с клавишей другой вставки. Заменить горячую клавишу?";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_ALIGN_BOTTOM_title()
	{
		return "Выровнять по нижнему элементу";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SYNCED_FONTS_NOT_SHARED_label(object p0)
	{
		return string.Format("Шрифты, не включенные в общий доступ: {0}", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_AMAZING_LIFE_INTEGRATION_description()
	{
		return "Учебная программа «The Amazing», за которую ваша церковь уже оплатила, теперь импортируется прямо в ProPresenter. Подключите свою учетную запись APlay, выберите плейлист и импортируйте его в готовом к запуску виде: потоковое видео и аудио, а также графика будут сохранены на вашем компьютере.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_DOWNGRADE_ALERT_message()
	{
		return "При установке более старой версии могут быть потеряны данные. Продолжить установку?";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_UPGRADING_COMPLETE_message()
	{
		return "Всё обновилось успешно, и ваша рабочая среда готова к запуску.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PROCONTENT_DOWNLOAD_DIALOG_PLAYLIST_title()
	{
		return "Плейлист";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_NEW_PLACEHOLDER_title()
	{
		return "Новый выход метки-заполнителя";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_SOLO_BUTTON_title()
	{
		return "С";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_TRIGGER_LAYER_FILL_title()
	{
		return "Заполнение";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_INPUT_NONE_title()
	{
		return "Нет";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_720P3010_title()
	{
		return "720p30 (10 Мбит/с)";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UPDATES_OFFER_BETA_UPDATES_info()
	{
		return "Вы используете бета-версию, но функция «Обновления бета-версий» отключена, поэтому ProPresenter не будет уведомлять вас о выходе следующей бета-версии. Включите эту функцию, и вы получите уведомление, как только она будет готова.\r\n\r\nВы можете изменить этот параметр в любое время в разделе «Настройки» > «Обновления».";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_CANVAS_ELEMENT_SET_MEDIA_FILL()
	{
		return "Задать мультимедийное заполнение";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BIBLE_SETTINGS_SLIDE_OPTIONS_IMPORT_LIBRARY_label()
	{
		return "Импортировать библиотеку";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_NETWORK_NETWORK_NAME_prompt()
	{
		return "Название сети";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_BLEND_GRID_TEST_PATTERN_title()
	{
		return "Сетка смешения";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_PROPS_label()
	{
		return "Оверлеи";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_WINDOW_STATE_NO_INPUT_title()
	{
		return "Настройки ввода отсутствуют";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_BLEND_label()
	{
		return "Смешение:";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NEW_FEATURE_CLOUD_title()
	{
		return "Облако";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_MIDI_MAP_AUTO_FILL_title()
	{
		return "Автозаполнение";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_NOT_SUBMITTED_label()
	{
		return "Отзыв не отправлен. Исправьте ошибки.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MIGRATION_WINDOW_LIBRARY_title()
	{
		return "Библиотека";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_RALVAVIA_SET_AUTHOR()
	{
		return "Задать автора";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CAPTURE_RTMP_INVALID_windows_message()
	{
		return "Для использования потоковой передачи по протоколам RTMP или HLS необходимо установить кодек H.264 или H.265. Если у вас возникли проблемы с установкой кодека, обратитесь в службу поддержки.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIO_PREFERENCES_HEADER_SDI_NDI_title()
	{
		return "SDI и NDI";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_CLEAR_label()
	{
		return "Убрать";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_CALENDAR_MENU_title()
	{
		return "Календарь";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_INVALID_FILENAME_INVALID_TRAILING_CHARACTER_message()
	{
		return "Имя файла не должно оканчиваться на пробел или точку.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_CAPTURE_TEXT_TYPE()
	{
		return "Задать тип текста для захвата";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_KEYMAPPING_PREFERENCES_VALIDATION_PLURAL_MODIFIER_RESERVED_message(object p0)
	{
		return string.Format("Модификаторы «{0}» зарезервированы для альтернатив", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_REGISTRATION_LICENSE_VERSION_DOWNLOAD_PREVIOUS_VERSION_BUTTON_title()
	{
		return "Скачать предыдущую версию";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_WHATS_CHANGED_UNMANAGED_MEDIA_message()
	{
		return "После преобразования в облако неуправляемые медиафайлы копируются в рабочую область в качестве управляемых, поэтому они не пропадут, даже если путь к исходному файлу будет изменен. Оставьте исходные файлы на месте до завершения копирования; все файлы, которые не удалось скопировать, будут указаны в списке медиафайлов, перенос которых не удался. Это может повлиять на требуемый уровень облачного хранилища — в таком случае мы автоматически переведем вас на соответствующий тарифный план. Перед начислением оплаты всегда направляется предварительное уведомление.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_ACTION_label()
	{
		return "Действие";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PROP_INSPECTOR_BACKGROUND_title()
	{
		return "Фон";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_FUN_LINE_11()
	{
		return "Подкуп СМИ кофе…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EFFECTS_REPLACE()
	{
		return "Заменить эффект";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LOCALWORKSPACE_IMPORT_WORKSPACE_ERROR_message()
	{
		return "Не удалось импортировать старую рабочую область. Исходная папка не изменилась.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_TERMS_OF_SERVICE_label(object p0, object p1)
	{
		return string.Format("Lumen Works может использовать пользовательские и системные данные для понимания вашего отзыва и улучшения наших услуг, в соответствии с нашей [Политикой конфиденциальности]({0}) и [Условиями обслуживания]({1}).", p0, p1);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RESI_STREAM_STATUS_STOP_CHECK_title()
	{
		return "Проверка при остановке";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_BITRATE_MBPS_label()
	{
		return "Мбит/с";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_PLUGIN_NOT_FOUND()
	{
		return "Конвертер Resi не найден";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_PREVIEW_TEXT_title()
	{
		return "Предпросмотр текста...";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_ERROR_FAILED_SAVING_IMAGE_message(object p0)
	{
		return string.Format("Не удается сохранить графический элемент слайда в этом расположении: {0}", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_EDITOR_TEXT_ITALIC_title()
	{
		return "Курсив";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_CUE_MOVE_plural()
	{
		return "Переместить вставки";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_STICKERS_WINDOW_title()
	{
		return "Наклейки";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_ENCODER_VALIDATION_TAKING_TIME_title()
	{
		return "Проверка настроек конвертера...";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_AUDIO_COUNTDOWN_SET_FORMAT()
	{
		return "Задать формат оставшегося времени аудио";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_PLACEHOLDER_CUSTOM_SIZE_title()
	{
		return "Пользовательский размер...";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CALENDAR_VIEW_ALERT_CHANGE_REPEAT_EVENT_title()
	{
		return "Изменение повторяющегося события";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DIGITAL_PIXELS_name()
	{
		return "Цифровые пиксели";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_FAILED_label()
	{
		return "Импорт не удался";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_UNAVAILABLE_SIGN_OUT_button()
	{
		return "Выйти";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_PRESENTATION_label()
	{
		return "Презентация";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_AUDIENCE_LOOKS_SLIDE_label()
	{
		return "Слайд";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_PRESENTATION_NEW_SLIDE_title()
	{
		return "Создать слайд";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_PLAYBACK_MARKER_ACTIONS_REMOVE_plural()
	{
		return "Удалить действия маркеров";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GRAPHIC_FILL_BACKGROUND_EFFECT_BLUR_SATURATION_title()
	{
		return "Насыщенность";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_ARTNET_NET_VERSION_label()
	{
		return "Только Art-Net 3";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_ERROR_POWERPOINT_NOT_DETECTED_info()
	{
		return "Для импорта документов PowerPoint необходим PowerPoint";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_NETWORK_PREFERENCES_NETWORK_FALLBACK_name()
	{
		return "ProPresenter";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DOCUMENT_PRESENTATION_ARRANGEMENT_ADD()
	{
		return "Добавить компоновку";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_TO_CLOUD_NETWORK_ERROR_description()
	{
		return "Для перевода рабочего пространства в облако требуется подключение к сети.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LABEL_PREFERENCES_DEFAULT_LABEL_SPOKEN_WORD_title()
	{
		return "Декламация";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LIBRARY_PLAYLIST_OUTLINE_HEADER_PLAYLIST_title()
	{
		return "Плейлист";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_DAMAGED_DOCUMENT_PLAYLIST_TEMPLATES_name()
	{
		return "Шаблоны плейлистов";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_CONVERT_WHILE_PAUSED_title()
	{
		return "Не удается перейти на облачную версию";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_ENABLE_BACKGROUND_COLOR()
	{
		return "Включить фоновый цвет экрана";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_INPUTS_VIDEO_INPUT_ADD_label()
	{
		return "Добавить видеовход";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_TEXT_ANIMATIONS_label()
	{
		return "Анимация текста";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_PREFERENCES_DURATION_TYPE_TIME_title()
	{
		return "Время";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_EDITOR_TEXT_SET_GRADIENT_STRETCH_TO_ELEMENT_BOUNDS()
	{
		return "Задать растягивание градиента текста по границам элемента";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CLOUDWORKSPACE_SYNC_STATUS_MIGRATING_message()
	{
		return "Обновление рабочей области";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_TEXT_PRESERVE_NOTES_FORMAT()
	{
		return "Сохранять формат примечаний";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_POWERPOINT_OPTIONS_IMPORT_TEXT_title()
	{
		return "Импортировать текстовые объекты как элементы слайда ProPresenter";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SET_MACRO_ICON_title()
	{
		return "Сменить значок макроса";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_EDGE_GUIDES_BUTTON_title()
	{
		return "Показывать направляющие по краю объектов";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEXT_LINK_PLAYBACK_MARKER_TIME_title()
	{
		return "Время маркера воспроизведения";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_ACCOUNT_CONFIRMATION_CODE_EXPIRED_ERROR_message()
	{
		return "Время действия кода активации истекло";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TIMECODE_POPUP_DEVICE_label()
	{
		return "Устройство";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_NO_FILE_SELECTED_label()
	{
		return "Файл не выбран";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_description()
	{
		return "Запустить таймер по индексу 1-255";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_EULA_DISAGREE_BUTTON_title()
	{
		return "Отклонить";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_HELP_DOWNLOAD_SAMPLE_CONTENT_title()
	{
		return "Скачать пример контента";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_RECORDING_WINDOW_ENCODING_VIDEO_BITRATE_label()
	{
		return "Битрейт видео:";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNIFIED_ONBOARDING_CLOUD_UNAVAILABLE_SIGNED_OUT_message()
	{
		return "Чтобы перенести рабочую среду в облако, вам необходимо войти в систему с действующей подпиской. Ваша обновленная рабочая среда готова к использованию, и вы можете перенести её в облако в любое время.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TEST_PATTERN_IDENTIFY_SCREENS_label()
	{
		return "Определить экраны";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_IMPORT_TEXT_title()
	{
		return "Импорт";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_CHORD_CHART_PREVIEW_ITEM_title()
	{
		return "Предпросмотр";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_USER_FEEDBACK_ATTACHMENT_ERROR_INTERNAL_message()
	{
		return "Внутренняя ошибка";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_ALIGN_title()
	{
		return "Выровнять";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MAIN_MENU_VIEW_STAGE_title()
	{
		return "Сцена";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MASK_INSPECTOR_NAME_placeholder()
	{
		return "Название маски";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_MEDIA_BEHAVIOR_ONBOARDING_subtitle()
	{
		return "Выберите, как этот компьютер будет обрабатывать медиафайлы из этой рабочей области после их переноса в облако. Миниатюры всегда остаются на этом компьютере.";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SCREEN_CONFIGURATION_TEST_PATTERNS_title()
	{
		return "Тест паттернов...";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_DATA_LINK_FILL_TYPE()
	{
		return "Задать тип привязки заполнения";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_FLIP_HORIZONTALLY_BUTTON_tooltip()
	{
		return "Зеркально по горизонтали";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_EDIT_SLIDE_title()
	{
		return "Редактировать слайд";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_DIRECTION_MIDDLE_CENTER_title()
	{
		return "Из центра";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_APPLY_TEMPLATE_PROGRESS_label(object p0, object p1)
	{
		return string.Format("Применение {0}: {1}", p0, p1);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EDITOR_MENU_ALIGN_RIGHT_title()
	{
		return "Выровнять по правому элементу";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_MEDIA_PROPERTIES_VIDEO_DEVICE_DISPLAY_MODE_CHANGE_REFRESH_RATE()
	{
		return "Изменить частоту обновления";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CUE_INSPECTOR_INFO_TAB_SET_TO_CURRENT_FRAME_title()
	{
		return "Установить на текущий кадр";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_SETTINGS_RESI_ENCODER_INSTALL_PLUGIN_title()
	{
		return "Установить плагин";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_CONNECTED_APPS_EXPIRY_1_YEAR_title()
	{
		return "Через год";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_UNDO_SCREEN_CONFIGURATION_SET_ALPHA_OUTPUT()
	{
		return "Изменить вывод альфа-канала";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_TRANSITIONS_SNOW_name()
	{
		return "Снег";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_EFFECT_PARAMETER_LIGHT_POSITION_name()
	{
		return "Положение света";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_LEGACY_MIGRATION_START_FRESH_PROGRESS_label()
	{
		return "Создание новой рабочей области…";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_PRESENTATION_CONTEXT_MENU_PROP_ACTION_CLEAR_title()
	{
		return "Убрать";
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_GLOBAL_INVALID_IP_ADDRESS_MULTIPLE_ERROR_info(object p0)
	{
		return string.Format("{0} — неверные IP-адреса. Введите верные IP-адреса.", p0);
	}

	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
	public string Get_WELCOME_WINDOW_MIGRATE_MEDIA_label()
	{
		return "Медиакорзина";
	}

}
