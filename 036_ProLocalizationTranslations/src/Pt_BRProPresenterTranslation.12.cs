namespace Pro.Localization.Translations;

/// <summary>
/// Brazilian Portuguese (Brazil)
/// </summary>
public partial class Pt_BRProPresenterTranslation : IProPresenterTranslation
{
    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_NAME_title()
    {
        /* Title */
        /* A1451A44-C1E1-48A9-92E2-34F5F782FBB1 */
        return "Nome";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_SERIAL_INTERFACE_label()
    {
        /* Label Text */
        /* 42ABF2BB-3B0E-4638-9609-FBF4C1ABEC62 */
        return "Interface";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_SCREEN_EDIT_STAGE_SELECTED_LAYOUT_title()
    {
        /* Title */
        /* AD5BE007-870B-4BB1-9300-E60916E28284 */
        return "Editar Layout Selecionado…";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_TEXT_INSPECTOR_LIST_label()
    {
        /* Label Text */
        /* 1D1B8772-E0D9-41FB-BFF8-69AA1B37A0C4 */
        return "Lista";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_BLEND_GRID_TEST_PATTERN_INVERT_COLORS_label()
    {
        /* Label Text */
        /* C74F79B2-8520-43A7-9D63-D53A2CC483CD */
        return "Inverter cores";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SHAPE_INSPECTOR_REPLACE_FILE_BUTTON_title()
    {
        /* Title */
        /* ED9CE8B7-25A7-485E-B8C8-E5ACFDBF660E */
        return "Substituir";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_CHANGE_ALPHA_MODE()
    {
        /* Label Text */
        /* F32F3029-898E-4643-8FFD-CFD3888CC4EE */
        return "Alterar tipo alfa";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_CONTEXT_MENU_ADD_ACTION_PROPS_title()
    {
        /* Title */
        /* F55BACCC-8954-4D99-9F08-820596CEBB92 */
        return "Suportes";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_STAGE_REMOVE_STAGE_LAYOUT()
    {
        /* Label Text */
        /* F56624BB-0ED3-41C5-9BEA-7ACA2BF16FD6 */
        return "Remover layout do palco";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_EDITOR_TEXT_LIGATURE_USE_NONE_title()
    {
        /* Title */
        /* 07A0C7F8-9D1C-4B99-91BC-97929F0906F8 */
        return "Usar Nenhum";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SCREEN_CONFIGURATION_SET_OUTPUT_DISPLAY_NAME()
    {
        /* Label Text */
        /* FA13EBD9-FEC3-40CD-8BE6-ADDEE92144BE */
        return "Definir nome de exibição de saída";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_MIDI_description()
    {
        /* Device Description */
        /* E2CE097D-E4C5-4DC9-8348-601F2108E68A */
        return "Permite o recebimento de comandos MIDI por meio de uma interface CoreMIDI.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_INSPECTOR_FOLLOWS_description(object p0, object p1)
    {
        /* Inspector Section Description */
        /* 8FACE356-F2FD-4AF4-952B-DC514E8EB341 */
        /* {0} = License Name */
        /* {1} = License Explanation */
        return string.Format("O padrão segue {0}: {1}.", p0, p1);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_DOWNLOADING_ICLOUD_mac_label()
    {
        /* Label Text */
        /* 96CCA7F8-BE80-4B6A-9ED5-98A86E9999CB */
        return "Baixando do iCloud";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EFFECT_STARS_name()
    {
        /* Effect Name */
        /* AF2C2F22-C05A-4809-B1BD-92F0226D200C */
        return "Estrelas";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROPS_WINDOW_TABLE_ROW_CLICK_TO_TRIGGER_PROP_tooltip()
    {
        /* Tooltip */
        /* CAEB691F-897D-4B6B-A2D2-8BC7D113F301 */
        return "Clique para acionar o suporte";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_LEARN_MORE_BUTTON_title()
    {
        /* Title */
        /* 27A2C12A-02B0-47A6-885F-7AC80C610741 */
        return "Saiba mais...";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_OPTIONS()
    {
        /* Label Text */
        /* F331B87A-F01E-4ED6-8C1A-555962169A6A */
        return "Definir opções de link de texto";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_PROPOSAL_WAITING_announcement()
    {
        /* Announcement */
        /* EC901273-B052-4E27-B032-1E45BFDF24E9 */
        return "A ProIntelligence precisa da sua aprovação";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_MICROSOFT_OFFICE()
    {
        /* String */
        /* 61F654D2-DA85-43BF-AFAD-E0CACBAC7E5E */
        return "Do Microsoft Office";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_SET_CROP_INSETS()
    {
        /* Label Text */
        /* FAC16F5F-8E71-4951-8219-4416F241C4C9 */
        return "Definir margens de recorte";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_TIME_DISCREPANCY_ALERT_message()
    {
        /* Message */
        /* 4B628A3F-3635-4D5B-AFDC-5DC6321487A6 */
        return "A hora atual do sistema é incompatível com a licença atual";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNIFIED_ONBOARDING_STEP_UPGRADE_title()
    {
        /* Page Title */
        /* D1B7A9A7-1216-435E-B56B-97B177F1F5AA */
        return "Atualização";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_UPCOMING_title()
    {
        /* Title */
        /* ED72239E-4122-44BF-A3DC-0F1EECE91E7E */
        return "Próximo";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DATA_LINK_TEXT_PLAYBACK_MARKER_SET_DESTINATION()
    {
        /* Label Text */
        /* DC33F867-CEF3-4629-AD2D-A694337027BF */
        return "Definir destino do marcador de reprodução vinculado";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_FLY_IN_name()
    {
        /* Name */
        /* E0F25D28-8573-4537-B1CA-54CA2F101F32 */
        return "Voar";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_COMMUNICATIONS_DEVICE_REMOVE_plural()
    {
        /* Label Text */
        /* 24E93472-716D-40EB-8383-AA883274C681 */
        return "Remover dispositivos";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LEGACY_SOURCE_CHANGED_UNAVAILABLE_title()
    {
        /* Title */
        /* 40E578BA-DCC1-4D51-8B4F-BF6C53C398C4 */
        return "O Workspace não foi atualizado novamente";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_UPDATE_CLOUD_ONLY_description()
    {
        /* Description */
        /* 2C02FAAF-48F7-4324-B540-5E6D3C08322F */
        return "O arquivo de mídia é baixado novamente quando você o torna “Disponível localmente”.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WORKSPACE_LOADING_PROGRESS_message(object p0)
    {
        /* Message */
        /* 84CC23B8-6793-4E13-BE6B-2FF2D43FCE7C */
        /* {0} = Workspace Name */
        return string.Format("Carregando “{0}”…", p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_EDIT_BUTTON_title()
    {
        /* Button Title */
        /* C23B2093-B03B-4F72-9A86-68605CAC4453 */
        return "Editar";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_NDI_DUPLICATE_NAME_body()
    {
        /* Message Text */
        /* BA524EE4-E7FE-4236-AE9F-D48155E827D3 */
        return "Use outro nome";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_FOOTER_WILL_NUMBER_label(object p0, object p1)
    {
        /* Label */
        /* 06A166DB-B6F5-4082-971D-CD0C875BB6C1 */
        /* {0} = Title */
        /* {1} = Number Title */
        return string.Format("“{0}” já existe aqui, portanto, essa exportação será criada como “{1}”", p0, p1);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SERVICE_PREFERENCES_VELREREL_ONLINE_ERROR_AUTH_PENDING_message()
    {
        /* Message */
        /* 4E812B7C-57CE-4183-A90B-639A6DD344D0 */
        return "A autorização está pendente";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_ONBOARDING_ERROR_ALERT_message()
    {
        /* Message */
        /* 0B866CF8-D510-434B-996F-7F57F1693103 */
        return "Não foi possível recuperar os detalhes do seu plano Cloud. Tente novamente ou ignore por enquanto.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_PROGRESS_CONVERTING_label(object p0)
    {
        /* Label Text */
        /* DA7C3AB7-6F1A-4BE1-9C90-84C4C1C24303 */
        /* {0} = Source File Type */
        return string.Format("Convertendo {0}", p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_STICKERS_WINDOW_RESULTS_SECTION_title()
    {
        /* Section Title */
        /* FE2B941C-057C-422D-B669-3B320DAA1531 */
        return "Resultados";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_SET_DURATION()
    {
        /* Label Text */
        /* DA38C2E3-EB2D-4FDF-8C72-A7ED9F59F77D */
        return "Definir a duração da linha do tempo";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PREFERENCES_WINDOW_title()
    {
        /* Title */
        /* 4C7A9E53-8747-4E79-9358-18376695B192 */
        return "Configurações";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_PAGE_NETWORK_LINK_ADD_MEMBER_ERROR_message()
    {
        /* Message */
        /* 40E2C5EB-6AAE-4D1B-9643-36612FBD95F3 */
        return "Não foi possível adicionar membro";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_MANAGE_CLOUD_STORAGE_button()
    {
        /* Button Title */
        /* E26BC02B-40B1-4B13-AD86-299EA2281388 */
        return "Gerenciar o armazenamento em nuvem…";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_PRESET_CLEAR_EFFECTS()
    {
        /* Label Text */
        /* A57859DE-153E-4787-9BE8-2EE4B3F77F86 */
        return "Limpar efeitos";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_DELETE_RECORDING_SCREEN_ALERT_info(object p0)
    {
        /* Informative Text */
        /* ED96EC85-767D-43B6-A2B6-4E483009841F */
        /* {0} = Recording Destinations */
        return string.Format("A sessão de captura atual inclui {0} e será interrompida com a exclusão desta tela. Tem certeza de que deseja excluir esta tela?", p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_MIDI_MAP_SELECT_AUDIO_PLAYLIST_label()
    {
        /* Label Text */
        /* ED4AC3EA-F1FC-4A3F-9AAD-BFCC7F597068 */
        return "Selecionar playlist de áudio:";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_TRIGGER_CUE_title()
    {
        /* Title */
        /* EF28F1A9-87FD-45C0-99A9-923BB363D855 */
        return "Sinal de acionamento";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_ENABLED_BUTTON_title()
    {
        /* Title */
        /* E66019C9-8E72-4B0D-8EC0-1D10F6A6DD78 */
        return "Ativado";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_LIVE_TARGET_PROPS_title()
    {
        /* Title */
        /* 930108F3-9F12-473A-A55E-EF7C6524BC34 */
        return "Adereços";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_FILL_TYPE_WEB()
    {
        /* Label Text */
        /* E8F2D95B-CFF6-4D13-B124-182960F9CD21 */
        return "Web";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_COMMUNICATIONS_DEVICE_ADD()
    {
        /* Label Text */
        /* 3FFEC061-37EA-4E83-8108-87C682B8C493 */
        return "Adicionar dispositivo";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PLAYLIST_GLOBAL_NEW_PLAYLIST_FOLDER_name()
    {
        /* Label Text */
        /* D7008E4B-169A-44CA-8149-9A33DD9A831A */
        return "Pasta sem título";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_REGISTRATION_ERROR_PIRATED_SOFTWARE_ALERT_QUIT_title()
    {
        /* Button Title */
        /* 82844C52-93F2-4E85-91D0-DF8DA4ABF853 */
        return "Sair do ProPresenter";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUDWORKSPACE_IMPORT_PROGRESS_CLOUD_MEDIA_PREPARATION_label()
    {
        /* Label Text */
        /* FD86491F-4374-4AAC-A201-282A4134993D */
        return "Preparação de mídia na nuvem";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_STATUS_label()
    {
        /* Row Title */
        /* B77DC1BC-E3DA-40DF-A89B-D1B88B614A13 */
        return "Status";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_PRESENTATION_SLIDE_INSPECTOR_VIDEO_INPUT_ACTION_HEADER_title()
    {
        /* Header Title */
        /* DA559300-6F61-4C70-98B4-63B30FE6BC08 */
        return "Ação de entrada de vídeo";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_DEVICES_DMX_MAP_START_TIMER_title()
    {
        /* Title */
        /* C67240DE-EED1-49EF-8725-A3B3F6C24841 */
        return "Iniciar um cronômetro";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_WARNING_UNRESOLVED_MEDIA_description()
    {
        /* Description */
        /* 297A06E9-652C-4D47-B9ED-BF32E2F87AAA */
        return "Aviso sobre importação";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_CORE_ERROR_UNKNOWN_FORMULA_title()
    {
        /* Label Text */
        /* 685E479C-CF9F-4E5C-AB59-D749E22AF8FC */
        return "Fórmula desconhecida";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_TO_PRODISPLAY_ERROR_UNAUTHENTICATED_message()
    {
        /* Label */
        /* 8F43DB54-7C54-4BC7-B16F-039950937841 */
        return "Faça login na sua conta do Fabrikam para exportar para o ProDisplay.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_REASON_COMES_WITH_MACOS()
    {
        /* String */
        /* 6D9B96E1-6F69-415A-8C61-EB95981C4A2B */
        return "Vem com o macOS";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RESI_UPDATE_MANAGER_INSTALL_ERROR()
    {
        /* Error Message */
        /* 200397C3-C87C-4B43-B406-24E729D37B9E */
        return "Não foi possível instalar o Resi Encoder.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EFFECTS_VARIABLE_SET_COLOR()
    {
        /* Label Text */
        /* BB8067B4-C8EE-4FC8-A2E6-0DB59F3A59F3 */
        return "Definir cor";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ONBOARDING_WELCOME_START_TRIAL_title()
    {
        /* Button Title */
        /* 54F62F55-B244-428C-A49B-DD84E4CDB4B3 */
        return "Comece um teste gratuito de 14 dias";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_QUICK_SEARCH_MULTITRACKS_CHORDS_AND_AUTOMATION_tooltip(object p0)
    {
        /* Tooltip */
        /* D18A6FA6-7FC7-4845-93E9-B5A3AE82B345 */
        /* {0} = More Info Page */
        return string.Format("As letras e os acordes estão disponíveis apenas para assinantes do ChartPro que possuam o complemento ProPresenter. Também é possível obter automação total utilizando os sinais MIDI do MultiTracks.com, que podem ser desbloqueados com uma assinatura do Cloud Pro PLUS ou superior. Acesse {0} para obter mais informações.", p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MESSAGES_WINDOW_DISMISS_OPTION_AFTER_TIME_SECONDS_title(object p0)
    {
        /* Menu Item Title */
        /* BC17B4F5-1071-4336-A82B-C2CD56B82ABA */
        /* {0} = Timeout */
        return string.Format("{0} segundos", p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_SCREENS_SHOW_KEYNOTE_desc()
    {
        /* Description */
        /* D1AFFA97-0439-481B-A7BF-3487E6C7DB94 */
        return "Exibir telas de apresentação de Keynote, mesmo quando a tela ProPresenter está ativa.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TEXT_STYLE_POPOVER_SHADOW_HEADER_label()
    {
        /* Label Text */
        /* 2034A685-B783-4756-A74E-7A88C021E5AF */
        return "Sombra";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_LIBRARY_MOVE_ITEM()
    {
        /* Label Text */
        /* D3A216A7-26A0-4B4F-9160-AE10E713D9A7 */
        return "Mover item da biblioteca";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CUE_INSPECTOR_DOWNLOAD_PROCONTENT_title()
    {
        /* Title */
        /* CD32AB5E-EB77-4482-8F75-FE6B2C587EBC */
        return "Baixar do ProContent";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_DESCRIPTION_placeholder()
    {
        /* Placeholder */
        /* 79B657F3-DBBF-4705-A2E5-17CA4C81E072 */
        return "Descrição";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GRID_ENABLED_HEADER_label()
    {
        /* Label Text */
        /* 81F48A72-FA87-4238-9BFC-F88B7CE4C173 */
        return "Grade";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TOOLBAR_EDITOR_VELREREL_LIVE_label()
    {
        /* Item Title */
        /* 8CA557CC-6636-460B-B1D4-B3DB4ABF2ED2 */
        return "VelreRel Ativo";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_RECORDING_DISK_SPACE_CRITICAL_ALERT_info()
    {
        /* Informative Text */
        /* 9DCF5FCF-4682-47F8-BEBD-880410E4D030 */
        return "A captura local foi interrompida devido a espaço insuficiente em disco.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EDITOR_GUIDELINES_ALIGNMENT_GUIDES_CENTER_GUIDES_BUTTON_title()
    {
        /* Title */
        /* A43B78A9-C5F9-4BF1-A72A-EA730F221D67 */
        return "Mostrar guias da central de objetos";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_BUILD_INSERT()
    {
        /* Label Text */
        /* 6B2B97E4-C2C1-4F26-A671-F5B7998D2694 */
        return "Inserir compilação";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PROINTELLIGENCE_HISTORY_EMPTY_message()
    {
        /* Message */
        /* 5D995AAC-DE5B-4C94-B8A5-130C401E3BD9 */
        return "Ainda não há conversas.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_EVENT_ACTION_TEST_BUTTON_title()
    {
        /* Button Title */
        /* 6443E6CB-9CF2-4774-A2A4-4C43067D5506 */
        return "Teste";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_CALENDAR_EVENT_REPLACE()
    {
        /* Label Text */
        /* 65BF8FCE-E2B3-434B-B26F-2A481EDB2B42 */
        return "Substituir evento";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_OUTPUT_HDR_FORMAT_title()
    {
        /* Title */
        /* 122A1EC6-2F0F-4F7E-AF8D-E625DC427C30 */
        return "Formato:";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_GROUPS_UNDO_REMOVE()
    {
        /* Label Text */
        /* 77350F10-4AE0-4376-A045-FE666893F9B1 */
        return "Remover grupo";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SCREEN_CONFIGURATION_HARDWARE_TAB_DEVICE_MENU_EDGE_BLEND_title()
    {
        /* Title */
        /* 11DF919F-5B98-473D-80DE-1C9258472ABA */
        return "Mesclagem de borda…";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_NETWORK_PROREMOTE_HEADER_title()
    {
        /* Title */
        /* 175CF63F-88A1-49CA-8C5D-3DA9E969AB0A */
        return "ProPresenter remoto";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_AUDIENCE_LOOK_ENABLE_PROPS()
    {
        /* Label Text */
        /* B0C4401D-1AB7-4A16-BB0F-34A00889ED57 */
        return "Ativar suportes";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_IMPORT_POWERPOINT_ERROR_LINE2_title()
    {
        /* Title */
        /* ADAE4FE1-3217-4A71-820B-CD2074179C80 */
        return "Se o problema persistir, entre em contato com nossa equipe de suporte.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_TRANSITIONS_GLOSSY_LIGHT_name()
    {
        /* Name */
        /* 42030DBD-358D-4E0A-A201-ADD02FD50D8E */
        return "Luz Brilhante";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_INPUTS_AUDIO_INPUT_MODE_ON_definition()
    {
        /* Definition */
        /* 3CADDED4-44A8-4F9F-8BC5-360CBA5D3A49 */
        return "Ativado até ser desativado manualmente";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PCO_ATTACHMENT_IMPORT_NO_LIBRARY_message()
    {
        /* Message */
        /* F4CEA5F1-420F-484F-9D66-FB12D6ED89D3 */
        return "Não há nenhuma biblioteca para importá-lo. Adicione uma biblioteca e tente fazer o download novamente.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UPDATES_UP_TO_DATE_VERSION_label(object p0)
    {
        /* Label Text */
        /* 9FC45780-E765-4D58-9296-BF495C1E5216 */
        /* {0} = Version Number */
        return string.Format("No momento, o ProPresenter {0} é a versão mais recente disponível.", p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_SWITCH_CLOUD_ONLY_button()
    {
        /* Button Title */
        /* FC63B3EE-56E5-4736-80C5-D91D7430F13E */
        return "Mudar a mídia para apenas na nuvem";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_THEME()
    {
        /* Label Text */
        /* BDAEFB73-804C-4E13-95B2-B6DD63D22FBC */
        return "Definir tema";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_MIDI_NOTE_SELECTION_FIELD_title()
    {
        /* Title */
        /* BE3D332C-6E26-4801-AE6A-12EFC0F69B15 */
        return "Nota";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_APLAY_STREAM_COVER_UNAVAILABLE_message()
    {
        /* Label */
        /* BF86A3B7-3688-464E-9629-F9B7F9DBC397 */
        return "Verifique sua conta do APlay.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_ACCOUNT_SEAT_TIER_CHANGE_FAILED_ALERT_info()
    {
        /* Informative Text */
        /* C0E736C2-98FF-4FBC-B342-6984CC9BC6D9 */
        return "Este tipo de licença não pode ser selecionado no momento. Sua licença atual não sofreu alterações.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_THEMES_MENU_RENAME_FOLDER_title()
    {
        /* Title */
        /* C1D9F39E-11A2-47C0-91F4-65FBBF0F5776 */
        return "Renomear pasta";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_DOCUMENT_PRESENTATION_TIMELINE_CUE_REMOVE()
    {
        /* Label Text */
        /* E751A648-11F6-420F-B033-8DE920903474 */
        return "Remover sinal da linha do tempo";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_SET_TIMES_TO_LOOP()
    {
        /* Label Text */
        /* C72EB92E-7019-43D4-949A-42ADEAB4206E */
        return "Definir tempos para repetir";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CAPTURE_ACTION_CAPTURE_START_ACTIVE_SETTINGS_title()
    {
        /* Title */
        /* C3C84FC3-1127-40A2-92A4-DD4E71CBB4FC */
        return "Configurações ativas";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_EXPORT_ERROR_DOCUMENT_LOAD_message()
    {
        /* Message */
        /* C65E8C34-1015-4671-A7F5-07B3142F9F0A */
        return "Ocorreu um problema ao carregar um documento para exportar";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CLOUD_COMING_SOON_PARAGRAPH_1()
    {
        /* Text */
        /* A69891BD-0A1C-4F98-B9AD-AB27C55B7A8D */
        return "Trabalhe com sua equipe de qualquer lugar com sincronização em tempo real em todos os seus dispositivos.\r\nObtenha acesso antecipado ao Cloud antes que ele seja disponibilizado para o público em geral.";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_EDITOR_TEXT_SET_BACKGROUND_INVERT()
    {
        /* Label Text */
        /* CD0CEF36-BF12-45C4-8150-7DF2CD670E67 */
        return "Definir fundo de texto invertido";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MESSAGES_MOVE_plural()
    {
        /* Label Text */
        /* BB5DB13E-4373-4F04-9143-DB5F655CF33D */
        return "Mover mensagens";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_WELCOME_WINDOW_SCREEN_CONFIG_AUDIENCE_explanation()
    {
        /* Title */
        /* BE0349F2-2F43-44A0-9AD2-6BF4FD7B44A2 */
        return "exibindo conteúdo para o público";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_FILL_TYPE_NONE()
    {
        /* Label Text */
        /* CB739555-A665-47A9-BBF8-AD5C8692A552 */
        return "Nenhum";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_MOVE_UNDO_REFUSED_message(object p0, object p1)
    {
        /* Message */
        /* CD76DFF6-FE28-462E-94B8-B4EF505CC6F1 */
        /* {0} = Source Name */
        /* {1} = Target Name */
        return string.Format("\"{0}\" não pôde ser transferido de volta para \"{1}\".", p0, p1);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_MEDIA_PROPERTIES_AUDIO_CHANNEL_SET_VOLUME()
    {
        /* Label Text */
        /* E585F466-41AC-43CA-9877-3F0833E2F19A */
        return "Definir o volume do canal de áudio";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_AUTOMATION_UNDO_BY_PROINTELLIGENCE_label(object p0)
    {
        /* Label Text */
        /* 190BE319-23B9-46DD-BD69-7D60D531A047 */
        /* {0} = Command */
        return string.Format("ProIntelligence: {0}", p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_UNDO_SLIDE_ELEMENT_REPLACE()
    {
        /* Label Text */
        /* F13118C2-4742-4DA0-B7A6-FE51B544A89C */
        return "Substituir elemento de exibição";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_CALENDAR_VIEW_SHOW_REOCCURRING_EVENTS_BUTTON_tooltip()
    {
        /* Tooltip */
        /* EF556910-88AA-4847-9B45-26C4F5A4B073 */
        return "Mostrar eventos recorrentes";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_DAMAGED_DOCUMENT_AUDIO_BIN_name()
    {
        /* Label Text */
        /* F3718E38-84BB-4959-B145-E4B16D283EBD */
        return "Caixa de Áudio";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_TYPE_CLEAR_VIDEO_INPUT_title()
    {
        /* Label Text */
        /* F54D9A13-E226-4AA9-9D41-0D97F8802C49 */
        return "Limpar entrada de vídeo";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MAIN_MENU_PRESENTATION_MENU_title()
    {
        /* Title */
        /* EA61DAB7-A149-432A-9568-97146FFEC29F */
        return "Apresentação";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_COMMUNICATION_DEVICE_DMX_title()
    {
        /* Device Name */
        /* F9814534-05FC-4BD2-B153-999FEC1E5F81 */
        return "DMX";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_LIBRARY_PLAYLIST_ITEMS_NEW_MENU_NEW_PRESENTATION_title()
    {
        /* Menu Item Title */
        /* F6B04D0B-A256-4CE8-91CA-F2F069071A7F */
        return "Nova apresentação";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_STATUS_DOWNLOADING_title()
    {
        /* Menu Item Title */
        /* FC0AE448-FD20-4A39-A4F3-FC7D0D104A84 */
        return "Baixando";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_PRESENTATION_LABEL_DIALOG_SAVE_GROUP_label()
    {
        /* Label Text */
        /* FE8F5D8D-1418-42F9-B8BA-A46AEA2C9D5C */
        return "Salvar em grupos globais";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_ACTION_PALETTE_PROP_SELECTION_FIELD_title()
    {
        /* Title */
        /* FF330004-2B59-46E6-AD05-BE8CC609FA20 */
        return "Selecione um suporte:";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_MEDIA_BEHAVIOR_DOWNLOAD_FOOTER_description(object p0)
    {
        /* Footer Description */
        /* FF6B4FAE-637A-42F3-B731-F7AD8A541C16 */
        /* {0} = Location Status */
        return string.Format("Disponível neste computador: {0}.\r\nVocê pode alterar isso mais tarde nas Configurações do Workspace.", p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SYNCED_FONTS_NOT_LOADED_label(object p0)
    {
        /* Label Text */
        /* FDE8711B-9889-4743-AF70-F9557071E1F2 */
        /* {0} = Not Loaded Fonts Count */
        return string.Format("Fontes sincronizadas que não puderam ser carregadas: {0}", p0);
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_GLOBAL_SHOW_IN_FINDER_MENU_ITEM_mac_title()
    {
        /* Menu Item Title */
        /* FF740950-467F-465A-BD46-186D697C2987 */
        return "Abrir no Finder";
    }

    [System.CodeDom.Compiler.GeneratedCode("Pro.Common.SourceGenerator", "1.0.0.0")]
    public string Get_SETTINGS_RESI_ACCOUNT_SECTION_title()
    {
        /* Title */
        /* FFC868AA-CAB0-45F7-AFC9-2004BBF5E76A */
        return "Conta";
    }
}
