using System;
using System.Reactive.Disposables;
using static Pro.Entity.ISlide.Types.IElement.Types;

namespace ProPresenter.DO.Slide.Links
{
	/// <summary>
	/// Keeps a binder (subscription/animator holder/etc.) linked to one registration per dataLink
	/// Rebinding to a different link disposes the previous link's registration
	/// </summary>
	public sealed class DataLinkBinding : IDisposable
	{
		/// <summary>The held registration, and the current link (whose disposal disposes it too)</summary>
		private readonly SerialDisposable _registration = new();

		/// <summary>The dataLink we're currently attached to</summary>
		private IDataLink? _link;

		/// <summary>The property type the binding was made for</summary>
		private IDataLink.Types.IPropertyType? _propertyType;

		/// <summary>Returns whether we're already bound to the given dataLink and property type</summary>
		public bool IsBoundTo(IDataLink link) => ReferenceEquals(link, _link) && ReferenceEquals(link.PropertyType.Value, _propertyType);

		/// <summary>Binds us to a (new) dataLink, disposing any previous binding/registration</summary>
		public void Bind(IDataLink link)
		{
			// Releasing first disposes the old link's registration before the link reference is
			// replaced. Without it, that registration would stay alive until the next Hold.
			Release();

			_link = link;
			// The property type is captured so that IsBoundTo reports false once the same link's
			// PropertyType changes.
			_propertyType = link.PropertyType.Value;
		}

		/// <summary>Holds the given binder under the current link's (auto-disposing) registration, disposing any previous one</summary>
		public void Hold(IDisposable binder)
		{
			// Hold only works between Bind and Release.
			if (_link == null)
			{
				throw new InvalidOperationException("Hold needs a link bound first.");
			}

			// Assigning to the SerialDisposable disposes the previously held registration.
			_registration.Disposable = _link.RegisterLinkedDisposable(binder);
		}

		/// <summary>Disposes the held registration and forgets the link</summary>
		public void Release()
		{
			_registration.Disposable = null;
			_link = null;
			_propertyType = null;
		}

		/// <inheritdoc />
		public void Dispose() => _registration.Dispose();
	}
}
