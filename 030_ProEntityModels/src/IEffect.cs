using Pro.EntityFramework;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security;
namespace Pro.EntityModels {
	/// <summary>
	/// Represents the <c>Effect</c> entity.
	/// </summary>
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	public interface IEffect : IEntityObject<IEffect>, IEntityObject, INotifyPropertyChanged {
		/// <summary>
		/// Gets or sets the value of the <c>Uuid</c> property.
		/// </summary>
		public IUUID Uuid { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>Enabled</c> property.
		/// </summary>
		public bool Enabled { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>Name</c> property.
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>RenderId</c> property.
		/// </summary>
		public string RenderId { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>BehaviorDescription</c> property.
		/// </summary>
		public string BehaviorDescription { get; set; }
		/// <summary>
		/// Gets or sets the value of the <c>Category</c> property.
		/// </summary>
		public string Category { get; set; }
		/// <summary>
		/// Gets the value of the <c>Variables</c> field.
		/// </summary>
		public ICollectionField<Types.IEffectVariable> Variables { get; }


		public interface Types {
			/// <summary>
			/// Represents the <c>EffectVariable</c> entity.
			/// </summary>
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IEffectVariable : IEntityObject<Types.IEffectVariable>, IEntityObject, INotifyPropertyChanged {
				/// <summary>
				/// Gets or sets the value of the <c>Name</c> property.
				/// </summary>
				public string Name { get; set; }
				/// <summary>
				/// Gets or sets the value of the <c>Description</c> property.
				/// </summary>
				public string Description { get; set; }
				/// <summary>
				/// Gets the value of the <c>Type</c> field.
				/// </summary>
				public Types.ITypeUnion Type { get; }


				public interface Types {
					/// <summary>
					/// Represents the <c>Color</c> type variant of an effect variable.
					/// </summary>
					[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IEffectColor : IEntityObject<Types.IEffectColor>, IEntityObject, INotifyPropertyChanged {
						/// <summary>
						/// Gets or sets the value of the <c>Color</c> field.
						/// </summary>
						public IColor Color { get; set; }
						/// <summary>
						/// Gets or sets the value of the <c>DefaultColor</c> field.
						/// </summary>
						public IColor DefaultColor { get; set; }
					}
					/// <summary>
					/// Represents the <c>EffectDirection</c> type variant of an effect variable.
					/// </summary>
					[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IEffectDirection : IEntityObject<Types.IEffectDirection>, IEntityObject, INotifyPropertyChanged {
						/// <summary>
						/// Gets or sets the value of the <c>Direction</c> field.
						/// </summary>
						public Types.EffectDirection Direction { get; set; }
						/// <summary>
						/// Gets or sets the value of the <c>DefaultDirection</c> field.
						/// </summary>
						public Types.EffectDirection DefaultDirection { get; set; }
						/// <summary>
						/// Gets or sets the value of the <c>AvailableDirections</c> field.
						/// </summary>
						public uint AvailableDirections { get; set; }


						public interface Types {
							/// <summary>
							/// An enumeration of effect directions.
							/// </summary>
							[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
							public enum EffectDirection {
								None = 0,
								TopLeft = 1,
								Top = 2,
								TopRight = 4,
								Left = 8,
								Center = 16,
								Right = 32,
								BottomLeft = 64,
								Bottom = 128,
								BottomRight = 256
							}
						}
					}
					/// <summary>
					/// Represents the <c>Double</c> type variant of an effect variable.
					/// </summary>
					[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IEffectDouble : IEntityObject<Types.IEffectDouble>, IEntityObject, INotifyPropertyChanged {
						/// <summary>
						/// Gets or sets the value of the <c>Value</c> field.
						/// </summary>
						public double Value { get; set; }
						/// <summary>
						/// Gets or sets the value of the <c>DefaultValue</c> field.
						/// </summary>
						public double DefaultValue { get; set; }
						/// <summary>
						/// Gets or sets the value of the <c>Min</c> field.
						/// </summary>
						public double Min { get; set; }
						/// <summary>
						/// Gets or sets the value of the <c>Max</c> field.
						/// </summary>
						public double Max { get; set; }
					}
					/// <summary>
					/// Represents the <c>Float</c> type variant of an effect variable.
					/// </summary>
					[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IEffectFloat : IEntityObject<Types.IEffectFloat>, IEntityObject, INotifyPropertyChanged {
						/// <summary>
						/// Gets or sets the value of the <c>Value</c> field.
						/// </summary>
						public float Value { get; set; }
						/// <summary>
						/// Gets or sets the value of the <c>DefaultValue</c> field.
						/// </summary>
						public float DefaultValue { get; set; }
						/// <summary>
						/// Gets or sets the value of the <c>Min</c> field.
						/// </summary>
						public float Min { get; set; }
						/// <summary>
						/// Gets or sets the value of the <c>Max</c> field.
						/// </summary>
						public float Max { get; set; }
					}
					/// <summary>
					/// Represents the <c>Int</c> type variant of an effect variable.
					/// </summary>
					[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface IEffectInt : IEntityObject<Types.IEffectInt>, IEntityObject, INotifyPropertyChanged {
						/// <summary>
						/// Gets or sets the value of the <c>Value</c> field.
						/// </summary>
						public int Value { get; set; }
						/// <summary>
						/// Gets or sets the value of the <c>DefaultValue</c> field.
						/// </summary>
						public int DefaultValue { get; set; }
						/// <summary>
						/// Gets or sets the value of the <c>Min</c> field.
						/// </summary>
						public int Min { get; set; }
						/// <summary>
						/// Gets or sets the value of the <c>Max</c> field.
						/// </summary>
						public int Max { get; set; }
					}
					/// <summary>
					/// A union of the different variant types of an effect variable.
					/// </summary>
					[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public interface ITypeUnion : IUnionField<Types.ITypeUnion.TypeType>, IUnionField, INotifyPropertyChanged {
						/// <summary>
						/// Gets or sets the value of the <c>Int</c> field.
						/// </summary>
						public Types.IEffectInt Int { get; set; }
						/// <summary>
						/// Gets or sets the value of the <c>Float</c> field.
						/// </summary>
						public Types.IEffectFloat Float { get; set; }
						/// <summary>
						/// Gets or sets the value of the <c>Color</c> field.
						/// </summary>
						public Types.IEffectColor Color { get; set; }
						/// <summary>
						/// Gets or sets the value of the <c>Direction</c> field.
						/// </summary>
						public Types.IEffectDirection Direction { get; set; }
						/// <summary>
						/// Gets or sets the value of the <c>Double</c> field.
						/// </summary>
						public Types.IEffectDouble Double { get; set; }
						
						/// <summary>
						/// Represents an enumeration of discriminator types for a union field.
						/// </summary>
						[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
						public enum TypeType {
							None = 0,
							Int = 3,
							Float = 4,
							Color = 5,
							Direction = 6,
							Double = 7
						}
					}
				}
			}
			/// <summary>
			/// Represents the <c>Preset</c> entity.
			/// </summary>
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public interface IPreset : IDocumentObject, INotifyPropertyChanged {
				/// <summary>
				/// Gets or sets the value of the <c>Uuid</c> property.
				/// </summary>
				public IUUID Uuid { get; set; }
				/// <summary>
				/// Gets or sets the value of the <c>Name</c> property.
				/// </summary>
				public string Name { get; set; }
				/// <summary>
				/// Gets the value of the <c>Effects</c> field.
				/// </summary>
				public ICollectionField<IEffect> Effects { get; }
			}
		}
	}
}
