/*
 * Reflection helpers that tie an object's properties to names set by PropertyReference: one
 * assigns a string to the property tagged with a given name, the other renames JSON keys from C#
 * property names to the tagged names.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows;

namespace ProPresenter.Utilities {
    public static class Mapping {
        public static void MapToClassProperty<T>(string propertyName, string value, ref T entity) {
            var properties = entity.GetType().GetProperties();
            // Requires at most one property tagged with propertyName, else SingleOrDefault throws;
            // the property must accept a string, and the literal "null" is stored as null.
            var prop = properties.Where(m => m.GetCustomAttributes(true).Where(x => (x is PropertyReference) && (x as PropertyReference).PropertyName == propertyName).Count() > 0).SingleOrDefault();
            if (prop != null) prop.SetValue(entity, value == "null" ? null : value); //if prop is null, that field didnt have attribute tag set!
        }

        public static void ChangeJsonPropertyNameToAttributes<T>(ref string json, T entity) {
            var properties = entity.GetType().GetProperties();
            foreach (var p in properties) {
                var atts = p.GetCustomAttributes(true);
                // Every public property needs a PropertyReference; without one the cast gives null
                // and reading PropertyName throws NullReferenceException.
                var newPropertyName = (atts.Where(x => x is PropertyReference).SingleOrDefault() as PropertyReference).PropertyName;
                // Matches the quoted name only as a key, not after a backslash and followed by a
                // colon, so {"Title": "Title"} tagged "title" becomes {"title": "Title"}.
                json = Regex.Replace(json, "(?<!\\\\)\"" + Regex.Escape(p.Name) + "\"(?=\\s*:)", m => "\"" + newPropertyName + "\"");
            }
        }
    }
}
