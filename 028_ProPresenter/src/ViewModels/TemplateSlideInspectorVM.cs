/*
 * Backs an inspector for a single template slide. It exposes the selected template's name,
 * background colour settings and media action as bindable properties that read through to the
 * template and its Slide, and it ignores writes while no template is selected. Setting
 * SelectedTemplate moves PropertyChanged subscriptions from the old template and its slide to the
 * new ones, then raises notifications for every exposed property. Commands add, replace or remove
 * the template's media action through the media provider. Each of those changes also raises
 * TransportMedia, since that value comes from the action's media.
 */
using Pro.Common.Components;
using ProPresenter.UI.ViewModels;
using Pro.UI;
using Pro.DO.Layers;
using ProPresenter.DO.Themes;
using ProPresenter.DO.Layers;
using System.Windows.Input;
using Pro.UI.Components;
using ProPresenter.DO.Actions;
using Pro.Common.Utility;
using Pro.DO.Undo;
using ProPresenter.DO.Slide;
using ProPresenter.DO.Media;
using System.Windows.Media;
using Pro.DO.Media;
using Pro.Common.Collections;
using Pro.DO.Logging;
using Pro.DO;
using ProPresenter.DO;
using ProPresenter.DO.Preferences;
using Pro.Common.Preferences;

namespace ProPresenter.ViewModels
{
	public class TemplateSlideInspectorVM : LinkedNotifyPropertyChangedBase, ITemplateSlideInspectorVM
	{
		#region private fields

		private EditMode _editMode;
		private TemplateSlide _selectedTemplate;
		private readonly IMediaProvider _mediaProvider;
		private readonly IApp _app;
		private readonly IImport _import;
		#endregion

		#region public properties


		public EditMode EditMode
		{
			get => _editMode;

			set => SetValue(nameof(EditMode), ref _editMode, value);
		}

		public TemplateSlide SelectedTemplate
		{
			get => _selectedTemplate;

			set
			{
				// The callback gets both the old and the new template, so handlers can be detached
				// from one and attached to the other.
				SetValue(nameof(SelectedTemplate), ref _selectedTemplate, value, OnSelectedTemplateChanged);
			}
		}

		public string Name
		{
			// With no template selected this reads as an empty string, and the setter drops the
			// write.
			get => SelectedTemplate?.Name ?? string.Empty;
			set
			{
				if (SelectedTemplate != null)
				{
					SelectedTemplate.Name = value;
				}
			}
		}

		public bool UseBackgroundColor
		{
			get => SelectedTemplate?.Slide.UseBackgroundColor ?? false;
			set
			{
				if (SelectedTemplate != null)
				{
                    SelectedTemplate.Slide.UseBackgroundColor = value;
				}
			}
		}

		public Color BackgroundColor
		{
			// Falls back to black when no template is selected.
			get => SelectedTemplate?.Slide.BackgroundColor ?? Colors.Black;
			set
			{
				if (SelectedTemplate != null)
				{
					SelectedTemplate.Slide.BackgroundColor = value;
				}
			}
		}

		public MediaAction MediaAction
		{
			get => SelectedTemplate?.MediaAction;
		}

		/// <summary>
		/// Each read builds a new command. It is enabled only when an old colour is present and a
		/// template is selected, because execution dereferences both.
		/// </summary>
		public ICommand<ColorPair> ColorChangeFinishedCommand =>
			new RelayCommand<ColorPair>(
				c => SelectedTemplate.Slide.CompleteColorChange(c.OldColor.Value),
				c => c.OldColor != null && SelectedTemplate != null);

		/// <summary>
		/// Enabled only while the template has no media action, so this command never adds a second
		/// one.
		/// </summary>
		public ICommand AddMediaActionCommand =>
			new RelayCommand(AddMediaActionCommandExecuted, () => SelectedTemplate  != null && SelectedTemplate.MediaAction == null);

		public ICommand RemoveMediaActionCommand =>
			new RelayCommand(RemoveMediaActionCommandExecuted, () => MediaAction != null);

		public ICommand ShowInFileExplorerCommand =>
			new RelayCommand(ShowInFileExplorerCommandExecuted);

		public ICommand ChooseGraphicMediaFileCommand =>
			new RelayCommand(ChooseGraphicMediaFileCommandExecuted, () => SelectedTemplate != null && SelectedTemplate.MediaAction != null);

		/// <summary>
		/// Null unless the media action's media implements ITransportMedia.
		/// </summary>
		public ITransportMedia TransportMedia => SelectedTemplate?.MediaAction?.Media as ITransportMedia;

		#endregion
		#region constructors

		public TemplateSlideInspectorVM(IMediaProvider mediaProvider,
								IApp app,
								IImport import)
		{
			_mediaProvider = mediaProvider;
			_app = app;
			_import = import;

            LinkProperties(nameof(Name), nameof(Name));
			LinkProperties(nameof(UseBackgroundColor), nameof(UseBackgroundColor));
			LinkProperties(nameof(BackgroundColor), nameof(BackgroundColor));
			LinkProperties(nameof(MediaAction), nameof(MediaAction));
			
		}
		#endregion
		#region private methods
		private void AddMediaActionCommandExecuted()
		{
			// A null media passed to the callback means nothing was chosen, so no action is added.
			// Without a provider the command does nothing.
			_mediaProvider?.GetMedia(
				m =>
				{
					if (m == null)
					{
						return;
					}

					AddMediaAction(m);
				},
				null);
		}

		private void ChooseGraphicMediaFileCommandExecuted()
		{
			_mediaProvider?.GetMedia(
				m =>
				{
					if (m == null)
					{
						return;
					}
					// Removing the current action before adding the new one swaps the media rather
					// than stacking actions.
					RemoveMediaActionCommandExecuted();
					AddMediaAction(m);
				},
				null);
		}

		private void AddMediaAction(MediaBase media)
		{
			if (media == null)
			{
				return;
			}

			// Import settings are applied to the media before the action wraps it.
			MediaHelper.ApplyImportSetingsForSlideMediaAction(media, _import);

			var mediaAction = new MediaAction(media, _app);
			SelectedTemplate.Actions.Add(mediaAction);
            
			OnPropertyChanged(nameof(TransportMedia));
		}

		private void ShowInFileExplorerCommandExecuted()
		{
			// With no action or source file, a null path is passed on.
			ProcessHelper.ShowFileInExplorer((string)MediaAction?.Media?.SourceFile);
		}

		private void RemoveMediaActionCommandExecuted()
		{
			// MediaAction is read at call time, so this removes whichever action the template
			// currently holds.
			SelectedTemplate.Actions.Remove(MediaAction);
			OnPropertyChanged(nameof(TransportMedia));
		}

		private void OnSelectedTemplateChanged(TemplateSlide oldTemplate, TemplateSlide newTemplate)
		{
			if (oldTemplate != null)
			{
				// Detaching first stops edits to the deselected template from raising
				// notifications here.
				oldTemplate.PropertyChanged -= RaiseLinkedValues;
				oldTemplate.Slide.PropertyChanged -= RaiseLinkedValues;
			}

			if (newTemplate != null)
			{
                newTemplate.PropertyChanged += RaiseLinkedValues;
				newTemplate.Slide.PropertyChanged += RaiseLinkedValues;
            }

			// These are raised even when the new template is null, so bindings fall back to their
			// defaults.
			OnPropertyChanged(nameof(Name));
			OnPropertyChanged(nameof(UseBackgroundColor));
			OnPropertyChanged(nameof(BackgroundColor));
			OnPropertyChanged(nameof(MediaAction));
			OnPropertyChanged(nameof(TransportMedia));
		}
		#endregion
	}
}
