using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.UI.Components;
using ProPresenter.DO;
using ProPresenter.DO.OutputConfiguration;

namespace ProPresenter.UI.ViewModels;

/// <summary>
/// Picks the size of a sizeable target: one of the target screens (audience or stage, by
/// ScreenTargetType), a common size or a custom size. A selection is passed to ConfirmResize
/// first, when set, and is applied to the target only when that hook agrees.
/// </summary>
public class SizeSelectorVM : LinkedNotifyPropertyChangedBase, ISizeSelectorVM
{
	private static readonly Vector2<double>[] _commonSizes =
	[
		new(1024d, 768d),
		new(1280d, 720d),
		new(1920d, 1080d),
		new(2560d, 1440d),
		new(3840d, 2160d)
	];

	private readonly ScreenArrangementCollectionBase _audienceScreens;
	private readonly ScreenArrangementCollectionBase _stageScreens;
	private ISizeableTarget? _target;
	private Vector2<double> _selectedSize = Vector2<double>.Zero;
	private Vector2<double>? _customSize;
	private bool _setTargetToDefaultSize;
	private ScreenTargetType _screenTargetType;

	public SizeSelectorVM(AudienceScreenArrangementCollection audienceScreens, StageScreenArrangementCollection stageScreens)
	{
		_audienceScreens = audienceScreens;
		_stageScreens = stageScreens;
		SelectSizeCommand = new RelayCommand<Vector2<double>>(SelectSize);
		CustomSizeCommand = new RelayCommand(() => SelectSize(CustomSize ?? SelectedSize), () => CustomSize is not null);
		ResizeToScreenCommand = new RelayCommand(() => SelectSize(TargetScreens.First().TotalSize), () => TargetScreens.Any());
	}

	public ISizeableTarget? Target
	{
		get => _target;
		set
		{
			if (ReferenceEquals(_target, value))
				return;
			if (_target is not null)
				_target.PropertyChanged -= OnTargetPropertyChanged;
			_target = value;
			if (_target is not null)
			{
				_target.PropertyChanged += OnTargetPropertyChanged;
				// A target without a size yet takes the first target screen's size when asked to.
				if (SetTargetToDefaultSize && _target.Size.Equals(Vector2<double>.Zero) && TargetScreens.FirstOrDefault() is { } screen)
					_target.ChangeSize(screen.TotalSize);
			}
			OnPropertyChanged(nameof(Target));
			OnSizeChanged();
		}
	}

	/// <summary>
	/// The target's size; with no target, the size last selected here.
	/// </summary>
	public Vector2<double> SelectedSize => _target?.Size ?? _selectedSize;

	public bool SizeIsConfigured => !SelectedSize.Equals(Vector2<double>.Zero);

	public ScreenArrangementCollectionBase TargetScreens => ScreenTargetType == ScreenTargetType.Stage ? _stageScreens : _audienceScreens;

	public IEnumerable<Vector2<double>> CommonSizes => _commonSizes;

	public Vector2<double>? CustomSize
	{
		get => _customSize;
		set => SetValue(nameof(CustomSize), ref _customSize, value);
	}

	public bool SetTargetToDefaultSize
	{
		get => _setTargetToDefaultSize;
		set => SetValue(nameof(SetTargetToDefaultSize), ref _setTargetToDefaultSize, value);
	}

	public ICommand<Vector2<double>> SelectSizeCommand { get; }

	public ICommand CustomSizeCommand { get; }

	public ICommand ResizeToScreenCommand { get; }

	public Func<Vector2<double>, bool>? ConfirmResize { get; set; }

	public ScreenTargetType ScreenTargetType
	{
		get => _screenTargetType;
		set => SetValue(nameof(ScreenTargetType), ref _screenTargetType, value, () => OnPropertyChanged(nameof(TargetScreens)));
	}

	private void SelectSize(Vector2<double> size)
	{
		if (ConfirmResize is { } confirm && !confirm(size))
			return;
		_selectedSize = size;
		_target?.ChangeSize(size);
		OnSizeChanged();
	}

	private void OnTargetPropertyChanged(object? sender, PropertyChangedEventArgs e)
	{
		if (e.PropertyName is nameof(ISizeableTarget.Size) or null or "")
			OnSizeChanged();
	}

	private void OnSizeChanged()
	{
		OnPropertyChanged(nameof(SelectedSize));
		OnPropertyChanged(nameof(SizeIsConfigured));
	}
}
