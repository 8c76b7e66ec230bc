#pragma warning disable CS1591, VSTHRD200, SA1201
using System;
using System.Runtime.CompilerServices;

using Pro.EntityFramework.Impl;
using Pro.EntityFramework;
namespace Pro.EntityModels
{
	[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	class CornerValues : EntityBase<ICornerValues>, ICornerValues
	{
		public IGraphics.Types.IPoint TopLeft {
			get { return GetEntity<IGraphics.Types.IPoint>(); }
			set { SetEntity(value); }
		}
		public IGraphics.Types.IPoint TopRight {
			get { return GetEntity<IGraphics.Types.IPoint>(); }
			set { SetEntity(value); }
		}
		public IGraphics.Types.IPoint BottomLeft {
			get { return GetEntity<IGraphics.Types.IPoint>(); }
			set { SetEntity(value); }
		}
		public IGraphics.Types.IPoint BottomRight {
			get { return GetEntity<IGraphics.Types.IPoint>(); }
			set { SetEntity(value); }
		}
		public CornerValues(bool enableCRDT) : base(enableCRDT, () => new CornerValues(enableCRDT))
		{
	FinalizeSetup();
		}
		protected override string PropNameToKey(string propName)
		{
			return propName switch
			{
				"TopLeft" => "top_left__1",
				"TopRight" => "top_right__2",
				"BottomLeft" => "bottom_left__3",
				"BottomRight" => "bottom_right__4",
				_ => throw new InvalidOperationException("Unknown property name"),
			};
		}
		protected override string? KeyToPropName(string key)
		{
			return key switch
			{
				"top_left__1" => "TopLeft",
				"top_right__2" => "TopRight",
				"bottom_left__3" => "BottomLeft",
				"bottom_right__4" => "BottomRight",
				_ => null
			};
		}
		protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
		{
			return propName switch
			{
				"TopLeft" => new Graphics.Types.Point(enableCRDT),
				"TopRight" => new Graphics.Types.Point(enableCRDT),
				"BottomLeft" => new Graphics.Types.Point(enableCRDT),
				"BottomRight" => new Graphics.Types.Point(enableCRDT),
				_ => null,
			};
		}
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	class DisplayMode : EntityBase<IDisplayMode>, IDisplayMode
	{
		public string Name {
			get { return GetString(); }
			set { SetValue(value); }
		}
		public uint Width {
			get { return GetUInt(); }
			set { SetValue(value); }
		}
		public uint Height {
			get { return GetUInt(); }
			set { SetValue(value); }
		}
		public double RefreshRate {
			get { return GetDouble(); }
			set { SetValue(value); }
		}
		public bool Interlaced {
			get { return GetBool(); }
			set { SetValue(value); }
		}
		public DisplayMode(bool enableCRDT) : base(enableCRDT, () => new DisplayMode(enableCRDT))
		{
			FinalizeSetup();
		}
		protected override string PropNameToKey(string propName)
		{
			return propName switch
			{
				"Name" => "name__1",
				"Width" => "width__2",
				"Height" => "height__3",
				"RefreshRate" => "refresh_rate__4",
				"Interlaced" => "interlaced__5",
				_ => throw new InvalidOperationException("Unknown property name"),
			};
		}
		protected override string? KeyToPropName(string key)
		{
			return key switch
			{
				"name__1" => "Name",
				"width__2" => "Width",
				"height__3" => "Height",
				"refresh_rate__4" => "RefreshRate",
				"interlaced__5" => "Interlaced",
				_ => null
			};
		}
		protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
		{
			return propName switch
			{
				"Name" => value as string,
				"Width" => value is long v1 ? (uint)v1 : null,
				"Height" => value is long v2 ? (uint)v2 : null,
				"RefreshRate" => value as double?,
				"Interlaced" => value as bool?,
				_ => null,
			};
		}
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	class OutputDisplay : EntityBase<IOutputDisplay>, IOutputDisplay
	{
		public string Name {
			get { return GetString(); }
			set { SetValue(value); }
		}
		public string Model {
			get { return GetString(); }
			set { SetValue(value); }
		}
		public string Serial {
			get { return GetString(); }
			set { SetValue(value); }
		}
		public string Devicename {
			get { return GetString(); }
			set { SetValue(value); }
		}
		public string Vendor {
			get { return GetString(); }
			set { SetValue(value); }
		}
		public uint Modeindex {
			get { return GetUInt(); }
			set { SetValue(value); }
		}
		public IGraphics.Types.IRect Bounds {
			get { return GetEntity<IGraphics.Types.IRect>(); }
			set { SetEntity(value); }
		}
		public IOutputDisplay.Types.Type Type {
			get { return GetEnum<IOutputDisplay.Types.Type>(); }
			set { SetEnum(value); }
		}
		public IDisplayMode Mode {
			get { return GetEntity<IDisplayMode>(); }
			set { SetEntity(value); }
		}
		public string RenderId {
			get { return GetString(); }
			set { SetValue(value); }
		}
		public int VideoDelay {
			get { return GetInt(); }
			set { SetValue(value); }
		}
		public IOutputDisplay.Types.IHardwareOptionsUnion HardwareOptions { get; }
		public OutputDisplay(bool enableCRDT) : base(enableCRDT, () => new OutputDisplay(enableCRDT))
		{
			HardwareOptions = CreateUnion<OutputDisplay.Types.HardwareOptionsUnion, IOutputDisplay.Types.IHardwareOptionsUnion.HardwareOptionsType>(nameof(HardwareOptions));
			FinalizeSetup();
		}
		protected override string PropNameToKey(string propName)
		{
			return propName switch
			{
				"Name" => "name__1",
				"Model" => "model__2",
				"Serial" => "serial__3",
				"Devicename" => "deviceName__4",
				"Vendor" => "vendor__5",
				"Modeindex" => "modeIndex__6",
				"Bounds" => "bounds__7",
				"Type" => "type__8",
				"Mode" => "mode__9",
				"RenderId" => "render_id__10",
				"VideoDelay" => "video_delay__12",
				"HardwareOptions" => "HardwareOptions__union",
				_ => throw new InvalidOperationException("Unknown property name"),
			};
		}
		protected override string? KeyToPropName(string key)
		{
			return key switch
			{
				"name__1" => "Name",
				"model__2" => "Model",
				"serial__3" => "Serial",
				"deviceName__4" => "Devicename",
				"vendor__5" => "Vendor",
				"modeIndex__6" => "Modeindex",
				"bounds__7" => "Bounds",
				"type__8" => "Type",
				"mode__9" => "Mode",
				"render_id__10" => "RenderId",
				"video_delay__12" => "VideoDelay",
				"HardwareOptions__union" => "HardwareOptions",
				_ => null
			};
		}
		protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
		{
			return propName switch
			{
				"Name" => value as string,
				"Model" => value as string,
				"Serial" => value as string,
				"Devicename" => value as string,
				"Vendor" => value as string,
				"Modeindex" => value is long v1 ? (uint)v1 : null,
				"Type" => value is long v2 ? (IOutputDisplay.Types.Type)v2 : null,
				"RenderId" => value as string,
				"VideoDelay" => value is long v3 ? (int)v3 : null,
				"Bounds" => new Graphics.Types.Rect(enableCRDT),
				"Mode" => new DisplayMode(enableCRDT),
				_ => null,
			};
		}
		internal interface Types
		{
			[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			internal class Blackmagic : EntityBase<IOutputDisplay.Types.IBlackmagic>, IOutputDisplay.Types.IBlackmagic
			{
				public bool Enabled {
					get { return GetBool(); }
					set { SetValue(value); }
				}
				public IOutputDisplay.Types.IBlackmagic.Types.KeyMode KeyMode {
					get { return GetEnum<IOutputDisplay.Types.IBlackmagic.Types.KeyMode>(); }
					set { SetEnum(value); }
				}
				public double BlendValue {
					get { return GetDouble(); }
					set { SetValue(value); }
				}
				public Blackmagic(bool enableCRDT) : base(enableCRDT, () => new OutputDisplay.Types.Blackmagic(enableCRDT))
				{
					FinalizeSetup();
				}
				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Enabled" => "enabled__1",
						"KeyMode" => "key_mode__2",
						"BlendValue" => "blend_value__3",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}
				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"enabled__1" => "Enabled",
						"key_mode__2" => "KeyMode",
						"blend_value__3" => "BlendValue",
						_ => null
					};
				}
				protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
				{
					return propName switch
					{
						"Enabled" => value as bool?,
						"KeyMode" => value is long v1 ? (IOutputDisplay.Types.IBlackmagic.Types.KeyMode)v1 : null,
						"BlendValue" => value as double?,
						_ => null,
					};
				}
				internal interface Types
				{
					[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					enum KeyMode
					{
						Internal,
						External
					}
				}
			}
			[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public class HardwareOptionsUnion : UnionFieldBase<IOutputDisplay.Types.IHardwareOptionsUnion.HardwareOptionsType>, IOutputDisplay.Types.IHardwareOptionsUnion
			{
				public IOutputDisplay.Types.IBlackmagic Blackmagic {
					get { return GetEntity<IOutputDisplay.Types.IBlackmagic>(); }
					set { SetEntity(value); }
				}
				public HardwareOptionsUnion() : base(IOutputDisplay.Types.IHardwareOptionsUnion.HardwareOptionsType.None, "__tag"){}
				protected override string PropNameToKey(string propName)
				{
					if (propName == "Blackmagic") return "blackmagic__11";
					throw new InvalidOperationException("Unknown property name");
				}
				protected override string? KeyToPropName(string key)
				{
					if (key == "blackmagic__11") return "Blackmagic";
					return null;
				}
				protected override IOutputDisplay.Types.IHardwareOptionsUnion.HardwareOptionsType PropNameToType(string propName)
				{
					if (propName == "Blackmagic") return IOutputDisplay.Types.IHardwareOptionsUnion.HardwareOptionsType.Blackmagic;
					throw new InvalidOperationException("Unknown property name");
				}
				protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
				{
					return propName switch
					{
						"Blackmagic" => new OutputDisplay.Types.Blackmagic(enableCRDT),
						_ => null,
					};
				}
			}
			[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public enum Type
			{
				Unknown,
				Screen,
				Card,
				Ndi,
				Syphon,
				Custom
			}
		}
	}
	[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
	class EdgeBlend : EntityBase<IEdgeBlend>, IEdgeBlend
	{
		public IUUID Uuid {
			get { return GetEntity<IUUID>(); }
			set { SetEntity(value); }
		}
		public double Radius {
			get { return GetDouble(); }
			set { SetValue(value); }
		}
		public double Intensity {
			get { return GetDouble(); }
			set { SetValue(value); }
		}
		public IEdgeBlend.Types.Mode Mode {
			get { return GetEnum<IEdgeBlend.Types.Mode>(); }
			set { SetEnum(value); }
		}
		public IEdgeBlend.Types.IScreen FirstScreen {
			get { return GetEntity<IEdgeBlend.Types.IScreen>(); }
			set { SetEntity(value); }
		}
		public IEdgeBlend.Types.IScreen SecondScreen {
			get { return GetEntity<IEdgeBlend.Types.IScreen>(); }
			set { SetEntity(value); }
		}
		public IEdgeBlend.Types.IScreen LeftScreen {
			get { return GetEntity<IEdgeBlend.Types.IScreen>(); }
			set { SetEntity(value); }
		}
		public IEdgeBlend.Types.IScreen RightScreen {
			get { return GetEntity<IEdgeBlend.Types.IScreen>(); }
			set { SetEntity(value); }
		}
		public IEdgeBlend.Types.IScreen TopScreen {
			get { return GetEntity<IEdgeBlend.Types.IScreen>(); }
			set { SetEntity(value); }
		}
		public IEdgeBlend.Types.IScreen BottomScreen {
			get { return GetEntity<IEdgeBlend.Types.IScreen>(); }
			set { SetEntity(value); }
		}
		public EdgeBlend(bool enableCRDT) : base(enableCRDT, () => new EdgeBlend(enableCRDT))
		{
			FinalizeSetup();
		}
		protected override string PropNameToKey(string propName)
		{
			return propName switch
			{
				"Uuid" => "uuid__1",
				"Radius" => "radius__2",
				"Intensity" => "intensity__3",
				"Mode" => "mode__4",
				"FirstScreen" => "first_screen__5",
				"SecondScreen" => "second_screen__6",
				"LeftScreen" => "left_screen__7",
				"RightScreen" => "right_screen__8",
				"TopScreen" => "top_screen__9",
				"BottomScreen" => "bottom_screen__10",
				_ => throw new InvalidOperationException("Unknown property name"),
			};
		}
		protected override string? KeyToPropName(string key)
		{
			return key switch
			{
				"uuid__1" => "Uuid",
				"radius__2" => "Radius",
				"intensity__3" => "Intensity",
				"mode__4" => "Mode",
				"first_screen__5" => "FirstScreen",
				"second_screen__6" => "SecondScreen",
				"left_screen__7" => "LeftScreen",
				"right_screen__8" => "RightScreen",
				"top_screen__9" => "TopScreen",
				"bottom_screen__10" => "BottomScreen",
				_ => null
			};
		}
		protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
		{
			return propName switch
			{
				"Radius" => value as double?,
				"Intensity" => value as double?,
				"Mode" => value is long v1 ? (IEdgeBlend.Types.Mode)v1 : null,
				"Uuid" => new UUID(enableCRDT),
				"FirstScreen" => new EdgeBlend.Types.Screen(enableCRDT),
				"SecondScreen" => new EdgeBlend.Types.Screen(enableCRDT),
				"LeftScreen" => new EdgeBlend.Types.Screen(enableCRDT),
				"RightScreen" => new EdgeBlend.Types.Screen(enableCRDT),
				"TopScreen" => new EdgeBlend.Types.Screen(enableCRDT),
				"BottomScreen" => new EdgeBlend.Types.Screen(enableCRDT),
				_ => null,
			};
		}
		internal interface Types
		{
			[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			internal class Screen : EntityBase<IEdgeBlend.Types.IScreen>, IEdgeBlend.Types.IScreen
			{
				public IUUID Uuid {
					get { return GetEntity<IUUID>(); }
					set { SetEntity(value); }
				}
				public IEdgeBlend.Types.IScreen.Types.Edge Edge {
					get { return GetEnum<IEdgeBlend.Types.IScreen.Types.Edge>(); }
					set { SetEnum(value); }
				}
				public double Gamma {
					get { return GetDouble(); }
					set { SetValue(value); }
				}
				public double BlackLevel {
					get { return GetDouble(); }
					set { SetValue(value); }
				}
				public IEdgeBlend.Types.Mode Mode {
					get { return GetEnum<IEdgeBlend.Types.Mode>(); }
					set { SetEnum(value); }
				}
				public double Radius {
					get { return GetDouble(); }
					set { SetValue(value); }
				}
				public double Intensity {
					get { return GetDouble(); }
					set { SetValue(value); }
				}
				public Screen(bool enableCRDT) : base(enableCRDT, () => new EdgeBlend.Types.Screen(enableCRDT))
				{
					FinalizeSetup();
				}
				protected override string PropNameToKey(string propName)
				{
					return propName switch
					{
						"Uuid" => "uuid__1",
						"Edge" => "edge__2",
						"Gamma" => "gamma__3",
						"BlackLevel" => "black_level__4",
						"Mode" => "mode__5",
						"Radius" => "radius__6",
						"Intensity" => "intensity__7",
						_ => throw new InvalidOperationException("Unknown property name"),
					};
				}
				protected override string? KeyToPropName(string key)
				{
					return key switch
					{
						"uuid__1" => "Uuid",
						"edge__2" => "Edge",
						"gamma__3" => "Gamma",
						"black_level__4" => "BlackLevel",
						"mode__5" => "Mode",
						"radius__6" => "Radius",
						"intensity__7" => "Intensity",
						_ => null
					};
				}
				protected override object? UpliftValue(string propName, object? value, bool enableCRDT)
				{
					return propName switch
					{
						"Edge" => value is long v1 ? (IEdgeBlend.Types.IScreen.Types.Edge)v1 : null,
						"Gamma" => value as double?,
						"BlackLevel" => value as double?,
						"Mode" => value is long v2 ? (IEdgeBlend.Types.Mode)v2 : null,
						"Radius" => value as double?,
						"Intensity" => value as double?,
						"Uuid" => new UUID(enableCRDT),
						_ => null,
					};
				}
				internal interface Types
				{
					[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
					public enum Edge
					{
						Unknown,
						Left,
						Right,
						Top,
						Bottom
					}
				}
			}
			[System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
			public enum Mode
			{
				Linear,
				Cubic,
				Quadratic
			}
		}
	}
}
#pragma warning restore CS1591
