/*
 * Base class for panel view display settings, holding grouping, scrim, background, font, text
 * colour, alignment, truncation and media-action options as change-notifying properties. Each
 * setter goes through SetValue with a virtual hook that receives the old and new value. The hooks
 * do nothing here so subclasses can react, as ThumbnailViewSettings does to persist a few of them.
 * Constructors write the fields directly, so initial values raise no notifications or hooks.
 */
using System.Windows.Media;
using Pro.Common.Components;
using Pro.Text;

namespace ProPresenter.DO.PanelViewSettings;

public abstract class PanelViewSettingsBase : NotifyPropertyChangedBase, IPanelViewSettings
{
    /// <summary>
    /// Field initializers are the defaults for anything a constructor does not set: scrim items
    /// shown, black background, the shared default font at size 14, white text, truncation at the
    /// end, and the enum defaults for both alignments.
    /// </summary>
    private bool _showScrimItems = true;
    private bool _byGroups;
    private bool _useBackgroundColor;
    private Color _backgroundColor = Colors.Black;
    private FontInfo _font = RunSettings.DefaultFont;
    private int _characterSize = 14;
    private Color _textColor = Colors.White;
    private ParagraphAlignment _horizontalAlignment;
    private DocumentAlignment _verticalAlignment;
    private TruncatingMode _truncatingMode = TruncatingMode.End;
    private bool _showMediaActions;

    /// <summary>
    /// Only sets grouping and background; ShowScrimItems and all text options keep their
    /// initializers.
    /// </summary>
    protected PanelViewSettingsBase(bool byGroups, bool useBackgroundColor, Color backgroundColor)
    {
        _byGroups = byGroups;
        _useBackgroundColor = useBackgroundColor;
        _backgroundColor = backgroundColor;
    }

    /// <summary>
    /// Each subclass reports which panel view it configures.
    /// </summary>
    public abstract PanelViewType ViewType { get; }

    public bool ByGroups
    {
        get => _byGroups;
        set
        {
            // SetValue is given the hook that matches this property; the same pattern repeats in
            // every setter below.
            SetValue(nameof(ByGroups), ref _byGroups, value, OnByGroupsChanged);
        }
    }

    public bool ShowScrimItems
    {
        get => _showScrimItems;
        set
        {
            SetValue(nameof(ShowScrimItems), ref _showScrimItems, value, OnShowScrimItemsChanged);
        }
    }

    public bool UseBackgroundColor
    {
        get => _useBackgroundColor;
        set
        {
            SetValue(nameof(UseBackgroundColor), ref _useBackgroundColor, value, OnUseBackgroundColorChanged);
        }
    }

    public Color BackgroundColor
    {
        get => _backgroundColor;
        set
        {
            SetValue(nameof(BackgroundColor), ref _backgroundColor, value, OnBackgroundColorChanged);
        }
    }

    /// <summary>
    /// Always reports false and discards assignments, so it never changes or notifies.
    /// </summary>
    public bool UsePreviewColor
    {
        get => false;
        set { }
    }
    
    /// <summary>
    /// Always returns the default Color with all channels zero, and ignores assignments.
    /// </summary>
    public Color PreviewColor
    {
        get => default;
        set { }
    }

    public FontInfo Font
    {
        get => _font;
        set
        {
            SetValue(nameof(Font), ref _font, value, OnFontChanged);
        }
    }

    public int CharacterSize
    {
        get => _characterSize;
        set
        {
            SetValue(nameof(CharacterSize), ref _characterSize, value, OnCharacterSizeChanged);
        }
    }

    public Color TextColor
    {
        get => _textColor;
        set
        {
            SetValue(nameof(TextColor), ref _textColor, value, OnTextColorChanged);
        }
    }

    public ParagraphAlignment HorizontalAlignment
    {
        get => _horizontalAlignment;
        set
        {
            SetValue(nameof(HorizontalAlignment), ref _horizontalAlignment, value, OnHorizontalAlignmentChanged);
        }
    }

    public DocumentAlignment VerticalAlignment
    {
        get => _verticalAlignment;
        set
        {
            SetValue(nameof(VerticalAlignment), ref _verticalAlignment, value, OnVerticalAlignmentChanged);
        }
    }

    public TruncatingMode TruncatingMode
    {
        get => _truncatingMode;
        set
        {
            SetValue(nameof(TruncatingMode), ref _truncatingMode, value, OnTruncatingModeChanged);
        }
    }

    public bool ShowMediaActions
    {
        get => _showMediaActions;
        set
        {
            SetValue(nameof(ShowMediaActions), ref _showMediaActions, value, OnShowMediaActionsChanged);
        }
    }

    /// <summary>
    /// Chains to the three-argument constructor first, then overwrites the text and media fields
    /// directly; ShowScrimItems still cannot be set here and stays true.
    /// </summary>
    protected PanelViewSettingsBase(
        bool byGroups, bool useBackgroundColor, Color backgroundColor,
        FontInfo font, int characterSize, Color textColor, ParagraphAlignment horizontalAlignment, DocumentAlignment verticalAlignment, TruncatingMode truncatingMode,
        bool showMediaActions) : this(byGroups, useBackgroundColor, backgroundColor)
    {
        _font = font;
        _characterSize = characterSize;
        _textColor = textColor;
        _horizontalAlignment = horizontalAlignment;
        _verticalAlignment = verticalAlignment;
        _truncatingMode = truncatingMode;
        _showMediaActions = showMediaActions;
    }

    /// <summary>
    /// Empty hooks: overriding one is how a subclass reacts to a property change, receiving the old
    /// value as o and the new as n.
    /// </summary>
    protected virtual void OnByGroupsChanged(bool o, bool n) {}
    protected virtual void OnShowScrimItemsChanged(bool o, bool n) {}
    protected virtual void OnUseBackgroundColorChanged(bool o, bool n) {}
    protected virtual void OnBackgroundColorChanged(Color o, Color n) {}
    protected virtual void OnFontChanged(FontInfo o, FontInfo n) {}
    protected virtual void OnCharacterSizeChanged(int o, int n) {}
    protected virtual void OnTextColorChanged(Color o, Color n) {}
    protected virtual void OnHorizontalAlignmentChanged(ParagraphAlignment o, ParagraphAlignment n) {}
    protected virtual void OnVerticalAlignmentChanged(DocumentAlignment o, DocumentAlignment n) {}
    protected virtual void OnTruncatingModeChanged(TruncatingMode o, TruncatingMode n) {}
    protected virtual void OnShowMediaActionsChanged(bool o, bool n) {}
}
