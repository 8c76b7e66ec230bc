using Pro.Common.SourceGenerator.Attributes;
using ProPresenter.DO;
using ProPresenter.UI.PresentationView;

namespace ProPresenter.ViewModels.Presentation;

/// <summary>
/// Maps between <see cref="PanelViewType"/> and <see cref="PresentationViewType"/>.
/// </summary>
[MapEnum(typeof(PanelViewType), typeof(PresentationViewType),
    SourceToDestinationMethodName = "ToPresentationViewType",
    DestinationToSourceMethodName = "ToPanelViewType")]
public static partial class PresentationViewTypeExtensions
{
}
