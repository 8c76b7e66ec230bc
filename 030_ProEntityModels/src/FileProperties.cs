using System.CodeDom.Compiler;
using System.ComponentModel;

using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using Pro.EntityModels;

namespace Pro.EntityModels {
[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal class FileProperties 
    :
        EntityBase<IFileProperties>,
        IEntityObject<IFileProperties>, 
        IFileProperties, 
        INotifyPropertyChanged
    
{
	#region Properties

    
    public IURL LocalUrl
    {
        get { return GetEntity<IURL>(); }
        set { SetEntity(value); }
    }
     
    public IFileProperties.Types.IRemoteProperties RemoteProperties
    {
        get { return GetEntity<IFileProperties.Types.IRemoteProperties>(); }
        set { SetEntity(value); }
    }

	#endregion // Properties

	#region Constructors

	/// <summary>
	/// Construct an instance of the FileProperties class.
	/// </summary>
	public FileProperties(bool enableCRDT)
	    : base(enableCRDT, () => new FileProperties(enableCRDT))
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

            case "LocalUrl": return "local_url__1";
            case "RemoteProperties": return "remote_properties__2";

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
            
            
			// Entity keys
            case "local_url__1": return "LocalUrl";
            case "remote_properties__2": return "RemoteProperties";
            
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
            case "LocalUrl": return new URL(enableCRDT);
case "RemoteProperties": return new FileProperties.Types.RemoteProperties(enableCRDT);

        	default: return null;
        }
    }

	#endregion
	#region Nested Types
	
	#region Document/Image Types

    
    internal interface Types 
    {
	
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	internal class RemoteProperties 
	    :
	    EntityBase<IFileProperties.Types.IRemoteProperties>,
	    IEntityObject<IFileProperties.Types.IRemoteProperties>, 
	    IFileProperties.Types.IRemoteProperties, 
	    INotifyPropertyChanged
	    
	{
		#region Properties

	    
	    public IFileProperties.Types.IRemoteProperties.Types.IProContent Procontent
	    {
	        get { return GetEntity<IFileProperties.Types.IRemoteProperties.Types.IProContent>(); }
	        set { SetEntity(value); }
	    }
	
		#endregion // Properties
	
		#region Constructors
	
		/// <summary>
		/// Construct an instance of the RemoteProperties class.
		/// </summary>
		public RemoteProperties(bool enableCRDT)
		    : base(enableCRDT, () => new FileProperties.Types.RemoteProperties(enableCRDT))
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
	
	            case "Procontent": return "procontent__1";
	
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
	            
				// Entity keys
	            case "procontent__1": return "Procontent";
	            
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
	            case "Procontent": return new FileProperties.Types.RemoteProperties.Types.ProContent(enableCRDT);
	
	        	default: return null;
	        }
	    }
	
		#endregion

        #region Nested Types
        
        #region Document/Image Types
	
	    
	    internal interface Types 
	    {
		
		[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
		internal class ProContent 
		    :
		    EntityBase<IFileProperties.Types.IRemoteProperties.Types.IProContent>,
		    IEntityObject<IFileProperties.Types.IRemoteProperties.Types.IProContent>, 
		    IFileProperties.Types.IRemoteProperties.Types.IProContent, 
		    INotifyPropertyChanged
		    
		{
			#region Properties
	
		    
		    public string DownloadIdentifier
		    {
		        get { return GetString(); }
		        set { SetValue(value); }
		    }
		
			#endregion // Properties
		
			#region Constructors
		
			/// <summary>
			/// Construct an instance of the ProContent class.
			/// </summary>
			public ProContent(bool enableCRDT)
			    : base(enableCRDT, () => new FileProperties.Types.RemoteProperties.Types.ProContent(enableCRDT))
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
		
		            case "DownloadIdentifier": return "download_identifier__1";
		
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
		            case "download_identifier__1": return "DownloadIdentifier";
		            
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
		            case "DownloadIdentifier": return value as string;
		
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
	
	}
	#endregion // Document/Image Types
	#endregion
}

} // namespace Pro.EntityModels
