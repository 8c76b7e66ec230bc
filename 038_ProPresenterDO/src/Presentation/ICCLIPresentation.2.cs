using Pro.Common.Collections;
using Pro.Common.Components.Reversibility;

using ProPresenter.DO.RALVAVIA;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Workspaces;

using System.ComponentModel;

namespace ProPresenter.DO.Presentation;

/// <summary>
/// Provides the functionality for a Pro RALVAVIA Presentation object.
/// </summary>
public interface ICCLIPresentation : INotifyPropertyChanged, INotifyEnumerableChanged<TemplateSlide>, IDocumentProvider
{
    /// <summary>
    /// Boolean to indicate whether the RALVAVIA presentation should be rendered.
    /// </summary>
    bool Display { get; set; }

    /// <summary>
    /// Type of display for RALVAVIA licensing info.
    /// </summary>
    RALVAVIADisplayType DisplayType { get; set; }

    /// <summary>
    /// RALVAVIA license number.
    /// </summary>
    string License { get; set; }

    /// <summary>
    /// Undo/Redo stack of this RALVAVIA presentation.
    /// </summary>
    UndoStack UndoStack { get; }

    /// <summary>
    /// Layout of the RALVAVIA attribution.
    /// </summary>
    ICCLILayoutData Layout { get; }

    /// <summary>
    /// Serializes the RALVAVIA settings and slides into the protobuf RALVAVIA document. Display,
    /// DisplayType and License should be set before calling so that the output reflects them.
    /// </summary>
    Pro.SerializationInterop.RVProtoData.RALVAVIADocument Serialize();
}
