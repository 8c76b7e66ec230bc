using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity.Persistence;

namespace ProPresenter.Data;

[MapEnum(typeof(DocumentType), typeof(Pro.CoreApplication.Document.DocumentType), SourceToDestinationMethodName = nameof(ToCoreApplicationDocumentType))]
internal static partial class DocumentTypeExtensions;
