/*
 * Models a labels document holding a single array of IAction.Types.ILabel entries, created in the
 * constructor under the name Labels. PropNameToKey and KeyToPropName map that one name to and from
 * labels__1. PropNameToKey throws on any other name, and KeyToPropName returns null for any other
 * key.
 */
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

using System;
using Pro.EntityFramework;



internal class ProLabelsDocument : DocumentBase, IProLabelsDocument {
  #region - IProLabelsDocument -

  #region Types
  #endregion

  #region Properties
  public IArrayField<IAction.Types.ILabel> Labels { get; }

  #endregion

  #region C'tor
  public ProLabelsDocument(bool enableCRDT) : base(enableCRDT) { 
    // The name passed here must match the single arm in PropNameToKey.
    this.Labels = this.CreateArray<IAction.Types.ILabel>("Labels");
  }
  #endregion


  #region Functions
  protected override string PropNameToKey(string propName) {
    return propName switch {
      "Labels" => "labels__1",
      _ => throw new InvalidOperationException("Unknown property name")
    };
  }

  protected override string? KeyToPropName(string key) {
    return key switch {
      "labels__1" => "Labels",
      _ => null
    };
  }
  #endregion
  
  #endregion
}
