using Pro.Common.Components;
using Pro.Common.Utility;
using Pro.DO.Utility;
using Pro.SerializationInterop.RVProtoData;
using Action = System.Action;
using System;

namespace ProPresenter.DO.Actions
{
	/// <summary>
	/// A named identifier object.
	/// </summary>
	public class Identifier : NotifyPropertyChangedBase, ICloneable<Identifier>, IIdentifiable, IEquatable<Identifier>
	{
		/// <summary>
		/// Gets the identifier.
		/// </summary>
		public Guid ID { get; }

		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		public string Name
		{
			get => _name;
			// Renaming raises DataModified. It changes equality but not the hash code.
			set => SetValue(nameof(Name), ref _name, value, OnDataModified);
		}
		public event Action DataModified;

		private string _name = string.Empty;

		public static readonly Identifier Empty = new(Guid.Empty, string.Empty);

		/// <summary>
		/// Initializes a new instance of the <see cref="Identifier"/> class.
		/// </summary>
		/// <param name="id">The unique identifier.</param>
		/// <param name="name">The name.</param>
		public Identifier(Guid id, string name)
		{
			ID = id;
			// This goes through the setter, but nothing can be subscribed to DataModified yet.
			Name = name;
		}

		public Identifier(CollectionElementType collectionElement) : this(
			id: collectionElement.ParameterUuid.ToGuid(),
			name: collectionElement.ParameterName
			)
		{
		}

		/// <summary>
		/// Protobuf string fields reject null, so a null Name is written as an empty string.
		/// </summary>
		public CollectionElementType Serialize() => new()
		{
			ParameterUuid = ID.ToUUID(),
			ParameterName = Name ?? string.Empty
		};

		private void OnDataModified()
		{
			DataModified?.Invoke();
		}
		/// <summary>
		/// Creates a clone of this identifier.
		/// </summary>
		/// <returns>The cloned identifier.</returns>
		public Identifier Clone()
		{
			// The clone gets the same ID and name but none of the DataModified subscribers.
			return new Identifier(ID, Name);
		}

		/// <summary>
		/// Determines whether the specified <see cref="Identifier" />, is equal to this instance.
		/// </summary>
		/// <param name="other">The <see cref="Identifier" /> to compare with this instance.</param>
		/// <returns><c>true</c> if the specified <see cref="Identifier" /> is equal to this instance; otherwise, <c>false</c>.</returns>
		public bool Equals(Identifier other) => (other != null) && (ID == other.ID) && (Name == other.Name);

		/// <summary>
		/// Determines whether the specified <see cref="System.Object" />, is equal to this instance.
		/// </summary>
		/// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
		/// <returns><c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.</returns>
		public override bool Equals(object obj)
		{
			return Equals(obj as Identifier);
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. </returns>
		public override int GetHashCode()
		{
			// Hashing on ID alone keeps the hash stable across renames. Equal instances always
			// share an ID.
			return ID.GetHashCode();
		}

		public static bool operator ==(Identifier lhs, Identifier rhs) => lhs.NullableEquals(rhs);

		public static bool operator !=(Identifier lhs, Identifier rhs) => !lhs.NullableEquals(rhs);
	}
}
