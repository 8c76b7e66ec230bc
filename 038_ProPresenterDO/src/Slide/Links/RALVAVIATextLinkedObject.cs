/*
 * Provides a text link whose content is placeholder text generated from the RALVAVIA settings, and
 * which reports a change whenever the settings' layout data is modified. GetText returns null when
 * link data is present but the triggered slide carries no such link.
 */
#region

using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using Pro.Common.Collections;
using Pro.Localization;
using CCC = System.Diagnostics.CodeAnalysis.NotNullWhenAttribute;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;

#endregion

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// Every instance reads the same RALVAVIA settings, so all instances render alike.
/// </summary>
public class RALVAVIATextLinkedObject : LinkedTextObjectBase
{
    private readonly ProPresenter.DO.Settings.IGeneral _general;

    #region Enhanced Properties

    public override LinkedTextType LinkedTextType => LinkedTextType.RALVAVIATemplate;

    public override FormattingType FormattingType => FormattingType.None;

    /// <summary>
    /// Computed once at construction, since the label depends on no per-instance choice.
    /// </summary>
    public override string DisplayText { get; } = LocalizedStrings.Get("TEXT_LINK_RALVAVIA_title");

    #endregion

    #region (Init)

    public RALVAVIATextLinkedObject(ProPresenter.DO.Settings.IGeneral general)
    {
        _general = general;
        // The weak event subscription lets this link be collected even while the layout data keeps
        // raising DataModified.
        WeakEventManager<ProPresenter.DO.RALVAVIA.ICCLILayoutData, EventArgs>.AddHandler(
            _general.RALVAVIALayoutData,
            "DataModified",
            OnLayoutModified);
    }

    #endregion

    #region (Clone)

    /// <summary>
    /// Any two instances are render-equal, and the constant hash code agrees with that.
    /// </summary>
    public override bool RenderEquals([CCC(returnValue: true)] ILinkedTextObject? other)
        => other is RALVAVIATextLinkedObject;

    public override int GetRenderHashCode() => 0;

    /// <summary>
    /// The clone shares the same settings object.
    /// </summary>
    public override ILinkedTextObject Clone() => new RALVAVIATextLinkedObject(_general);

    #endregion

    #region ILinkedTextObject Implementation

    public override string? GetText(ILinkData? linkData)
    {
        if (linkData is not null && !TriggeredSlideIsRALVAVIA(linkData))
        {
            // A linked RALVAVIA element doesn't exist on the current slide, don't update until the RALVAVIA slide is triggered again
            return null;
        }

        // Without link data the slide check is skipped, so placeholder text is always returned.
        return RALVAVIA.RALVAVIAHelper.GeneratePlaceholderText(_general);
    }

    #endregion

    #region Serialization

    /// <summary>
    /// Nothing instance-specific is stored; an empty marker message identifies the link type.
    /// </summary>
    public override void Serialize(DataLink dataLink) => dataLink.RalvaviaText = new DataLink.Types.RALVAVIAText();

    #endregion

    #region Methods

    /// <summary>
    /// Only custom slides qualify. One closed-path element whose text link is RALVAVIA is enough.
    /// </summary>
    private static bool TriggeredSlideIsRALVAVIA(ILinkData linkData)
    {
        if (linkData.CurrentSlide is not Slide.Custom.CustomSlide slide)
        {
            return false;
        }

        return slide.Elements.AnyOf<Slide.Custom.Elements.ClosedBezierPath>(e => e.TextLink?.LinkedObject is RALVAVIATextLinkedObject);
    }

    #endregion

    /// <summary>
    /// Relays layout changes as modifications of this link.
    /// </summary>
    private void OnLayoutModified(object? sender, EventArgs e)
    {
        OnDataModified();
    }
}
