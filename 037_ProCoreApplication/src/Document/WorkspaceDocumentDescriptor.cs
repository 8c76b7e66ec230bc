/*
 * Describes a workspace document by its id and by whether its shared and device-local parts are
 * materialized. There are two concrete forms: an intrinsic document tagged with an
 * IntrinsicDocumentType, and a collection document tagged with a DocumentType and a logical path.
 * Both pass the three common values to the abstract base, which stores them in init properties.
 */
using System;
using Pro.Loro;

namespace Pro.CoreApplication.Document;

public abstract record WorkspaceDocumentDescriptor {
   protected WorkspaceDocumentDescriptor(
      Guid DocumentId,
      bool SharedMaterialized,
      bool DeviceLocalMaterialized
   ) {
      this.DocumentId = DocumentId;
      this.SharedMaterialized = SharedMaterialized;
      this.DeviceLocalMaterialized = DeviceLocalMaterialized;
   }

   public Guid DocumentId { get; init; }

   public bool SharedMaterialized { get; init; }

   public bool DeviceLocalMaterialized { get; init; }

   /// <summary>
   /// Lets a three-name deconstruction work on any descriptor; the derived types add overloads that
   /// yield more values.
   /// </summary>
   public void Deconstruct(out Guid DocumentId, out bool SharedMaterialized, out bool DeviceLocalMaterialized) {
      DocumentId = this.DocumentId;
      SharedMaterialized = this.SharedMaterialized;
      DeviceLocalMaterialized = this.DeviceLocalMaterialized;
   }
}

public sealed record WorkspaceIntrinsicDocumentDescriptor : WorkspaceDocumentDescriptor {
   public WorkspaceIntrinsicDocumentDescriptor(
      Guid DocumentId,
      IntrinsicDocumentType DocumentType,
      bool SharedMaterialized,
      bool DeviceLocalMaterialized
   ) : base(DocumentId, SharedMaterialized, DeviceLocalMaterialized) {
      this.DocumentType = DocumentType;
   }

   public IntrinsicDocumentType DocumentType { get; init; }

   /// <summary>
   /// Overloads the base three-value Deconstruct by arity, so four-element deconstructions pick
   /// this one.
   /// </summary>
   public void Deconstruct(
      out Guid DocumentId,
      out IntrinsicDocumentType DocumentType,
      out bool SharedMaterialized,
      out bool DeviceLocalMaterialized
   ) {
      DocumentId = this.DocumentId;
      DocumentType = this.DocumentType;
      SharedMaterialized = this.SharedMaterialized;
      DeviceLocalMaterialized = this.DeviceLocalMaterialized;
   }
}

/// <summary>
/// Parameters named like base properties go to the base constructor instead of declaring new
/// properties; the generated Deconstruct yields all five values in this order.
/// </summary>
public sealed record WorkspaceCollectionDocumentDescriptor(
   Guid DocumentId,
   DocumentType DocumentType,
   string LogicalPath,
   bool SharedMaterialized,
   bool DeviceLocalMaterialized
) : WorkspaceDocumentDescriptor(DocumentId, SharedMaterialized, DeviceLocalMaterialized);
