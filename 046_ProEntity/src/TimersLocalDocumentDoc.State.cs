namespace Pro.Entity;

/// <summary>The state of <see cref="TimersLocalDocumentDoc"/>.</summary>
partial class TimersLocalDocumentDoc
{
    private global::Pro.Entity.TimersLocalDocument _entity;
}
