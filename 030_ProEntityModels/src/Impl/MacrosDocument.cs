/*
 * Models a macros document with optional application info, an array of macros and an array of
 * macro collections. A macro holds a UUID, name, color, an action array, a startup flag, and an
 * image stored as an enum type plus raw bytes. A collection holds a UUID, a name and items, and
 * each item carries a macro UUID inside a one-member union. Every class pairs PropNameToKey, which
 * throws on unknown names, with KeyToPropName, which returns null on unknown keys. Arrays and
 * unions are built in constructors and exposed through get-only properties.
 */
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

using System;
using Pro.EntityFramework;

internal class MacrosDocument : DocumentBase, IMacrosDocument {
  #region - IMacrosDocument -

  #region Types
  public new class Types {
    /// <summary>
    /// Single macro entity. Its only array field, Actions, is the one thing its constructor builds.
    /// </summary>
    internal class Macro : EntityBase, IMacrosDocument.Types.IMacro {
      #region - IMacrosDocument.Types.IMacro -

      #region Types
      public new class Types {
      }
      #endregion

      #region Properties
      /// <summary>
      /// Nullable entity property read and written through GetEntity/SetEntity under "Uuid".
      /// </summary>
      public IUUID? Uuid {
        get => this.GetEntity<IUUID>("Uuid");
        set => this.SetEntity<IUUID>("Uuid", value);
      }

      public string Name {
        get => this.GetString("Name");
        set => this.SetValue("Name", value);
      }

      public IColor? Color {
        get => this.GetEntity<IColor>("Color");
        set => this.SetEntity<IColor>("Color", value);
      }

      public IArrayField<IAction> Actions { get; }

      public bool TriggerOnStartup {
        get => this.GetBool("TriggerOnStartup");
        set => this.SetValue("TriggerOnStartup", value);
      }

      /// <summary>
      /// Enum-typed field that goes through GetEnum/SetEnum rather than GetValue/SetValue.
      /// </summary>
      public IMacrosDocument.Types.IMacro.Types.ImageType ImageType {
        get => this.GetEnum<IMacrosDocument.Types.IMacro.Types.ImageType>("ImageType");
        set => this.SetEnum<IMacrosDocument.Types.IMacro.Types.ImageType>("ImageType", value);
      }

      /// <summary>
      /// Image bytes are read with GetBinary but written with the general SetValue.
      /// </summary>
      public byte[] ImageData {
        get => this.GetBinary("ImageData");
        set => this.SetValue("ImageData", value);
      }

      #endregion

      #region C'tor
      public Macro(bool enableCRDT) : base(enableCRDT) { 
        this.Actions = this.CreateArray<IAction>("Actions");
      }
      #endregion

      #region Functions
      /// <summary>
      /// Seven properties map to keys suffixed 1 to 7 in declaration order. Unknown names throw.
      /// </summary>
      protected override string PropNameToKey(string propName) {
        return propName switch {
          "Uuid" => "uuid__1",
          "Name" => "name__2",
          "Color" => "color__3",
          "Actions" => "actions__4",
          "TriggerOnStartup" => "trigger_on_startup__5",
          "ImageType" => "image_type__6",
          "ImageData" => "image_data__7",
          _ => throw new InvalidOperationException("Unknown property name")
        };
      }

      /// <summary>
      /// Inverse of PropNameToKey for the seven keys. It returns null otherwise.
      /// </summary>
      protected override string? KeyToPropName(string key) {
        return key switch {
          "uuid__1" => "Uuid",
          "name__2" => "Name",
          "color__3" => "Color",
          "actions__4" => "Actions",
          "trigger_on_startup__5" => "TriggerOnStartup",
          "image_type__6" => "ImageType",
          "image_data__7" => "ImageData",
          _ => null
        };
      }
      #endregion
      
      #endregion
    }

    /// <summary>
    /// Named group of items, each wrapping a macro UUID. The keys uuid__1 and name__2 repeat those
    /// used by Macro, but each class keeps its own switch tables.
    /// </summary>
    internal class MacroCollection : EntityBase, IMacrosDocument.Types.IMacroCollection {
      #region - IMacrosDocument.Types.IMacroCollection -

      #region Types
      public new class Types {
        /// <summary>
        /// Collection entry whose only field is the ItemType union.
        /// </summary>
        internal class Item : EntityBase, IMacrosDocument.Types.IMacroCollection.Types.IItem {
          #region - IMacrosDocument.Types.IMacroCollection.Types.IItem -

          #region Types
          public new class Types {
            /// <summary>
            /// Union with a single member, MacroId, backed by UnionFieldBase over ItemTypeType.
            /// </summary>
            public class ItemTypeUnion : UnionFieldBase<IMacrosDocument.Types.IMacroCollection.Types.IItem.Types.IItemTypeUnion.ItemTypeType>, IMacrosDocument.Types.IMacroCollection.Types.IItem.Types.IItemTypeUnion {
              #region - IMacrosDocument.Types.IMacroCollection.Types.IItem.Types.IItemTypeUnion -

              #region Types
              #endregion

              #region Properties
              public IUUID MacroId {
                get => this.GetEntity<IUUID>("MacroId");
                set => this.SetEntity<IUUID>("MacroId", value);
              }

              #endregion

              #region C'tor
              /// <summary>
              /// The base receives ItemTypeType.None and the "__tag" string, as every union class
              /// here does.
              /// </summary>
              public ItemTypeUnion() : base(IMacrosDocument.Types.IMacroCollection.Types.IItem.Types.IItemTypeUnion.ItemTypeType.None, "__tag") {
              }
              #endregion

              #region Functions
              /// <summary>
              /// The one member name maps to macro_id__1. Any other name throws.
              /// </summary>
              protected override string PropNameToKey(string propName) {
                return propName switch {
                  "MacroId" => "macro_id__1",
                  _ => throw new InvalidOperationException("Unknown property name")
                };
              }

              protected override string? KeyToPropName(string key) {
                return key switch {
                  "macro_id__1" => "MacroId",
                  _ => null
                };
              }

              /// <summary>
              /// MacroId maps to the enum case of the same name. No name maps to None.
              /// </summary>
              protected override IMacrosDocument.Types.IMacroCollection.Types.IItem.Types.IItemTypeUnion.ItemTypeType PropNameToType(string propName) {
                return propName switch {
                  "MacroId" => IMacrosDocument.Types.IMacroCollection.Types.IItem.Types.IItemTypeUnion.ItemTypeType.MacroId,
                  _ => throw new InvalidOperationException("Unknown property name")
                };
              }
              #endregion
              
              #endregion
            }
          }
          #endregion

          #region Properties
          public IMacrosDocument.Types.IMacroCollection.Types.IItem.Types.IItemTypeUnion ItemType { get; }

          #endregion

          #region C'tor
          public Item(bool enableCRDT) : base(enableCRDT) { 
            // The concrete nested union class is created under the name "ItemType". PropNameToKey
            // maps that name to "ItemType__union".
            this.ItemType = this.CreateUnion<MacrosDocument.Types.MacroCollection.Types.Item.Types.ItemTypeUnion>("ItemType");
          }
          #endregion

          #region Functions
          /// <summary>
          /// The union field uses the "__union" key form instead of a numbered key.
          /// </summary>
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

      /// <summary>
      /// Get-only array of items, created once in the constructor.
      /// </summary>
      public IArrayField<IMacrosDocument.Types.IMacroCollection.Types.IItem> Items { get; }

      #endregion

      #region C'tor
      public MacroCollection(bool enableCRDT) : base(enableCRDT) { 
        this.Items = this.CreateArray<IMacrosDocument.Types.IMacroCollection.Types.IItem>("Items");
      }
      #endregion

      #region Functions
      /// <summary>
      /// Keys 1 to 3 follow the property order. Unknown names throw.
      /// </summary>
      protected override string PropNameToKey(string propName) {
        return propName switch {
          "Uuid" => "uuid__1",
          "Name" => "name__2",
          "Items" => "items__3",
          _ => throw new InvalidOperationException("Unknown property name")
        };
      }

      /// <summary>
      /// Inverse of PropNameToKey. It returns null for keys not listed.
      /// </summary>
      protected override string? KeyToPropName(string key) {
        return key switch {
          "uuid__1" => "Uuid",
          "name__2" => "Name",
          "items__3" => "Items",
          _ => null
        };
      }
      #endregion
      
      #endregion
    }

  }
  #endregion

  #region Properties
  /// <summary>
  /// Nullable, and read and written by name on each access.
  /// </summary>
  public IApplicationInfo? ApplicationInfo {
    get => this.GetEntity<IApplicationInfo>("ApplicationInfo");
    set => this.SetEntity<IApplicationInfo>("ApplicationInfo", value);
  }

  public IArrayField<IMacrosDocument.Types.IMacro> Macros { get; }
  public IArrayField<IMacrosDocument.Types.IMacroCollection> MacroCollections { get; }

  #endregion

  #region C'tor
  public MacrosDocument(bool enableCRDT) : base(enableCRDT) { 
    // Both arrays are created under the names that PropNameToKey maps to macros__2 and
    // macro_collections__3.
    this.Macros = this.CreateArray<IMacrosDocument.Types.IMacro>("Macros");
    this.MacroCollections = this.CreateArray<IMacrosDocument.Types.IMacroCollection>("MacroCollections");
  }
  #endregion

  #region Functions
  /// <summary>
  /// Property name to key for the document's three fields. Unknown names throw.
  /// </summary>
  protected override string PropNameToKey(string propName) {
    return propName switch {
      "ApplicationInfo" => "application_info__1",
      "Macros" => "macros__2",
      "MacroCollections" => "macro_collections__3",
      _ => throw new InvalidOperationException("Unknown property name")
    };
  }

  /// <summary>
  /// Inverse of PropNameToKey. An unknown key returns null.
  /// </summary>
  protected override string? KeyToPropName(string key) {
    return key switch {
      "application_info__1" => "ApplicationInfo",
      "macros__2" => "Macros",
      "macro_collections__3" => "MacroCollections",
      _ => null
    };
  }
  #endregion
  
  #endregion
}
