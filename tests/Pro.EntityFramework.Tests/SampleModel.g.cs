// THIS IS GENERATED CODE
// DO NOT HAND EDIT

#nullable enable

using System;
using Pro.EntityFramework;
using Pro.EntityFramework.Impl;

namespace Sample.Model {
public interface ISong : IDocumentObject {
public interface Types {
public interface IVerse : IEntityObject<IVerse> {
public string @Text{
get;
set;
} // Text prop

public int @Repeat{
get;
set;
} // Repeat prop

} // IVerse interface

} // Types interface

public string @Title{
get;
set;
} // Title prop

public ICollectionField<Sample.Model.ISong.Types.IVerse> @Verses{
get;
} // Verses prop

public ICollectionField<string> @Tags{
get;
} // Tags prop

public Sample.Model.Mode @Mode{
get;
set;
} // Mode prop

} // ISong interface

} // Sample.Model

namespace Sample.Model {
public enum Mode {
Normal = 0,
Loop = 1,
} // Mode enum

} // Sample.Model

namespace Sample.Model.Impl {
internal class Song : DocumentBase, Sample.Model.ISong {
public class Types {
internal class Verse : EntityBase<Sample.Model.ISong.Types.IVerse>, Sample.Model.ISong.Types.IVerse {
public string @Text{
get => GetString(nameof(@Text));
set => SetValue(nameof(@Text), value);
} // Text prop

public int @Repeat{
get => GetInt(nameof(@Repeat));
set => SetValue(nameof(@Repeat), value);
} // Repeat prop

public Verse(bool enableCRDT) : base(enableCRDT, () => new Sample.Model.Impl.Song.Types.Verse(enableCRDT)) {
FinalizeSetup();
} // Verse ctor

protected override string PropNameToKey(string propName) {
return propName switch {
"Text" => "x","Repeat" => "r",_ => throw new InvalidOperationException("Unknown property name")};} // PropNameToKey

protected override string? KeyToPropName(string key) {
return key switch {
"x" => "Text","r" => "Repeat",_ => null};} // KeyToPropName

protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
return propName switch {
"Text" => value as string,"Repeat" => value is long l ? (int?)l : null,_ => null};} // UpliftValue

} // Verse class

} // Types class

public string @Title{
get => GetString(nameof(@Title));
set => SetValue(nameof(@Title), value);
} // Title prop

public ICollectionField<Sample.Model.ISong.Types.IVerse> @Verses{
get;
} // Verses prop

public ICollectionField<string> @Tags{
get;
} // Tags prop

public Sample.Model.Mode @Mode{
get => GetEnum<Sample.Model.Mode>(nameof(@Mode));
set => SetEnum<Sample.Model.Mode>(nameof(@Mode), value);
} // Mode prop

public Song(bool enableCRDT) : base(enableCRDT) {
@Verses = CreateCollection<Sample.Model.ISong.Types.IVerse>(nameof(@Verses));
@Tags = CreateCollection<string>(nameof(@Tags));
FinalizeSetup();
} // Song ctor

protected override string PropNameToKey(string propName) {
return propName switch {
"Title" => "t","Verses" => "v","Tags" => "g","Mode" => "m",_ => throw new InvalidOperationException("Unknown property name")};} // PropNameToKey

protected override string? KeyToPropName(string key) {
return key switch {
"t" => "Title","v" => "Verses","g" => "Tags","m" => "Mode",_ => null};} // KeyToPropName

protected override object? UpliftValue(string propName, object? value, bool enableCRDT) {
return propName switch {
"Title" => value as string,"Verses" => new Sample.Model.Impl.Song.Types.Verse(enableCRDT),"Tags" => value as string,"Mode" => value is long l ? (Sample.Model.Mode?)(int)l : null,_ => null};} // UpliftValue

} // Song class

} // Sample.Model

namespace Sample.Model.Services {
public class DocumentObjectFactory : ObjectFactoryBase<IDocumentObject>, IDocumentObjectFactory {
public DocumentObjectFactory(bool enableCRDT) {
Register<Sample.Model.ISong>(() => new Sample.Model.Impl.Song(enableCRDT));
} // DocumentObjectFactory ctor

} // DocumentObjectFactory class

public class EntityObjectFactory : ObjectFactoryBase<IEntityObject>, IEntityObjectFactory {
public EntityObjectFactory(bool enableCRDT) {
Register<Sample.Model.ISong.Types.IVerse>(() => new Sample.Model.Impl.Song.Types.Verse(enableCRDT));
} // EntityObjectFactory ctor

} // EntityObjectFactory class

} // Sample.Model.Services

