using Pro.Common;
using System.CodeDom.Compiler;
using System.Collections.Immutable;

namespace Pro.Localization.Translations;

public partial class RuProPresenterTranslation: IProPresenterTranslation
{
	[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_BUILD_DELIVERY_TYPE_BY_UNDERLINE_title()
{
	return "По подчеркиваниям";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_TOOLBAR_FAILED_tooltip()
{
	return "ProIntelligence не удалось завершить работу. Откройте программу, чтобы узнать причину.";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CRASH_REPORT_FORM_HEADER_text()
{
	return "Мы сожалеем, что ProPresenter неожиданно завершил работу. Пожалуйста, отправьте отчет, чтобы помочь нам исправить проблему. Мы очень ценим вашу помощь и изучаем все отчеты, чтобы сделать ProPresenter лучше.";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LOCALWORKSPACE_WORKSPACE_DESCRIPTION_title()
{
	return "Измените рабочее пространство или вспомогательные файлы, используемые в этом экземпляре ProPresenter.";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_title()
{
	return "Привязка сети";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MASK_REMOVE_plural()
{
	return "Удалить маски";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_MASK_NEW_MASK_NAME_title()
{
	return "Маска";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_DELETED_ERROR_message(object p0)
{
	return $"Файл {p0} перемещен или удален.";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_HARDWARE_NETWORK_UDP_title()
{
	return "Сеть (UDP)";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_FUN_LINE_7()
{
	return "Попросил звукорежиссера убавить громкость. Он отказался…";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_LOGIN_title()
{
	return "Вход в MultiTracks";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_NETWORK_API_DOCUMENTATION_BUTTON_title()
{
	return "Документация по API...";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TIMERS_WINDOW_RESET_ALL_BUTTON_title()
{
	return "Сбросить все";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_CREATE_subtitle()
{
	return "Вы всегда можете импортировать старую рабочую область позже в настройках рабочей области.";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_CLOUD_PLAN_CREATE_description()
{
	return "Ваша подписка на ProPresenter включает облачное хранилище. Создайте новую рабочую область и начните её синхронизацию — файлы останутся и на этом устройстве.";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_SONGSELECT_LOGIN_BUTTON_title()
{
	return "Войти";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_CANVAS_ELEMENT_GRADIENT_SET_ANGLE()
{
	return "Задать угол градиента";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_DMX_MAP_SELECT_AUDIO_PLAYLIST_title()
{
	return "Выбрать звуковой плейлист";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_STICKERS_PREVIOUS_BUTTON_help()
{
	return "Предыдущие наклейки";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_PARTIAL_KIND_MEDIA_PLAYLISTS()
{
	return "Все плейлисты мультимедиа";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TRANSITIONS_WAVE_DISSOLVE_name()
{
	return "Наплыв волнами";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_HELP_MELVOVIO_STATUS_title()
{
	return "MelvoVio Status";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_TEXT_TICKER_RSS_TITLE_title()
{
	return "Заголовок";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_TEXT_POPOVER_MARGINS_label()
{
	return "Поля";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_LABELS_UNDO_RENAME()
{
	return "Переименовать ярлык";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_MENU_ITEM_title()
{
	return "Спросите ProIntelligence";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_MIDI_MAP_SELECT_MACRO_COLLECTION_label()
{
	return "Выбрать коллекцию макросов:";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_GROUP_title()
{
	return "Группа";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_TOOLBAR_AUDIENCE_BUTTON_label()
{
	return "Зрительный зал";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_COLOR_SWAP_name()
{
	return "Замена цвета";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_NO_SEATS_AVAILABLE_MANAGE_SEATS_title()
{
	return "Управление местами";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LOCALWORKSPACE_DUPLICATE_NEEDS_OPEN_FIRST_message(object p0)
{
	return $"«{p0}» ещё не завершил обновление до этой версии ProPresenter. Откройте его один раз, а затем снова создайте его дубликат.";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_COPY_PROGRESS_EXPORT_label()
{
	return "Копирование исходного текста";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_GLOBAL_PIXEL_UNIT()
{
	return "пикс.";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ACTION_PALETTE_HLS_STREAM_CANCEL_button()
{
	return "Отменить";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_IMPORT_PROGRESS_PERCENTAGE_label(object p0)
{
	return $"Выполнено {p0}%...";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_APPLICATION_SETTINGS_ACCOUNT_title()
{
	return "Аккаунт";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_SYNC_STATUS_OFFLINE_tooltip()
{
	return "Синхронизация не может быть завершена. Проверьте настройки сети. Если проблема не устраняется, обратитесь в службу поддержки MelvoVio.";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_HELP_REPORT_AN_ISSUE_title()
{
	return "Сообщить о проблеме...";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_SYNC_STATUS_ACTIVE_message()
{
	return "Активный";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLEAR_GROUPS_DEFAULT_NAME_title()
{
	return "Очистить группу";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CONNECTED_APPS_ERROR_APPROVAL_REQUIRED_title()
{
	return "Требуется утверждение";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_SDI_title()
{
	return "BlackMagic";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_UPDATES_MISSED_message()
{
	return "Некоторые обновления были пропущены. По завершении обработки этого запроса откройте его заново в разделе «Переписки».";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_FILL_LINK_LABEL_COLOR_title()
{
	return "Цвет ярлыка";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_MIDI_UNKNOWN_DEVICE_title()
{
	return "Неизвестное устройство";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_CANVAS_ELEMENT_SHADOW_COLOR()
{
	return "Задать цвет тени";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_PAGE_NETWORK_LINK_REMOVE_MEMBER_ALERT_title()
{
	return "Исключить участника";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_WARNING_RECENT_CHANGES_MAY_BE_MISSING_message()
{
	return "Экспорт может не включать последние изменения";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_SLIDE_DESTINATION_title()
{
	return "Назначение слайда";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEXT_TEST_PATTERN_TEXT_label()
{
	return "Отображать текст";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_TEXT_LINK_CAPTURE_title()
{
	return "Захват";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_FILL_TYPE_VIDEO()
{
	return "Видео";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_WHATSNEW_GET_STARTED_BUTTON_title()
{
	return "Начало работы";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_TIMER_DATE_FORMAT_RESET_TO_DEFAULT_title()
{
	return "Вернуть формат по умолчанию";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_PRESENTATION_PREVIOUS_SLIDE_title()
{
	return "Предыдущий слайд";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_TOOLBAR_TRUNCATE_END_title()
{
	return "Конец";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_AUDIO_ROUTING_POPOVER_CHANNEL_MAPPING_BUTTON_title()
{
	return "Назначения...";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_MENU_INSERT_SLIDE_PREVIEW_TEXT_AND_CHORDS_title()
{
	return "Текст + аккорды";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_PROMPT_placeholder()
{
	return "Обратитесь в ProIntelligence:…";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_TEXT_STYLES_SET_SHADOW_ENABLED()
{
	return "Включить тень";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ATTACH_FILE_TYPE_PROGRAM_FILE_LOG_title()
{
	return "Файл журнала программы";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROINTELLIGENCE_SUGGESTION_PLAN_PROMPT()
{
	return "Составьте плейлист на это воскресенье на основе моего плана в VelreRel";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LEGACY_MIGRATION_SHORTFALL_KIND_THEMES(object p0)
{
	return $"Темы: {p0}";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_TOOLBAR_TEXT_STYLE_BUTTON_label()
{
	return "Текст";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_TOOLBAR_GRID_VIEW_tooltip()
{
	return "Вид сетки";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LABEL_PREFERENCES_DEFAULT_GROUP_VERSE_2_title()
{
	return "Куплет 2";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_PRESENTATION_INSPECTOR_BACKGROUND_INFORMATIVE_TEXT_label()
{
	return "«Игнорировать фоновые цвета» включено в настройках экрана. Пока включено, фоновые цвета не будут отображаться на выходе.";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_SHOW_STAGE_LAYOUT_NO_STAGE_SCREENS_title()
{
	return "Нет настроенных экранов сцены";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_NUMERALS_label()
{
	return "Римские цифры";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_ACTION_TYPE_CLEAR_ANNOUNCEMENT_title()
{
	return "Убрать оповещение";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MEDIA_PROPERTIES_HLS_STREAM_SET_URL()
{
	return "Установить URL-адрес потока";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EXPORT_TO_PRODISPLAY_ERROR_DOCUMENT_UNAVAILABLE_message(object p0)
{
	return $"Не удалось загрузить «{p0}».";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRINT_OPTIONS_PRESENTATION_INFORMATION_title()
{
	return "Информация о презентации";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_MEDIA_PLAYLIST_label()
{
	return "Выбрать мультимедийный плейлист:";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_MIDI_MAP_CLEAR_SLIDE_label()
{
	return "Слайд:";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_START_CAPTURE_ERROR_label(object p0)
{
	return $"Ошибка при попытке запустить видеоконвертер. Код ошибки: {p0}";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_GRADIENT_STRETCH_TO_DOCUMENT_label()
{
	return "Использовать для градиента границы объекта";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_APP_QUIT_RESI_ABORT_UPLOAD_ALERT_title()
{
	return "Прервать отправку файлов на сервер?";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LOCALWORKSPACE_NEW_WORKSPACE_DIALOG_CREATE_button()
{
	return "Создать";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_IMPORT_PLAYLIST_SELECTOR_WINDOW_DOWNLOAD_title()
{
	return "Загрузка мультимедиа";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_RECORDING_WINDOW_BUTTON_SELECT_A_LOCATION_title()
{
	return "Выбрать каталог...";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_SERIAL_OUTPUT_DSR_title()
{
	return "DSR";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_COMMUNICATION_DEVICE_FAIRPLAY_MP70_title()
{
	return "FairPlay MP70";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_MANAGEMENT_STATUS_label()
{
	return "Медиа-менеджер";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PRESENTATION_REMOVE_REFUSED_message(object p0)
{
	return $"Файл «{p0}» не удалось удалить.";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_WELCOME_WINDOW_SETTINGS_HOUSE_OF_WORSHIP_title()
{
	return "Религиозная организация";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_APLAY_LOGIN_BUTTON_title()
{
	return "Вход";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_TRIAL_RENTAL_LICENSE_EXPIRED_message()
{
	return "Лицензия просрочена";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_MANAGER_INTERNAL_FAILURE_ALERT_info(object p0)
{
	return $"Произошел внутренний сбой в модуле управления мультимедиа ProPresenter. Ошибка\r\n: {p0}";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_FILL_LINK_VELREREL_TIME_FORMAT_FULL_ITEM_LENGTH_title()
{
	return "Полная длительность элемента";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_message(object p0)
{
	return $"Название «{p0}» содержит недопустимые символы.";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_REGISTRATION_ERROR_UNKNOWN_ALERT_info(object p0)
{
	return $"Произошла неизвестная ошибка. [{p0}]";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_WELCOME_WINDOW_APPENDIX_SOCIAL_MEDIA_label()
{
	return "Подпишитесь на нас: @propresenter";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_MIDI_MAP_AUTO_FILL_label()
{
	return "Введите начальный номер ноты для автозаполнения полей.";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_MESSAGES_ADD()
{
	return "Добавить сообщение";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MEDIA_BIN_TOOLBAR_NEW_MENU_FROM_VIDEO_INPUT_title()
{
	return "Из видеовхода";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_MESSAGE_title()
{
	return "Сообщение";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LIBRARY_PLAYLIST_ALERT_INVALID_CHARACTERS_LIBRARY_NAME_info()
{
	return "Используйте другое название.";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_DEVICES_ARTNET_SUBNET_label()
{
	return "Подсеть";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROCONTENT_DOWNLOAD_DIALOG_BACKGROUND_LOOPS_SINGULAR_title(object p0)
{
	return $"{p0} фоновый повтор";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_CHORD_PRO_NOTATION_DO_RE_MI_label()
{
	return "До, ре, ми";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_KEYMAPPING_PREFERENCES_PREDICATE_COMMAND_title()
{
	return "Команда";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNDO_DOCUMENT_CUE_APPLY_THEME()
{
	return "Применить тему";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SETTINGS_APLAY_CANCEL_LOGIN_BUTTON_title()
{
	return "Отменить";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_USER_FEEDBACK_ATTACHMENT_DOCUMENT_DATA_CONSENT_title()
{
	return "Прикрепить данные документа?";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_MAIN_MENU_APPLICATION_SETTINGS_INTEGRATIONS_title()
{
	return "Интеграции";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_CLOUDWORKSPACE_CONVERSION_WARNING_SMART_PLAYLISTS_title()
{
	return "При конвертации в облако интеллектуальные плейлисты будут преобразованы в стандартные плейлисты, а все неуправляемые медиафайлы станут управляемыми.";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_LANGUAGE_PREFERENCES_LANGUAGE_SYSTEM_DEFAULT()
{
	return "По умолчанию в системе";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_APLAY_PLAYLIST_BROWSER_SEARCH_placeholder()
{
	return "Поиск плейлистов";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_MIDI_MAP_WINDOW_title()
{
	return "MIDI-карта";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_UNIFIED_ONBOARDING_SETTING_UP_subtitle()
{
	return "Это займет всего минуту — ваше новое рабочее пространство будет готово в ближайшее время.";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_PROPS_CONTEXTUAL_MENU_MOVE_TO_title()
{
	return "Переместить в";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_SCREEN_CONFIGURATION_ALPHA_KEY_TAB_BLACKMAGIC_TYPE_EXTERNAL_KEY_label()
{
	return "Внешний";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_DEVICES_PREFERENCES_DEVICE_SETTINGS_SERIAL_HARDWARE_FLOW_CONTROL_label()
{
	return "Аппаратное управление потоком";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_EFFECT_PARAMETER_LIGHT_Y_name()
{
	return "Свет по Y";
}

[GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
public string Get_APLAY_STREAM_COVER_UNAVAILABLE_title()
{
	return "Этот товар недоступен в APlay";
}

}
