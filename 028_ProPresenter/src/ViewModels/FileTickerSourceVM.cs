/*
 * Edits a ticker source that reads its text from a file. Choosing a file in the open-file dialog
 * builds a new FileTickerSource and passes it to UpdateTickerLinks inside one undo commit. The
 * open-file and show-location commands act only while the path is valid.
 */
using System;
using Microsoft.Win32;
using Pro.Common.Components.Reversibility;
using Pro.Common.FileSystem;
using Pro.Common.Utility;
using Pro.DO.Storage;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels;
using ICommand = System.Windows.Input.ICommand;

namespace ProPresenter.ViewModels
{
	public class FileTickerSourceVM : TickerSourceVM<FileTickerSource>, IFileTickerSourceVM
	{
		public RelativePath SourceFile
		{
			get => Source?.SourceFile;
			private set
			{
				UndoStack?.BeginCommit(new TaggedUndoAction<UndoActionTypes>(UndoActionTypes.TickerSourceFilePath));
				// The change creates a new source object holding the chosen path instead of
				// editing the current one.
				UpdateTickerLinks(new FileTickerSource { SourceFile = value });
				OnPropertyChanged(nameof(SourceFile));
				// The change notice is raised right away and again through the commit's after
				// callback, so bindings refresh at both points.
				UndoStack?.EndCommit(after: () => OnPropertyChanged(nameof(SourceFile)));
			}
		}

		/// <summary>
		/// The handlers below repeat the IsValid check, so running them with an invalid or missing
		/// path does nothing.
		/// </summary>
		public ICommand OpenFileLocationCommand => new RelayCommand(OnOpenFileLocationCommand, () => SourceFile?.IsValid ?? false);
		public ICommand AddFileSourceCommand => new RelayCommand(OnAddFileSourceCommand);
		public ICommand OpenFileCommand => new RelayCommand(OnOpenFileCommand, () => SourceFile?.IsValid ?? false);

		public FileTickerSourceVM(Action<ITextTickerSource> updateTextTickerLinks) : base(updateTextTickerLinks)
		{
		}

		private void OnOpenFileLocationCommand()
		{
			if (SourceFile?.IsValid ?? false)
			{
				ProcessHelper.ShowFileInExplorer(SourceFile);
			}
		}

		private void OnAddFileSourceCommand()
		{
			var dlg = new OpenFileDialog { Filter = FileFilters.AllTextFilter };
			// ShowDialog returns a nullable bool. A cancelled dialog gives false and leaves the
			// source unchanged.
			if (dlg.ShowDialog() == true)
			{
				SourceFile = new RelativePath(dlg.FileName);
			}
		}

		private void OnOpenFileCommand()
		{
			if (SourceFile?.IsValid ?? false)
			{
				ProcessHelper.StartProcess(SourceFile, null);
			}
		}
	}
}
