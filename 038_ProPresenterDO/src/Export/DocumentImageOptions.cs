/*
 * Holds the options for exporting document images as bindable properties. The output folder is the
 * destination joined with the parent folder, and changing either part also raises a change for
 * FullFilePath so that bindings to it refresh.
 */
namespace ProPresenter.DO.Export
{
    using Pro.Common.Components;
    using System.IO;

    public class DocumentImageOptions : NotifyPropertyChangedBase
    {
        public ImageExportExtension ImageExportExtension
        {
            get { return _imageExportExtension; }
            set { SetValue(nameof(ImageExportExtension), ref _imageExportExtension, value); }
        }
        private ImageExportExtension _imageExportExtension;

        public string ParentFolder
        {
            get { return _parentFolder; }
            set { SetValue(nameof(ParentFolder), ref _parentFolder, value, () => { OnPropertyChanged(nameof(FullFilePath)); }); }
        }
        private string _parentFolder = string.Empty;

        public string Destination
        {
            get { return _destination; }
            set { SetValue(nameof(Destination), ref _destination, value, () => { OnPropertyChanged(nameof(FullFilePath)); }); }
        }
        private string _destination = CommonPaths.DocumentsFolder;

        public string FullFilePath
        {
            // Path.Combine returns Destination alone when ParentFolder is empty, and returns
            // ParentFolder alone when ParentFolder is a rooted path. Otherwise it joins them, for
            // example a destination folder plus "Export" becomes that folder with an Export
            // subfolder.
            get { return Path.Combine(Destination, ParentFolder); }
        }

        public bool IncludeMedia
        {
            get { return _includeMedia; }
            set { SetValue(nameof(IncludeMedia), ref _includeMedia, value); }
        }
        private bool _includeMedia;
    }
}
