using Pro.Data.SQLite;

namespace Pro.Data.Entities
{
    /// <summary>
    /// Represents a stored web cookie. 
    /// </summary>
    [Table("Cookies")]
    public class Cookie : EntityBase<Cookie>
    {
        /// <summary>
        /// Starts the strings as empty rather than null, so the getters and IsExpired see a string
        /// before any setter runs.
        /// </summary>
        public Cookie()
        {
            _name = string.Empty;
            _domain = string.Empty;
            _value = string.Empty;
        }

        /// <summary>
        /// Assigns the fields directly, so the SetValue path in the property setters is not run
        /// here.
        /// </summary>
        public Cookie(string name, string value, string domain, DateTime expiration)
        {
            _name = name;
            _value = value;
            _domain = domain;
            _expiration = expiration;
        }

        /// <summary>
        /// Gets or sets the domain for the cookie.
        /// </summary>
        public string Domain 
        {
            get => _domain;
            set => SetValue(ref _domain, value, null, null, false, nameof(Domain));
        }

        /// <summary>
        /// Gets or sets the expiration date and time for the cookie in Coordinated Universal Time (UTC).
        /// </summary>
        public DateTime Expiration
        {
            get => _expiration;
            set => SetValue(ref _expiration, value, null, null, false, nameof(Expiration));
        }

        /// <summary>
        /// Indicates whether a cookie with a value has expired.
        /// </summary>
        [Ignore]
        public bool IsExpired => !string.IsNullOrEmpty(Value) && DateTime.UtcNow > Expiration;

        /// <summary>
        /// Gets or sets the name of the cookie.
        /// </summary>
        public string Name 
        { 
            get => _name;
            set => SetValue(ref _name, value, null, null, false, nameof(Name));
        }

        /// <summary>
        /// Gets or sets the value of the cookie.
        /// </summary>
        public string Value 
        {
            get => _value;
            set => SetValue(ref _value, value, null, null, false, nameof(Value));
        }

        private string _domain;
        private DateTime _expiration;
        private string _name;
        private string _value;
    }
}
