using System.Text.RegularExpressions;
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Dispatcher;
using Pro.Common.ObjectBinding;
using Pro.Common.Time;
using Pro.Common.Utility;
using Pro.DO.Triggering;
using Pro.DO.Utility;
using Pro.Entity;
using Pro.Entity.Merged.Entities;
using Pro.Entity.Merged.Factory;
using ProPresenter.DO.Events;
using ProPresenter.DO.Themes;
using ProtoMessage = Pro.SerializationInterop.RVProtoData.Message;
using TemplateIdentification = Pro.SerializationInterop.RVProtoData.TemplateIdentification;

namespace ProPresenter.DO.Messages;

/// <summary>
/// A message: a name, a text whose token references are written as ${token id}, its tokens, and
/// the template slide it is shown with.
/// </summary>
public class Message : NotifyPropertyChangedBase, ICloneable<Message>, IIdentifiable, ITriggerable
{
	private static readonly Regex TokenReference = new(@"\$\{([^}]*)\}");

	private readonly IApplicationEventPublisher _eventPublisher;
	private readonly IThemeCollection _themes;

	private Guid _id = Guid.NewGuid();
	private string _name = string.Empty;
	private string _text = string.Empty;
	private bool _isVisibleOnNetwork;
	private Guid _templateId;
	private string _templateName = string.Empty;
	private TemplateSlide? _selectedTemplate;
	private UndoStack? _undoStack;

	private double _timeToRemove;
	private ProtoMessage.Types.ClearType _clearType;

	public Message(IApplicationEventPublisher eventPublisher, IThemeCollection themes)
	{
		_eventPublisher = eventPublisher;
		_themes = themes;
		Tokens.CollectionModified += OnDataModified;
	}

	public Guid ID => _id;

	public string Name { get => _name; set => SetValue(nameof(Name), ref _name, value, (o, n) => OnNameChanged(o, n)); }

	/// <summary>The text with each token written as ${token id}.</summary>
	public string Text { get => _text; set => SetValue(nameof(Text), ref _text, value, (o, n) => OnTextChanged(o, n)); }

	public bool IsVisibleOnNetwork { get => _isVisibleOnNetwork; set => SetValue(nameof(IsVisibleOnNetwork), ref _isVisibleOnNetwork, value, (o, n) => OnIsVisibleOnNetworkChanged(o, n)); }

	/// <summary>Null while the stored template can't be found in the themes.</summary>
	public TemplateSlide? SelectedTemplate { get => _selectedTemplate; private set => SetValue(nameof(SelectedTemplate), ref _selectedTemplate, value); }

	public MessageTokenCollection Tokens { get; } = new MessageTokenCollection();

	/// <summary>How the message clears itself once shown.</summary>
	public MessageClearType ClearType { get => _clearType.ToMessageClearType(); set => SetValue(nameof(ClearType), ref _clearType, value.ToProtoMessageClearType(), OnDataModified); }

	/// <summary>The time after which a message cleared after a time clears itself.</summary>
	public TimeSlice TimeToRemove { get => TimeSlice.FromSeconds(_timeToRemove); set => SetValue(nameof(TimeToRemove), ref _timeToRemove, value.TotalSeconds, OnDataModified); }

	public UndoStack? UndoStack
	{
		get => _undoStack;
		set
		{
			_undoStack = value;
			Tokens.UndoStack = value;
		}
	}

	public event Action? DataModified;

	public ObjectBinder<Message, IMergedMessage> Bind(IUiScheduler scheduler, IEntityFactory entityFactory, IMergedEntityFactory mergedEntityFactory, IMergedMessage right)
	{
		var tokensBinder = MessageTokenCollection.CreateTokensBinder(scheduler, entityFactory, mergedEntityFactory, Tokens, mergedEntityFactory.CreateCollection(right.Tokens, right.TokenValues));

		// Stored changes go straight into the fields with isReversible false, so they never land
		// on the undo stack.
		return new ObjectBinder<Message, IMergedMessage>(this, right)
			.Bind(l => l.WhenPropertyChanges(nameof(ID)), r => r.Uuid.WhenValueChanges, (l, r) => r.Uuid.Set(l.ID), (r, l) => l._id = r.Uuid.Value)
			.Bind(l => l.WhenPropertyChanges(nameof(Name)), r => r.Title.WhenValueChanges, (l, r) => r.Title.Set(l.Name), (r, l) => l.SetValue(nameof(Name), ref l._name, r.Title.Value ?? string.Empty, (o, n) => l.OnNameChanged(o, n, false)))
			.Bind(l => l.WhenPropertyChanges(nameof(Text)), r => r.MessageText.WhenValueChanges, (l, r) => r.MessageText.Set(l.Text), (r, l) => l.SetValue(nameof(Text), ref l._text, r.MessageText.Value ?? string.Empty, (o, n) => l.OnTextChanged(o, n, false)))
			.Bind(l => l.WhenPropertyChanges(nameof(IsVisibleOnNetwork)), r => r.VisibleOnNetwork.WhenValueChanges, (l, r) => r.VisibleOnNetwork.Set(l.IsVisibleOnNetwork), (r, l) => l.SetValue(nameof(IsVisibleOnNetwork), ref l._isVisibleOnNetwork, r.VisibleOnNetwork.Value, (o, n) => l.OnIsVisibleOnNetworkChanged(o, n, false)))
			.Bind(
				l => l.WhenPropertyChanges(nameof(SelectedTemplate)),
				r => r.Template.WhenValueChanges,
				(l, r) =>
				{
					var template = entityFactory.Create<ITemplateIdentification>();
					template.SlideUuid.Set(l._templateId);
					template.SlideName.Set(l._templateName);
					r.Template.Set(template);
				},
				(r, l) => l.SetTemplate(r.Template.Value?.SlideUuid.Value ?? Guid.Empty, r.Template.Value?.SlideName.Value ?? string.Empty),
				uiScheduler: scheduler.Scheduler)
			.DoBeforeInitializeLeftFromRight(tokensBinder.InitializeLeftFromRight)
			.DoBeforeInitializeRightFromLeft(tokensBinder.InitializeRightFromLeft)
			.RegisterChildDisposable(tokensBinder);
	}

	/// <summary>
	/// Looks the stored template up again when it was not found before (or a fallback stands in
	/// for it), e.g. after the themes changed.
	/// </summary>
	public void RefreshUnresolvedTemplate()
	{
		if (SelectedTemplate?.ID != _templateId)
			SelectedTemplate = _themes.FindTemplate(_templateId);
	}

	/// <summary>Tells listeners the template may have changed, e.g. after Deserialize replaced it.</summary>
	public void NotifyThemeChanged()
	{
		OnPropertyChanged(nameof(SelectedTemplate));
		OnDataModified();
	}

	private void SetTemplate(Guid id, string name)
	{
		_templateId = id;
		_templateName = name;
		SelectedTemplate = _themes.FindTemplate(id);
	}

	/// <summary>
	/// Splits the text into its plain parts and its tokens. A token is written as its name in
	/// <paramref name="timerFormat"/> for timers and <paramref name="textFormat"/> otherwise; with
	/// <paramref name="encodeTextTokens"/> false a text token is written as its text, and with
	/// <paramref name="encodeClockTokens"/> false a clock token as the current time. References to
	/// no token stay as written.
	/// </summary>
	public IEnumerable<string> EncodeToComponents(string textFormat, string timerFormat, bool encodeTextTokens = true, bool encodeClockTokens = true)
	{
		int start = 0;
		foreach (Match match in TokenReference.Matches(Text))
		{
			var token = Guid.TryParse(match.Groups[1].Value, out Guid id) ? Tokens.FirstOrDefault(t => t.ID == id) : null;
			if (token is null)
				continue;

			if (match.Index > start)
				yield return Text.Substring(start, match.Index - start);
			start = match.Index + match.Length;

			yield return token switch
			{
				TextToken text when !encodeTextTokens => text.Text,
				ClockToken clock when !encodeClockTokens => clock.ClockData.FormatDateTime(DateTime.Now),
				TimerToken => string.Format(timerFormat, token.Content),
				_ => string.Format(textFormat, token.Content),
			};
		}

		if (start < Text.Length)
			yield return Text.Substring(start);
	}

	public ProtoMessage Serialize()
	{
		var message = new ProtoMessage
		{
			Uuid = ID.ToUUID(),
			Title = Name,
			MessageText = Text,
			VisibleOnNetwork = IsVisibleOnNetwork,
			TimeToRemove = _timeToRemove,
			ClearType = _clearType,
			Template = new TemplateIdentification { SlideUuid = _templateId.ToUUID(), SlideName = _templateName },
		};
		message.Tokens.AddRange(Tokens.SerializeTokens());
		message.TokenValues.AddRange(Tokens.SerializeTokenValues());
		return message;
	}

	public void Deserialize(ProtoMessage message)
	{
		// Loaded data is kept off the undo stack.
		using var ignoreContext = UndoStack?.StartIgnoreContext();

		_id = message.Uuid.ToGuid();
		Name = message.Title;
		Text = message.MessageText;
		IsVisibleOnNetwork = message.VisibleOnNetwork;
		_timeToRemove = message.TimeToRemove;
		_clearType = message.ClearType;
		SetTemplate(message.Template?.SlideUuid.ToGuid() ?? Guid.Empty, message.Template?.SlideName ?? string.Empty);
		Tokens.DeserializeTokens(message.Tokens);
		Tokens.DeserializeTokenValues(message.TokenValues);
	}

	/// <summary>
	/// The clone gets a fresh ID; its tokens keep theirs, so the text still refers to them.
	/// </summary>
	public Message Clone()
	{
		var clone = new Message(_eventPublisher, _themes);
		clone.Deserialize(Serialize());
		clone._id = Guid.NewGuid();
		return clone;
	}

	private void OnNameChanged(string oldValue, string newValue, bool isReversible = true)
	{
		if (isReversible)
			UndoStack?.Commit(UndoActionTypes.RenameMessage.ToAction(), this, nameof(Name), oldValue, newValue);
		OnDataModified();
	}

	private void OnTextChanged(string oldValue, string newValue, bool isReversible = true)
	{
		if (isReversible)
			UndoStack?.Commit(UndoActionTypes.MessageText.ToAction(), this, nameof(Text), oldValue, newValue);
		OnDataModified();
	}

	private void OnIsVisibleOnNetworkChanged(bool oldValue, bool newValue, bool isReversible = true)
	{
		if (isReversible)
			UndoStack?.Commit(UndoActionTypes.MessageNetWorkVisible.ToAction(), this, nameof(IsVisibleOnNetwork), oldValue, newValue);
		OnDataModified();
	}

	private void OnDataModified()
	{
		DataModified?.Invoke();
		_eventPublisher.Publish(new MessageUpdated(this));
	}
}
