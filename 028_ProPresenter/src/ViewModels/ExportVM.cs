/*
 * Backs the export-to-images dialog, where extension, directory and include-media read and write
 * straight through to the shared IApp settings. The export name lives only in this view model. App
 * property changes are raised again under this class's own property names through links set up at
 * construction. The export command seeds the name from the interactor, shows the prompt bound to
 * this view model, and only on confirmation passes a trimmed settings snapshot to the interactor.
 */
using System.IO;
using Pro.Common.Components;
using ProPresenter.DO.Export;
using ProPresenter.DO.Preferences;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels {
    public class ExportVM : LinkedNotifyPropertyChangedBase, IExportVM {
        private string _exportName;
        private readonly IExportImagesInteractor _exportImagesInteractor;
        private readonly IExportImagesPrompt _exportImagesPrompt;
        private readonly IApp _app;

        public ImageExportExtension ImageExportExtension {
            get => _app.ExportImageExtension;
            set => _app.ExportImageExtension = value;
        }

        public string Directory {
            get => _app.ExportDirectory;
            set => _app.ExportDirectory = value;
        }

        /// <summary>
        /// Changing the name also raises FullFilePath, since that value is built from it.
        /// </summary>
        public string ExportName {
            get => _exportName;
            set => SetValue(
                nameof(ExportName),
                ref _exportName,
                value,
                null,
                false,
                nameof(FullFilePath)
            );
        }

        /// <summary>
        /// If ExportName is an absolute path, Path.Combine returns it as is and Directory is
        /// dropped.
        /// </summary>
        public string FullFilePath => Path.Combine(Directory, ExportName);

        public bool IncludeMedia {
            get => _app.ExportIncludeMedia;
            set => _app.ExportIncludeMedia = value;
        }

        public ExportVM(IApp app) {
            _app = app;
            HookupSettings();
        }

        /// <summary>
        /// The prompt defaults to a dialog bound to this instance, so the user edits these same
        /// properties.
        /// </summary>
        public ExportVM(IExportImagesInteractor exportImagesInteractor, IApp app, IExportImagesPrompt exportImagesPrompt = null) : this(app) {
            _exportImagesInteractor = exportImagesInteractor;
            _exportImagesPrompt = exportImagesPrompt ?? new ExportImagesPrompt(this);
        }

        private void HookupSettings() {
            LinkProperties(nameof(_app.ExportImageExtension), nameof(ImageExportExtension));
            // Directory feeds FullFilePath, so a change to the app directory raises both.
            LinkProperties(nameof(_app.ExportDirectory), new[] { nameof(Directory), nameof(FullFilePath) });
            LinkProperties(nameof(_app.ExportIncludeMedia), nameof(IncludeMedia));
            _app.PropertyChanged += RaiseLinkedValues;
        }

        private void OnExportToImagesCommand() {
            // The name is set before Confirm so the dialog opens showing the suggested name. A
            // cancelled dialog leaves the name changed but exports nothing.
            ExportName = _exportImagesInteractor.GetInitialExportName();

            if (!_exportImagesPrompt.Confirm())
                return;

            // Trimming goes through ?., so a null directory or name is passed on as null rather
            // than failing here.
            _exportImagesInteractor.Execute(new ExportImageSettings(ImageExportExtension, Directory?.Trim(), ExportName?.Trim(),IncludeMedia));
        }
    }
}
