/*
 * Property attribute holding one flag, IsPostProperty; the parameterless constructor sets it to
 * true, so a bare [AuthorizationPost] turns it on.
 */
using System;

namespace ProPresenter.Utilities {

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class AuthorizationPost : Attribute {
        public bool IsPostProperty { get; set; }

        public AuthorizationPost(bool IsPostProperty) {
            this.IsPostProperty = IsPostProperty;
        }

        public AuthorizationPost() {
            this.IsPostProperty = true;
        }
    }
}
