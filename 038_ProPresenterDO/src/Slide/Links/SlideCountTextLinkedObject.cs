/*
 * Represents a text link that shows the current slide number, the slides remaining or the total
 * slide count, chosen by SlideCountType. Setting SlideCountType marks the data modified and
 * commits an auto-finalized undo step. CreateBinder mirrors the type to and from an ISlideCount
 * entity, and values pulled from the entity skip the undo step. GetText reads the chosen number
 * from the link data's arrangement information, and Serialize and Deserialize map the type to and
 * from the protobuf SlideCount message.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity.ISlide.Types.IElement.Types.IDataLink;
using Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using Pro.Common.Logging;

namespace ProPresenter.DO.Slide.Links;

public class SlideCountTextLinkedObject : LinkedTextObjectBase
{
	#region Internal Variables

	private SlideCountType _slideCountType;

	#endregion

	#region Data Binding

	
	/// <summary>
	/// Pushes map SlideCountType to the entity's source type; pulls map it back and pass
	/// isReversible false so the update is not recorded as an undo step.
	/// </summary>
	public static ObjectBinder<SlideCountTextLinkedObject, ISlideCount> CreateBinder( SlideCountTextLinkedObject left, ISlideCount right )
	{
		var minder = new ObjectBinder<SlideCountTextLinkedObject, ISlideCount>( left, right );
		minder.Bind( l => l.WhenPropertyChanges( nameof( SlideCountType ) ),
		             r => r.SlideCountSourceType.WhenValueChanges,
		             ( l, r ) => r.SlideCountSourceType.Set( l.SlideCountType.ToEntitySlideCountSourceType() ),
		             ( r, l ) => l.SetValue( nameof( SlideCountType ),
		                                     ref l._slideCountType,
		                                     r.SlideCountSourceType.Value.ToSlideCountType(),
		                                     ( o, n ) => l.OnSlideCountTypeChanged( o, n, false ) ) );
		return minder;
	}

	#endregion

	#region Properties

	public override LinkedTextType LinkedTextType => LinkedTextType.SlideCount;

	public override string DisplayText => LocalizedStrings.Get( LinkedTextType ) + " - " + LocalizedStrings.Get( SlideCountType );

	public override FormattingType FormattingType => FormattingType.None;

	public SlideCountType SlideCountType
	{
		get => _slideCountType;
		set => SetValue( nameof( SlideCountType ),
		                 ref _slideCountType,
		                 value,
		                 ( oldValue, newValue ) => OnSlideCountTypeChanged( oldValue, newValue ) );
	}

	#endregion

	#region Constructors

	public SlideCountTextLinkedObject()
	{
	}

	/// <summary>
	/// Sets the field directly, so construction raises no change handling or undo step.
	/// </summary>
	public SlideCountTextLinkedObject( SlideCountType slideCountType )
	{
		_slideCountType = slideCountType;
	}

	#endregion

	#region Methods

	public override bool RenderEquals( [NotNullWhen( true )] ILinkedTextObject? other )
		=> other is SlideCountTextLinkedObject r
		   && _slideCountType == r._slideCountType;

	/// <summary>
	/// Matches RenderEquals, which compares only the count type.
	/// </summary>
	public override int GetRenderHashCode()
		=> _slideCountType.GetHashCode();

	public override string? GetText( ILinkData? linkData )
	{
		// Without link data the localized link type name is shown instead of a number.
		if ( linkData == null ) return LocalizedStrings.Get( LinkedTextType );

		switch ( SlideCountType )
		{
			case SlideCountType.Current:
				// Each branch gives an empty string when no arrangement information is available.
				return linkData.ArrangementInformation?.CurrentSlideNumber.ToString() ?? string.Empty;
			case SlideCountType.Remaining:
				return linkData.ArrangementInformation?.SlidesRemaining.ToString() ?? string.Empty;
			case SlideCountType.Total:
				return linkData.ArrangementInformation?.TotalSlideCount.ToString() ?? string.Empty;
			// Any count type other than the three handled values throws.
			default:
				throw new NotSupportedException();
		}
	}

	/// <summary>
	/// Copies only the count type, through the constructor.
	/// </summary>
	public override ILinkedTextObject Clone()
		=> new SlideCountTextLinkedObject( _slideCountType );

	public override void Serialize( DataLink dataLink )
	{
		dataLink.SlideCount = new DataLink.Types.SlideCount
		                      {
			                      SlideCountSourceType = SlideCountType.ToProtoSlideCountSourceType(),
		                      };
	}

	public static SlideCountTextLinkedObject Deserialize( DataLink.Types.SlideCount protoSlideCount )
	{
		// Builds through the constructor, so loading raises no undo step.
		return new SlideCountTextLinkedObject( protoSlideCount.SlideCountSourceType.ToSlideCountType() );
	}

	#endregion

	#region Helpers

	private void OnSlideCountTypeChanged( SlideCountType oldValue, SlideCountType newValue, bool isReversible = true )
	{
		// Data is flagged modified before the undo commit, and on every change whether or not it
		// is reversible.
		OnDataModified();

		if ( isReversible )
		{
			UndoStack?.Commit( UndoActionTypes.LinkSlideCount.ToAction(),
							   this,
							   nameof( SlideCountType ),
							   oldValue,
							   newValue,
							   autoFinalize: true );
		}
	}

	#endregion
}
