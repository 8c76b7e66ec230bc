/*
 * Identifies a template and one slide inside it by IUUID entities, names and an unsigned slide
 * index. Each property is read and written through the EntityBase helpers by property name, with
 * PropNameToKey and KeyToPropName translating between names and stored keys numbered 1 to 5.
 */
using System;

#nullable disable

namespace Pro.EntityModels.Impl
{
    internal class TemplateIdentification : EntityFramework.Impl.EntityBase, ITemplateIdentification
    {
		public IUUID Uuid
        {
            get { return GetEntity<IUUID>("Uuid"); }
            set { SetEntity("Uuid", value); }
        }

        public string Name
        {
            get { return GetString("Name"); }
            set { SetValue("Name", value); }
        }

        /// <summary>
        /// The slide is referenced by its own IUUID entity, separate from the template's Uuid.
        /// </summary>
        public IUUID SlideUuid
        {
            get { return GetEntity<IUUID>("SlideUuid"); }
            set { SetEntity("SlideUuid", value); }
        }

        public string SlideName
        {
            get { return GetString("SlideName"); }
            set { SetValue("SlideName", value); }
        }

        /// <summary>
        /// Read with GetUInt and stored as an unsigned value, so it cannot hold a negative index.
        /// </summary>
        public uint SlideIndex
        {
            get { return GetUInt("SlideIndex"); }
            set { SetValue("SlideIndex", value); }
        }
        

        public TemplateIdentification(bool enableCRDT) : base(enableCRDT) {
        }
        /// <summary>
        /// Unlisted names throw InvalidOperationException; for example "SlideIndex" gives
        /// "slide_index__5", but "Index" throws.
        /// </summary>
        protected override string PropNameToKey(string propName)
        {
            switch(propName)
            {
                case "Uuid": return "uuid__1";
                case "Name": return "name__2";
                case "SlideUuid": return "slide_uuid__3";
                case "SlideName": return "slide_name__4";
                case "SlideIndex": return "slide_index__5";
            }
            throw new InvalidOperationException("Unknown property name");
        }

        /// <summary>
        /// Reverse of PropNameToKey; an unlisted key returns null rather than throwing.
        /// </summary>
        protected override string KeyToPropName(string key)
        {
            switch (key)
            {
                case "uuid__1": return "Uuid";
                case "name__2": return "Name";
                case "slide_uuid__3": return "SlideUuid";
                case "slide_name__4": return "SlideName";
                case "slide_index__5": return "SlideIndex";
            }
            return null;
        }
    }
}
