using Pro.EntityFramework;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security;
namespace Pro.EntityModels {
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public interface IEdgeBlend : IEntityObject<IEdgeBlend>, IEntityObject, INotifyPropertyChanged {
		/// <summary>
		/// Gets or sets the value of the <c>Uuid</c> property.
		/// </summary>
		public IUUID Uuid { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>Radius</c> property.
		/// </summary>
		public double Radius { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>Intensity</c> property.
		/// </summary>
		public double Intensity { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>Mode</c> property.
		/// </summary>
		public Types.Mode Mode { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>FirstScreen</c> property.
		/// </summary>
		public Types.IScreen FirstScreen { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>SecondScreen</c> property.
		/// </summary>
		public Types.IScreen SecondScreen { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>LeftScreen</c> property.
		/// </summary>
		public Types.IScreen LeftScreen { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>RightScreen</c> property.
		/// </summary>
		public Types.IScreen RightScreen { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>TopScreen</c> property.
		/// </summary>
		public Types.IScreen TopScreen { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>BottomScreen</c> property.
		/// </summary>
		public Types.IScreen BottomScreen { get; set; }


		public interface Types {
			/// <summary>
			/// Represents an enumeration of <c>EdgeBlend</c> mode types.
			/// </summary>
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public enum Mode {
				Linear,
				Cubic,
				Quadratic
			}
			/// <summary>
			/// Represents the <c>EdgeBlendScreen</c> entity.
			/// </summary>
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IScreen : IEntityObject<Types.IScreen>, IEntityObject, INotifyPropertyChanged {
				/// <summary>
				/// Gets or sets the value of the <c>Uuid</c> property.
				/// </summary>
				public IUUID Uuid { get; set; }
				/// <summary>
				/// Gets or sets the value of the <c>Edge</c> property.
				/// </summary>
				public Types.Edge Edge { get; set; }
				/// <summary>
				/// Gets or sets the value of the <c>Gamma</c> property.
				/// </summary>
				public double Gamma { get; set; }
				/// <summary>
				/// Gets or sets the value of the <c>BlackLevel</c> property.
				/// </summary>
				public double BlackLevel { get; set; }
				/// <summary>
				/// Gets or sets the value of the <c>Mode</c> property.
				/// </summary>
				public IEdgeBlend.Types.Mode Mode { get; set; }
				/// <summary>
				/// Gets or sets the value of the <c>Radius</c> property.
				/// </summary>
				public double Radius { get; set; }
				/// <summary>
				/// Gets or sets the value of the <c>Intensity</c> property.
				/// </summary>
				public double Intensity { get; set; }


				public interface Types {
					/// <summary>
					/// An enumeration of <c>EdgeBlend</c> edges.
					/// </summary>
					[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public enum Edge {
						Unknown = 0,
						Left,
						Right,
						Top,
						Bottom
					}
				}
			}
		}
	}
}
