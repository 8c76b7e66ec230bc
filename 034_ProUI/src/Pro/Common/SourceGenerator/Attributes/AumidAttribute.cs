/*
 * Marks one field with an optional file name, which stays null when the constructor gets no
 * argument.
 */
namespace Pro.Common.SourceGenerator.Attributes
{
    using System;

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    internal class AumidAttribute : Attribute
    {
        public string FileName { get; }

        public AumidAttribute(string fileName = null)
        {
            this.FileName = fileName;
        }
    }
}
