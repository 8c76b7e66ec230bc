/*
 * A named identifier whose GUID is fixed at construction and whose name can be edited, raising
 * `DataModified`. It converts to and from a `CollectionElementType` proto element. Two identifiers
 * are equal only when both ID and name match, while hashing uses the ID alone.
 */
using System;
using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;

namespace ProPresenter.DO.Actions;

public class Identifier : NotifyPropertyChangedBase, ICloneable<Identifier>, IIdentifiable, IEquatable<Identifier>
{
	public static readonly Identifier Empty = new(Guid.Empty, string.Empty);

	public Guid ID { get; }
	private string _name = string.Empty;
	public string Name
	{
		get { return _name; }
		set { this.SetValue(nameof(Name), ref _name, value, OnDataModified); }
	}

	public event Action DataModified;

	public Identifier(Guid id, string name)
	{
		ID = id;
		Name = name;
	}

	public Identifier(CollectionElementType collectionElement) : this(collectionElement.ParameterUuid.ToGuid(), collectionElement.ParameterName) { }

	public CollectionElementType Serialize() => new CollectionElementType
	{
		ParameterUuid = ID.ToUUID(),
		ParameterName = Name ?? string.Empty
	};

	private void OnDataModified() => DataModified?.Invoke();

	public Identifier Clone() => new Identifier(ID, Name);

	public bool Equals(Identifier other) => other != null && ID == other.ID && Name == other.Name;
	public override bool Equals(object obj) => obj is Identifier other && Equals(other);
	/// <summary>
	/// Hashing only the ID stays consistent with `Equals`, because equal identifiers always share
	/// an ID, though identifiers that differ only by name collide.
	/// </summary>
	public override int GetHashCode() => ID.GetHashCode();

	public static bool operator ==(Identifier lhs, Identifier rhs) => lhs.NullableEquals(rhs);
	public static bool operator !=(Identifier lhs, Identifier rhs) => !(lhs.NullableEquals(rhs));
}
