/*
 * Describes a test pattern definition as a tree of interfaces. A definition has an identifier, a
 * localization key, two flags and a collection of properties. Each property pairs its own
 * localization key with a union of seven typed kinds (color, double, int, bool, string, font,
 * selector), and each kind holds its value and its limits. Bool properties can contain further
 * properties, so the tree can nest.
 */
using Pro.EntityFramework;
using Pro.EntityModels.Reports;

namespace Pro.EntityModels;

[EntityGenerate]
public partial interface ITestPatternDefinition {
	IUUID Uuid { get; set; }
	string NameLocalizationKey { get; set; }
	ICollectionField<Types.IProperty> Properties { get; }

	/// <summary>
	/// Each BackwardCompatibleField string is a snake_case name, a double underscore and a number,
	/// and the numbers are distinct within each type.
	/// </summary>
	[BackwardCompatibleField("show_delay_settings__4")]
	public bool ShowDelaySettings { get; set; }
	[BackwardCompatibleField("is_default__5")]
	public bool IsDefault { get; set; }

	partial interface Types {
		[EntityGenerate]
		public partial interface IProperty {
			[BackwardCompatibleField("name_localization_key__1")]
			public string NameLocalizationKey { get; set; }
			public Types.IPropertyTypeUnion PropertyType { get; }

			partial interface Types {
				/// <summary>
				/// All seven members are nullable, and their attribute numbers run from 3 to 9 in
				/// declaration order.
				/// </summary>
				public class PropertyTypeUnion {
					[BackwardCompatibleField("color_property__3")]
					public IColorProperty? ColorProperty { get; set; }
					[BackwardCompatibleField("double_property__4")]
					public IDoubleProperty? DoubleProperty { get; set; }
					[BackwardCompatibleField("int_property__5")]
					public IIntProperty? IntProperty { get; set; }
					[BackwardCompatibleField("bool_property__6")]
					public IBoolProperty? BoolProperty { get; set; }
					[BackwardCompatibleField("string_property__7")]
					public IStringProperty? StringProperty { get; set; }
					[BackwardCompatibleField("font_property__8")]
					public IFontProperty? FontProperty { get; set; }
					[BackwardCompatibleField("selector_property__9")]
					public ISelectorProperty? SelectorProperty { get; set; }
				}
			}
		}

		[EntityGenerate]
		public interface IColorProperty {
			public IColor? Value { get; set; }
			public bool AllowAlpha { get; set; }
			public ICollectionField<IColor> DefaultColors { get; }
		}

		[EntityGenerate]
		public interface IDoubleProperty {
			public double Value { get; set; }
			public double Min { get; set; }
			public double Max { get; set; }
			public double Step { get; set; }
			public string? Units { get; set; }

			[BackwardCompatibleField("viewType__6")]
			public Types.ViewType Viewtype { get; set; }
			interface Types {
				public enum ViewType { Stepper, Slider, SpeedSlider }
			}
		}

		[EntityGenerate]
		public interface IIntProperty {
			public int Value { get; set; }
			public int Min { get; set; }
			public int Max { get; set; }
			[BackwardCompatibleField("units__5")]
			public string? Units { get; set; }
		}

		[EntityGenerate]
		public interface IBoolProperty {
			public bool Value { get; set; }
			/// <summary>
			/// Items are full IProperty entries, so a bool property can hold other bool properties,
			/// nesting to any depth.
			/// </summary>
			public ICollectionField<IProperty> DependentProperties { get; }
		}
		[EntityGenerate]
		public interface IStringProperty {
			public string Value { get; set; }
			public int MinChars { get; set; }
			public int MaxChars { get; set; }
		}

		[EntityGenerate]
		public interface IFontProperty {
			public IFont? Font { get; set; }
		}

		[EntityGenerate]
		public interface ISelectorProperty {
			public int SelectedIndex { get; set; }
			public ICollectionField<string> ValueLocalizationKeys { get; }
		}
	}
}
