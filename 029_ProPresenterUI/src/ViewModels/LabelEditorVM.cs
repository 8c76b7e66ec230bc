/*
 * Backs a label editor. It reads the current target's name and color from an interactor, lets the
 * user type a name, pick a color or choose a preset label, and writes each change back through the
 * interactor. The parameterless constructor lazily builds a popover around its own view. The
 * interactor constructor builds none, so changes apply directly and ShowPopover does nothing.
 * Refreshes run under an ignore flag so that setters fired during them do not write values back.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.DO.Label;
using ProPresenter.DO.Label;
using Pro.UI.Components;
using Pro.UI.Controls;
using Pro.UI.DialogService;
using Pro.UI.Utility;

namespace ProPresenter.UI.ViewModels;

public class LabelEditorVM : LinkedNotifyPropertyChangedBase
{
	private ILabelInteractor? _interactor;
	private readonly Lazy<AnchoredPopup?> _popover;

	/// <summary>
	/// Set only by IgnoreFor; while it is true, ApplyChanges returns at once.
	/// </summary>
	private bool _ignoreChanges;

	#region Public Properties

	public System.Collections.Generic.IEnumerable<ILabel>? Labels => _interactor?.Labels;

	private string _name = string.Empty;

	public string Name
	{
		get => _name;
		set => SetValue(nameof(Name), ref _name, value, OnNameChanged);
	}

	private bool _saveToPreferences;

	private System.Windows.Media.Color _color;
	public System.Windows.Media.Color Color
	{
		get => _color;
		private set => SetValue(nameof(Color), ref _color, value, ApplyChanges);
	}

	public string SaveLabel
		=> _interactor?.SaveLabel ?? string.Empty;


	/// <summary>
	/// True when a non-empty name is not already the text of an existing label; with labels 'Intro'
	/// and 'Outro', typing 'Intro' gives false.
	/// </summary>
	public bool CanSaveToPreferences
		=> !string.IsNullOrEmpty(Name)
		&& Labels is not null
		&& Labels.None(l => l.Text == Name);

	public bool SaveToPreferences
	{
		get => _saveToPreferences;
		set => SetValue(nameof(SaveToPreferences), ref _saveToPreferences, value);
	}

	public bool MultipleValues => _interactor?.MultipleTargets ?? false;
	public bool MultipleColors => _interactor?.MultipleColors ?? false;

	#endregion Public Properties

	#region Public Commands

	public ICommand<ILabel> SelectLabelCommand => new RelayCommand<ILabel>(OnSelectLabelCommand);
	public ICommand<System.Windows.Media.Color> SelectColorCommand => new RelayCommand<System.Windows.Media.Color>(c => Color = c);
	public System.Windows.Input.ICommand SaveToPreferencesCommand => new RelayCommand(OnSaveToPreferences);

	#endregion Public Commands

	#region Constructors

	public LabelEditorVM(ILabelInteractor interactor)
	{
		_interactor = interactor;
	}

	public LabelEditorVM()
	{
		// Built on first access of Popover. The popup is added to the main window's layout grid,
		// and closing it saves to preferences when that option is on.
		_popover = new(() =>
		{
			AnchoredPopup popup = new()
			{
				AllowsTransparency = true,
			    HorizontalAlignment = HorizontalAlignment.Center,
				Child = new LabelEditorView().WithDataContext(this),
			};

			(Application.Current?.MainWindow.Content as MainLayout)?.mainLayoutGrid.Children.Add(popup);

		    popup.Closed += OnPopoverClosed;

			return popup;
		});
	}

	#endregion Constructors

	#region Public Methods

	public void ShowPopover(FrameworkElement placementTarget, ILabelInteractor interactor)
	{
		if (Popover is null)
		{
			return;
		}

		// The interactor is swapped before Reload so that the fields show the new target's values
		// before the popover opens.
		_interactor = interactor;
        Reload();
		Popover.PlacementTarget = placementTarget;
		Popover.IsOpen = true;
        Pro.DO.Analytics.EventPublisher.Publish(interactor.ToShownEvent());
    }

	public void Reload()
	{
		IgnoreFor(OnReload);
	}

	#endregion Public Methods

	#region Private Members

	private AnchoredPopup? Popover => _popover?.Value;

	private void OnReload()
	{
		// With several targets the name shows as empty. With several colors, or a target that has
		// no color, the color shows as Transparent.
		Name = (MultipleValues ? null : _interactor?.Target?.Text) ?? string.Empty;
		Color = (_interactor?.MultipleColors ?? false ? null : _interactor?.Target?.Color) ?? Colors.Transparent;
		OnPropertyChanged(nameof(MultipleValues));
		OnPropertyChanged(nameof(MultipleColors));
	}

	private void OnNameChanged()
	{
		ApplyChanges();
		OnPropertyChanged(nameof(CanSaveToPreferences));
	}

	private void OnSelectLabelCommand(ILabel label)
	{
		// Name and Color are set without triggering their own apply, so the preset itself is
		// applied once below instead of as a separate name and color.
		IgnoreFor(() =>
		{
			Name = label.Text;
			Color = label.Color ?? Colors.Transparent;
		});

		ApplyChanges(label);
	}

	private void OnSaveToPreferences()
	{
		_interactor?.SaveToPreferences(Name, Color);
		OnPropertyChanged(nameof(CanSaveToPreferences));
	}

	private void ApplyChanges()
	{
		ApplyChanges(null);
	}

	private void ApplyChanges(ILabel? preset)
	{
		// A typed empty name is never applied, but a chosen preset is applied unless a refresh is
		// in progress.
		if (_ignoreChanges || (preset is null && string.IsNullOrEmpty(Name)))
		{
			return;
		}

		void applyChange()
		{
			if (preset is not null)
			{
				_interactor?.ApplyChange(preset);
			}
			else
			{
				_interactor?.ApplyChange(Name, Color);
			}
		}

		if (Popover is not null)
		{
			StayOpenFor(applyChange);
		}
		else
		{
			applyChange();
		}

        // Re-reads the target so that the fields reflect it after the change.
        Reload();
    }

	private void StayOpenFor(Action action)
	{
		if (Popover is null)
		{
			return;
		}

		// Keeps the popup open while the action runs, then hands keyboard focus back to a text box
		// inside the editor view.
		Popover.StaysOpen = true;
		action();
		Popover.StaysOpen = false;
		Keyboard.Focus(Popover.Child?.FindVisualChild<TextBox>());
	}

	private void IgnoreFor(Action action)
	{
		_ignoreChanges = true;
		action();
		_ignoreChanges = false;
	}

	private void OnPopoverClosed(object sender, EventArgs e)
    {
        if (SaveToPreferences)
            OnSaveToPreferences();
    }

	#endregion Private Members
}
