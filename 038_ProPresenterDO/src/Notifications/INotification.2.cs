/*
 * Read-only notification: identity, header and body text, link with display text, creation and
 * expiry times, read flag.
 */
using System;

namespace ProPresenter.DO.Notifications;

public interface INotification {
	Guid Id { get; }
	string Header { get; }
	string Body { get; }
	string Url { get; }
	string UrlDisplayText { get; }
	DateTimeOffset CreatedAt { get; }
	DateTimeOffset ExpiresAt { get; }
	bool IsRead { get; }
}
