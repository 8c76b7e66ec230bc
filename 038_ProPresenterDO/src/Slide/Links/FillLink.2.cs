/*
 * Keeps the fill link of a closed bezier path in step with a collection of data-link entities, in
 * both directions. HandleModelChanges rebuilds the entity side from the model, and
 * HandleEntityChanges rebuilds the model side from the entities. IsFillLink decides which entries
 * belong to the fill link. For seven of the ten kinds, an ObjectBinder pairs the linked object
 * with the entity value and is registered on the data link through RegisterLinkedDisposable. A
 * FillLink instance holds the current linked object, records replacements on the undo stack and
 * re-raises the object's property changes through OnLinkObjectUpdated.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Observable;
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.Entity.Factory;
using Pro.Entity.ISlide.Types.IElement.Types;
using Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Entity.Properties;
using Pro.Localization;
using Pro.SerializationInterop;
using RVProtoData = Pro.SerializationInterop.RVProtoData;

namespace ProPresenter.DO.Slide.Links;

using Pro.Entity.Collections;
using ProPresenter.DO.OutputConfiguration;
using ProPresenter.DO.Slide.Custom.Elements;

public class FillLink : LinkBase
{
	/// <summary>
	/// Does nothing for paths that are not closed. Otherwise it removes every fill-type entry first
	/// and then adds at most one new entry built from the model's linked object, so repeated calls
	/// never pile up duplicates.
	/// </summary>
	public static void HandleModelChanges( IEntityFactory entityFactory, BezierPath bezierPath, ICollection< IDataLink > entity )
	{
		if ( bezierPath is not ClosedBezierPath circle )
			return;

		// Walks backwards so that RemoveAt only shifts items already visited. With three fill
		// entries, indices 2, 1 and 0 are removed in turn and none is skipped.
		for ( var listIndex = entity.Items.Count - 1; listIndex >= 0; --listIndex )
		{
			if ( IsFillLink( entity.Items[ listIndex ].PropertyType.Value ) )
			{
				entity.RemoveAt( listIndex );
			}
		}

		// The removal above runs before this check, so a disabled link leaves the collection with
		// no fill entries at all.
		if (!circle.FillLink.IsEnabled)
			return;
		
		var retVal = CreateAndRegisterLinkedObjectBinder( entityFactory, circle.FillLink.LinkedObject );
		// Null comes back when the linked object is null or of an unmatched kind. In that case the
		// link stays enabled in the model, but no entry is added.
		if ( retVal != null )
		{
			entity.Add( retVal );
		}
	}
	
	/// <summary>
	/// IsEnabled follows whether any fill-type entry exists. With several fill entries, each one
	/// builds a linked object and the last one ends up in LinkedObject. With none, LinkedObject
	/// keeps its previous value.
	/// </summary>
	public static void HandleEntityChanges( BezierPath bezierPath, ICollection< IDataLink > entity )
	{
		if ( bezierPath is not ClosedBezierPath circle )
			return;
		
		// This is a deferred query, so Any and the loop below each run it again over the current
		// items.
		var fillDataLinks = entity.Items.Where( d => IsFillLink( d.PropertyType.Value ) );
		circle.FillLink.IsEnabled = fillDataLinks.Any();
		foreach ( var link in fillDataLinks )
		{
			circle.FillLink.LinkedObject = CreateLinkedObjectAndRegisterBinder( link );
		}
	}
	
	/// <summary>
	/// Lists the ten property types that count as fill links, the same set that both creation
	/// switches handle. Entries of any other type are left untouched by both handlers.
	/// </summary>
	public static bool IsFillLink( IDataLink.IPropertyType propertyType )
	{
		if (propertyType is IDataLink.IPropertyType.ICaptureStatusColor || propertyType is IDataLink.IPropertyType.IChordChart || propertyType is IDataLink.IPropertyType.IAlternateFill || propertyType is IDataLink.IPropertyType.IGroupColor ||
		    propertyType is IDataLink.IPropertyType.IOutputScreen || propertyType is IDataLink.IPropertyType.IPcoLive || propertyType is IDataLink.IPropertyType.IPlaybackMarkerColor ||
		    propertyType is IDataLink.IPropertyType.ISlideImage || propertyType is IDataLink.IPropertyType.ISlideLabelColor || propertyType is IDataLink.IPropertyType.ITimecodeStatus )
			return true;
		return false;
	}
	
	/// <summary>
	/// Maps a data link's property type to a new linked object. Capture status, chord chart and
	/// timecode status get a bare object with no binder. The other kinds bind the object to the
	/// entity value and register the binder on the same data link. Unmatched types return null.
	/// </summary>
	private static ILinkedFillObject CreateLinkedObjectAndRegisterBinder( IDataLink? fillLink )
	{
		switch ( fillLink!.PropertyType.Value )
		{
			case IDataLink.IPropertyType.ICaptureStatusColor:
				return new CaptureStatusColorLinkedObject();
			case IDataLink.IPropertyType.IChordChart:
				return new ChordChartLinkedObject();
			case IDataLink.IPropertyType.IAlternateFill alternateElementFillLink:
			{
				var returnValue = new ElementLinkedFillObject();
				ObjectBinder<ElementLinkedFillObject, IDataLink.IAlternateElementFill> elementBinder = ElementLinkedFillObject.CreateBinder( returnValue, alternateElementFillLink.Value );
				fillLink.RegisterLinkedDisposable( elementBinder );
				// Per the binder's type arguments, the left side is the linked object and the
				// right side is the entity value, so this initialization direction takes the state
				// from the stored entity.
				elementBinder.InitializeLeftFromRight();
				return returnValue;
			}
			case IDataLink.IPropertyType.IGroupColor groupColorLink:
			{
				var returnValue = new GroupColorLinkedObject();
				ObjectBinder<GroupColorLinkedObject, IDataLink.IGroupColor> groupBinder = GroupColorLinkedObject.CreateBinder( returnValue, groupColorLink.Value );
				fillLink.RegisterLinkedDisposable( groupBinder );
				groupBinder.InitializeLeftFromRight();
				return returnValue;
			}
			case IDataLink.IPropertyType.IOutputScreen outputScreenLink:
			{
				var returnValue = new OutputScreenLinkedObject( null );
				ObjectBinder<OutputScreenLinkedObject, IDataLink.IOutputScreen> outputScreenBinder = OutputScreenLinkedObject.CreateBinder( returnValue, outputScreenLink.Value );
				fillLink.RegisterLinkedDisposable( outputScreenBinder );
				outputScreenBinder.InitializeLeftFromRight();
				return returnValue;
			}
			case IDataLink.IPropertyType.IPcoLive pcoLive:
			{
				var returnValue = new PCOLiveLinkedObject();
				ObjectBinder<PCOLiveLinkedObject, IDataLink.IPcoLive> groupBinder = PCOLiveLinkedObject.CreateBinder( returnValue, pcoLive.Value );
				fillLink.RegisterLinkedDisposable( groupBinder );
				groupBinder.InitializeLeftFromRight();
				return returnValue;
			}
			case IDataLink.IPropertyType.IPlaybackMarkerColor playbackMarkerColorLink:
			{
				var returnValue = new PlaybackMarkerColorLinkedObject();
				ObjectBinder<PlaybackMarkerColorLinkedObject, IDataLink.IPlaybackMarkerIdentifier> playbackMarkerColorBinder = PlaybackMarkerColorLinkedObject.CreateBinder( returnValue, playbackMarkerColorLink.Value );
				fillLink.RegisterLinkedDisposable( playbackMarkerColorBinder );
				playbackMarkerColorBinder.InitializeLeftFromRight();
				return returnValue;
			}
			case IDataLink.IPropertyType.ISlideImage slideImage:
			{
				var returnValue = new SlideImageLinkedObject();
				ObjectBinder<SlideImageLinkedObject, IDataLink.ISlideImage> groupBinder = SlideImageLinkedObject.CreateBinder( returnValue, slideImage.Value );
				fillLink.RegisterLinkedDisposable( groupBinder );
				groupBinder.InitializeLeftFromRight();
				return returnValue;
			}
			case IDataLink.IPropertyType.ISlideLabelColor slideLabelColor:
			{
				var returnValue = new SlideLabelColorLinkedObject();
				ObjectBinder<SlideLabelColorLinkedObject, IDataLink.ISlideLabelColor> groupBinder = SlideLabelColorLinkedObject.CreateBinder( returnValue, slideLabelColor.Value );
				fillLink.RegisterLinkedDisposable( groupBinder );
				groupBinder.InitializeLeftFromRight();
				return returnValue;
			}
			case IDataLink.IPropertyType.ITimecodeStatus:
				return new TimecodeStatusColorLinkedObject();
			default:
				return null;
		}
	}
	
	/// <summary>
	/// The reverse of CreateLinkedObjectAndRegisterBinder: it builds a fresh property type entity
	/// for the linked object's kind. A null or unmatched object hits no case, so propertyType stays
	/// null and the method returns null.
	/// </summary>
	private static IDataLink? CreateAndRegisterLinkedObjectBinder( IEntityFactory entityFactory, ILinkedFillObject? linkedFillObject )
	{
		IDataLink.IPropertyType? propertyType = null;
		IDisposable? binder = null;

		switch ( linkedFillObject )
		{
			case CaptureStatusColorLinkedObject:
				propertyType = entityFactory.Create< IDataLink.IPropertyType.ICaptureStatusColor >();
				break;
			case ChordChartLinkedObject:
				propertyType = entityFactory.Create< IDataLink.IPropertyType.IChordChart >();
				break;
			case ElementLinkedFillObject elementLinkedObject:
			{
				var alternateElementFillLink = entityFactory.Create< IDataLink.IPropertyType.IAlternateFill >();
				ObjectBinder< ElementLinkedFillObject, IDataLink.IAlternateElementFill > elementBinder = ElementLinkedFillObject.CreateBinder( elementLinkedObject, alternateElementFillLink.Value );
				// The opposite direction from the entity-to-model path: the newly created entity
				// value is initialized from the existing linked object.
				elementBinder.InitializeRightFromLeft();
				propertyType = alternateElementFillLink;
				binder = elementBinder;
				break;
			}
			case GroupColorLinkedObject groupColorLinkedObject:
			{
				var alternateElementFillLink = entityFactory.Create< IDataLink.IPropertyType.IGroupColor >();
				ObjectBinder< GroupColorLinkedObject, IDataLink.IGroupColor > groupBinder = GroupColorLinkedObject.CreateBinder( groupColorLinkedObject, alternateElementFillLink.Value );
				groupBinder.InitializeRightFromLeft();
				propertyType = alternateElementFillLink;
				binder = groupBinder;
				break;
			}
			case OutputScreenLinkedObject outputScreenLinkedObject:
			{
				var alternateElementFillLink = entityFactory.Create< IDataLink.IPropertyType.IOutputScreen >();
				ObjectBinder< OutputScreenLinkedObject, IDataLink.IOutputScreen > groupBinder = OutputScreenLinkedObject.CreateBinder( outputScreenLinkedObject, alternateElementFillLink.Value );
				groupBinder.InitializeRightFromLeft();
				propertyType = alternateElementFillLink;
				binder = groupBinder;
				break;
			}
			case PCOLiveLinkedObject pcoLiveLinkedObject:
			{
				var pcoLiveElementFillLink = entityFactory.Create< IDataLink.IPropertyType.IPcoLive >();
				ObjectBinder< PCOLiveLinkedObject, IDataLink.IPcoLive > pcoLiveBinder = PCOLiveLinkedObject.CreateBinder( pcoLiveLinkedObject, pcoLiveElementFillLink.Value );
				pcoLiveBinder.InitializeRightFromLeft();
				propertyType = pcoLiveElementFillLink;
				binder = pcoLiveBinder;
				break;
			}
			case PlaybackMarkerColorLinkedObject playbackMarkerColorLinkedObject:
			{
				var alternateElementFillLink = entityFactory.Create< IDataLink.IPropertyType.IPlaybackMarkerColor >();
				ObjectBinder< PlaybackMarkerColorLinkedObject, IDataLink.IPlaybackMarkerIdentifier > playbackMarkerColorBinder = PlaybackMarkerColorLinkedObject.CreateBinder( playbackMarkerColorLinkedObject, alternateElementFillLink.Value );
				playbackMarkerColorBinder.InitializeRightFromLeft();
				propertyType = alternateElementFillLink;
				binder = playbackMarkerColorBinder;
				break;
			}
			case SlideImageLinkedObject slideImageLinkedObject:
			{
				var slideImageLink = entityFactory.Create< IDataLink.IPropertyType.ISlideImage >();
				ObjectBinder< SlideImageLinkedObject, IDataLink.ISlideImage > slideImageBinder = SlideImageLinkedObject.CreateBinder( slideImageLinkedObject, slideImageLink.Value );
				slideImageBinder.InitializeRightFromLeft();
				propertyType = slideImageLink;
				binder = slideImageBinder;
				break;
			}
			case SlideLabelColorLinkedObject slideLabelColorLinkedObject:
			{
				var slideLabelColorLink = entityFactory.Create< IDataLink.IPropertyType.ISlideLabelColor >();
				ObjectBinder< SlideLabelColorLinkedObject, IDataLink.ISlideLabelColor > slideLabelColorBinder = SlideLabelColorLinkedObject.CreateBinder( slideLabelColorLinkedObject, slideLabelColorLink.Value );
				slideLabelColorBinder.InitializeRightFromLeft();
				propertyType = slideLabelColorLink;
				binder = slideLabelColorBinder;
				break;
			}
			case TimecodeStatusColorLinkedObject:
				propertyType = entityFactory.Create< IDataLink.IPropertyType.ITimecodeStatus >();
				break;
		}

		// The data link is created only after a kind has matched. Only the seven binder-backed
		// kinds have a binder to register on it.
		if ( propertyType is not null )
		{
			var returnValue = entityFactory.Create< IDataLink >();
			returnValue.PropertyType.Set( propertyType );

			if ( binder is not null ) returnValue.RegisterLinkedDisposable( binder );

			return returnValue;
		}

		return null;
	}

	public override LinkType LinkType => LinkType.Fill;

	/// <summary>
	/// Null when the link is disabled or has no linked object. The unconfigured check must come
	/// first; otherwise an element fill with no element would fall through to the generic label.
	/// </summary>
	public override string? DisplayText
	{
		get
		{
			if ( IsEnabled && LinkedObject is ElementLinkedFillObject { Element: null } )
			{
				return LocalizedStrings.Get( "EDITOR_SHAPE_FILL_LINK_UNCONFIGURED_label" );
			}
			if ( LinkedObject != null && IsEnabled )
			{
				return LocalizedStrings.Get( "EDITOR_SHAPE_FILL_LINK_label", LinkedObject.DisplayText );
			}

			return null;
		}
	}

	/// <summary>
	/// Backing field for LinkedObject; the setter's callback below is what subscribes and tears
	/// down the objects stored here.
	/// </summary>
	private ILinkedFillObject? _linkedObject;
	public ILinkedFillObject? LinkedObject
	{
		get => _linkedObject;
		// The callback wraps the undo record, the subscription swap, the IsEnabled change and the
		// update notification between BeginCommit and EndCommit. Assigning a non-null object
		// enables the link. Assigning null does not disable it.
		set => this.SetValue( nameof( LinkedObject ),
		                      ref _linkedObject,
		                      value, ( o, n ) =>
		                             {
			                             UndoStack?.BeginCommit( UndoActionTypes.LinkFillObject.ToAction() );
			                             UndoStack?.Commit( this, nameof( LinkedObject ), o, n );

			                             if ( o is not null )
			                             {
				                             // The old object is unsubscribed before Teardown, so
				                             // events it raises while tearing down no longer reach
				                             // this link.
				                             o.PropertyChanged -= LinkedObjectPropertyChanged;
				                             o.Teardown();
			                             }

			                             if ( n is not null )
			                             {
				                             n.PropertyChanged += LinkedObjectPropertyChanged;
				                             // The new object is given this link's undo stack so
				                             // its own edits land on the same stack.
				                             n.UndoStack = UndoStack;
				                             IsEnabled = true;
			                             }

			                             OnLinkObjectUpdated();
			                             UndoStack?.EndCommit();
		                             } );
	}

	/// <summary>
	/// When LinkedObject is null, the null-coalescing falls back to reference equality. Two links
	/// with no linked object and equal base state compare equal, while null against a non-null
	/// object compares unequal.
	/// </summary>
	public override bool RenderEquals( [ NotNullWhen( true ) ] ILink? other ) =>
		base.RenderEquals( other ) &&
			other is FillLink fillLink &&
			( LinkedObject?.RenderEquals( fillLink.LinkedObject ) ?? LinkedObject == fillLink.LinkedObject );
	
	/// <summary>
	/// Combines the base render hash with the linked object so that it changes along with the value
	/// RenderEquals compares.
	/// </summary>
	public override int GetRenderHashCode()
	{
		return RenderHashCodeHelper.GenerateHashCode( base.GetRenderHashCode(), LinkedObject );
	}
	
	/// <summary>
	/// Assigning LinkedObject in the initializer goes through the setter, so the clone subscribes
	/// to the cloned object and sets IsEnabled to true before CopyProperties runs.
	/// </summary>
	public override ILink Clone()
	{
		var returnValue = new FillLink
		{
			LinkedObject = LinkedObject?.Clone()
		};
		CopyProperties( returnValue );
		return returnValue;
	}
	
	/// <summary>
	/// With no linked object the result is an empty DataLink; otherwise the linked object writes
	/// its own fields into it.
	/// </summary>
	public override RVProtoData.Slide.Types.Element.Types.DataLink Serialize()
	{
		var fillLink = new RVProtoData.Slide.Types.Element.Types.DataLink();
		
		LinkedObject?.Serialize(fillLink);
		
		return fillLink;
	}

	/// <summary>
	/// Keeps the linked object on the same undo stack whenever this link's stack is replaced.
	/// </summary>
	protected override void OnUndoStackChanged( UndoStack? undoStack )
	{
		if ( LinkedObject is not null ) LinkedObject.UndoStack = undoStack;
	}

	/// <summary>
	/// Any property change on the linked object, whatever its name, is treated as an update of the
	/// whole link.
	/// </summary>
	private void LinkedObjectPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e )
	{
		OnLinkObjectUpdated();
	}
}
