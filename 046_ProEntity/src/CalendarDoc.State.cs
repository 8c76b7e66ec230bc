namespace Pro.Entity;

/// <summary>The state of <see cref="CalendarDoc"/>.</summary>
partial class CalendarDoc : global::Pro.Entity.ICalendarDoc
{
    private global::Pro.Entity.Calendar _entity;
}
