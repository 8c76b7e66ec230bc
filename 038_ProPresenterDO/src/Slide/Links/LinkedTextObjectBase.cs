using System;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types;
using Pro.Text;

namespace ProPresenter.DO.Slide.Links;

/// <summary>
/// Base for slide text bound to live data. Derived types supply type, display text, formatting,
/// equality, cloning and serialization, and raise the two events through the protected helpers.
/// </summary>
public abstract class LinkedTextObjectBase : LinkedNotifyPropertyChangedBase, ILinkedTextObject
{
	/// <summary>
	/// Held in a field so the setter can notify derived types whenever a stack is attached or
	/// replaced.
	/// </summary>
	private UndoStack _undoStack;

	/// <summary>
	/// The type of linked text this object represents. This allows code to quickly
	/// handle the various types efficiently, without having to juggle lots of switch
	/// statements and interface casts.
	/// </summary>
	public abstract LinkedTextType LinkedTextType { get; }

	/// <summary>
	/// The text that will be shown to the user in things like the Data Link
	/// properties to indicate what is currently linked. This is likely *not*
	/// the text that's actually displayed on the slide.
	/// </summary>
	public abstract string DisplayText { get; }

	/// <summary>
	/// Some linked text may have special formatting properties that apply to the
	/// whole text, not just portions. This allows consumers to get a handle on
	/// the kind of formatting so the user can be presented with the corresponding
	/// formatting options.
	/// </summary>
	public abstract FormattingType FormattingType { get; }

	/// <summary>
	/// This occurs when the displayed visualization of the linked text object
	/// has been invalidated. This means that the object no longer accurate
	/// represents the current text, and the visualization needs to be redrawn.
	/// </summary>
	public event Action VisualInvalidated;

	/// <summary>
	/// This occurs when the internal data for this object has been modified.
	/// This means that anything that stores a serialized copy of this object
	/// needs to save that data again at some point.
	/// </summary>
	public event Action DataModified;

	/// <summary>
	/// The UndoStack used to manage do/undo events for extensions of this link type.
	/// </summary>
	public UndoStack UndoStack
	{
		get { return _undoStack; }
		// Every assignment notifies, including null and reassigning the same stack, so
		// OnUndoStackChanged overrides must tolerate both.
		set {
			_undoStack = value;
			// The field is set before the hook runs, so overrides reading UndoStack already see
			// the new value.
			OnUndoStackChanged(_undoStack);
		}
	}

	/// <summary>
	/// Gets the text that this object represents.
	/// </summary>
	/// <param name="linkData">The live data this text is linked to.</param>
	/// <returns>The text this text is linked to.</returns>
	public virtual string GetText(ILinkData linkData)
	{
		// Default for types that produce no plain text; callers get an empty string rather than
		// null.
		return string.Empty;
	}

	/// <summary>
	/// Gets the formatted text that this object represents. This applies any 
	/// visual formatting from the linked text object itself to the provided 
	/// text. If you don't want a visual change to occur, call FormatText
	/// after this.
	/// </summary>
	/// <param name="linkData">The live data this text is linked to</param>
	/// <param name="linkedText">The raw text this object is linked to</param>
	/// <returns>The text this object presents with formatting</returns>
	public virtual TextDocument GetFormattedText(ILinkData linkData, TextDocument linkedText)
	{
		// Null here means no formatted document is produced, so callers must check for null before
		// using the result.
		return null;
	}

	/// <summary>
	/// Applies the formatting for this text to the provided document itself.
	/// This is for things like a formatting marker in the text which needs to
	/// set up a visual element at the corresponding part of the text.
	/// </summary>
	/// <param name="linkData">The live data that this text is linked to.</param>
	/// <param name="text">The document to which the formatting will be applied.</param>
	public virtual void FormatText(ILinkData linkData, TextDocument text)
	{
	}

	/// <summary>
	/// Gets whether or not this object even supports more advanced text placeholders,
	/// and allowing them to be set. This is generally false for base types, and only true
	/// for metadata like notes, custom metadata, and translations. This is to prevent
	/// users from creating broken placeholder definitions that cannot be resolved.
	/// </summary>
	public virtual bool SupportsPlaceholderText { get; }

	/// <summary>
	/// Hook for derived types to react to a new undo stack, which may be null. The base does
	/// nothing.
	/// </summary>
	protected virtual void OnUndoStackChanged(UndoStack undoStack)
	{
	}

	/// <summary>
	/// Calls the VisualInvalidated event, triggering all listeners.
	/// </summary>
	protected void OnVisualInvalidated()
	{
		// The null-conditional call makes raising safe when nobody has subscribed.
		VisualInvalidated?.Invoke();
	}

	/// <summary>
	/// Calls the DataModified event, triggering all listeners.
	/// </summary>
	protected void OnDataModified()
	{
		// Raising with no subscribers is a no-op, so derived types can call this after any change
		// without checking for listeners.
		DataModified?.Invoke();
	}

	#region Equality and cloning

	/// <summary>
	/// This method compares two LinkedTextObject objects for equality, but only
	/// those elements that are supposed to indicate "render equality".
	/// </summary>
	/// <param name="other">The object against which to compare this one, if any.</param>
	/// <returns>True if these are equally rendered.</returns>
	public abstract bool RenderEquals(ILinkedTextObject other);

	/// <summary>
	/// This method calculates the render has code for this object.
	/// </summary>
	/// <returns>The calculated has code.</returns>
	public abstract int GetRenderHashCode();

	/// <summary>
	/// Clones this object.
	/// </summary>
	/// <returns>The cloned object.</returns>
	public abstract ILinkedTextObject Clone();

	/// <summary>
	/// Serializes this linked text object into the provided data link.
	/// </summary>
	public abstract void Serialize(DataLink dataLink);

	#endregion
}
