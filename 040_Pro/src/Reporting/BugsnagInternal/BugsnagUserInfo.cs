using System;

using Pro.Common;
using Pro.Common.DataStore;

namespace Pro.Reporting.BugsnagInternal
{
	/// <summary>
	/// Supplies the anonymous per-user id, kept in the current user's registry so it stays the same
	/// across runs.
	/// </summary>
	public class BugsnagUserInfo : StoreBase, IIdProvider
	{
		public Guid Id
		{
			get
			{
				const string key = nameof(Id);
				// The first read creates a fresh Guid and writes it back, so later reads return
				// that same value.
				var id = GetValue(key, out var wasMissing, Guid.NewGuid());
				if (wasMissing)
				{
					SetValue(key, id);
				}
				return id;
			}
		}
		
		/// <summary>
		/// The stored value or the default, and whether the key was missing: a missing key reads
		/// back as a null string.
		/// </summary>
		T GetValue<T>(string key, out bool wasMissing, T defaultValue)
		{
			wasMissing = GetValue<string?>(key, null) is null;
			return GetValue(key, defaultValue);
		}
		
		public BugsnagUserInfo() : base(MakeRegistryStorage(@"HKEY_CURRENT_USER\Software\Sample Vendor\ProPresenter\Bugsnag.UserInformation"))
		{
			RegisterCustomType<Guid?>(value => value?.ToString() ?? string.Empty, value => string.IsNullOrEmpty(value) ? null : Guid.Parse(value));
		}
	}
}
