/*
 * Describes an export of presentations in one chosen format and counts its items at construction.
 * ItemCount is one per presentation plus, for every option but Bundle, one per media item that
 * PresentationHelper.FindMedia reports.
 */
using System.Collections.Generic;
using System.Linq;
using Pro.Common.Collections;
using Pro.Common.Components;
using ProPresenter.DO.Presentation;

namespace ProPresenter.DO.Export.Requests
{
	public class DocumentExportRequest : NotifyPropertyChangedBase, IExportRequest
	{
		public int ItemCount { get; private set; }

		public IEnumerable<IPresentation> Documents { get; }

		public DocumentExportOption DocumentExportOption { get; }

		private string _currentItemName = string.Empty;

		public string CurrentItemName
		{
			get => _currentItemName;
			set => SetValue(nameof(CurrentItemName), ref _currentItemName, value);
		}

		private bool _archiving = false;

		public bool Archiving
		{
			get => _archiving;
			set => SetValue(nameof(Archiving), ref _archiving, value);
		}

		public DocumentExportRequest(IEnumerable<IPresentation>? documents, DocumentExportOption option)
		{
			Documents = documents;
			DocumentExportOption = option;
			if (option != DocumentExportOption.Bundle
				&& documents != null)
			{
				documents.ForEach(d => PresentationHelper.FindMedia(d, m => ItemCount++, true));
			}
			// Example: two presentations with three media items in total give 5 for Image and 2
			// for Bundle; null documents give 0.
			ItemCount += documents != null ? documents.Count() : 0;
		}
	}
}
