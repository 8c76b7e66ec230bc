/*
 * Binds a file-feed text link to the editor, letting the user pick a text file, open its folder
 * and preview its contents. The path shown comes from the first selected link. Setting the path
 * rewrites the source file on every selected link inside one commit on that link's undo stack. The
 * commands read SourceFile each time they run or check whether they can run, so they follow the
 * current selection.
 */
namespace ProPresenter.ViewModels.Editor.Links;

using Microsoft.Win32;

using Pro.Common.Components.Reversibility;
using Pro.Common.FileSystem;
using Pro.Common.Utility;
using Pro.Editor;
using Pro.Localization;
using Pro.UI.Components;
using Pro.UI.DialogService;
using ProPresenter.DO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Links;
using ProPresenter.UI.ViewModels.Editor.Links;
using ProPresenter.UI.SlideEditor.Inspectors.Links;

using System.Collections.ObjectModel;


using Pro.UI.DialogService;
using Pro.DO.Storage;
using System.Windows.Input;
using System;

public class FileFeedLinkVM : LinkedTextObjectVMBase, IFileFeedLinkVM
{
	/// <summary>
	/// Created the first time OnOpenFileCommand previews a file, then reused for every later
	/// preview.
	/// </summary>
	private readonly Lazy<PreviewFile> _preview;

	public RelativePath SourceFile
	{
		// With no selected file-feed link, this returns a new empty RelativePath rather than null.
		get => FileFeedLinkedObject?.SourceFile ?? new RelativePath();
		set => UpdateSourceFile(value);
	}

	/// <summary>
	/// Opens the folder containing the source file.
	/// </summary>
	public ICommand OpenFileLocationCommand => new RelayCommand(OnOpenFileLocationCommand, () => SourceFile?.IsValid ?? false);

	/// <summary>
	/// Open a file dialog to select the source file.
	/// </summary>
	public ICommand AddFileSourceCommand => new RelayCommand(OnAddFileSourceCommand);

	/// <summary>
	/// Command to open the source file for editing
	/// </summary>
	public ICommand OpenFileCommand => new RelayCommand(OnOpenFileCommand, () => SourceFile?.IsValid ?? false);

	private FileFeedLinkedObject? FileFeedLinkedObject => LinkedTextObject as FileFeedLinkedObject;

	/// <summary>
	/// Text handed to the preview. It is empty when the first link holds no file-feed object;
	/// otherwise it comes from GetFileText.
	/// </summary>
	private string FileFeedText => FileFeedLinkedObject == null ? string.Empty : FileFeedLinkedObject.GetFileText();

	public FileFeedLinkVM(ObservableCollection<ICanvasElement> selectedElements)
		: base(selectedElements)
	{
		_preview = new Lazy<PreviewFile>(() => new PreviewFile());
	}

	protected override void NotifyPropertyChanges()
	{
		OnPropertyChanged(nameof(SourceFile));
	}

	private void UpdateSourceFile(RelativePath sourceFile)
	{
		UndoStack?.BeginCommit(UndoActionTypes.TickerSourceFilePath.ToAction());
		foreach (var link in TextLinks)
		{
			if (link.LinkedObject is FileFeedLinkedObject obj)
			{
				obj.SourceFile = sourceFile;
			}
			else
			{
				// Links holding any other kind of object are replaced, so after the loop every
				// selected link is a file-feed link with the same path.
				link.LinkedObject = new FileFeedLinkedObject
				{
					SourceFile = sourceFile
				};
			}
		}
		UndoStack?.EndCommit(null, () =>
		{
			OnPropertyChanged(nameof(SourceFile));
		});

		// Raised here and also inside the callback given to EndCommit.
		OnPropertyChanged(nameof(SourceFile));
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
        var openFileDialog = new OpenFileDialog()
        {
            Filter = FileFilters.AllTextFilter
        };

        // ShowDialog returns a nullable bool, and only an explicit true sets the path. The new
        // path then goes through UpdateSourceFile and its commit.
        if (openFileDialog.ShowDialog() == true)
        {
	        SourceFile = new RelativePath(openFileDialog.FileName);
		}
    }

    private void OnOpenFileCommand()
	{
		if (SourceFile?.IsValid ?? false)
		{
			try
			{
				_preview.Value.ViewContent(SourceFile.Filename, FileFeedText);
            }
            catch
            {
				MessageDialogService.ShowDialog(string.Empty, LocalizedStrings.Get("EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_OPEN_ERROR_message", SourceFile?.Name ?? string.Empty), DefaultButtons.OK, DefaultButtons.OK);
            }
        }
		else
		{
			MessageDialogService.ShowDialog(string.Empty, LocalizedStrings.Get("EDITOR_PRESENTATION_TEXT_INSPECTOR_LINKED_FILE_DELETED_ERROR_message", SourceFile?.Name ?? string.Empty), DefaultButtons.OK, DefaultButtons.OK);
		}
	}
}
