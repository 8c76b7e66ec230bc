using System.CodeDom.Compiler;
using System.ComponentModel;

using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using Pro.EntityModels;

namespace Pro.EntityModels {
[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class IntRange 
    :
        EntityBase<IIntRange>,
        IEntityObject<IIntRange>, 
        IIntRange, 
        INotifyPropertyChanged
    
{
	#region Properties

    
    public int Start
    {
        get { return GetInt(); }
        set { SetValue(value); }
    }
     
    public int End
    {
        get { return GetInt(); }
        set { SetValue(value); }
    }

	#endregion // Properties

	#region Constructors

	/// <summary>
	/// Construct an instance of the IntRange class.
	/// </summary>
	public IntRange(bool enableCRDT)
	    : base(enableCRDT, () => new IntRange(enableCRDT))
	{
        FinalizeSetup();
	}

	#endregion

	#region Property name <-> key conversion

	/// <summary>
    /// Get the key for the named property
    /// </summary>
    /// <param name="propName">Name of the property</param>
    /// <returns>The property key</returns>
    protected override string PropNameToKey(string propName)
    {
        switch (propName)
        {

            case "Start": return "start__1";
            case "End": return "end__2";

            default:
                throw new System.InvalidOperationException("Unknown property name");
        }
    }

    /// <summary>
    /// Get the name of the property with the given key.
    /// </summary>
    /// <param name="key">Property key</param>
    /// <returns>Property name or null if the key is not recognized.</returns>
    protected override string KeyToPropName(string key)
    {
        switch (key)
        {
            
			// Scalar keys
            case "start__1": return "Start";
case "end__2": return "End";
            
        	default: return null;
        }
    }

    /// <summary>
    /// Returns an instantiated value if necessary for complex types, otherwise the raw value
    /// </summary>
    /// <param name="propName">Property name</param>
    /// <param name="value">Raw value</param>
    /// <param name="enableCRDT">Whether to instantiate complex objects using CRDT properties</param>
    /// <returns></returns>
    protected override object UpliftValue(string propName, object value, bool enableCRDT)
    {
        switch (propName)
        {
            case "Start": return value is long start ? (int)start : (int?)null;
case "End": return value is long end ? (int)end : (int?)null;

        	default: return null;
        }
    }

	#endregion
}

} // namespace Pro.EntityModels
