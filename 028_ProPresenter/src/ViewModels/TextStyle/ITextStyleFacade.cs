using System.Collections.Generic;
using System.ComponentModel;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels.TextStyle;

/// <summary>
/// Application-style facade that exposes the presenter-backed text style state and behaviors needed by the UI.
/// </summary>
public interface ITextStyleFacade : INotifyPropertyChanged
{
    /// <summary>
    /// Determines whether the text style popover button should be available for the current target.
    /// </summary>
    bool CanShowTextStylePopover { get; }

    /// <summary>
    /// Gets the currently effective text style from the presenter target.
    /// </summary>
    global::ProPresenter.DO.TextStyle GetCurrentTextStyle(TargetStrategy strategy);

    /// <summary>
    /// Determines whether the current presenter target can accept a copied text style.
    /// </summary>
    bool CanCopyTextStyle(TargetStrategy strategy);

    /// <summary>
    /// Gets the resolved target elements for the current text style targeting mode.
    /// </summary>
    IEnumerable<ClosedBezierPath> GetTargetElements(TargetStrategy targetStrategy);

    /// <summary>
    /// Determines whether the current text style target includes presentations that are not currently loaded into memory.
    /// </summary>
    bool HasUnloadedTargetPresentations { get; }

    /// <summary>
    /// Holds unloaded presenter resources used by the current text style target until the returned scope is disposed.
    /// </summary>
    System.IDisposable HoldTargetPresentations();

    /// <summary>
    /// Applies a template to the current presenter target.
    /// </summary>
    void ApplyTemplate(TemplateSlide template);
}
