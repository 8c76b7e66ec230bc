using System.CodeDom.Compiler;
using System.ComponentModel;

using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using Pro.EntityModels;

namespace Pro.EntityModels {
[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class Transition 
    :
        EntityBase<ITransition>,
        IEntityObject<ITransition>, 
        ITransition, 
        INotifyPropertyChanged
    
{
	#region Properties

    
    public double Duration
    {
        get { return GetDouble(); }
        set { SetValue(value); }
    }
     
    public IUUID FavoriteUuid
    {
        get { return GetEntity<IUUID>(); }
        set { SetEntity(value); }
    }
     
    public IEffect Effect
    {
        get { return GetEntity<IEffect>(); }
        set { SetEntity(value); }
    }

	#endregion // Properties

	#region Constructors

	/// <summary>
	/// Construct an instance of the Transition class.
	/// </summary>
	public Transition(bool enableCRDT)
	    : base(enableCRDT, () => new Transition(enableCRDT))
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

            case "Duration": return "duration__1";
            case "FavoriteUuid": return "favorite_uuid__2";
            case "Effect": return "effect__3";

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
            case "duration__1": return "Duration";
            
			// Entity keys
            case "favorite_uuid__2": return "FavoriteUuid";
            case "effect__3": return "Effect";
            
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
            case "Duration": return value as double?;
case "FavoriteUuid": return new UUID(enableCRDT);
case "Effect": return new Effect(enableCRDT);

        	default: return null;
        }
    }

	#endregion
	#region Nested Types
	
	#region Document/Image Types

    
    internal interface Types 
    {
	
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]	
	internal class Preset 
	    :
	    DocumentBase,
	    IDocumentObject,
	    ITransition.Types.IPreset,
	    INotifyPropertyChanged
	    
	{
		#region Properties

	    
	    public IUUID Uuid
	    {
	        get { return GetEntity<IUUID>(); }
	        set { SetEntity(value); }
	    }
	     
	    public string Name
	    {
	        get { return GetString(); }
	        set { SetValue(value); }
	    }
	     
	    public ITransition Transition
	    {
	        get { return GetEntity<ITransition>(); }
	        set { SetEntity(value); }
	    }
	
		#endregion // Properties
	
		#region Constructors
	
		/// <summary>
		/// Construct an instance of the Preset class.
		/// </summary>
		public Preset(bool enableCRDT)
		    : base(enableCRDT)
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
	
	            case "Uuid": return "uuid__1";
	            case "Name": return "name__2";
	            case "Transition": return "transition__3";
	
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
case "name__2": return "Name";
	            
				// Entity keys
	            case "uuid__1": return "Uuid";
case "transition__3": return "Transition";
				
	        	default: 
	        	return null;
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
case "Uuid": return new UUID(enableCRDT);
case "Transition": return new Transition(enableCRDT);

	        	default: 
	        	return null;
	        }
	    }
	
		#endregion
	}
	
	}
	#endregion // Document/Image Types
	#endregion
}

} // namespace Pro.EntityModels
