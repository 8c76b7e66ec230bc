using Pro.Common.SourceGenerator.Attributes;
using Pro.Entity.Persistence;

namespace ProPresenter.Data.Crdt;

/// <summary>
/// Maps between the catalog's document kinds (<see cref="DocumentType"/>) and the core index's
/// (<see cref="Pro.CoreApplication.Document.DocumentType"/>).
///
/// The two enums do not number their members the same way, so the translation is explicit and total in both
/// directions rather than casting the int.
/// </summary>
[MapEnum(typeof(DocumentType), typeof(Pro.CoreApplication.Document.DocumentType),
    SourceToDestinationMethodName = "ToApplicationDocumentType", DestinationToSourceMethodName = "ToEntityDocumentType")]
internal static partial class DocumentTypeExtensions;
