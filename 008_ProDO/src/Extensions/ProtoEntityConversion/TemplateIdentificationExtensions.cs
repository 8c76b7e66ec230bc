/*
 * Converts a template reference between entity and message form: the template's name and UUID, and
 * the slide's index, name and UUID. Guids become UUID messages via ToUUID, and UUID messages
 * become Guids via ToGuid.
 */
using Pro.Entity;
using Pro.Entity.Extensions;
using Pro.SerializationInterop.RVProtoData;
using Pro.DO.Utility;
using TemplateIdentification = Pro.SerializationInterop.RVProtoData.TemplateIdentification;

namespace Pro.DO.Extensions.ProtoEntityConversion
{
    public static class TemplateIdentificationExtensions
    {
        public static TemplateIdentification ToProto(this ITemplateIdentification templateIdentification)
        {
            // Null names become empty strings. Uuid goes through ?., so a null stays null, while
            // SlideUuid's value is converted with no null check.
            var templateIdentificationProto = new TemplateIdentification
            {
                Name = templateIdentification.Name.Value ?? string.Empty,
                Uuid = templateIdentification.Uuid.Value?.ToUUID(),
                SlideIndex = templateIdentification.SlideIndex.Value,
                SlideName = templateIdentification.SlideName.Value ?? string.Empty,
                SlideUuid = templateIdentification.SlideUuid.Value.ToUUID(),
            };

            return templateIdentificationProto;
        }

        public static ITemplateIdentification ToEntity(this TemplateIdentification protoTemplateIdentification, IEntityFactory entityFactory)
        { 
            var templateIdentification = entityFactory.Create<ITemplateIdentification>();

            // Names are copied as read, so a name that was null before serializing comes back as
            // an empty string.
            templateIdentification.Name.Set(protoTemplateIdentification.Name);
            templateIdentification.SlideIndex.Set(protoTemplateIdentification.SlideIndex);
            templateIdentification.SlideName.Set(protoTemplateIdentification.SlideName);
            templateIdentification.SlideUuid.Set(protoTemplateIdentification.SlideUuid.ToGuid());
            // An absent Uuid message maps to a null entity value.
            templateIdentification.Uuid.Set(protoTemplateIdentification.Uuid?.ToGuid());

            return templateIdentification;
        }
    }
}
