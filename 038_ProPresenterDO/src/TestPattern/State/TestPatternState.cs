/*
 * Holds the observable settings for showing a test pattern: which pattern, whether it is shown,
 * where and on which screen, screen identification and logo choice. Every property change hook
 * ends in OnDataModified, which raises DataModified and, while ShowPattern is true,
 * LiveDataUpdated. Edits inside the current pattern arrive through that pattern's own DataModified
 * event. Two proto shapes are handled: the full state embeds the pattern definition, while the
 * document data stores only the pattern's ID. Neither Deserialize overload restores ShowPattern or
 * Pattern.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.DO.Storage;
using Pro.DO.Utility;
using System;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.DO.TestPattern.State;

public partial class TestPatternState: ObservableObject, ITestPatternState
{
	[ObservableProperty]
	private ITestPatternDefinition? _pattern;

	[ObservableProperty]
	private bool _showPattern;

	[ObservableProperty]
	private DisplayLocation _displayLocation;

	[ObservableProperty]
	private Guid _specificScreen = Guid.Empty;

	[ObservableProperty]
	private bool _identifyScreens;

	[ObservableProperty]
	private LogoType _logoType;

	[ObservableProperty]
	private RelativePath _userLogoLocation = RelativePath.Empty();

	public event Action? LiveDataUpdated;

	public event Action? DataModified;

	public void Deserialize(Pro.SerializationInterop.RVProtoData.TestPatternState? protoTestPatternState)
	{
		if (protoTestPatternState is null)
		{
			// A null proto leaves all current values untouched.
			return;
		}
		// Each assignment goes through the generated setter, so a load raises one DataModified for
		// each value that actually changes.
		SpecificScreen = protoTestPatternState.SpecificScreen.ToGuid();
		IdentifyScreens = protoTestPatternState.IdentifyScreens;
		LogoType = protoTestPatternState.LogoType.ToLogoType();
		DisplayLocation = protoTestPatternState.DisplayLocation.ToDisplayLocation();
		UserLogoLocation = new RelativePath(protoTestPatternState.UserLogoLocation);
	}

	public Pro.SerializationInterop.RVProtoData.TestPatternState? Serialize()
	{
		// ShowPattern and the whole pattern definition are written here, though Deserialize reads
		// neither back.
		return new Pro.SerializationInterop.RVProtoData.TestPatternState 
		{
			ShowPattern = ShowPattern,
			SpecificScreen = SpecificScreen.ToUUID(),
			IdentifyScreens = IdentifyScreens,
			UserLogoLocation = UserLogoLocation?.Serialize(),
			LogoType = LogoType.ToProtoLogoType(),
			DisplayLocation = DisplayLocation.ToProtoDisplayLocation(),
			Pattern = Pattern?.Serialize()
		};
	}

	private void OnLiveDataUpdated()
	{
		LiveDataUpdated?.Invoke();
	}

	private void OnDataModified()
	{
		// Live data is refreshed before DataModified listeners are told.
		UpdateLiveData();
		DataModified?.Invoke();
	}

	private void UpdateLiveData()
	{
		// A hidden pattern pushes no live updates.
		if (ShowPattern)
		{
			OnLiveDataUpdated();
		}
	}

	public void Deserialize(TestPatternDocument.Types.TestPatternStateData protoTestPatternStateData)
	{
		SpecificScreen = protoTestPatternStateData.SpecificScreen.ToGuid();
		IdentifyScreens = protoTestPatternStateData.IdentifyScreens;
		LogoType = protoTestPatternStateData.LogoType.ToLogoType();
		DisplayLocation = protoTestPatternStateData.DisplayLocation.ToDisplayLocation();
		UserLogoLocation = new RelativePath(protoTestPatternStateData.UserLogoLocation);
	}

	public TestPatternDocument.Types.TestPatternStateData SerializeData()
	{
		return new TestPatternDocument.Types.TestPatternStateData 
		{ 
			TestPatternId = (Pattern?.ID ?? Guid.Empty).ToUUID(),
			SpecificScreen = SpecificScreen.ToUUID(),
			IdentifyScreens = IdentifyScreens,
			UserLogoLocation = UserLogoLocation?.Serialize(),
			LogoType = LogoType.ToProtoLogoType(),
			DisplayLocation = DisplayLocation.ToProtoDisplayLocation()
		};
	}

	partial void OnPatternChanged(ITestPatternDefinition? oldValue, ITestPatternDefinition? newValue)
	{
		// Moves the subscription from the old pattern to the new one, so only edits to the current
		// pattern propagate. The swap itself is then reported as a modification.
		if (oldValue is not null)
		{
			oldValue.DataModified -= OnDataModified;
		}
		if (newValue is not null)
		{
			newValue.DataModified += OnDataModified;
		}
		OnDataModified();
	}

	partial void OnShowPatternChanged(bool oldValue, bool newValue)
	{
		// This fires even when the pattern is being hidden, where UpdateLiveData would skip it.
		// When the pattern is being shown, listeners get LiveDataUpdated twice: once here and once
		// through OnDataModified.
		OnLiveDataUpdated();
		OnDataModified();
	}

	partial void OnDisplayLocationChanged(DisplayLocation oldValue, DisplayLocation newValue)
	{
		OnDataModified();
	}

	partial void OnSpecificScreenChanged(Guid oldValue, Guid newValue)
	{
		OnDataModified();
	}

	partial void OnIdentifyScreensChanged(bool oldValue, bool newValue)
	{
		OnDataModified();
	}

	partial void OnLogoTypeChanged(LogoType value)
	{
		OnDataModified();
	}

	partial void OnUserLogoLocationChanged(RelativePath? oldValue, RelativePath newValue)
	{
		OnDataModified();
	}
}
