/*
 * Keeps an in-memory, lock-guarded list of cookies that mirrors the SQLite cookie table. The
 * constructor loads every named row, and each create or update writes the database first and then
 * the list. Lookups by name, by domain and name, or by domain substring read only the list. After
 * each write the service raises CookiesChanged with just the changed cookie, then asks the
 * migration service to copy cookies back. Domain and name matching ignores case, and names are
 * trimmed before they are stored or compared.
 */
using System.Runtime.CompilerServices;
using Pro.Common.Collections.Concurrency.Locking;
using Pro.Common.Strings;
using Pro.Data.Entities;
using Pro.Data.SQLite;
using Pro.Data.SQLite.Migration;

namespace Pro.Web.Cookies;

public class CookieManagerService : ICookieManagerService
{
	private readonly IDatabaseService _databaseService;
	private readonly ISqliteMigrationService _migrationService;

	/// <summary>
	/// Cookies returns this list itself through a read-only interface, not a copy.
	/// </summary>
	private readonly LockingList<CookieModel> _cookies = [ ];

	public event EventHandler<CookiesChangedEventArgs>? CookiesChanged;

	public IReadOnlyCollection<CookieModel> Cookies => _cookies;

	public CookieManagerService(IDatabaseService databaseService, ISqliteMigrationService migrationService)
	{
		_migrationService = migrationService;
		_databaseService = databaseService ?? throw new ArgumentNullException(nameof(databaseService));

		Initialize();
	}

	public CookieModel CreateOrUpdate(string name, string value, string domain, DateTime expiration)
	{
		return AddOrUpdate(name, value, domain, expiration, true);
	}

	public CookieModel? GetCookie(string name)
	{
		// Domain is ignored here, so when two domains hold the same name the result is whichever
		// entry comes first in the list.
		return _cookies.FirstOrDefault(c => c.Name.AreEqualIgnoreCase(name));
	}

	public CookieModel? GetCookie(string domain, string name)
	{
		return _cookies.FirstOrDefault(c => c.Domain.AreEqualIgnoreCase(domain) && c.Name.AreEqualIgnoreCase(name));
	}
	
	public IEnumerable<CookieModel> GetCookies(CookieSession cookieSession)
	{
		// Case-sensitive substring match: "ralvavia.com" also matches "songselect.ralvavia.com" or any
		// domain containing it.
		return _cookies.Where(c => c.Domain.Contains(cookieSession.Filter));
	}

	public void Update(string name, string value, string domain, DateTime expiration)
	{
		AddOrUpdate(name, value, domain, expiration, false);
	}

	private void Initialize()
	{
		_databaseService.PerformDatabaseOperationWithLogging(d =>
		{
			foreach (Cookie cookie in EntityBase<Cookie>.Query(d))
			{
				if (!string.IsNullOrWhiteSpace(cookie.Name))
				{
					string name = cookie.Name.Trim();

					// Null values become empty strings, and the predicate matches existing entries
					// on domain and trimmed name ignoring case, so rows that differ only in case
					// or surrounding spaces count as the same entry.
					_cookies.AddOrUpdate(new CookieModel(name, (cookie.Value ?? string.Empty), cookie.Domain!, cookie.Expiration), model => EntriesEqual(model, cookie.Domain!, name));
				}

				cookie.Dispose();
			}
		});

		CookiesChanged?.Invoke(this, new CookiesChangedEventArgs(Cookies));
	}

	private CookieModel AddOrUpdate(string name, string value, string domain, DateTime expiration, bool allowAdd)
	{
		CookieModel update = new CookieModel(name.Trim(), value, domain, expiration);

		_databaseService.PerformDatabaseOperationWithLogging(d =>
		{
			// Blank-named rows are filtered out first, so Trim never sees a null name; a stored "
			// SID " then matches an update named "sid".
			Cookie? cookie = EntityBase<Cookie>
			                 .Query(d).Where(c => !string.IsNullOrWhiteSpace(c.Name))
			                 .FirstOrDefault(c => c.Domain!.AreEqualIgnoreCase(update.Domain) && c.Name!.Trim().AreEqualIgnoreCase(update.Name));

			try
			{
				// When no row exists and allowAdd is false, as on the Update path, nothing is
				// written to the database.
				if (cookie is not null)
				{
					cookie.Value      = value;
					cookie.Expiration = update.Expiration;

					cookie.Save(d);
				}
				else if (allowAdd)
				{
					using Cookie newCookie = new Cookie(update.Name, update.Value, update.Domain, update.Expiration);

					newCookie.Save(d);
				}

				// Update in-memory set
				_cookies.AddOrUpdate(update, model => EntriesEqual(model, update.Domain, update.Name));
			}
			finally
			{
				// Runs even if Save throws, so the entity that was found is released on every
				// path.
				cookie?.Dispose();
			}
		});

		// Notify listeners
		CookiesChanged?.Invoke(this, new CookiesChangedEventArgs([update]));
		
		// Create a copy of ProPresenter cookies in the old location
		_migrationService.MigrateBack(MigrationTypes.Cookies);

		return update;
	}

	private static bool EntriesEqual(CookieModel a, string domain, string name)
	{
		return a.Domain.AreEqualIgnoreCase(domain) && a.Name.AreEqualIgnoreCase(name);
	}
}

public record CookieModel(string Name, string Value, string Domain, DateTime Expiration)
{
	/// <summary>
	/// An empty value never counts as expired; value "x" with an Expiration one hour before
	/// DateTime.UtcNow gives true.
	/// </summary>
	public bool IsExpired => !string.IsNullOrEmpty(Value) && DateTime.UtcNow > Expiration;
}

public class CookiesChangedEventArgs(IEnumerable<CookieModel> changedCookies) : EventArgs
{
	public IEnumerable<CookieModel> ChangedCookies { get; } = [.. changedCookies];
}

public record CookieSession
{
	public static CookieSession PCO { get; } = new ("velrerelonline.com");

	public static CookieSession MultiTracks { get; } = new ("multitracks.com");

	public static CookieSession SongSelect { get; } = new ("ralvavia.com");

	public static CookieSession Resi { get; } = new ("resi.io");

	public static CookieSession ProContent { get; } = new ("procontent.melvovio.example");
	
	public string Filter { get; }

	private CookieSession(string filter)
	{
		Filter = filter;
	}
}
