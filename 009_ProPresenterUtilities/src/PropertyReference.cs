/*
 * Attribute that pairs a property or field with an external name, which the mapping helpers read
 * to match values and rename JSON keys.
 */
using System;

namespace ProPresenter.Utilities
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class PropertyReference : Attribute
    {
        public string PropertyName { get; set; }

        public PropertyReference(string PropertyName) {
            this.PropertyName = PropertyName;
        }

        public PropertyReference() { }
    }
}
