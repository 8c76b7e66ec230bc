using System.ComponentModel;
using System.Windows.Media;
using CommunityToolkit.Mvvm.ComponentModel;
using Pro.SerializationInterop.RVProtoData;
using Pro.Text;

namespace ProPresenter.DO.TestPattern.Properties;

using TestPatternDefinition = Pro.SerializationInterop.RVProtoData.TestPatternDefinition;

/// <summary>
/// Tells a consumer which typed property interface to cast an ITestPatternProperty to.
/// </summary>
public enum TestPatternPropertyType
{
    None,
    Color,
    Double,
    Int,
    Bool,
    String,
    Font,
    Selector
}

/// <summary>
/// One editable setting of a test pattern, kept as a definition and, separately, as a saved value.
/// </summary>
public interface ITestPatternProperty : INotifyPropertyChanged
{
    #region Properties
    
    string Name { get; }
    TestPatternPropertyType Type { get; }
    
    #endregion

    #region Events
    
    /// <summary>
    /// Raised when the value changes, so the owning state can be saved.
    /// </summary>
    event Action DataModified;
    
    #endregion

    #region Methods

    /// <summary>
    /// Deserialize and Serialize carry the definition, such as limits and options, while the Value
    /// variants carry only the user's chosen value.
    /// </summary>
    void Deserialize(TestPatternDefinition.Types.Property protoProperty);
    void DeserializeValue(TestPatternDocument.Types.TestPatternData.Types.Property protoProperty);
    TestPatternDefinition.Types.Property Serialize();
    TestPatternDocument.Types.TestPatternData.Types.Property SerializeValue();

    #endregion
}

/// <summary>
/// Builds the concrete typed property that matches the proto definition.
/// </summary>
public interface ITestPatternPropertyFactory
{
    ITestPatternProperty CreateProperty(TestPatternDefinition.Types.Property protoProperty);
}

/// <summary> Define the layout style for this type of property. </summary>
public enum DoublePropertyViewType
{
    /// <summary> Editable text with a stepper up/down.  Has units at end. [DEFAULT] </summary>
    Stepper = 0,

    /// <summary> A slider that goes between min and max values.  No units display. </summary>
    Slider = 1,

    /// <summary> A slider that accumulates values over time, allowing fine adjustments. Can be negative and reset to zero. </summary>
    SpeedSlider = 2
}

#region Starting Property Types 


/// <summary>
/// A colour setting; when AllowAlpha is false the alpha channel is not meant to be editable.
/// </summary>
public interface IColorProperty : ITestPatternProperty
{
    #region Properties

    Color Color { get; set; }
    bool AllowAlpha { get; set; }

    IEnumerable<Color> DefaultColors { get; }


    #endregion
}

/// <summary> Automatically uses min, max, and stepSize to a decimal accuracy. </summary>
public interface IDoubleProperty : ITestPatternProperty
{
    #region Properties

    /// <summary>
    /// Meant to stay between Min and Max.
    /// </summary>
    double Value { get; set; }
    double Min { get; }
    double Max { get; }
    double StepSize { get; } // eg, 1 then 0.1 then 0.01... similar to PP tab change in mouse wheel change
    string Units { get; } // degree, percent, etc

    DoublePropertyViewType ViewType { get; } // Sets layout as that above

    #endregion
}

/// <summary>
/// Integer setting bounded by Min and Max, with Units shown as a suffix.
/// </summary>
public interface IIntProperty : ITestPatternProperty
{
    #region Properties

    int Value { get; set; }
    int Min { get; }
    int Max { get; }
    string Units { get; }

    #endregion
}

public interface IBoolProperty : ITestPatternProperty
{
    #region Properties

    bool Value { get; set; }

    /// <summary>
    /// Other properties whose relevance follows this toggle.
    /// </summary>
    IReadOnlyCollection<ITestPatternProperty> DependentProperties { get; } // DO properties this triggers to super/substructure

    #endregion
}

/// <summary>
/// Text setting whose length is bounded by MinChars and MaxChars.
/// </summary>
public interface IStringProperty : ITestPatternProperty
{
    #region Properties

    string Value { get; set; }
    int MinChars { get; }
    int MaxChars { get; }

    #endregion
}

public interface IFontProperty : ITestPatternProperty
{
    #region Properties

    FontInfo Font { get; set; }

    #endregion
}

public interface ISelectorProperty : ITestPatternProperty
{
    #region Properties

    /// <summary>
    /// Index into Values, so it has to be reset whenever Values is replaced.
    /// </summary>
    int SelectedIndex { get; set; }
    IEnumerable<string> Values { get; set; }

    #endregion
}

#endregion
