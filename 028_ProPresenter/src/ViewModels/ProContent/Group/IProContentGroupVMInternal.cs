/*
 * Internal group contract that is also a navigation item and disposable, and that exposes its
 * underlying content group model.
 */
using System;
using ProPresenter.DO.ProContent.Model.Group;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.ProContent.Group;

namespace ProPresenter.ViewModels.ProContent.Group;

public interface IProContentGroupVMInternal
    : IProContentGroupVM,
        INavigationItem,
        IDisposable
{
    IProContentGroup Group { get; }
}
