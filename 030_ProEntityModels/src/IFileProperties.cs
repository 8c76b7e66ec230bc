using Pro.EntityFramework;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security;
namespace Pro.EntityModels {
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public interface IFileProperties : IEntityObject<IFileProperties>, IEntityObject, INotifyPropertyChanged {
		/// <summary>
		/// Gets or sets the value of the <c>LocalUrl</c> property.
		/// </summary>
		public IURL LocalUrl { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>RemoteProperties</c> property.
		/// </summary>
		public Types.IRemoteProperties RemoteProperties { get; set; }


		public interface Types {
			/// <summary>
			/// The union of remote server types.
			/// </summary>
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IRemoteProperties : IEntityObject<Types.IRemoteProperties>, IEntityObject, INotifyPropertyChanged {
				/// <summary>
				/// Gets or sets the value of the <c>Procontent</c> property.
				/// </summary>
				public Types.IProContent Procontent { get; set; }


				public interface Types {
					/// <summary>
					/// The ProContent remote server type.
					/// </summary>
					[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IProContent : IEntityObject<Types.IProContent>, IEntityObject, INotifyPropertyChanged {
						/// <summary>
						/// Gets or sets the value of the <c>DownloadIdentifier</c> property.
						/// </summary>
						public string DownloadIdentifier { get; set; }
					}
				}
			}
		}
	}
}
