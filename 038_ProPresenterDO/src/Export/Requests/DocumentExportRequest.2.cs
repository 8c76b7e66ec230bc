/*
 * Describes a presentation export and sets a total step count for progress, with bindable
 * properties for the current item and archiving state.
 */
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.DO;
using ProPresenter.DO.Presentation;
using System.Collections.Generic;
using System.Linq;

namespace ProPresenter.DO.Export.Requests
{
    public class DocumentExportRequest : NotifyPropertyChangedBase, IExportRequest
    {
        private string _currentItemName = string.Empty;
        private bool _archiving;

        public int ItemCount { get; private set; }
        public IEnumerable<IPresentation> Documents { get; }
        public DocumentExportOption DocumentExportOption { get; }
        public string CurrentItemName
        {
            get => _currentItemName;
            set => SetValue(nameof(CurrentItemName), ref _currentItemName, value);
        }
        public bool Archiving 
        { 
            get => _archiving; 
            set => SetValue(nameof(Archiving), ref _archiving, value); 
        }

        public DocumentExportRequest(IEnumerable<IPresentation> documents, DocumentExportOption option)
        {
            Documents = documents;
            DocumentExportOption = option;
            // Media counts only outside Bundle mode; each media item FindMedia reports adds one.
            if (option != DocumentExportOption.Bundle)
            {
                documents?.ForEach(d => d.FindMedia(m =>
                {
                    ItemCount++;
                }, true));
            }
            // Each document also counts once, so two documents holding three media items give 5,
            // or 2 when bundled; a null list gives 0.
            ItemCount += documents?.Count() ?? 0;
        }
    }
}
