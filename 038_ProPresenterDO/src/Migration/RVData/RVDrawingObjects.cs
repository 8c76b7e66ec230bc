using System;
using System.Collections.Generic;
using Pro.Common.Nullability;
using Pro.Serialization.Control;
using ProPresenter.DO.Migration.TorneLix;

namespace ProPresenter.DO.Migration.RVData;

/// <summary>
/// Corner pins for a two-screen layout, read from the LeftScreen and RightScreen child elements;
/// either one stays null when its element is absent.
/// </summary>
public class DualScreenCornerPins
{
    /// <summary>
    /// Gets or sets the left screen.
    /// </summary>
    [Child, Alias("LeftScreen", typeof(ScreenCornerPins))]
    public ScreenCornerPins LeftScreen { get; set; }

    /// <summary>
    /// Gets or sets the right screen.
    /// </summary>
    [Child, Alias("RightScreen", typeof(ScreenCornerPins))]
    public ScreenCornerPins RightScreen { get; set; }
}

/// <summary>
/// A capture device as stored in the old live-video preferences: the device name and the index of
/// its selected mode. Setters are internal, so only this assembly fills these in.
/// </summary>
public class InputDevice
{
    /// <summary>
    /// Gets the name of the device.
    /// </summary>
    [Child, Alias("DeviceName", typeof(string))]
    public string DeviceName { get; internal set; }

    /// <summary>
    /// Gets the mode index.
    /// </summary>
    [Child, Alias("ModeIndex", typeof(int))]
    public int ModeIndex { get; internal set; }
}

/// <summary>
/// One key/value entry of a timer dictionary. Both sides are read as plain strings, whatever the
/// element held.
/// </summary>
public class KeyValueOfstringanyType
{
    /// <summary>
    /// Gets or sets the key.
    /// </summary>
    [Child, Alias("Key", typeof(string))]
    public string Key { get; set; }

    /// <summary>
    /// Gets or sets the value.
    /// </summary>
    [Child, Alias("Value", typeof(string))]
    public string Value { get; set; }
}

/// <summary>
/// One stored message. Duration is kept as the raw string from the file and is not parsed here.
/// </summary>
public class RVAnnouncement
{
    /// <summary>
    /// Gets or sets the duration.
    /// </summary>
    [Child, Alias("Duration", typeof(string))]
    public string Duration { get; set; }

    /// <summary>
    /// Gets or sets the message body.
    /// </summary>
    [Child, Alias("MessageBody", typeof(string))]
    public string MessageBody { get; set; }

    /// <summary>
    /// Gets or sets the message identifier.
    /// </summary>
    [Child, Alias("MessageId", typeof(Guid))]
    public Guid MessageId { get; set; }

    /// <summary>
    /// Gets or sets the message title.
    /// </summary>
    [Child, Alias("MessageTitle", typeof(string))]
    public string MessageTitle { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether [visible on network].
    /// </summary>
    [Child, Alias("VisibleOnNetwork", typeof(bool))]
    public bool VisibleOnNetwork { get; set; }

    /// <summary>
    /// Gets or sets the placeholders.
    /// </summary>
    [Collection, Alias("Placeholders", typeof(RVPlaceholder))]
    public List<RVPlaceholder> Placeholders { get; set; }

    /// <summary>
    /// Gets or sets the message template.
    /// </summary>
    [Child, Alias("MessageTemplate", typeof(RVMessageTemplate))]
    public RVMessageTemplate MessageTemplate { get; set; }
}

/// <summary>
/// Root of an old message file: the shared field definitions and the messages that use them. Each
/// list is null when its element is missing.
/// </summary>
public class RVAnnouncementDocument
{
    /// <summary>
    /// Gets or sets the fields.
    /// </summary>
    [Collection, Alias("Fields", typeof(RVPlaceholder))]
    public List<RVPlaceholder> Fields { get; set; }

    /// <summary>
    /// Gets or sets the messages.
    /// </summary>
    [Collection, Alias("Messages", typeof(RVAnnouncement))]
    public List<RVAnnouncement> Messages { get; set; }
}

public class RVCCLIPresentation
{
    /// <summary>
    /// Gets or sets the copyright text template.
    /// </summary>
    [Trait]
    public string CopyrightTextTemplate { get; set; }
}

/// <summary>
/// A group or slide label with its hot key and color, all kept as raw strings until Deconstruct
/// converts them.
/// </summary>
public class RVColoredLabel
{
    /// <summary>
    /// Gets the hot key value.
    /// </summary>
    [Child, Alias("HotKeyValue", typeof(string))]
    public string HotKeyValue { get; internal set; }

    /// <summary>
    /// Gets the identifier.
    /// </summary>
    [Child, Alias("ID", typeof(Guid))]
    public Guid ID { get; internal set; }

    /// <summary>
    /// Gets the label.
    /// </summary>
    [Child, Alias("Label", typeof(string))]
    public string Label { get; internal set; }

    /// <summary>
    /// Gets the label color value.
    /// </summary>
    [Child, Alias("LabelColorValue", typeof(string))]
    public string LabelColorValue { get; internal set; }

    /// <summary>
    /// Performs a deconstruction for an object.
    /// </summary>
    /// <param name="text">The parameter for the text.</param>
    /// <param name="color">The parameter for the color.</param>
    /// <param name="key">The parameter for the key.</param>
    public void Deconstruct(out string text, out System.Windows.Media.Color color, out System.Windows.Input.Key key)
    {
        // KeyConverter resolves the stored hot key text to a WPF Key.
        var keyConverter = new System.Windows.Input.KeyConverter();
        // A null hot key is passed to the converter as an empty string.
        var convertedKey = (System.Windows.Input.Key?)keyConverter.ConvertFromString(HotKeyValue ?? string.Empty);

        // The cast to Key? yields null when the converter returns null, and that case throws here,
        // so a label with no usable key never deconstructs.
        convertedKey.ThrowWhenNull(nameof(convertedKey));
        key = convertedKey!.Value;
        // A missing label becomes an empty string, while key and color get no such fallback.
        text = Label ?? string.Empty;
        // LabelColorValue is handed straight to ColorConverter, so the stored color text must be
        // in a form it accepts or this line throws.
        color = (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString(LabelColorValue);
    }
}

/// <summary>
/// Reference from a message to its template. UUID is kept as a string trait, not parsed as a Guid.
/// </summary>
public class RVMessageTemplate
{
    /// <summary>
    /// Gets or sets the uuid.
    /// </summary>
    [Trait]
    public string UUID { get; set; }
}

/// <summary>
/// One named multi-screen setup with template ids for the left, center and right screens. The
/// screen positions stay raw strings and are not mapped to an enum.
/// </summary>
public class RVMultiScreenConfiguration
{
    /// <summary>
    /// Gets the center screen template identifier.
    /// </summary>
    [Child, Alias("CenterScreenTemplateId", typeof(Guid))]
    public Guid CenterScreenTemplateId { get; internal set; }

    /// <summary>
    /// Gets the identifier.
    /// </summary>
    [Child, Alias("ID", typeof(Guid))]
    public Guid ID { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether this instance is background tiled.
    /// </summary>
    [Child, Alias("IsBackgroundTiled", typeof(bool))]
    public bool IsBackgroundTiled { get; internal set; }

    /// <summary>
    /// Gets the left screen template identifier.
    /// </summary>
    [Child, Alias("LeftScreenTemplateId", typeof(Guid))]
    public Guid LeftScreenTemplateId { get; internal set; }

    /// <summary>
    /// Gets the live video screen position.
    /// </summary>
    [Child, Alias("LiveVideoScreenPosition", typeof(string))]
    public string LiveVideoScreenPosition { get; internal set; }

    /// <summary>
    /// Gets the name.
    /// </summary>
    [Child, Alias("Name", typeof(string))]
    public string Name { get; internal set; }

    /// <summary>
    /// Gets the prop screen position.
    /// </summary>
    [Child, Alias("PropScreenPosition", typeof(string))]
    public string PropScreenPosition { get; internal set; }

    /// <summary>
    /// Gets the right screen template identifier.
    /// </summary>
    [Child, Alias("RightScreenTemplateId", typeof(Guid))]
    public Guid RightScreenTemplateId { get; internal set; }

    /// <summary>
    /// Gets the slide screen position.
    /// </summary>
    [Child, Alias("SlideScreenPosition", typeof(string))]
    public string SlideScreenPosition { get; internal set; }

    /// <summary>
    /// Gets the video image screen position.
    /// </summary>
    [Child, Alias("VideoImageScreenPosition", typeof(string))]
    public string VideoImageScreenPosition { get; internal set; }
}

/// <summary>
/// A named palette color. Color uses the same ScreenColor type that the display preferences read.
/// </summary>
public class RVNamedColor
{
    /// <summary>
    /// Gets or sets the color.
    /// </summary>
    [Child, Alias("Color", typeof(ScreenColor))]
    public ScreenColor Color { get; set; }

    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    [Child, Alias("Name", typeof(string))]
    public string Name { get; set; }
}

/// <summary>
/// A field definition or value in a message. TimeFormat, Meridiem, OverRun, TimerType, EndTime and
/// TimerValueDictionary are Optional, so they keep their defaults (null or false) when absent.
/// </summary>
public class RVPlaceholder
{
    /// <summary>
    /// Gets or sets the field identifier.
    /// </summary>
    [Child, Alias("FieldId", typeof(Guid))]
    public Guid FieldId { get; set; }

    /// <summary>
    /// Gets or sets the name of the field.
    /// </summary>
    [Child, Alias("FieldName", typeof(string))]
    public string FieldName { get; set; }

    /// <summary>
    /// Gets or sets the field value.
    /// </summary>
    [Child, Alias("FieldValue", typeof(string))]
    public string FieldValue { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is clock.
    /// </summary>
    [Child, Alias("IsClock", typeof(bool))]
    public bool IsClock { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is timer.
    /// </summary>
    [Child, Alias("IsTimer", typeof(bool))]
    public bool IsTimer { get; set; }

    /// <summary>
    /// Gets or sets the type of the placeholder.
    /// </summary>
    [Child, Alias("PlaceholderType", typeof(string))]
    public string PlaceholderType { get; set; }

    /// <summary>
    /// Gets or sets the time format.
    /// </summary>
    [Child, Optional, Alias("TimeFormat", typeof(string))]
    public string TimeFormat { get; set; }

    /// <summary>
    /// Gets or sets the meridiem.
    /// </summary>
    [Child, Optional, Alias("Meridiem", typeof(string))]
    public string Meridiem { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether [over run].
    /// </summary>
    [Child, Optional, Alias("OverRun", typeof(bool))]
    public bool OverRun { get; set; }

    /// <summary>
    /// Gets or sets the type of the timer.
    /// </summary>
    [Child, Optional, Alias("TimerType", typeof(string))]
    public string TimerType { get; set; }

    /// <summary>
    /// Gets or sets the end time.
    /// </summary>
    [Child, Optional, Alias("EndTime", typeof(string))]
    public string EndTime { get; set; }

    /// <summary>
    /// Gets or sets the timer value dictionary.
    /// </summary>
    [Collection, Optional, Alias("TimerValueDictionary", typeof(KeyValueOfstringanyType))]
    public List<KeyValueOfstringanyType> TimerValueDictionary { get; set; }
}

/// <summary>
/// Holds the same field data as RVPlaceholder, but as a WPF Control with plain properties and no
/// serialization attributes.
/// </summary>
public class RVPlaceholderItem : System.Windows.Controls.Control
{
    /// <summary>
    /// Gets or sets the name of the field.
    /// </summary>
    public string FieldName { get; set; }

    /// <summary>
    /// Gets or sets the object identifier.
    /// </summary>
    public Guid ObjectId { get; set; }

    /// <summary>
    /// Gets or sets the message field value.
    /// </summary>
    public string MessageFieldValue { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is timer.
    /// </summary>
    public bool IsTimer { get; set; }

    /// <summary>
    /// Gets or sets a value indicating whether this instance is clock.
    /// </summary>
    public bool IsClock { get; set; }
}

public class RVPreferencesAdvanced
{
    /// <summary>
    /// Raw text of the scale behaviors as read from the file. A null value is returned as an empty
    /// string by the getters.
    /// </summary>
    private string _backgroundScaleBehaviorStr;
    private string _foregroundScaleBehaviorStr;

    /// <summary>
    /// Gets the audio channels.
    /// </summary>
    [Child, Alias("AudioChannels", typeof(int))]
    public int AudioChannels { get; internal set; }

    /// <summary>
    /// Gets the audio delay.
    /// </summary>
    [Child, Alias("AudioDelay", typeof(int))]
    public int AudioDelay { get; internal set; }

    /// <summary>
    /// Gets the background scale behavior string.
    /// </summary>
    [Child, Alias("BackgroundScaleBehavior", typeof(string))]
    public string BackgroundScaleBehaviorStr
    {
        // A null stored value reads back as an empty string, never null.
        get => _backgroundScaleBehaviorStr ?? string.Empty;
        internal set
        {
            // The raw text is stored first so it survives even when it does not parse.
            _backgroundScaleBehaviorStr = value;

            // Text that does not name a ScaleBehavior member leaves BackgroundScaleBehavior
            // unchanged, which on a new instance is the enum's default value.
            if (Enum.TryParse(_backgroundScaleBehaviorStr, out Pro.ssAPI.ScaleBehavior behavior))
            {
                BackgroundScaleBehavior = behavior;
            }
        }
    }

    /// <summary>
    /// Gets the background scale behavior.
    /// </summary>
    public Pro.ssAPI.ScaleBehavior BackgroundScaleBehavior { get; private set; }

    /// <summary>
    /// Gets the foreground scale behavior string.
    /// </summary>
    [Child, Alias("ForegroundScaleBehavior", typeof(string))]
    public string ForegroundScaleBehaviorStr
    {
        // A null stored value reads back as an empty string, never null.
        get => _foregroundScaleBehaviorStr ?? string.Empty;
        internal set
        {
            // The raw text is stored first so it survives even when it does not parse.
            _foregroundScaleBehaviorStr = value;

            // Text that does not parse leaves ForegroundScaleBehavior at its earlier value, so a
            // later bad value never resets one that was already parsed.
            if (Enum.TryParse(_foregroundScaleBehaviorStr, out Pro.ssAPI.ScaleBehavior behavior))
            {
                ForegroundScaleBehavior = behavior;
            }
        }
    }

    /// <summary>
    /// Gets the foreground scale behavior.
    /// </summary>
    public Pro.ssAPI.ScaleBehavior ForegroundScaleBehavior { get; private set; }

    /// <summary>
    /// Gets a value indicating whether this instance is anamorphic output enabled.
    /// </summary>
    [Child, Alias("IsAnamorphicOutputEnabled", typeof(bool))]
    public bool IsAnamorphicOutputEnabled { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether [key click suppress video].
    /// </summary>
    [Child, Alias("KeyClickSuppressVideo", typeof(bool))]
    public bool KeyClickSuppressVideo { get; internal set; }
}

/// <summary>
/// Display preferences. Several members keep the raw value and also derive a typed one from it as
/// the value is set.
/// </summary>
public class RVPreferencesDisplay
{
    /// <summary>
    /// Starts empty rather than null, so ScreenPositionStr reads as empty until the file sets it.
    /// </summary>
    private string _screenPositionStr = string.Empty;
    /// <summary>
    /// Kept so ScreenBg returns the object as read while ScreenColor holds the WPF color derived
    /// from it.
    /// </summary>
    private ScreenColor _screenColor;

    /// <summary>
    /// Gets a value indicating whether [enable stage display].
    /// </summary>
    [Child, Alias("EnableStageDisplay", typeof(bool))]
    public bool EnableStageDisplay { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether this instance is corner pinning enabled.
    /// </summary>
    [Child, Alias("IsCornerPinningEnabled", typeof(bool))]
    public bool IsCornerPinningEnabled { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether this instance is exit screen primary.
    /// </summary>
    [Child, Alias("IsExitScreenPrimary", typeof(bool))]
    public bool IsExitScreenPrimary { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether this instance is only single screen available.
    /// </summary>
    [Child, Alias("IsOnlySingleScreenAvailable", typeof(bool))]
    public bool IsOnlySingleScreenAvailable { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether [output at top most window layer].
    /// </summary>
    [Child, Alias("OutputAtTopMostWindowLayer", typeof(bool))]
    public bool OutputAtTopMostWindowLayer { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether [scale presentation to output].
    /// </summary>
    [Child, Alias("ScalePresentationToOutput", typeof(bool))]
    public bool ScalePresentationToOutput { get; internal set; }

    /// <summary>
    /// Gets the screen height.
    /// </summary>
    [Child, Alias("ScreenHeight", typeof(int))]
    public int ScreenHeight { get; internal set; }

    /// <summary>
    /// Gets the screen width.
    /// </summary>
    [Child, Alias("ScreenWidth", typeof(int))]
    public int ScreenWidth { get; internal set; }

    /// <summary>
    /// Gets the size of the screen.
    /// </summary>
    /// <value>
    /// The size of the screen.
    /// </value>
    public Pro.Common.Mathematics.Vector2<int> ScreenSize => new(ScreenWidth, ScreenHeight);

    /// <summary>
    /// Gets the screen position.
    /// </summary>
    [Child, Alias("ScreenPosition", typeof(string))]
    public string ScreenPositionStr
    {
        // Unlike the scale behavior strings, this returns the value as it was set, so an explicit
        // null comes back as null.
        get => _screenPositionStr;
        internal set
        {
            // The raw text is stored first so it survives even when it does not parse.
            _screenPositionStr = value;

            // Unparsable or null text leaves ScreenPosition at its earlier value, which is the
            // enum default if nothing parsed before.
            if (Enum.TryParse(_screenPositionStr, out ScreenPosition pos))
            {
                ScreenPosition = pos;
            }
        }
    }

    /// <summary>
    /// Gets the screen position.
    /// </summary>
    public ScreenPosition ScreenPosition { get; private set; }

    /// <summary>
    /// Gets or sets a value indicating whether [show output at launch].
    /// </summary>
    [Child, Alias("ShowOutputAtLaunch", typeof(bool))]
    public bool ShowOutputAtLaunch { get; set; }

    /// <summary>
    /// Gets or sets the index of the selected screen.
    /// </summary>
    [Child, Alias("SelectedScreen", typeof(int))]
    public int SelectedScreen { get; set; }

    /// <summary>
    /// Gets or sets the index of the stage display screen.
    /// </summary>
    [Child, Alias("StageDisplayScreen", typeof(int))]
    public int StageDisplayScreen { get; set; }

    /// <summary>
    /// Gets the screen background settings.
    /// </summary>
    [Child, Alias("ScreenColor", typeof(ScreenColor))]
    public ScreenColor ScreenBg
    {
        // Returns the object as read. ScreenColor is the converted form.
        get => _screenColor;
        internal set
        {
            // The object is stored first, whether or not it is null.
            _screenColor = value;
            // A null color keeps the earlier ScreenColor, which on a new instance is the default
            // (all channels zero).
            if (_screenColor != null)
            {
                // The channels are copied in ARGB order.
                ScreenColor = System.Windows.Media.Color.FromArgb(_screenColor.A, _screenColor.R, _screenColor.G, _screenColor.B);
            }
        }
    }

    /// <summary>
    /// Gets the screen color.
    /// </summary>
    public System.Windows.Media.Color ScreenColor { get; private set; }

    /// <summary>
    /// Gets the single screen corner pins.
    /// </summary>
    [Child, Alias("SingleScreenCornerPins", typeof(SingleScreenCornerPins))]
    public SingleScreenCornerPins SingleScreenCornerPins { get; internal set; }

    /// <summary>
    /// Gets the dual screen corner pins.
    /// </summary>
    [Child, Alias("DualScreenCornerPins", typeof(DualScreenCornerPins))]
    public DualScreenCornerPins DualScreenCornerPins { get; internal set; }

    /// <summary>
    /// Gets the triple screen corner pins.
    /// </summary>
    [Child, Alias("TripleScreenCornerPins", typeof(TripleScreenCornerPins))]
    public TripleScreenCornerPins TripleScreenCornerPins { get; internal set; }
}

/// <summary>
/// Edge-blend preferences, kept as read. No range checks are made on gamma, intensity, black level,
/// radius or ratio, so a zero or negative value passes through.
/// </summary>
public class RVPreferencesEdgeBlend
{
    /// <summary>
    /// Gets the blend mode.
    /// </summary>
    [Child, Alias("BlendMode", typeof(int))]
    public int BlendMode { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether [center circle].
    /// </summary>
    [Child, Alias("CenterCircle", typeof(bool))]
    public bool CenterCircle { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether [center lines].
    /// </summary>
    [Child, Alias("CenterLines", typeof(bool))]
    public bool CenterLines { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether [enable edge blending].
    /// </summary>
    [Child, Alias("EnableEdgeBlending", typeof(bool))]
    public bool EnableEdgeBlending { get; internal set; }

    /// <summary>
    /// Gets the gamma.
    /// </summary>
    [Child, Alias("Gamma", typeof(double))]
    public double Gamma { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether [grid overlay].
    /// </summary>
    [Child, Alias("GridOverlay", typeof(bool))]
    public bool GridOverlay { get; internal set; }

    /// <summary>
    /// Gets the size of the grid text.
    /// </summary>
    [Child, Alias("GridSizeText", typeof(int))]
    public int GridSizeText { get; internal set; }

    /// <summary>
    /// Gets the intensity.
    /// </summary>
    [Child, Alias("Intensity", typeof(int))]
    public int Intensity { get; internal set; }

    /// <summary>
    /// Gets the minimum black level.
    /// </summary>
    [Child, Alias("MinBlackLevel", typeof(int))]
    public int MinBlackLevel { get; internal set; }

    /// <summary>
    /// Gets the number of projectors.
    /// </summary>
    [Child, Alias("NumberOfProjectors", typeof(int))]
    public int NumberOfProjectors { get; internal set; }

    /// <summary>
    /// Gets the radius.
    /// </summary>
    [Child, Alias("Radius", typeof(int))]
    public int Radius { get; internal set; }

    /// <summary>
    /// Gets the height of the screen ratio.
    /// </summary>
    [Child, Alias("ScreenRatioHeight", typeof(int))]
    public int ScreenRatioHeight { get; internal set; }

    /// <summary>
    /// Gets the width of the screen ratio.
    /// </summary>
    [Child, Alias("ScreenRatioWidth", typeof(int))]
    public int ScreenRatioWidth { get; internal set; }
}

/// <summary>
/// Label preferences. The group and slide lists hold RVColoredLabel items, which still need
/// Deconstruct to produce a Key and a Color. The ColorPallette name must match the element name in
/// the file.
/// </summary>
public class RVPreferencesLabels
{
    /// <summary>
    /// Gets the color pallette.
    /// </summary>
    [Collection, Alias("ColorPallette", typeof(RVNamedColor))]
    public List<RVNamedColor> ColorPallette { get; internal set; }

    /// <summary>
    /// Gets the group changed identifier.
    /// </summary>
    [Child, Alias("GroupChangedID", typeof(Guid))]
    public Guid GroupChangedID { get; internal set; }

    /// <summary>
    /// Gets the group hot key changed.
    /// </summary>
    [Child, Alias("GroupHotKeyChanged", typeof(string))]
    public string GroupHotKeyChanged { get; internal set; }

    /// <summary>
    /// Gets the group labels.
    /// </summary>
    [Collection, Alias("GroupLabels", typeof(RVColoredLabel))]
    public List<RVColoredLabel> GroupLabels { get; internal set; }

    /// <summary>
    /// Gets the slide labels.
    /// </summary>
    [Collection, Alias("SlideLabels", typeof(RVColoredLabel))]
    public List<RVColoredLabel> SlideLabels { get; internal set; }
}

/// <summary>
/// Live-video preferences. Each device is null when its element is missing.
/// </summary>
public class RVPreferencesLiveVideo
{
    /// <summary>
    /// Gets a value indicating whether [preserve aspect ratio].
    /// </summary>
    [Child, Alias("PreserveAspectRatio", typeof(bool))]
    public bool PreserveAspectRatio { get; internal set; }

    /// <summary>
    /// Gets the selected ss audio input device.
    /// </summary>
    [Child, Alias("SelectedSSAudioInputDevice", typeof(InputDevice))]
    public InputDevice SelectedSSAudioInputDevice { get; internal set; }

    /// <summary>
    /// Gets the selected ss video input device.
    /// </summary>
    [Child, Alias("SelectedSSVideoInputDevice", typeof(InputDevice))]
    public InputDevice SelectedSSVideoInputDevice { get; internal set; }
}

/// <summary>
/// SelectedConfigurationIndex is read as stored and is not checked against the size of
/// Configurations.
/// </summary>
public class RVPreferencesMultiScreen
{
    /// <summary>
    /// Gets the configurations.
    /// </summary>
    [Collection, Alias("Configurations", typeof(RVMultiScreenConfiguration))]
    public List<RVMultiScreenConfiguration> Configurations { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether this instance is multiscreen enabled.
    /// </summary>
    [Child, Alias("IsMultiScreenEnabled", typeof(bool))]
    public bool IsMultiScreenEnabled { get; internal set; }

    /// <summary>
    /// Gets the index of the selected configuration.
    /// </summary>
    [Child, Alias("SelectedConfigurationIndex", typeof(int))]
    public int SelectedConfigurationIndex { get; internal set; }

    /// <summary>
    /// Gets the selected multi screen layout.
    /// </summary>
    [Child, Alias("SelectedMultiScreenLayout", typeof(string))]
    public string SelectedMultiScreenLayout { get; internal set; }
}

/// <summary>
/// Network preferences as read. The plan modes and document modes stay strings, and the port
/// numbers are not range-checked.
/// </summary>
public class RVPreferencesNetwork
{
    /// <summary>
    /// Gets the type of the check plan updates mode.
    /// </summary>
    [Child, Alias("CheckPlanUpdatesMode", typeof(string))]
    public string CheckPlanUpdatesMode { get; internal set; }

    /// <summary>
    /// Gets the download documents mode.
    /// </summary>
    [Child, Alias("DownloadDocumentsMode", typeof(string))]
    public string DownloadDocumentsMode { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether this instance is controller mode enabled.
    /// </summary>
    [Child, Alias("IsControllerModeEnabled", typeof(bool))]
    public bool IsControllerModeEnabled { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether this instance is master control enabled.
    /// </summary>
    [Child, Alias("IsMasterControlEnabled", typeof(bool))]
    public bool IsMasterControlEnabled { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether this instance is observer mode enabled.
    /// </summary>
    [Child, Alias("IsObserverModeEnabled", typeof(bool))]
    public bool IsObserverModeEnabled { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether this instance is pro network enabled.
    /// </summary>
    [Child, Alias("IsProNetworkEnabled", typeof(bool))]
    public bool IsProNetworkEnabled { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether this instance is pro remote enabled.
    /// </summary>
    [Child, Alias("IsProRemoteEnabled", typeof(bool))]
    public bool IsProRemoteEnabled { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether this instance is send slides enabled.
    /// </summary>
    [Child, Alias("IsSendSlidesEnabled", typeof(bool))]
    public bool IsSendSlidesEnabled { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether [make arrangements from seq].
    /// </summary>
    [Child, Alias("MakeArrangementsFromSeq", typeof(bool))]
    public bool MakeArrangementsFromSeq { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether [match songs in library].
    /// </summary>
    [Child, Alias("MatchSongsInLibrary", typeof(bool))]
    public bool MatchSongsInLibrary { get; internal set; }

    /// <summary>
    /// Gets the name of the pro network.
    /// </summary>
    [Child, Alias("ProNetworkName", typeof(string))]
    public string ProNetworkName { get; internal set; }

    /// <summary>
    /// Gets the pro network port.
    /// </summary>
    [Child, Alias("ProNetworkPort", typeof(int))]
    public int ProNetworkPort { get; internal set; }

    /// <summary>
    /// Gets the pro remote controller password.
    /// </summary>
    [Child, Alias("ProRemoteControllerPassword", typeof(string))]
    public string ProRemoteControllerPassword { get; internal set; }

    /// <summary>
    /// Gets the pro remote observer password.
    /// </summary>
    [Child, Alias("ProRemoteObserverPassword", typeof(string))]
    public string ProRemoteObserverPassword { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether [remote stage display enable].
    /// </summary>
    [Child, Alias("RemoteStageDisplayEnable", typeof(bool))]
    public bool RemoteStageDisplayEnable { get; internal set; }

    /// <summary>
    /// Gets the remote stage display password.
    /// </summary>
    [Child, Alias("RemoteStageDisplayPassword", typeof(string))]
    public string RemoteStageDisplayPassword { get; internal set; }

    /// <summary>
    /// Gets the remote stage display port.
    /// </summary>
    [Child, Alias("RemoteStageDisplayPort", typeof(int))]
    public int RemoteStageDisplayPort { get; internal set; }

    /// <summary>
    /// Gets the name of the send slides.
    /// </summary>
    [Child, Alias("SendSlidesName", typeof(string))]
    public string SendSlidesName { get; internal set; }

    /// <summary>
    /// Gets the send slides port.
    /// </summary>
    [Child, Alias("SendSlidesPort", typeof(int))]
    public int SendSlidesPort { get; internal set; }

    /// <summary>
    /// Gets a value indicating whether [show historical plans].
    /// </summary>
    [Child, Alias("ShowHistoricalPlans", typeof(bool))]
    public bool ShowHistoricalPlans { get; internal set; }

    /// <summary>
    /// Gets the upload documents mode.
    /// </summary>
    [Child, Alias("UploadDocumentsMode", typeof(string))]
    public string UploadDocumentsMode { get; internal set; }
}
