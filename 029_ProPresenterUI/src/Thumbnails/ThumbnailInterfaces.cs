/*
 * Declares contracts for thumbnail drag and drop and for thumbnail views. These cover drop
 * parameters, a source listing the thumbnails on screen, and a uniform view control with index,
 * source, selection, view settings and teardown. Thumbnail controls extend the view control with
 * active and background-image flags.
 */
using System.Collections.Generic;
using ProPresenter.DO;
using ProPresenter.DO.PanelSourcing;
using Pro.SerializationInterop.RVProtoData.Analytics.MediaManagement;

namespace ProPresenter.UI.Thumbnails;

public interface IDragDropCommandParameters<out T, out I>
{
	bool Copy { get; }
	int DropIndex { get; }
	bool DroppedBefore { get; }
	bool DroppedOutside { get; }
	IEnumerable<T> Items { get; }
	I Source { get; }
	T TargetItem { get; }
}

public interface IOnScreenThumbnailSource
{
	IEnumerable<ThumbnailOnScreen> ThumbnailsOnScreen();
}

public interface IThumbnailControl : IUniformViewControl
{
	bool IsActive { get; set; }
	bool HideBackgroundImage { get; set; }
}

public interface IUniformViewControl
{
	int Index { get; set; }
	IUniformViewSource Source { get; set; }
	bool IsSelected { get; set; }
	IPanelViewSettings ViewSettings { get; set; }
	void TearDown();
}
