/*
 * Shows the export images window as a modal dialog bound to the given export view model and
 * reports whether the user confirmed it.
 */
using System.Windows;
using Pro.UI.Utility;
using ProPresenter.UI.Export;
using ProPresenter.UI.ViewModels;

namespace ProPresenter.ViewModels {
    public class ExportImagesPrompt : IExportImagesPrompt {
        private readonly IExportVM _exportVM;

        public ExportImagesPrompt(IExportVM exportVM) {
            _exportVM = exportVM;
        }

        public bool Confirm() {

            var window = new ExportImagesWindow().WithDataContext(_exportVM);

            // ShowDialog returns a nullable bool, and a null result counts as not confirmed.
            return window.ShowDialog().GetValueOrDefault();
        }

    }
}
