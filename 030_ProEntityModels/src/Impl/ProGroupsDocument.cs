/*
 * Holds a document whose only field is an array of groups. It builds on DocumentBase rather than
 * EntityBase, and the array is created in the constructor under the name that PropNameToKey maps
 * to groups__1.
 */
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl
{
    internal class ProGroupsDocument : DocumentBase, IProGroupsDocument
    {
        /// <summary>
        /// Groups has no setter, so only the constructor assigns it.
        /// </summary>
        public Pro.EntityFramework.IArrayField<IGroup> Groups { get; }

        public ProGroupsDocument(bool enableCRDT) : base(enableCRDT)
        {
            Groups = base.CreateArray<IGroup>(nameof(Groups));
        }

        protected override string PropNameToKey(string propName)
        {
            if (propName == nameof(Groups))
            {
                return "groups__1";
            }
            throw new InvalidOperationException("Unknown property name");
        }

        protected override string KeyToPropName(string key)
        {
            if (key == "groups__1")
            {
                return nameof(Groups);
            }
            return null;
        }
    }
}
