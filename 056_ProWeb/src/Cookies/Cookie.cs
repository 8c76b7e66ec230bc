/*
 * Holds a cookie's domain, expiration, name and value as an entity in the Pro.Data.SQLite layer,
 * with every setter routed through the base SetValue by property name and IsExpired computed on
 * each read.
 */
namespace Pro.Web.Cookies
{
    using Pro.Data.SQLite;
    using System;

    [Table("Cookies")]
    public class Cookie : EntityBase<Cookie>, ICookie
    {
        private string _domain;
        private DateTime _expiration;
        private string _name;
        private string _value;

        public Cookie() { }

        /// <summary>
        /// Assigns through the properties, not the fields, so construction goes through SetValue
        /// too.
        /// </summary>
        public Cookie(string name, string value, string domain, DateTime expiration)
        {
            this.Name = name;
            this.Value = value;
            this.Domain = domain;
            this.Expiration = expiration;
        }

        public string Domain
        {
            get => this._domain;
            set => this.SetValue(ref this._domain, value, null, null, false, "Domain");
        }

        public DateTime Expiration
        {
            get => this._expiration;
            set => this.SetValue(ref this._expiration, value, null, null, false, "Expiration");
        }

        [Ignore]
        public bool IsExpired => !string.IsNullOrEmpty(this.Value) && (DateTime.UtcNow > this.Expiration);

        public string Name
        {
            get => this._name;
            set => this.SetValue(ref this._name, value, null, null, false, "Name");
        }

        public string Value
        {
            get => this._value;
            set => this.SetValue(ref this._value, value, null, null, false, "Value");
        }
    }
}
