/*
 * Models a group as an EntityBase entity with six fields. The name and application group name are
 * stored as string values. The uuid, color, hot key and application group identifier are stored as
 * nested entities. PropNameToKey and KeyToPropName pair each property with its storage key: the
 * first throws on an unknown name, and the second returns null for an unknown key.
 */
using Pro.EntityFramework.Impl;
using System;

namespace Pro.EntityModels.Impl
{
    internal class Group : EntityBase, IGroup
    {
        public IUUID Uuid
        {
            get => GetEntity<IUUID>();
            set => SetEntity(value);
        }


        public string Name
        {
            get => GetString();
            set => SetValue(value);
        }


        public IColor Color
        {
            get => GetEntity<IColor>();
            set => SetEntity(value);
        }

        /// <summary>
        /// The property is Hotkey and its key is hotKey__4, unlike the hot_key__8 key that Cue uses
        /// for its hot key. Keys are matched as exact strings, so neither spelling can change in
        /// only one of the two switches.
        /// </summary>
        public IHotKey Hotkey
        {
            get => GetEntity<IHotKey>();
            set => SetEntity(value);
        }

        public IUUID ApplicationGroupIdentifier
        {
            get => GetEntity<IUUID>();
            set => SetEntity(value);
        }

        public string ApplicationGroupName
        {
            get => GetString();
            set => SetValue(value);
        }

        public Group(bool enableCRDT) : base(enableCRDT)
        {
        }

        protected override string PropNameToKey(string propName)
        {
            switch (propName)
            {
                case nameof(Uuid):
                    return "uuid__1";
                case nameof(Name):
                    return "name__2";
                case nameof(Color):
                    return "color__3";
                case nameof(Hotkey):
                    return "hotKey__4";
                case nameof(ApplicationGroupIdentifier):
                    return "application_group_identifier__5";
                case nameof(ApplicationGroupName):
                    return "application_group_name__6";
                default:
                    throw new InvalidOperationException("Unknown property name");
            }
        }

        /// <summary>
        /// An unknown key yields null instead of an exception, so callers can tell an unlisted key
        /// apart from a mapped one.
        /// </summary>
        protected override string KeyToPropName(string key)
        {
            switch (key)
            {
                case "uuid__1":
                    return nameof(Uuid);
                case "name__2":
                    return nameof(Name);
                case "color__3":
                    return nameof(Color);
                case "hotKey__4":
                    return nameof(Hotkey);
                case "application_group_identifier__5":
                    return nameof(ApplicationGroupIdentifier);
                case "application_group_name__6":
                    return nameof(ApplicationGroupName);
                default:
                    return null;
            }
        }
    }
}
