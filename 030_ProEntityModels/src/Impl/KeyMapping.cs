/*
 * Defines a key mapping entity that links a target, held in a tagged union, to an optional
 * computer keyboard entity and an optional MIDI keyboard entity. Each class stores its values in
 * the base entity store under a property name. Each class also has a PropNameToKey/KeyToPropName
 * pair that converts between those names and storage keys. Array and union fields are created once
 * in the constructor and exposed through get-only properties. Scalar and entity properties read
 * and write through the base on every access, and the enableCRDT flag is passed straight to each
 * base constructor.
 */
using Pro.EntityFramework.Impl;

namespace Pro.EntityModels.Impl;

using System;
using Pro.EntityFramework;




/// <summary>
/// Top-level mapping with three stored fields: Keyboard, Midi and the TargetIdentifier union.
/// </summary>
internal class KeyMapping : EntityBase, IKeyMapping {
  #region - IKeyMapping -

  #region Types
  /// <summary>
  /// The new modifier hides an inherited member named Types. Nested entity and union classes are
  /// grouped here so that they mirror the IKeyMapping.Types interface layout.
  /// </summary>
  public new class Types {
    /// <summary>
    /// Keyboard binding made of one key string plus an array of modifier flags. The two are stored
    /// as separate fields.
    /// </summary>
    internal class ComputerKeyboard : EntityBase, IKeyMapping.Types.IComputerKeyboard {
      #region - IKeyMapping.Types.IComputerKeyboard -

      #region Types
      /// <summary>
      /// Holds no nested types. It still hides the inherited Types member, as every entity class
      /// here does.
      /// </summary>
      public new class Types {
      }
      #endregion

      #region Properties
      /// <summary>
      /// Read and written by the name "KeyEquivalent". That literal matches the arm in
      /// PropNameToKey that maps it to key_equivalent__1, so any rename must change both places
      /// together.
      /// </summary>
      public string KeyEquivalent {
        get => this.GetString("KeyEquivalent");
        set => this.SetValue("KeyEquivalent", value);
      }

      /// <summary>
      /// Get-only, so the array instance is fixed once the constructor runs. Callers change its
      /// contents through IArrayField rather than assigning a new array.
      /// </summary>
      public IArrayField<IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags> KeyEquivalentModifierFlags { get; }

      #endregion

      #region C'tor
      public ComputerKeyboard(bool enableCRDT) : base(enableCRDT) { 
        // The name given to CreateArray is the same literal that PropNameToKey maps to
        // key_equivalent_modifier_flags__2.
        this.KeyEquivalentModifierFlags = this.CreateArray<IKeyMapping.Types.IComputerKeyboard.Types.ModifierFlags>("KeyEquivalentModifierFlags");
      }
      #endregion

      #region Functions
      /// <summary>
      /// Property name to storage key. Any name without an arm throws InvalidOperationException, so
      /// a new property needs an arm here and the reverse arm in KeyToPropName.
      /// </summary>
      protected override string PropNameToKey(string propName) {
        return propName switch {
          "KeyEquivalent" => "key_equivalent__1",
          "KeyEquivalentModifierFlags" => "key_equivalent_modifier_flags__2",
          _ => throw new InvalidOperationException("Unknown property name")
        };
      }

      /// <summary>
      /// Storage key to property name, the exact inverse of PropNameToKey. An unknown key returns
      /// null instead of throwing, for example "key_equivalent__1" gives "KeyEquivalent" and
      /// "other" gives null.
      /// </summary>
      protected override string? KeyToPropName(string key) {
        return key switch {
          "key_equivalent__1" => "KeyEquivalent",
          "key_equivalent_modifier_flags__2" => "KeyEquivalentModifierFlags",
          _ => null
        };
      }
      #endregion
      
      #endregion
    }

    /// <summary>
    /// MIDI binding of three integers. It has no array or union fields, so its constructor only
    /// forwards the flag.
    /// </summary>
    internal class MIDIKeyboard : EntityBase, IKeyMapping.Types.IMIDIKeyboard {
      #region - IKeyMapping.Types.IMIDIKeyboard -

      #region Types
      #endregion

      #region Properties
      /// <summary>
      /// Stored as a plain int. No range check happens here, so any int value reaches SetValue
      /// unchanged, and the same holds for Pitch and Velocity.
      /// </summary>
      public int Channel {
        get => this.GetInt("Channel");
        set => this.SetValue("Channel", value);
      }

      public int Pitch {
        get => this.GetInt("Pitch");
        set => this.SetValue("Pitch", value);
      }

      public int Velocity {
        get => this.GetInt("Velocity");
        set => this.SetValue("Velocity", value);
      }

      #endregion

      #region C'tor
      public MIDIKeyboard(bool enableCRDT) : base(enableCRDT) {
      }
      #endregion

      #region Functions
      /// <summary>
      /// Same forward mapping pattern as ComputerKeyboard, with key suffixes 1 to 3 following the
      /// property order.
      /// </summary>
      protected override string PropNameToKey(string propName) {
        return propName switch {
          "Channel" => "channel__1",
          "Pitch" => "pitch__2",
          "Velocity" => "velocity__3",
          _ => throw new InvalidOperationException("Unknown property name")
        };
      }

      /// <summary>
      /// Reverse of PropNameToKey. It returns null for keys outside the three listed.
      /// </summary>
      protected override string? KeyToPropName(string key) {
        return key switch {
          "channel__1" => "Channel",
          "pitch__2" => "Pitch",
          "velocity__3" => "Velocity",
          _ => null
        };
      }
      #endregion
      
      #endregion
    }

    /// <summary>
    /// Union of seven members, backed by UnionFieldBase over the TargetIdentifierType enum.
    /// MenuItem is a string, and the other six hold ICollectionElementType entities.
    /// </summary>
    public class TargetIdentifierUnion : UnionFieldBase<IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType>, IKeyMapping.Types.ITargetIdentifierUnion {
      #region - IKeyMapping.Types.ITargetIdentifierUnion -

      #region Types
      #endregion

      #region Properties
      public string MenuItem {
        get => this.GetString("MenuItem");
        set => this.SetValue("MenuItem", value);
      }

      public ICollectionElementType ClearGroupIdentifier {
        get => this.GetEntity<ICollectionElementType>("ClearGroupIdentifier");
        set => this.SetEntity<ICollectionElementType>("ClearGroupIdentifier", value);
      }

      public ICollectionElementType CueIdentifier {
        get => this.GetEntity<ICollectionElementType>("CueIdentifier");
        set => this.SetEntity<ICollectionElementType>("CueIdentifier", value);
      }

      public ICollectionElementType GroupIdentifier {
        get => this.GetEntity<ICollectionElementType>("GroupIdentifier");
        set => this.SetEntity<ICollectionElementType>("GroupIdentifier", value);
      }

      public ICollectionElementType MacroIdentifier {
        get => this.GetEntity<ICollectionElementType>("MacroIdentifier");
        set => this.SetEntity<ICollectionElementType>("MacroIdentifier", value);
      }

      public ICollectionElementType PropIdentifier {
        get => this.GetEntity<ICollectionElementType>("PropIdentifier");
        set => this.SetEntity<ICollectionElementType>("PropIdentifier", value);
      }

      public ICollectionElementType TimerIdentifier {
        get => this.GetEntity<ICollectionElementType>("TimerIdentifier");
        set => this.SetEntity<ICollectionElementType>("TimerIdentifier", value);
      }

      #endregion

      #region C'tor
      /// <summary>
      /// The base receives the None case of TargetIdentifierType together with the "__tag" string.
      /// The constructor takes no enableCRDT flag, unlike the entity classes.
      /// </summary>
      public TargetIdentifierUnion() : base(IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType.None, "__tag") {
      }
      #endregion

      #region Functions
      /// <summary>
      /// Keys for the union members, suffixed 100 to 106 in declaration order. Unknown names throw,
      /// matching the entity classes.
      /// </summary>
      protected override string PropNameToKey(string propName) {
        return propName switch {
          "MenuItem" => "menu_item__100",
          "ClearGroupIdentifier" => "clear_group_identifier__101",
          "CueIdentifier" => "cue_identifier__102",
          "GroupIdentifier" => "group_identifier__103",
          "MacroIdentifier" => "macro_identifier__104",
          "PropIdentifier" => "prop_identifier__105",
          "TimerIdentifier" => "timer_identifier__106",
          _ => throw new InvalidOperationException("Unknown property name")
        };
      }

      /// <summary>
      /// Inverse of PropNameToKey for the seven member keys. It returns null otherwise.
      /// </summary>
      protected override string? KeyToPropName(string key) {
        return key switch {
          "menu_item__100" => "MenuItem",
          "clear_group_identifier__101" => "ClearGroupIdentifier",
          "cue_identifier__102" => "CueIdentifier",
          "group_identifier__103" => "GroupIdentifier",
          "macro_identifier__104" => "MacroIdentifier",
          "prop_identifier__105" => "PropIdentifier",
          "timer_identifier__106" => "TimerIdentifier",
          _ => null
        };
      }

      /// <summary>
      /// Gives the enum case that goes with each member name, and every case has the same name as
      /// its property. None has no arm, so no property name resolves to it, and unknown names
      /// throw.
      /// </summary>
      protected override IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType PropNameToType(string propName) {
        return propName switch {
          "MenuItem" => IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType.MenuItem,
          "ClearGroupIdentifier" => IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType.ClearGroupIdentifier,
          "CueIdentifier" => IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType.CueIdentifier,
          "GroupIdentifier" => IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType.GroupIdentifier,
          "MacroIdentifier" => IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType.MacroIdentifier,
          "PropIdentifier" => IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType.PropIdentifier,
          "TimerIdentifier" => IKeyMapping.Types.ITargetIdentifierUnion.TargetIdentifierType.TimerIdentifier,
          _ => throw new InvalidOperationException("Unknown property name")
        };
      }
      #endregion
      
      #endregion
    }
  }
  #endregion

  #region Properties
  /// <summary>
  /// Nullable entity read and written through GetEntity/SetEntity under the name "Keyboard". Midi
  /// follows the same pattern.
  /// </summary>
  public IKeyMapping.Types.IComputerKeyboard? Keyboard {
    get => this.GetEntity<IKeyMapping.Types.IComputerKeyboard>("Keyboard");
    set => this.SetEntity<IKeyMapping.Types.IComputerKeyboard>("Keyboard", value);
  }

  public IKeyMapping.Types.IMIDIKeyboard? Midi {
    get => this.GetEntity<IKeyMapping.Types.IMIDIKeyboard>("Midi");
    set => this.SetEntity<IKeyMapping.Types.IMIDIKeyboard>("Midi", value);
  }

  /// <summary>
  /// Get-only, and assigned once in the constructor from CreateUnion.
  /// </summary>
  public IKeyMapping.Types.ITargetIdentifierUnion TargetIdentifier { get; }

  #endregion

  #region C'tor
  public KeyMapping(bool enableCRDT) : base(enableCRDT) {
    // CreateUnion is given the concrete nested class, and the result is exposed only through the
    // ITargetIdentifierUnion interface.
    this.TargetIdentifier = this.CreateUnion<KeyMapping.Types.TargetIdentifierUnion>("TargetIdentifier");
  }
  #endregion

  #region Functions
  /// <summary>
  /// TargetIdentifier maps to "TargetIdentifier__union" rather than a snake-case numbered key. The
  /// reverse table in KeyToPropName must carry the same string.
  /// </summary>
  protected override string PropNameToKey(string propName) {
    return propName switch {
      "Keyboard" => "keyboard__1",
      "Midi" => "midi__2",
      "TargetIdentifier" => "TargetIdentifier__union",
      _ => throw new InvalidOperationException("Unknown property name")
    };
  }

  /// <summary>
  /// Inverse of PropNameToKey. It returns null for unrecognised keys.
  /// </summary>
  protected override string? KeyToPropName(string key) {
    return key switch {
      "keyboard__1" => "Keyboard",
      "midi__2" => "Midi",
      "TargetIdentifier__union" => "TargetIdentifier",
      _ => null
    };
  }
  #endregion
  
  #endregion
}
