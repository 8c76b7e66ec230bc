using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;

#nullable enable
#pragma warning disable 1591

namespace Pro.EntityModels {
	/// <see cref="IScreen" />
	[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	internal class Screen : EntityBase<IScreen>, IScreen {
	
		public IUUID Uuid {
			get => GetEntity<IUUID>("Uuid");
			set => SetEntity<IUUID>("Uuid", value);
		}
	
		public string Name {
			get => GetString("Name");
			set => SetValue("Name", value);
		}
	
		public IColor Color {
			get => GetEntity<IColor>("Color");
			set => SetEntity<IColor>("Color", value);
		}
	
		public IGraphics.Types.IRect Bounds {
			get => GetEntity<IGraphics.Types.IRect>("Bounds");
			set => SetEntity<IGraphics.Types.IRect>("Bounds", value);
		}
	
		public bool AspectRatioLocked {
			get => GetBool("AspectRatioLocked");
			set => SetValue("AspectRatioLocked", value);
		}
	
		public bool OutputBoundsAspectRatioLocked {
			get => GetBool("OutputBoundsAspectRatioLocked");
			set => SetValue("OutputBoundsAspectRatioLocked", value);
		}
	
		public bool CornerPinningEnabled {
			get => GetBool("CornerPinningEnabled");
			set => SetValue("CornerPinningEnabled", value);
		}
	
		public IGraphics.Types.IRect SubscreenUnitRect {
			get => GetEntity<IGraphics.Types.IRect>("SubscreenUnitRect");
			set => SetEntity<IGraphics.Types.IRect>("SubscreenUnitRect", value);
		}
	
		public double Rotation {
			get => GetDouble("Rotation");
			set => SetValue("Rotation", value);
		}
	
		public double Gamma {
			get => GetDouble("Gamma");
			set => SetValue("Gamma", value);
		}
	
		public double BlackLevel {
			get => GetDouble("BlackLevel");
			set => SetValue("BlackLevel", value);
		}
	
		public uint BlendedEdges {
			get => GetUInt("BlendedEdges");
			set => SetValue("BlendedEdges", value);
		}
	
		public ICornerValues CornerValues {
			get => GetEntity<ICornerValues>("CornerValues");
			set => SetEntity<ICornerValues>("CornerValues", value);
		}
	
		public IOutputDisplay OutputDisplay {
			get => GetEntity<IOutputDisplay>("OutputDisplay");
			set => SetEntity<IOutputDisplay>("OutputDisplay", value);
		}
	
		public bool ColorEnabled {
			get => GetBool("ColorEnabled");
			set => SetValue("ColorEnabled", value);
		}
	
		public IScreen.Types.IColorAdjustment ColorAdjustment {
			get => GetEntity<IScreen.Types.IColorAdjustment>("ColorAdjustment");
			set => SetEntity<IScreen.Types.IColorAdjustment>("ColorAdjustment", value);
		}
	
		public IScreen.Types.IBlendCompensation BlendCompensation {
			get => GetEntity<IScreen.Types.IBlendCompensation>("BlendCompensation");
			set => SetEntity<IScreen.Types.IBlendCompensation>("BlendCompensation", value);
		}
	
		public IScreen.Types.IAlphaSettings AlphaSettings {
			get => GetEntity<IScreen.Types.IAlphaSettings>("AlphaSettings");
			set => SetEntity<IScreen.Types.IAlphaSettings>("AlphaSettings", value);
		}
	
	
		public Screen(bool enableCRDT) : base(enableCRDT, () => new Screen(enableCRDT)) => FinalizeSetup();
	
		override protected string PropNameToKey(string propName) => propName switch {
			"Uuid" => "uuid__1",
			"Name" => "name__2",
			"Color" => "color__3",
			"Bounds" => "bounds__4",
			"AspectRatioLocked" => "aspect_ratio_locked__5",
			"OutputBoundsAspectRatioLocked" => "output_bounds_aspect_ratio_locked__6",
			"CornerPinningEnabled" => "corner_pinning_enabled__7",
			"SubscreenUnitRect" => "subscreen_unit_rect__8",
			"Rotation" => "rotation__9",
			"Gamma" => "gamma__10",
			"BlackLevel" => "black_level__11",
			"BlendedEdges" => "blended_edges__12",
			"CornerValues" => "corner_values__13",
			"OutputDisplay" => "output_display__14",
			"ColorEnabled" => "color_enabled__15",
			"ColorAdjustment" => "color_adjustment__16",
			"BlendCompensation" => "blend_compensation__17",
			"AlphaSettings" => "alpha_settings__18",
			_ => throw new InvalidOperationException("Unknown property name"),
		};
	
		override protected string? KeyToPropName(string key) => key switch {
			"uuid__1" => "Uuid",
			"name__2" => "Name",
			"color__3" => "Color",
			"bounds__4" => "Bounds",
			"aspect_ratio_locked__5" => "AspectRatioLocked",
			"output_bounds_aspect_ratio_locked__6" => "OutputBoundsAspectRatioLocked",
			"corner_pinning_enabled__7" => "CornerPinningEnabled",
			"subscreen_unit_rect__8" => "SubscreenUnitRect",
			"rotation__9" => "Rotation",
			"gamma__10" => "Gamma",
			"black_level__11" => "BlackLevel",
			"blended_edges__12" => "BlendedEdges",
			"corner_values__13" => "CornerValues",
			"output_display__14" => "OutputDisplay",
			"color_enabled__15" => "ColorEnabled",
			"color_adjustment__16" => "ColorAdjustment",
			"blend_compensation__17" => "BlendCompensation",
			"alpha_settings__18" => "AlphaSettings",
			_ => null,
		};
	
		override protected object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch {
			"Name" => value as string,
			"AspectRatioLocked" => value as bool?,
			"OutputBoundsAspectRatioLocked" => value as bool?,
			"CornerPinningEnabled" => value as bool?,
			"Rotation" => value as double?,
			"Gamma" => value as double?,
			"BlackLevel" => value as double?,
			"BlendedEdges" => value is long lval ? (uint)lval : null,
			"ColorEnabled" => value as bool?,
			"Uuid" => new UUID(enableCRDT),
			"Color" => new Color(enableCRDT),
			"Bounds" => new Graphics.Types.Rect(enableCRDT),
			"SubscreenUnitRect" => new Graphics.Types.Rect(enableCRDT),
			"CornerValues" => new CornerValues(enableCRDT),
			"OutputDisplay" => new OutputDisplay(enableCRDT),
			"ColorAdjustment" => new Types.ColorAdjustment(enableCRDT),
			"BlendCompensation" => new Types.BlendCompensation(enableCRDT),
			"AlphaSettings" => new Types.AlphaSettings(enableCRDT),
			_ => default(object?)
		};
	
		internal interface Types {
	
			/// <see cref="IScreen.Types.IColorAdjustment" />
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			internal class ColorAdjustment : EntityBase<IScreen.Types.IColorAdjustment>, IScreen.Types.IColorAdjustment {
			
				public double Gamma {
					get => GetDouble("Gamma");
					set => SetValue("Gamma", value);
				}
			
				public double BlackLevel {
					get => GetDouble("BlackLevel");
					set => SetValue("BlackLevel", value);
				}
			
				public double RedLevel {
					get => GetDouble("RedLevel");
					set => SetValue("RedLevel", value);
				}
			
				public double GreenLevel {
					get => GetDouble("GreenLevel");
					set => SetValue("GreenLevel", value);
				}
			
				public double BlueLevel {
					get => GetDouble("BlueLevel");
					set => SetValue("BlueLevel", value);
				}
			
				public double Brightness {
					get => GetDouble("Brightness");
					set => SetValue("Brightness", value);
				}
			
				public double Contrast {
					get => GetDouble("Contrast");
					set => SetValue("Contrast", value);
				}
			
			
				public ColorAdjustment(bool enableCRDT) : base(enableCRDT, () => new Types.ColorAdjustment(enableCRDT)) => FinalizeSetup();
			
				override protected string PropNameToKey(string propName) => propName switch {
					"Gamma" => "gamma__1",
					"BlackLevel" => "black_level__2",
					"RedLevel" => "red_level__3",
					"GreenLevel" => "green_level__4",
					"BlueLevel" => "blue_level__5",
					"Brightness" => "brightness__6",
					"Contrast" => "contrast__7",
					_ => throw new InvalidOperationException("Unknown property name"),
				};
			
				override protected string? KeyToPropName(string key) => key switch {
					"gamma__1" => "Gamma",
					"black_level__2" => "BlackLevel",
					"red_level__3" => "RedLevel",
					"green_level__4" => "GreenLevel",
					"blue_level__5" => "BlueLevel",
					"brightness__6" => "Brightness",
					"contrast__7" => "Contrast",
					_ => null,
				};
			
				override protected object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch {
					"Gamma" => value as double?,
					"BlackLevel" => value as double?,
					"RedLevel" => value as double?,
					"GreenLevel" => value as double?,
					"BlueLevel" => value as double?,
					"Brightness" => value as double?,
					"Contrast" => value as double?,
					_ => default(object?)
				};
			}
	
	
			/// <see cref="IScreen.Types.IBlendCompensation" />
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			internal class BlendCompensation : EntityBase<IScreen.Types.IBlendCompensation>, IScreen.Types.IBlendCompensation {
			
				public double BlackLevel {
					get => GetDouble("BlackLevel");
					set => SetValue("BlackLevel", value);
				}
			
			
				public BlendCompensation(bool enableCRDT) : base(enableCRDT, () => new Types.BlendCompensation(enableCRDT)) => FinalizeSetup();
			
				override protected string PropNameToKey(string propName) => propName switch {
					"BlackLevel" => "black_level__1",
					_ => throw new InvalidOperationException("Unknown property name"),
				};
			
				override protected string? KeyToPropName(string key) => key switch {
					"black_level__1" => "BlackLevel",
					_ => null,
				};
			
				override protected object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch {
					"BlackLevel" => value as double?,
					_ => default(object?)
				};
			}
	
	
			/// <see cref="IScreen.Types.IAlphaSettings" />
			[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			internal class AlphaSettings : EntityBase<IScreen.Types.IAlphaSettings>, IScreen.Types.IAlphaSettings {
			
				public IScreen.Types.IAlphaSettings.Types.Mode Mode {
					get => GetEnum<IScreen.Types.IAlphaSettings.Types.Mode>("Mode");
					set => SetEnum<IScreen.Types.IAlphaSettings.Types.Mode>("Mode", value);
				}
			
				public IScreen.Types.IAlphaSettings.Types.IAlphaDevice AlphaDevice {
					get => GetEntity<IScreen.Types.IAlphaSettings.Types.IAlphaDevice>("AlphaDevice");
					set => SetEntity<IScreen.Types.IAlphaSettings.Types.IAlphaDevice>("AlphaDevice", value);
				}
			
			
				public AlphaSettings(bool enableCRDT) : base(enableCRDT, () => new Screen.Types.AlphaSettings(enableCRDT)) => FinalizeSetup();
			
				override protected string PropNameToKey(string propName) => propName switch {
					"Mode" => "mode__1",
					"AlphaDevice" => "alpha_device__2",
					_ => throw new InvalidOperationException("Unknown property name"),
				};
			
				override protected string? KeyToPropName(string key) => key switch {
					"mode__1" => "Mode",
					"alpha_device__2" => "AlphaDevice",
					_ => null,
				};
			
				override protected object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch {
					"Mode" => value is long lval ? (IScreen.Types.IAlphaSettings.Types.Mode)(lval) : null,
					"AlphaDevice" => new Types.AlphaDevice(enableCRDT),
					_ => default(object?)
				};
			
				internal interface Types {
	
					/// <see cref="IScreen.Types.IAlphaSettings.Types.IAlphaDevice" />
					[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					internal class AlphaDevice : EntityBase<IScreen.Types.IAlphaSettings.Types.IAlphaDevice>, IScreen.Types.IAlphaSettings.Types.IAlphaDevice {
					
						public IOutputDisplay Display {
							get => GetEntity<IOutputDisplay>("Display");
							set => SetEntity<IOutputDisplay>("Display", value);
						}
					
						public IGraphics.Types.IRect SubscreenUnitRect {
							get => GetEntity<IGraphics.Types.IRect>("SubscreenUnitRect");
							set => SetEntity<IGraphics.Types.IRect>("SubscreenUnitRect", value);
						}
					
					
						public AlphaDevice(bool enableCRDT) : base(enableCRDT, () => new Types.AlphaDevice(enableCRDT)) => FinalizeSetup();
					
						override protected string PropNameToKey(string propName) => propName switch {
							"Display" => "display__1",
							"SubscreenUnitRect" => "subscreen_unit_rect__2",
							_ => throw new InvalidOperationException("Unknown property name"),
						};
					
						override protected string? KeyToPropName(string key) => key switch {
							"display__1" => "Display",
							"subscreen_unit_rect__2" => "SubscreenUnitRect",
							_ => null,
						};
					
						override protected object? UpliftValue(string propName, object? value, bool enableCRDT) => propName switch {
							"Display" => new OutputDisplay(enableCRDT),
							"SubscreenUnitRect" => new Graphics.Types.Rect(enableCRDT),
							_ => default(object?)
						};
					}

					[GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public enum Mode {
						Unknown = 0,
						Disabled = 1,
						Premultiplied = 2,
						Straight = 3,
					}
				}
			}
		}
	}
}
