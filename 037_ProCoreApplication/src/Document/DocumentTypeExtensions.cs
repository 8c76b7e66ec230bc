using System.Diagnostics.CodeAnalysis;
using Pro.Common.SourceGenerator.Attributes;
using Pro.SerializationInterop.RVProtoData.Service.Document;
using InteropDocumentType = Pro.SerializationInterop.RVProtoData.Service.Document.Document.Types.Kind;

namespace Pro.CoreApplication.Document;

[MapEnum(typeof(DocumentType), typeof(InteropDocumentType),
    SourceToDestinationMethodName = "ToProto",
    DestinationToSourceMethodName = "ToDomain")]
public static partial class DocumentTypeExtensions;
