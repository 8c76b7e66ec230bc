/*
 * Converts between the domain DocumentType and the protobuf document Kind in both directions. Only
 * Presentation and Theme have a counterpart; any other value throws ArgumentOutOfRangeException.
 * The MapEnum attribute names the same two methods and excludes Transition and Effect.
 */
using System;
using Pro.Common.SourceGenerator.Attributes;
using ProtoDocumentType = Pro.SerializationInterop.RVProtoData.Service.Document.Document.Types.Kind;

namespace Pro.CoreApplication.Document {
    [MapEnum(typeof(DocumentType), typeof(ProtoDocumentType),
        SourceToDestinationMethodName = "ToProto", DestinationToSourceMethodName = "ToDomain", ExcludeSourceNames = new[] { "Transition", "Effect" })]
    public static class DocumentTypeExtensions {
        // DocumentService's add and relocate methods return early for Transition and Effect, so
        // those never reach this throwing default arm.
        public static ProtoDocumentType ToProto(this DocumentType source) =>
            source switch {
                DocumentType.Presentation => ProtoDocumentType.Presentation,
                DocumentType.Theme => ProtoDocumentType.Theme,
                _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found"),
            };

        public static DocumentType ToDomain(this ProtoDocumentType source) =>
            source switch {
                ProtoDocumentType.Presentation => DocumentType.Presentation,
                ProtoDocumentType.Theme => DocumentType.Theme,
                _ => throw new ArgumentOutOfRangeException(nameof(source), source, "Value not found"),
            };
    }
}
