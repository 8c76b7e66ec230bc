/*
 * Maps a slide wrapper's stored keys to property names and exposes them as typed properties: two
 * nested entities, BaseSlide and Transition, plus an auto-clear flag and duration.
 */
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels {
[global::System.CodeDom.Compiler.GeneratedCode("Pro.EntitySourceGenerator", "1.0.0.0")]
internal partial class PropSlide : EntityBase<IPropSlide>, IPropSlide {
	public PropSlide(bool enableCRDT) : base(enableCRDT, () => {return new PropSlide(enableCRDT); }) { FinalizeSetup(); }
	/// <summary>
	/// Throws on unknown names, while KeyToPropName returns null on unknown keys. Each name and key
	/// pair must appear in both tables.
	/// </summary>
	protected override string? PropNameToKey(string propName) {
		return propName switch {
			"BaseSlide" => "base_slide__1",
			"Transition" => "transition__2",
			"AutoClearEnabled" => "auto_clear_enabled__3",
			"AutoClearDuration" => "auto_clear_duration__4",
			_ => throw new InvalidOperationException("Unknown property name"),
		};
	}
	protected override string? KeyToPropName(string key) {
		return key switch {
			"base_slide__1" => "BaseSlide",
			"transition__2" => "Transition",
			"auto_clear_enabled__3" => "AutoClearEnabled",
			"auto_clear_duration__4" => "AutoClearDuration",
			_ => null,
		};
	}
	/// <summary>
	/// BaseSlide and Transition ignore the raw value and build a new Slide or Transition with the
	/// same enableCRDT flag. The auto-clear values convert only when they are already a boxed bool
	/// or double, so a boxed long 5 for AutoClearDuration gives null.
	/// </summary>
	protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
		return propName switch {
			"BaseSlide" => new Slide(enableCRDT),
			"Transition" => new Transition(enableCRDT),
			"AutoClearEnabled" => value as bool?,
			"AutoClearDuration" => value as double?,
			_ => null,
		};
	}
	public ISlide? BaseSlide 
	{
		get { return GetEntity<ISlide>("BaseSlide"); }
		set { SetEntity("BaseSlide", value); }
	}
	public ITransition? Transition 
	{
		get { return GetEntity<ITransition>("Transition"); }
		set { SetEntity("Transition", value); }
	}
	public bool AutoClearEnabled 
	{
		get { return GetBool("AutoClearEnabled"); }
		set { SetValue("AutoClearEnabled", value); }
	}
	public double AutoClearDuration 
	{
		get { return GetDouble("AutoClearDuration"); }
		set { SetValue("AutoClearDuration", value); }
	}
}
}
