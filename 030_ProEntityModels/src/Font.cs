using System.CodeDom.Compiler;
using System.ComponentModel;

using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using Pro.EntityModels;

namespace Pro.EntityModels {
[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class Font 
    :
        EntityBase<IFont>,
        IEntityObject<IFont>, 
        IFont, 
        INotifyPropertyChanged
    
{
	#region Properties

    
    public string Name
    {
        get { return GetString(); }
        set { SetValue(value); }
    }
     
    public double Size
    {
        get { return GetDouble(); }
        set { SetValue(value); }
    }
     
    public bool Italic
    {
        get { return GetBool(); }
        set { SetValue(value); }
    }
     
    public bool Bold
    {
        get { return GetBool(); }
        set { SetValue(value); }
    }
     
    public string Family
    {
        get { return GetString(); }
        set { SetValue(value); }
    }
     
    public string Face
    {
        get { return GetString(); }
        set { SetValue(value); }
    }

	#endregion // Properties

	#region Constructors

	/// <summary>
	/// Construct an instance of the Font class.
	/// </summary>
	public Font(bool enableCRDT)
	    : base(enableCRDT, () => new Font(enableCRDT))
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

            case "Name": return "name__1";
            case "Size": return "size__2";
            case "Italic": return "italic__4";
            case "Bold": return "bold__8";
            case "Family": return "family__9";
            case "Face": return "face__10";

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
            case "name__1": return "Name";
case "size__2": return "Size";
case "italic__4": return "Italic";
case "bold__8": return "Bold";
case "family__9": return "Family";
case "face__10": return "Face";
            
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
            case "Name": return value as string;
case "Size": return value as double?;
case "Italic": return value as bool?;
case "Bold": return value as bool?;
case "Family": return value as string;
case "Face": return value as string;

        	default: return null;
        }
    }

	#endregion
}

} // namespace Pro.EntityModels
