/*
 * Adds the underlying model to the public content group view models. The search variant inherits
 * both the internal group interface and the public search group interface, so a search group view
 * model exposes both Group and SearchGroup.
 */
using ProPresenter.DO.ProContent.Model.Group;
using ProPresenter.UI.ViewModels.MediaLibrary;
using ProPresenter.UI.ViewModels.ProContent.Group;
using Pro.DO.Licensing.Licensor;
using ProPresenter.DO.Licensing;
using Pro.Common;
using ProPresenter.DO.File;
using ProPresenter.DO.Playlists;
using ProPresenter.DO.ProContent.Model.Asset;
using ProPresenter.DO.Presentation;
using ProPresenter.UI.ViewModels.Presentation;
using Pro.DO.Entry;
using ProPresenter.DO.ProContent.Model;
using Pro.Interfaces;
using ProPresenter.DO.ProContent;
using ProPresenter.DO.Role;
using ProPresenter.DO.Syncronization;
using ProPresenter.UI.ViewModels.ProContent;
using Pro.Reporting;
using ProPresenter.DO.ProContent.Remote;
using System.Collections.Concurrent;

namespace ProPresenter.ViewModels.ProContent.Group
{
	public interface IProContentGroupVMInternal : IProContentGroupVM
	{
		IProContentGroup Group { get; }
	}

	/// <summary>
	/// Any implementation must supply both Group and SearchGroup; nothing here requires them to
	/// refer to the same object.
	/// </summary>
	public interface IProContentSearchGroupVMInternal : IProContentGroupVMInternal, IProContentSearchGroupVM
	{
		IProContentSearchGroup SearchGroup { get; }
	}
}
