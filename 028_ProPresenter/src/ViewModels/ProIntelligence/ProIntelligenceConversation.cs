/*
 * Holds one conversation's fixed id, title and update time; IsCurrent and RelativeUpdatedAtText
 * can only be set at initialization, while Busy and NeedsYou stay writable and go through the
 * inherited SetValue with their property names.
 */
using Pro.Common;
using Pro.Common.Components;
using ProPresenter.UI.ViewModels.ProIntelligence;
using System;
using System.Globalization;

namespace ProPresenter.ViewModels.ProIntelligence;

public sealed class ProIntelligenceConversation : NotifyPropertyChangedBase, IProIntelligenceConversationVM
{
    private bool _busy;
    private bool _needsYou;

    public ProIntelligenceConversation(
        string id,
        string title,
        DateTimeOffset? updatedAt)
    {
        Id = id;
        Title = title;
        UpdatedAt = updatedAt;
        // Starts as empty text unless an object initializer supplies the relative wording.
        RelativeUpdatedAtText = "";
    }

    public string Id { get; }

    public string Title { get; }

    public DateTimeOffset? UpdatedAt { get; }

    public bool IsCurrent
    {
        get;
        init;
    }

    public bool Busy
    {
        get => _busy;
        set => SetValue(nameof(Busy), ref _busy, value);
    }

    public bool NeedsYou
    {
        get => _needsYou;
        set => SetValue(nameof(NeedsYou), ref _needsYou, value);
    }

    public string RelativeUpdatedAtText
    {
        get;
        init;
    }

    /// <summary>
    /// A null UpdatedAt yields empty text; otherwise the value is shown in local time using the
    /// current culture's short date and short time pattern.
    /// </summary>
    public string UpdatedAtText => UpdatedAt?.ToLocalTime().ToString("g", CultureInfo.CurrentCulture) ?? "";

}
