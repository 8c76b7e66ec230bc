/*
 * Backs a dialog for exporting slides as image files. It holds the target folder name, the format
 * flags, a background-media option and the full output path. The constructor selects JPEG and
 * restores the last export path from the shared visual settings, falling back to the user's
 * documents folder when none is saved. Every setter raises a change event, and FullPath also
 * writes itself back to those settings so the next dialog opens there.
 */
using System;

using ProPresenter.BO.Common;
using ProPresenter.Common.WpfHelpers;

namespace ProPresenter.UI.Plugin.ViewModel
{
    public class RVSlideExportAsImageDialogViewModel : ObservableObject
    {
        #region Members
        private RVPreferencesDialogViewModel _preferencesVM;

        private String _saveDirectoryName;
        private String _fullPath;
        private Boolean _isPNGFormatSelected;
        private Boolean _isJPEGFormatSelected;

        private Boolean _includeBackgroundMediaCues;

        #endregion

        #region ctor
        public RVSlideExportAsImageDialogViewModel(String directoryName)
        {
            _preferencesVM = new RVPreferencesDialogViewModel();
            this.SaveDirectoryName = directoryName;

            // Only JPEG is set; PNG keeps its default of false. The two flags are separate fields,
            // and no setter here changes one when the other is set.
            this.IsJPEGFormatSelected = true;

            String savedPath = RVProPresenterVisualSettings.GetInstance().SlideExportAsImagesPath;
            // Both branches assign through FullPath, which writes back to the settings, so even
            // the documents-folder fallback becomes the saved path.
            if (!String.IsNullOrEmpty(savedPath))
            {
                this.FullPath = savedPath;
            }
            else
            {
                // SpecialFolder.Personal is the current user's documents folder.
                String myDocumentsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                this.FullPath = myDocumentsPath;
            }
        }
        #endregion

        #region Properties

        public String SaveDirectoryName
        {
            get
            {
                return _saveDirectoryName;
            }
            set
            {
                _saveDirectoryName = value;
                this.RaisePropertyChanged("SaveDirectoryName");
            }
        }

        public String FullPath
        {
            get
            {
                return _fullPath;
            }
            set
            {
                _fullPath = value;
                // The value is saved before the event is raised. Any assignment overwrites the
                // stored path, including null or an unchanged value.
                RVProPresenterVisualSettings.GetInstance().SlideExportAsImagesPath = value;
                this.RaisePropertyChanged("FullPath");
            }
        }

        public Boolean IsPNGFormatSelected
        {
            get
            {
                return _isPNGFormatSelected;
            }
            set
            {
                _isPNGFormatSelected = value;
                this.RaisePropertyChanged("IsPNGFormatSelected");
            }
        }

        public Boolean IsJPEGFormatSelected
        {
            get
            {
                return _isJPEGFormatSelected;
            }
            set
            {
                _isJPEGFormatSelected = value;
                this.RaisePropertyChanged("IsJPEGFormatSelected");
            }
        }

        public Boolean IncludeBackgroundMediaCues
        {
            get
            {
                return _includeBackgroundMediaCues;
            }
            set
            {
                _includeBackgroundMediaCues = value;
                this.RaisePropertyChanged("IncludeBackgroundMediaCues");
            }
        }

        #endregion
    }
}
