using Pro.EntityFramework;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security;
namespace Pro.EntityModels {
	/// <summary>
	/// Represents the <c>Font</c> enitity.
	/// </summary>
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public interface IFont : IEntityObject<IFont>, IEntityObject, INotifyPropertyChanged {
		/// <summary>
		/// Gets or sets the value of the <c>Name</c> property.
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>Size</c> property.
		/// </summary>
		public double Size { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>Italic</c> property.
		/// </summary>
		public bool Italic { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>Bold</c> property.
		/// </summary>
		public bool Bold { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>Family</c> property.
		/// </summary>
		public string Family { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>Face</c> property.
		/// </summary>
		public string Face { get; set; }
	}
}
