/*
 * Contract for a domain-scoped named cookie with expiration, plus Save overloads, one taking an
 * IDatabase.
 */
namespace Pro.Web.Cookies
{
    using Pro.Data.SQLite;
    using System;

    public interface ICookie
    {
        string Domain { get; set; }

        DateTime Expiration { get; set; }

        bool IsExpired { get; }

        string Name { get; set; }

        string Value { get; set; }

        bool Save();
        bool Save(IDatabase database);
    }
}
