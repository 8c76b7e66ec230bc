using System;
using Google.Protobuf;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using static Pro.Entity.IPresentation.Types;
using static Pro.SerializationInterop.RVProtoData.Presentation.Types;
using Pro.DO.Utility;

namespace ProPresenter.DO.Presentation
{
	public class RALVAVIAData : NotifyPropertyChangedBase
	{
		/// <summary>
		/// Backing fields start as empty strings rather than null, so the getters return empty text
		/// before anything is loaded.
		/// </summary>
		private string _title = string.Empty;
		private string _artist = string.Empty;
		private string _author = string.Empty;
		private string _album = string.Empty;
		private string _publisher = string.Empty;
		private string _songNumber = string.Empty;
		private string _copyright = string.Empty;
		/// <summary>
		/// Null means no artwork; Serialize and the binder send an empty byte sequence in that
		/// case.
		/// </summary>
		private byte[]? _artworkImageData;
		private bool _display;

		public static ObjectBinder<RALVAVIAData, IRalvavia> CreateBinder(RALVAVIAData left, IRalvavia right)
		{
			return new ObjectBinder<RALVAVIAData, IRalvavia>(left, right).Bind(
					l => l.WhenPropertyChanges(nameof(Author)),
					r => r.Author.WhenValueChanges,
					(l, r) => r.Author.Set(l.Author),
					(r, l) => l.SetValue(nameof(Author), ref l._author, r.Author.Value ?? string.Empty, (o, n) => l.OnAuthorChanged(o, n, false)))
				.Bind(
					l => l.WhenPropertyChanges(nameof(Album)),
					r => r.Album.WhenValueChanges,
					(l, r) => r.Album.Set(l.Album),
					(r, l) => l.SetValue(nameof(Album), ref l._album, r.Album.Value ?? string.Empty, (o, n) => l.OnAlbumChanged(o, n, false)))
				.Bind(
					l => l.WhenPropertyChanges(nameof(Artist)),
					r => r.ArtistCredits.WhenValueChanges,
					(l, r) => r.ArtistCredits.Set(l.Artist),
					(r, l) => l.SetValue(nameof(Artist), ref l._artist, r.ArtistCredits.Value ?? string.Empty, (o, n) => l.OnArtistChanged(o, n, false)))
				.Bind(
					l => l.WhenPropertyChanges(nameof(Title)),
					r => r.SongTitle.WhenValueChanges,
					(l, r) => r.SongTitle.Set(l.Title),
					(r, l) => l.SetValue(nameof(Title), ref l._title, r.SongTitle.Value ?? string.Empty, (o, n) => l.OnTitleChanged(o, n, false)))
				.Bind(
					l => l.WhenPropertyChanges(nameof(Publisher)),
					r => r.Publisher.WhenValueChanges,
					(l, r) => r.Publisher.Set(l.Publisher),
					(r, l) => l.SetValue(nameof(Publisher), ref l._publisher, r.Publisher.Value ?? string.Empty, (o, n) => l.OnPublisherChanged(o, n, false)))
				.Bind(
					l => l.WhenPropertyChanges(nameof(Copyright)),
					r => r.CopyrightYear.WhenValueChanges,
					(l, r) => r.CopyrightYear.Set(uint.TryParse(l.Copyright, out var cr) ? cr : 0),
					(r, l) => l.SetValue(nameof(Copyright), ref l._copyright, r.CopyrightYear.Value == 0 ? string.Empty : r.CopyrightYear.Value.ToString() ?? string.Empty, (o, n) => l.OnCopyrightChanged(o, n, false)))
				.Bind(
					l => l.WhenPropertyChanges(nameof(SongNumber)),
					r => r.SongNumber.WhenValueChanges,
					(l, r) => r.SongNumber.Set(uint.TryParse(l.SongNumber, out var songNumber) ? songNumber : 0),
					(r, l) => l.SetValue(nameof(SongNumber), ref l._songNumber, r.SongNumber.Value == 0 ? string.Empty : r.SongNumber.Value.ToString() ?? string.Empty, (o, n) => l.OnSongNumberChanged(o, n, false)))
				.Bind(
					l => l.WhenPropertyChanges(nameof(ArtworkImageData)),
					r => r.Artwork.WhenValueChanges,
					(l, r) => r.Artwork.Set(l.ArtworkImageData ?? Array.Empty<byte>()),
					(r, l) => l.ArtworkImageData = r.Artwork.Value ?? Array.Empty<byte>())
				.Bind(
					l => l.WhenPropertyChanges(nameof(Display)),
					r => r.Display.WhenValueChanges,
					(l, r) => r.Display.Set(l.Display),
					(r, l) => l.SetValue(nameof(Display), ref l._display, r.Display.Value, (o, n) => l.OnDisplayChanged(o, n, false)));
		}

		public string Title
		{
			get => _title; set => SetValue(nameof(Title), ref _title, value, (o, n) => OnTitleChanged(o, n, true));
		}

		public string Artist
		{
			get => _artist; set => SetValue(nameof(Artist), ref _artist, value, (o, n) => OnArtistChanged(o, n, true));
		}

		public string Author
		{
			get => _author; set => SetValue(nameof(Author), ref _author, value, (o, n) => OnAuthorChanged(o, n, true));
		}

		public string Album
		{
			get => _album; set => SetValue(nameof(Album), ref _album, value, (o, n) => OnAlbumChanged(o, n, true));
		}

		public string Publisher
		{
			get => _publisher; set => SetValue(nameof(Publisher), ref _publisher, value, (o, n) => OnPublisherChanged(o, n, true));
		}

		/// <summary>
		/// Stored as free text; only text that parses as an unsigned int survives Serialize or the
		/// binder, and anything else is sent as 0.
		/// </summary>
		public string SongNumber
		{
			get => _songNumber;
			set => SetValue(nameof(SongNumber), ref _songNumber, value, (o, n) => OnSongNumberChanged(o, n, true));
		}

		public string Copyright
		{
			get => _copyright; set => SetValue(nameof(Copyright), ref _copyright, value, (o, n) => OnCopyrightChanged(o, n, true));
		}

		/// <summary>
		/// Unlike the other properties, a change here goes straight to OnDataModified and is not
		/// committed to the undo stack.
		/// </summary>
		public byte[]? ArtworkImageData
		{
			get => _artworkImageData; set => SetValue(nameof(ArtworkImageData), ref _artworkImageData, value, OnDataModified);
		}

		public bool Display
		{
			get => _display; set => SetValue(nameof(Display), ref _display, value, (o, n) => OnDisplayChanged(o, n, true));
		}

		/// <summary>
		/// When null, changes are still applied and reported, but no undo records are made, because
		/// every commit is a null-conditional call.
		/// </summary>
		public UndoStack UndoStack { get; set; }

		/// <summary>
		/// Raised after each change whose SetValue callback runs, whether the change came from a
		/// setter or from the binder.
		/// </summary>
		public event Action<RALVAVIAData> DataModified;

		internal Pro.SerializationInterop.RVProtoData.Presentation.Types.RALVAVIA Serialize()
		{
			return new Pro.SerializationInterop.RVProtoData.Presentation.Types.RALVAVIA
			{
				Author = Author ?? string.Empty,
				Album = Album ?? string.Empty,
				ArtistCredits = Artist ?? string.Empty,
				SongTitle = Title ?? string.Empty,
				Publisher = Publisher ?? string.Empty,
				CopyrightYear = uint.TryParse(Copyright, out var cr) ? cr : 0,
				SongNumber = uint.TryParse(SongNumber, out var songNumber) ? songNumber : 0,
				Artwork = ArtworkImageData?.ToByteString() ?? ByteString.Empty,
				Display = Display
			};
		}

		internal void Deserialize(Pro.SerializationInterop.RVProtoData.Presentation.Types.RALVAVIA? data)
		{
			if (data is null)
			{
				return;
			}

			Author = data.Author ?? string.Empty;
			Album = data.Album ?? string.Empty;
			Artist = data.ArtistCredits ?? string.Empty;
			Title = data.SongTitle ?? string.Empty;
			Publisher = data.Publisher ?? string.Empty;
			Copyright = data.CopyrightYear != 0 ? data.CopyrightYear.ToString() : string.Empty;
			SongNumber = data.SongNumber != 0 ? data.SongNumber.ToString() : string.Empty;
			ArtworkImageData = data.Artwork?.ToByteArray();
			Display = data.Display;
		}

		/// <summary>
		/// Goes through the setters like Deserialize, so with an UndoStack attached the copied
		/// values are recorded as undoable edits and each one raises DataModified.
		/// </summary>
		public void Copy(RALVAVIAData data)
		{
			Author = data.Author;
			Album = data.Album;
			Artist = data.Artist;
			Title = data.Title;
			Publisher = data.Publisher;
			Copyright = data.Copyright;
			SongNumber = data.SongNumber;
			ArtworkImageData = data.ArtworkImageData;
			Display = data.Display;
		}

		private void OnDataModified()
		{
			DataModified?.Invoke(this);
		}

		/// <summary>
		/// isReversible is true for setter calls and false for binder updates. When true, the old
		/// and new values are committed so the edit can be reversed; in both cases the change is
		/// reported.
		/// </summary>
		private void OnTitleChanged(string o, string n, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack?.Commit(UndoActionTypes.RALVAVIATitle.ToAction(false), this, nameof(Title), o, n);
			}

			OnDataModified();
		}

		private void OnArtistChanged(string o, string n, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack?.Commit(UndoActionTypes.RALVAVIAArtist.ToAction(false), this, nameof(Artist), o, n);
			}

			OnDataModified();
		}

		private void OnAuthorChanged(string o, string n, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack?.Commit(UndoActionTypes.RALVAVIAAuthor.ToAction(false), this, nameof(Author), o, n);
			}

			OnDataModified();
		}

		private void OnAlbumChanged(string o, string n, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack?.Commit(UndoActionTypes.RALVAVIAAuthor.ToAction(false), this, nameof(Album), o, n);
			}

			OnDataModified();
		}

		private void OnPublisherChanged(string o, string n, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack?.Commit(UndoActionTypes.RALVAVIAPublisher.ToAction(false), this, nameof(Publisher), o, n);
			}

			OnDataModified();
		}

		private void OnSongNumberChanged(string o, string n, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack?.Commit(UndoActionTypes.RALVAVIASongNumber.ToAction(false), this, nameof(SongNumber), o, n);
			}

			OnDataModified();
		}

		private void OnCopyrightChanged(string o, string n, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack?.Commit(UndoActionTypes.RALVAVIACopyright.ToAction(false), this, nameof(Copyright), o, n);
			}

			OnDataModified();
		}

		/// <summary>
		/// Follows the same pattern as the string handlers, but with bool old and new values for
		/// the display flag.
		/// </summary>
		private void OnDisplayChanged(bool o, bool n, bool isReversible)
		{
			if (isReversible)
			{
				UndoStack?.Commit(UndoActionTypes.RALVAVIAShow.ToAction(false), this, nameof(Display), o, n);
			}

			OnDataModified();
		}
	}
}
