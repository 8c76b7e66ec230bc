/*
 * Builds a dialog body with a message and two selectable cards, keep local or cloud only, for how
 * a workspace's media is handled, and passes the picked option to an optional mock service.
 * TryCreate builds the panel only when that service exists and is enabled. The caller then reads
 * Choice or calls Apply, which stores the choice under the workspace's id or only logs it when
 * there is no id. Each card wraps a radio button, and checking either radio restyles both cards. A
 * static helper finds identifiable objects and decides which media or cues can take a behavior
 * choice.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Pro.Localization;
using Pro.UI.DependencyInjection;
using Pro.UI.DialogService;
using ProPresenter.UI.ViewModels.MediaOnDemand;

namespace ProPresenter.UI.MediaOnDemand;

public sealed class MediaBehaviorChoicePanel : StackPanel
{
    /// <summary>
    /// Frozen brushes are read-only, so these static instances can be shared by every panel.
    /// </summary>
    private static readonly Brush CardFill = Freeze(new SolidColorBrush(Color.FromRgb(0x2A, 0x2A, 0x2C)));
    private static readonly Brush CardBorder = Freeze(new SolidColorBrush(Color.FromRgb(0x47, 0x47, 0x4B)));
    private static readonly Brush SelectedFill = Freeze(new SolidColorBrush(Color.FromRgb(0x22, 0x30, 0x4A)));
    private static readonly Brush Accent = Freeze(new SolidColorBrush(Color.FromRgb(0x00, 0x7A, 0xFF)));
    private static readonly Brush TitleBrush = Freeze(new SolidColorBrush(Color.FromRgb(0xEC, 0xEC, 0xEE)));
    private static readonly Brush DetailBrush = Freeze(new SolidColorBrush(Color.FromRgb(0xB4, 0xB4, 0xB9)));

    private readonly RadioButton _availableLocally;
    private readonly RadioButton _cloudOnly;
    private readonly Border _availableLocallyCard;
    private readonly Border _cloudOnlyCard;

    /// <summary>
    /// Children are added in display order: message, heading, the two cards, then the optional
    /// note.
    /// </summary>
    private MediaBehaviorChoicePanel(MessageContent content, MediaBehaviorChoiceText text)
    {
        Children.Add(content);

        Children.Add(new TextBlock
        {
            Margin = new Thickness(0, 14, 0, 0),
            FontWeight = FontWeights.SemiBold,
            Text = LocalizedStrings.Get("MEDIA_BEHAVIOR_MENU_title"),
        });

        (_availableLocallyCard, _availableLocally) = AddCard("MEDIA_BEHAVIOR_KEEP_LOCAL_title", text.AvailableLocallyDescription, "MediaBehavior.choice.availableLocally");
        (_cloudOnlyCard, _cloudOnly) = AddCard("MEDIA_BEHAVIOR_CLOUD_ONLY_title", text.CloudOnlyDescription, "MediaBehavior.choice.cloudOnly");

        if (!string.IsNullOrEmpty(text.Note))
        {
            // A muted note line under the choices.
            Children.Add(new TextBlock
            {
                Margin = new Thickness(0, 10, 0, 0),
                FontSize = 11,
                Foreground = DetailBrush,
                Text = text.Note,
                TextWrapping = TextWrapping.Wrap,
            });
        }

        // This must run after both cards and radios are assigned. Setting it raises Checked, whose
        // handler reads all four fields through RefreshCards.
        _availableLocally.IsChecked = true;
        // Styles the cards for the starting state. The cloud-only card is never checked, so the
        // Checked handler never styles it.
        RefreshCards();
    }

    /// <summary>
    /// Any value other than true on the cloud-only radio, including null, counts as KeepLocal.
    /// </summary>
    public MediaBehavior Choice => _cloudOnly.IsChecked == true ? MediaBehavior.CloudOnly : MediaBehavior.KeepLocal;

    // Null when the mock isn't enabled.
    public static MediaBehaviorChoicePanel TryCreate(Func<MessageContent> createContent, MediaBehaviorChoiceText text)
    {
        var mock = UIServiceProvider.GetOptionalService<IMediaBehaviorMock>();
        // The pattern rejects both a missing service and a disabled one. In that case
        // createContent is never called, so no message content is built.
        if (mock is not { IsEnabled: true }) return null;
        return new MediaBehaviorChoicePanel(createContent(), text);
    }

    public void Apply(object workspaceId, string workspaceName)
    {
        var mock = UIServiceProvider.GetOptionalService<IMediaBehaviorMock>();
        // Unlike TryCreate, this checks only that the service exists, not whether it is enabled.
        if (mock is null) return;

        // A null id or one whose text is empty takes the logging branch instead of storing a
        // behavior.
        var id = workspaceId?.ToString();
        if (!string.IsNullOrEmpty(id)) mock.SetWorkspaceBehavior(Choice, workspaceName, id);
        else mock.LogSelection($"workspace alert choice {Choice} for '{workspaceName}' (no cloud id yet)");
    }

    private static Brush Freeze(Brush brush)
    {
        brush.Freeze();
        return brush;
    }

    private (Border Card, RadioButton Radio) AddCard(string titleKey, string description, string automationId)
    {
        var radio = new RadioButton
        {
            GroupName = "MediaBehaviorChoice",
            VerticalAlignment = VerticalAlignment.Top,
            Margin = new Thickness(0, 2, 8, 0),
        };
        AutomationProperties.SetAutomationId(radio, automationId);
        // Checked fires only on the radio being checked. RefreshCards restyles both cards, so the
        // card that was just unchecked also returns to the plain look.
        radio.Checked += (_, _) => RefreshCards();

        var texts = new StackPanel();
        texts.Children.Add(new TextBlock
        {
            Text = LocalizedStrings.Get(titleKey),
            FontSize = 13,
            Foreground = TitleBrush,
        });
        texts.Children.Add(new TextBlock
        {
            Text = description,
            FontSize = 11,
            Foreground = DetailBrush,
            Margin = new Thickness(0, 2, 0, 0),
            TextWrapping = TextWrapping.Wrap,
        });

        // The Auto column fits the radio, and the star column gives the texts the remaining width
        // so the description can wrap.
        var grid = new Grid();
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
        Grid.SetColumn(radio, 0);
        Grid.SetColumn(texts, 1);
        grid.Children.Add(radio);
        grid.Children.Add(texts);

        var card = new Border
        {
            Margin = new Thickness(0, 8, 0, 0),
            Padding = new Thickness(12, 10, 12, 10),
            CornerRadius = new CornerRadius(8),
            BorderThickness = new Thickness(1),
            Child = grid,
            Cursor = Cursors.Hand,
        };
        // A click anywhere on the card selects its radio, which then restyles the cards through
        // the Checked handler.
        card.MouseLeftButtonUp += (_, _) => radio.IsChecked = true;

        Children.Add(card);
        return (card, radio);
    }

    private void RefreshCards()
    {
        void Style(Border card, bool selected)
        {
            // The selected card gets the accent border and tinted fill; the other card keeps the
            // plain border and fill.
            card.BorderBrush = selected ? Accent : CardBorder;
            card.Background = selected ? SelectedFill : CardFill;
        }

        Style(_availableLocallyCard, _availableLocally.IsChecked == true);
        Style(_cloudOnlyCard, _cloudOnly.IsChecked == true);
    }
}

public static class MediaBehaviorIdentity
{
    // The item itself when it is identifiable, otherwise the identifiable
    // object exposed by its Source property.
    public static Pro.Common.Components.IIdentifiable Of(object item) =>
        item as Pro.Common.Components.IIdentifiable
        ?? (item?.GetType().GetProperty("Source")?.GetValue(item) as Pro.Common.Components.IIdentifiable);

    // Streams and live video don't support a media behavior choice.
    public static bool SupportsMediaBehavior(ProPresenter.DO.Media.MediaBase media) =>
        media is not (null or ProPresenter.DO.Media.HlsStreamMedia or ProPresenter.DO.Media.LiveVideoMedia or ProPresenter.DO.Media.AudioMedia { IsStream: true });

    /// <summary>
    /// A null cue, a missing media action or a null media all end up as null media, which the
    /// overload above rejects.
    /// </summary>
    public static bool SupportsMediaBehavior(ProPresenter.DO.Cues.MediaCue cue) => SupportsMediaBehavior(cue?.MediaAction?.Media);
}
