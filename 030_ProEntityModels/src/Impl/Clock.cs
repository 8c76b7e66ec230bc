/*
 * Models a clock whose display format is held as a string, with a nested Format entity that stores
 * date and time styles as enums and a military-time flag as a bool. Each class reads and writes
 * through the EntityBase helpers by property name and maps names to stored keys with a pair of
 * mirror-image switches. A name missing from the forward switch throws, while an unknown key maps
 * back to null.
 */
using System;

#nullable disable

namespace Pro.EntityModels.Impl
{
    internal class Clock : EntityFramework.Impl.EntityBase, IClock
    {
		/// <summary>
		/// Read with GetString, so this property holds text and not an instance of the nested
		/// Format entity declared below.
		/// </summary>
		public string Format
        {
            get { return GetString("Format"); }
            set { SetValue("Format", value); }
        }
        

        public Clock(bool enableCRDT) : base(enableCRDT) {
        }
        /// <summary>
        /// Only "Format" is known; it becomes "format__1", and any other name throws
        /// InvalidOperationException.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            switch(propName)
            {
                case "Format": return "format__1";
            }
            throw new InvalidOperationException("Unknown property name");
        }

        protected override string KeyToPropName(string key)
        {
            switch (key)
            {
                case "format__1": return "Format";
            }
            return null;
        }

		public class Types
		{
            /// <summary>
            /// A separate entity from Clock with its own key map; its keys are numbered 2 to 4, and
            /// those exact strings decide what is stored, so renumbering them would change the
            /// stored keys.
            /// </summary>
            internal class Format : EntityFramework.Impl.EntityBase, IClock.Types.IFormat
            {
                /// <summary>
                /// DateType and TimeFormat share the DateFormatterStyle enum but are stored under
                /// separate keys.
                /// </summary>
                public IClock.Types.IFormat.Types.DateFormatterStyle DateType
                {
                    get { return GetEnum<IClock.Types.IFormat.Types.DateFormatterStyle>("DateType"); }
                    set { SetEnum("DateType", value); }
                }

                public IClock.Types.IFormat.Types.DateFormatterStyle TimeFormat
                {
                    get { return GetEnum<IClock.Types.IFormat.Types.DateFormatterStyle>("TimeFormat"); }
                    set { SetEnum("TimeFormat", value); }
                }

                public bool MilitaryTimeEnabled
                {
                    get { return GetBool("MilitaryTimeEnabled"); }
                    set { SetValue("MilitaryTimeEnabled", value); }
                }
                

                public Format(bool enableCRDT) : base(enableCRDT) {
                }
                protected override string PropNameToKey(string propName)
                {
                    switch(propName)
                    {
                        case "DateType": return "date_type__2";
                        case "TimeFormat": return "time_format__3";
                        case "MilitaryTimeEnabled": return "military_time_enabled__4";
                    }
                    throw new InvalidOperationException("Unknown property name");
                }

                /// <summary>
                /// Returns null for any key outside the three listed, mirroring PropNameToKey.
                /// </summary>
                protected override string KeyToPropName(string key)
                {
                    switch (key)
                    {
                        case "date_type__2": return "DateType";
                        case "time_format__3": return "TimeFormat";
                        case "military_time_enabled__4": return "MilitaryTimeEnabled";
                    }
                    return null;
                }

				public class Types
				{
                }
            }
        }
    }
}
