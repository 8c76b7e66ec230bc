/*
 * Models a props document: optional application info, an array of cues, an optional transition and
 * an array of prop collections. Each prop collection has a UUID, a name, an item array and a
 * SinglePropEnabled flag. Each item wraps a prop cue UUID in a one-member union keyed by "__tag".
 * The classes share one pattern: get-only arrays and unions built in constructors, other
 * properties read and written by name, and a PropNameToKey/KeyToPropName pair per class that
 * throws on unknown names and returns null on unknown keys.
 */
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

using System;
using Pro.EntityFramework;





internal class PropDocument : DocumentBase, IPropDocument {
  #region - IPropDocument -


  #region Types
  public new class Types {
    /// <summary>
    /// Collection entity with four stored fields. Only Items needs construction, and the other
    /// three go through the base by name.
    /// </summary>
    internal class PropCollection : EntityBase, IPropDocument.Types.IPropCollection {
      #region - IPropDocument.Types.IPropCollection -


      #region Types
      public new class Types {
        /// <summary>
        /// Collection entry whose only field is the ItemType union.
        /// </summary>
        internal class Item : EntityBase, IPropDocument.Types.IPropCollection.Types.IItem {
          #region - IPropDocument.Types.IPropCollection.Types.IItem -

          #region Types
          public new class Types {
            /// <summary>
            /// Single-member union over ItemTypeType, holding the PropCueUuid entity.
            /// </summary>
            public class ItemTypeUnion : UnionFieldBase<IPropDocument.Types.IPropCollection.Types.IItem.Types.IItemTypeUnion.ItemTypeType>, IPropDocument.Types.IPropCollection.Types.IItem.Types.IItemTypeUnion {
              #region - IPropDocument.Types.IPropCollection.Types.IItem.Types.IItemTypeUnion -

              #region Types
              #endregion

              #region Properties
              public IUUID PropCueUuid {
                get => this.GetEntity<IUUID>("PropCueUuid");
                set => this.SetEntity<IUUID>("PropCueUuid", value);
              }

              #endregion

              #region C'tor
              /// <summary>
              /// Base receives ItemTypeType.None and the "__tag" string.
              /// </summary>
              public ItemTypeUnion() : base(IPropDocument.Types.IPropCollection.Types.IItem.Types.IItemTypeUnion.ItemTypeType.None, "__tag") {
              }
              #endregion

              #region Functions
              /// <summary>
              /// The one member name maps to prop_cue_uuid__1. Any other name throws.
              /// </summary>
              protected override string PropNameToKey(string propName) {
                return propName switch {
                  "PropCueUuid" => "prop_cue_uuid__1",
                  _ => throw new InvalidOperationException("Unknown property name")
                };
              }

              protected override string? KeyToPropName(string key) {
                return key switch {
                  "prop_cue_uuid__1" => "PropCueUuid",
                  _ => null
                };
              }

              /// <summary>
              /// PropCueUuid maps to the enum case of the same name. None has no arm.
              /// </summary>
              protected override IPropDocument.Types.IPropCollection.Types.IItem.Types.IItemTypeUnion.ItemTypeType PropNameToType(string propName) {
                return propName switch {
                  "PropCueUuid" => IPropDocument.Types.IPropCollection.Types.IItem.Types.IItemTypeUnion.ItemTypeType.PropCueUuid,
                  _ => throw new InvalidOperationException("Unknown property name")
                };
              }
              #endregion
              
              #endregion
            }
          }
          #endregion

          #region Properties
          public IPropDocument.Types.IPropCollection.Types.IItem.Types.IItemTypeUnion ItemType { get; }

          #endregion

          #region C'tor
          public Item(bool enableCRDT) : base(enableCRDT) { 
            // Creates the concrete nested union under "ItemType", which PropNameToKey maps to
            // "ItemType__union".
            this.ItemType = this.CreateUnion<PropDocument.Types.PropCollection.Types.Item.Types.ItemTypeUnion>("ItemType");
          }
          #endregion

          #region Functions
          protected override string PropNameToKey(string propName) {
            return propName switch {
              "ItemType" => "ItemType__union",
              _ => throw new InvalidOperationException("Unknown property name")
            };
          }

          /// <summary>
          /// Inverse of PropNameToKey. It returns null for anything but "ItemType__union".
          /// </summary>
          protected override string? KeyToPropName(string key) {
            return key switch {
              "ItemType__union" => "ItemType",
              _ => null
            };
          }
          #endregion
          
          #endregion
        }

      }
      #endregion

      #region Properties
      public IUUID? Uuid {
        get => this.GetEntity<IUUID>("Uuid");
        set => this.SetEntity<IUUID>("Uuid", value);
      }

      public string Name {
        get => this.GetString("Name");
        set => this.SetValue("Name", value);
      }

      public IArrayField<IPropDocument.Types.IPropCollection.Types.IItem> Items { get; }
      /// <summary>
      /// Boolean read with GetBool and written with SetValue under "SinglePropEnabled", which maps
      /// to single_prop_enabled__4.
      /// </summary>
      public bool SinglePropEnabled {
        get => this.GetBool("SinglePropEnabled");
        set => this.SetValue("SinglePropEnabled", value);
      }

      #endregion

      #region C'tor
      public PropCollection(bool enableCRDT) : base(enableCRDT) { 
        this.Items = this.CreateArray<IPropDocument.Types.IPropCollection.Types.IItem>("Items");
      }
      #endregion

      #region Functions
      /// <summary>
      /// Keys 1 to 4 follow the property order, with SinglePropEnabled last. Unknown names throw.
      /// </summary>
      protected override string PropNameToKey(string propName) {
        return propName switch {
          "Uuid" => "uuid__1",
          "Name" => "name__2",
          "Items" => "items__3",
          "SinglePropEnabled" => "single_prop_enabled__4",
          _ => throw new InvalidOperationException("Unknown property name")
        };
      }

      /// <summary>
      /// Inverse of PropNameToKey for the four keys. It returns null otherwise.
      /// </summary>
      protected override string? KeyToPropName(string key) {
        return key switch {
          "uuid__1" => "Uuid",
          "name__2" => "Name",
          "items__3" => "Items",
          "single_prop_enabled__4" => "SinglePropEnabled",
          _ => null
        };
      }
      #endregion
      
      #endregion
    }

  }
  #endregion

  #region Properties
  public IApplicationInfo? ApplicationInfo {
    get => this.GetEntity<IApplicationInfo>("ApplicationInfo");
    set => this.SetEntity<IApplicationInfo>("ApplicationInfo", value);
  }

  public IArrayField<ICue> Cues { get; }
  /// <summary>
  /// Nullable entity between the two arrays. It is read and written by name and takes key 3.
  /// </summary>
  public ITransition? Transition {
    get => this.GetEntity<ITransition>("Transition");
    set => this.SetEntity<ITransition>("Transition", value);
  }

  public IArrayField<IPropDocument.Types.IPropCollection> PropCollections { get; }

  #endregion

  #region C'tor
  public PropDocument(bool enableCRDT) : base(enableCRDT) { 
    // Only the two array fields are created here. ApplicationInfo and Transition need no
    // construction.
    this.Cues = this.CreateArray<ICue>("Cues");
    this.PropCollections = this.CreateArray<IPropDocument.Types.IPropCollection>("PropCollections");
  }
  #endregion

  #region Functions
  /// <summary>
  /// Property name to key for the four document fields. Unknown names throw
  /// InvalidOperationException.
  /// </summary>
  protected override string PropNameToKey(string propName) {
    return propName switch {
      "ApplicationInfo" => "application_info__1",
      "Cues" => "cues__2",
      "Transition" => "transition__3",
      "PropCollections" => "prop_collections__4",
      _ => throw new InvalidOperationException("Unknown property name")
    };
  }

  /// <summary>
  /// Inverse of PropNameToKey. For example, "transition__3" gives "Transition" and an unknown key
  /// gives null.
  /// </summary>
  protected override string? KeyToPropName(string key) {
    return key switch {
      "application_info__1" => "ApplicationInfo",
      "cues__2" => "Cues",
      "transition__3" => "Transition",
      "prop_collections__4" => "PropCollections",
      _ => null
    };
  }
  #endregion
  
  #endregion
}
