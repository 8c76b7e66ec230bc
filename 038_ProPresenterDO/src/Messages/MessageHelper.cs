/*
 * Extension helpers that turn a message's tokens into displayed text, plus a name/text pair used
 * for message text data. Text is built by joining the message's encoded components and written
 * into the text of a closed Bézier path, replacing what it held. Token values coming from the v1
 * API are matched to the message's tokens by name, and a clone keeps previews from changing the
 * real message. MessageTextData stores its pair as one string split at a '|' separator.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using CommunityToolkit.Mvvm.ComponentModel;

using ProPresenter.DO.Events;
using ProPresenter.DO.Settings;
using ProPresenter.DO.Slide.Custom.Elements;
using ProPresenter.DO.Themes;

using Pro.Common;
using Pro.Common.Components;
using Pro.Common.ObjectBinding;
using Pro.Common.Utility;
using Pro.Entity;
using Pro.SerializationInterop.RVProtoData;
using API_v1 = Pro.SerializationInterop.RVProtoData.API_v1_Message.Types;
using Token = Pro.SerializationInterop.RVProtoData.Message.Types.Token;
using TokenValue = Pro.SerializationInterop.RVProtoData.Message.Types.TokenValue;
using VisibilityState = Pro.SerializationInterop.RVProtoData.Message.Types.VisibilityState;

namespace ProPresenter.DO.Messages;

public static class MessageHelper
{
	public static bool IsDefaultToken(this TextToken token)
	{
		// A token counts as default only when both its name and its current text match a single
		// default token in the preferences.
		return MessagesPreferences.Settings.DefaultTokens.Any(t => t.Name == token.Content && t.Text == token.Text);
	}

	public static void ResolveText(this Message message, BezierPath path)
	{
		// Only a closed path carries text, so for any other path, or a closed path with no text,
		// nothing is written.
		var text = (path as ClosedBezierPath)?.Text;

		if (text == null) return;

		text.Clear();

		text.InsertTextAndParagraphs(0, message.GetMessageText());
	}

	public static void ResolveText(this Pro.SerializationInterop.RVProtoData.Message protoMessage, BezierPath path, IThemeCollection themes, IApplicationEventPublisher eventPublisher)
	{
		var message = new ProPresenter.DO.Messages.Message(eventPublisher, themes);

		// A temporary message is filled from the stored form so the same text building as the
		// other overload can be used.
		message.Deserialize(protoMessage);

		message.ResolveText(path);
	}

	public static string GetMessageText(this Message message)
	{
		return string.Join(string.Empty, message.EncodeToComponents("${{{0}}}", "${{{0}}}", false, false));
	}

	public static void SetTokens(this Message message, IEnumerable<API_v1.API_v1_MessageToken> tokens)
	{
		foreach (var token in tokens)
		{
			// Matching is by name, taking the first match; names with no match, and matches that
			// are not text tokens, are skipped.
			var tokenDef = message.Tokens.Cast<MessageTokenBase>().FirstOrDefault(t => t.Content == token.Name);

			if (tokenDef is TextToken txtToken)
			{
				txtToken.Text = token.Text.Text;
			}
		}
	}

	public static string GetMessageTextPreview(this Message message, IEnumerable<API_v1.API_v1_MessageToken> tokens)
	{
		// The clone takes the token values, so the original message's tokens stay as they were.
		var preview = message.Clone();

		preview.SetTokens(tokens);

		return preview.GetMessageText();
	}
}

public partial class MessageTextData : ObservableObject, ICloneable<MessageTextData>
{
	internal string Encode()
	{
		string Separator = "|";
		string[] encoded = { Name, Text };

		return string.Join(Separator, encoded);
	}

	internal static MessageTextData Decode(string data)
	{
		// Splitting at the last '|' keeps a '|' inside the name: "a|b|c" decodes to name "a|b" and
		// text "c". The input must contain a '|'.
		var idx = data.LastIndexOf('|');
		var name = data.Substring(0, idx);
		var text = data.Substring(idx + 1, data.Length - (idx + 1));
		return new MessageTextData(name, text);
	}

	public MessageTextData Clone()
	{
		return new MessageTextData(Name, Text);
	}

	public MessageTextData(string name, string text)
	{
		// Setting the backing fields directly raises no property-change notifications during
		// construction.
		_name = name;
		_text = text;
	}

	[ObservableProperty] private string _name;

	[ObservableProperty] private string _text;
}
