/*
 * Keeps one identifier per user in registry-backed storage. Id asks GetValue for the stored Guid
 * with a fresh one as the default, and when GetValue reports that the value is new it writes it
 * back, so later reads return the same Guid.
 */
using System;
using Pro.Common.DataStore;

namespace Pro.Reporting.BugsnagInternal
{
    public class BugsnagUserInfo : StoreBase, IIdProvider
    {
        private const String StoreName = @"HKEY_CURRENT_USER\Software\MelvoVio\ProPresenter\Bugsnag.UserInformation";
        public BugsnagUserInfo() : base(MakeRegistryStorage(StoreName, false))
        {
            // A Guid? is stored as its string form. Null maps to an empty string, and an empty
            // string reads back as null.
            RegisterCustomType<Guid?>(
                value => value == null ? String.Empty : value.Value.ToString(),
                value => !String.IsNullOrEmpty(value) ? Guid.Parse(value) : default(Guid?));
        }

        public Guid Id
        {
            get
            {
                var id = GetValue(nameof(Id), out var isNewValue, Guid.NewGuid(), false);
                if (isNewValue)
                {
                    SetValue(nameof(Id), id);
                }

                return id;
            }
        }
    }
}
