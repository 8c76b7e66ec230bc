using Pro.Common.FeatureFlag;
using Pro.Common.FileSystem;
using Pro.DO.Audio;
using ProPresenter.Controller.Outputs;
using ProPresenter.DO.TestPattern;
using ProPresenter.DO.TestPattern.Properties;
using ProPresenter.UI.ViewModels.TestPattern;
using Pro.UI.Utility;
using ProPresenter.UI.ViewModels.TestPattern.Property;

namespace ProPresenter.ViewModels.TestPattern;

/// <summary>
/// Provides methods for creating view models related to the test pattern.
/// </summary>
/// <param name="testPatternService">A service for managing test patterns.</param>
/// <param name="outputService">A service for managing the outputs.</param>
/// <param name="fileSelector">A service for selecting files.</param>
/// <param name="audioSetup">A service for managing audio devices</param>
/// <param name="fileFilterProvider">A service for managing file filters</param>
/// <param name="flagService">A service for managing feature flags</param>
public class TestPatternVMFactory(
    ITestPatternService testPatternService,
    IOutputService outputService, 
    IFileSelectorService fileSelector,
    IAudioSetup audioSetup,
    IFileFilterProvider fileFilterProvider,
    IFlagService flagService) : ITestPatternVMFactory
{
    /// <summary>
    /// Create a new test pattern item view model.
    /// </summary>
    /// <param name="pattern">The test pattern to create a view model for.</param>
    /// <returns>A test pattern item view model from the provided test pattern.</returns>
    public ITestPatternItemVM? Create(ITestPatternDefinition pattern)
    {
        // Null definitions yield no VM; callers filter these out.
        if (pattern is null) return null;
        
        // The factory passes itself so each item VM can build its own property VMs.
        return new TestPatternItemVM(pattern, testPatternService, outputService, this, audioSetup);
    }

    /// <summary>
    /// Create a new test pattern state view model.
    /// </summary>
    /// <returns>A new test pattern state view model.</returns>
    public ITestPatternStateVM Create()
    {
        // Every call returns a new state VM; TestPatternVM creates one and keeps it for its
        // lifetime.
        return new TestPatternStateVM(testPatternService, outputService, fileSelector, fileFilterProvider, flagService);
    }

    /// <summary>
    /// Create a new view model for a test pattern property.
    /// </summary>
    /// <param name="property">The test pattern property to create a view model for.</param>
    /// <returns>A test pattern property view model for the provided property.</returns>
    public ITestPatternPropertyVM? Create(ITestPatternProperty property)
    {
        // Order matters if a property implements several of these interfaces: the first matching
        // arm wins. Unknown property types return null and are skipped by callers, so they are not
        // shown.
        return property switch
        {
            IBoolProperty boolProperty => new Properties.BoolPropertyVM(boolProperty, this),
            IColorProperty colorProperty => new Properties.ColorPropertyVM(colorProperty),
            IDoubleProperty doubleProperty => new Properties.DoublePropertyVM(doubleProperty),
            IIntProperty intProperty => new Properties.IntPropertyVM(intProperty),
            IFontProperty fontProperty => new Properties.FontPropertyVM(fontProperty),
            IStringProperty stringProperty => new Properties.StringPropertyVM(stringProperty),
            ISelectorProperty selectorProperty => new Properties.SelectorPropertyVM(selectorProperty),
            _ => null
        };
    }
}
