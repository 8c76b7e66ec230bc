/*
 * Describes the editable display settings of a test pattern: where it shows, which specific
 * screen, whether screens are identified, and the logo choice, with change-notifying audience and
 * stage screen lists to pick from. Most choices can be set as properties or through typed select
 * commands. Show and hide commands pair with the read-only showing flag, and SetState accepts a
 * state object from the data layer.
 */
using System.ComponentModel;
using CommunityToolkit.Mvvm.Input;


namespace ProPresenter.UI.ViewModels.TestPattern
{public interface ITestPatternStateVM : INotifyPropertyChanged
{
	// Properties.								
	public   DO.TestPattern.State.DisplayLocation  DisplayLocation    { get; set; }
	/// <summary>
	/// A specific screen is held as a Guid, while the screen lists, TargetScreen and
	/// SelectScreenCommand use ScreenArrangementBase objects.
	/// </summary>
	public   System.Guid                         SpecificScreen      { get; set; }
	public   bool                                IdentifyScreens     { get; set; }
	public   DO.TestPattern.State.LogoType         LogoType            { get; set; }
	public   bool                                CanDeselectLogo     { get; }
	/// <summary>
	/// The setter parameter carries DisallowNull, so nullable analysis flags any caller that
	/// assigns null.
	/// </summary>
	public Pro.DO.Storage.RelativePath          UserLogoLocation    { get; [param: System.Diagnostics.CodeAnalysis.DisallowNull] set; }
	public Pro.Common.Collections.INotifyEnumerableChanged<DO.OutputConfiguration.ScreenArrangementBase> AudienceScreens   { get; }
	public Pro.Common.Collections.INotifyEnumerableChanged<DO.OutputConfiguration.ScreenArrangementBase> StageScreens      { get; }

	/// <summary>
	/// Nullable, so bindings must handle the case where no target screen is reported.
	/// </summary>
	public DO.OutputConfiguration.ScreenArrangementBase? TargetScreen { get; }

	public bool             IsPatternShowing          { get; }
	public bool             CanShowOnSelectedScreens  { get; }

	public IRelayCommand                                                       ShowPatternCommand           { get; }
	public IRelayCommand                                                       HidePatternCommand           { get; }
	public Pro.UI.Components.ICommand<DO.TestPattern.State.DisplayLocation>           SelectDisplayLocationCommand { get; }
	public Pro.UI.Components.ICommand<DO.OutputConfiguration.ScreenArrangementBase>   SelectScreenCommand          { get; }
	public Pro.UI.Components.ICommand<DO.TestPattern.State.LogoType>                  SelectLogoTypeCommand        { get; }

	public Pro.UI.Components.ICommand<Pro.DO.Storage.RelativePath>   SelectCustomLogoCommand      { get; }

	/// <summary>
	/// Takes a state from the same data-layer TestPattern.State namespace that defines
	/// DisplayLocation and LogoType.
	/// </summary>
	public void SetState(DO.TestPattern.State.ITestPatternState state);
}}
