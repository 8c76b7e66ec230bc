/*
 * Represents a linked fill whose look is set by a theme and a countdown type, and whose image
 * comes from the bitmap carried in the link data. CreateBinder keeps both settings in sync with an
 * entity in both directions. Edits made through the properties are recorded on the undo stack.
 * Values pushed from the entity are written straight to the fields with no undo commit. Serialize
 * and Deserialize map the two settings to and from the DataLink proto, and RenderEquals and
 * GetRenderHashCode use the same two fields, so equal objects hash alike.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reactive;
using System.Reactive.Concurrency;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using static Pro.Entity.ISlide.Types.IElement.Types.IDataLink.Types;
using Pro.Localization;
using static Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink.Types;
using DataLink = Pro.SerializationInterop.RVProtoData.Slide.Types.Element.Types.DataLink;
using ProPresenter.DO.PCO;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Slide.Custom.Elements.Fills;

namespace ProPresenter.DO.Slide.Links
{
	public class PCOLiveLinkedObject : LinkedFillObjectBase
	{
		/// <summary>
		/// Each Bind pairs this object's property-change stream with the entity's value stream. The
		/// left-to-right lambda converts the value and sets it on the entity. The right-to-left
		/// lambda converts it back and writes the backing field by ref with no callback, so
		/// entity-driven changes create no undo entry.
		/// </summary>
		public static ObjectBinder<PCOLiveLinkedObject, IPcoLive> CreateBinder(PCOLiveLinkedObject left, IPcoLive right)
		{
			return new ObjectBinder<PCOLiveLinkedObject, IPcoLive>(left, right).Bind(l=>l.WhenPropertyChanges(nameof(CountdownType)),r=>r.CountdownType.WhenValueChanges,(l,r)=>r.CountdownType.Set(l.CountdownType.ToEntityPCOLiveCountdownType()),(r,l)=>l.SetValue(nameof(CountdownType), ref l._countdownType, r.CountdownType.Value.ToPCOLiveCountdownType())).Bind(l=>l.WhenPropertyChanges(nameof(Theme)),r=>r.Theme.WhenValueChanges,(l,r)=>r.Theme.Set(l.Theme.ToEntityPCOLiveTheme()),(r,l)=>l.SetValue(nameof(Theme), ref l._theme, r.Theme.Value.ToPCOLiveTheme()));
		}

		public override LinkedFillType LinkedFillType => LinkedFillType.PCOLive;
		public override string DisplayText => LocalizedStrings.Get("FILL_LINK_VELREREL_title");

		private PCOLiveTheme _theme = PCOLiveTheme.Dark;
		public PCOLiveTheme Theme { 
			get => _theme; 
			set => SetValue(nameof(Theme), ref _theme, value, (o, n) => UndoStack?.Commit(UndoActionTypes.PCOLiveTheme.ToAction(), this, nameof(Theme),o,n)); }

		private PCOLiveCountdownType _countdownType ;
		public PCOLiveCountdownType CountdownType { 
			get => _countdownType; 
			set => SetValue(nameof(CountdownType), ref _countdownType, value, (o, n) => UndoStack?.Commit(UndoActionTypes.PCOLiveCountdownType.ToAction(), this,nameof(CountdownType),o,n)); 
		}

		/// <summary>
		/// A new object defaults to Light and FullItemLength, because both constructors end by
		/// assigning the fields and so overwrite the field initializers.
		/// </summary>
		public PCOLiveLinkedObject() : this(PCOLiveTheme.Light, PCOLiveCountdownType.FullItemLength)
		{
		}

		public PCOLiveLinkedObject(PCOLiveTheme theme, PCOLiveCountdownType countdownType)
		{
			_theme = theme;
			_countdownType = countdownType;
		}

		public override bool RenderEquals([NotNullWhen(true)] ILinkedFillObject? other)
		{
			return other is PCOLiveLinkedObject linkedObject && _theme == linkedObject._theme && _countdownType == linkedObject._countdownType;
		}

		public override int GetRenderHashCode()
		{
			return RenderHashCodeHelper.GenerateHashCode(_theme, _countdownType);
		}

		/// <summary>
		/// Returns null when the link data, its PCOLive information or the bitmap is missing, so no
		/// fill is drawn.
		/// </summary>
		public override IFill? GetFill(ILinkData? linkData)
		{
			if (linkData?.PCOLiveInformation?.Bitmap == null)
			{
				return null;
			}

			return new BitmapFill(linkData.PCOLiveInformation.Bitmap);
		}
		
		public override ILinkedFillObject Clone()
		{
			return new PCOLiveLinkedObject(Theme, CountdownType);
		}

		public override void Serialize(DataLink dataLink)
		{
			dataLink.PcoLive = new PCOLive
			{
				CountdownType = CountdownType.ToProtoPCOLiveCountdownType(),
				Theme = Theme.ToProtoPCOLiveTheme()
			};
		}
		
		internal static PCOLiveLinkedObject Deserialize(PCOLive protoPCOLive)
		{
			return new PCOLiveLinkedObject(protoPCOLive.Theme.ToPCOLiveTheme(), protoPCOLive.CountdownType.ToPCOLiveCountdownType());
		}
	}
}
