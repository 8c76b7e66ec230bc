/*
 * Maps a RecentlyAppliedTemplateSlides table row that pairs a template slide's identifier with the
 * time it was applied.
 */
using Pro.Data.SQLite;

namespace Pro.Data.Entities
{
    [Table("RecentlyAppliedTemplateSlides")]
    public class RecentlyAppliedTemplateSlide : EntityBase<RecentlyAppliedTemplateSlide>
    {
        public Guid TemplateSlideId { get; set; }
        public DateTime DateApplied { get; set; }
    }
}
