/*
 * A discriminated union: of the members named by enum S, at most one is active and holds data at a
 * time. Setting a member clears the whole Loro map, writes that member's value, and records its
 * key under a selection key, where an empty string means no member is active; ActiveType and the
 * active property name are updated to match. Getters return null for any inactive member. Remote
 * changes to the selection key switch the active member through TryHandleUpdate. CopyInto
 * duplicates the active member into another union of the same type, and Reset empties the union.
 */
using System;
using System.Runtime.CompilerServices;
using LoroCS;
using Pro.Common.Extensions;
using Pro.Common.Operations;

namespace Pro.EntityFramework.Impl;

public abstract class UnionFieldBase<S>: CommonObjectBase, IUnionField<S>, IUnionFieldInternal where S: struct, Enum
{
    private DocumentBase? _parentDoc;
    /// <summary>
    /// Same propagation as in EntityBase: a new document is pushed to every child, and a repeated
    /// one is ignored.
    /// </summary>
    internal override DocumentBase? _ParentDoc
    {
        get => _parentDoc;
        set
        {
            if (_parentDoc != value)
            {
                _parentDoc = value;
                IterateChildren(kvp => kvp.Value._ParentDoc = value);
            }
        }
    }

    Func<LoroMap>? IUnionFieldInternal._CRDTMapRequester
    {
        get => _CRDTMapRequester;
        set => _CRDTMapRequester = value;
    }
    
    internal override INode? _ParentNode { get; set; }
    
    LoroMap? IUnionFieldInternal._CRDTMap
    {
        get => _CRDTMap;
        set => _CRDTMap = value;
    }
    
    /// <summary>
    /// The enum value that stands for no active member.
    /// </summary>
    private S _EmptyType { get; }
    
    /// <summary>
    /// Key in the Loro map that holds the active member's data key, or an empty string when no
    /// member is active.
    /// </summary>
    private string _SelectionKey { get; }

    private S _activeType;
    public S ActiveType
    {
        get => _activeType;
        private set => SetValue(nameof(ActiveType), ref _activeType, value);
    }

    /// <summary>
    /// Property name of the active member, null exactly when ActiveType is the empty type; every
    /// path below updates both together.
    /// </summary>
    private string? _activePropName;

    /// <summary>
    /// Maps a property name to the enum member it represents; it is used to pick ActiveType and to
    /// decide whether a getter may read.
    /// </summary>
    protected abstract S PropNameToType(string propName);

    /// <summary>
    /// CRDT is off at the base; any Loro map reaches the union later through IUnionFieldInternal.
    /// </summary>
    protected UnionFieldBase(S emptyType, string selectionKey): base(enableCRDT: false)
    {
        _EmptyType = emptyType;
        _SelectionKey = selectionKey;
        ActiveType = _EmptyType;
    }

    protected override sealed void OnCRDTMapChanged()
    {
        UpdateChildrenCRDTRefs();
    }

    /// <summary>
    /// Does nothing when the union is already empty. Otherwise it drops the active member's data,
    /// writes the empty selection, and stages notifications for ActiveType and the old member
    /// before changing the fields directly rather than through the ActiveType setter.
    /// </summary>
    void IUnionFieldInternal.Reset()
    {
        if (_activePropName != null)
        {
            StoreData(PropNameToKey(_activePropName), null);
            _CRDTMap?.Insert(_SelectionKey, LoroValue.FromString(string.Empty));
            StageChangeNotification(nameof(ActiveType));
            StageChangeNotification(_activePropName);
            _activeType = _EmptyType;
            _activePropName = null;
        }
    }

    /// <summary>
    /// Copies only the active member, and only into another union of the same type; if nothing is
    /// active or its data can't be read, the target is left as it was.
    /// </summary>
    void IUnionFieldInternal.CopyInto(IUnionFieldInternal target)
    {
        if (target is UnionFieldBase<S> unionFieldClone && _activePropName != null)
        {
            var key = PropNameToKey(_activePropName);
            if (TryReadData(key, out var value))
            {
                // An entity member is deep-cloned and bound to a container inserted under the same
                // key in the target's map.
                if (value is IEntityBaseInternal entity)
                {
                    var entityClone = entity.Clone();
                    entityClone._CRDTMap = unionFieldClone._CRDTMap?.Insert(key, entity._CRDTMap ?? new());
                    unionFieldClone.StoreData(key, entityClone);
                }
                else
                {
                    // the key must be assigned, copy the value
                    if (_CRDTMap?.Get(key) is { IsValue: true } v)
                    {
                        if (v.AsValue() is { } vv)
                        {
                            unionFieldClone._CRDTMap?.Insert(key, vv);
                        }
                    }
                    unionFieldClone.StoreData(key, value);
                }
                
                // The selection and active fields are copied last and set directly, so no
                // notifications are staged on the target.
                unionFieldClone._CRDTMap?.Insert(_SelectionKey, LoroValue.FromString(key));
                unionFieldClone._activeType = ActiveType;
                unionFieldClone._activePropName = _activePropName;
            }
        }
    }
    
    #region [Create/Update/Read] API
    
    /// <summary>
    /// Returns the stored value only when the property belongs to the active member and the stored
    /// value has type T; otherwise it returns default, which is null for the nullable and reference
    /// types the getters use. For example, with ActiveType on member A, reading member B gives
    /// null.
    /// </summary>
    private T? GetData<T>(string propName)
    {
        if (PropNameToType(propName).Equal(ActiveType)
            && TryReadData(PropNameToKey(propName), out var value) 
            && value is T tValue)
        {
            return tValue;
        }
        return default;
    }
    
    protected T? GetEnum<T>([CallerMemberName] string propName = "") where T: struct, Enum => GetData<T?>(propName);

    protected double? GetDouble([CallerMemberName] string propName = "") => GetData<double?>(propName);
    protected float? GetFloat([CallerMemberName] string propName = "") => GetData<float?>(propName);
    protected long? GetLong([CallerMemberName] string propName = "") => GetData<long?>(propName);
    protected ulong? GetULong([CallerMemberName] string propName = "") => GetData<ulong?>(propName);
    protected int? GetInt([CallerMemberName] string propName = "") => GetData<int?>(propName);
    protected uint? GetUInt([CallerMemberName] string propName = "") => GetData<uint?>(propName);
    protected bool? GetBool([CallerMemberName] string propName = "") => GetData<bool?>(propName);

    protected string? GetString([CallerMemberName] string propName = "") => GetData<string>(propName);

    protected byte[]? GetBinary([CallerMemberName] string propName = "") => GetData<byte[]>(propName);

    protected sealed override void StoreData(string key, object? value)
    {
        // Unlike documents and entities, a store here drops the other members' data.
        StoreData(key, value, clearOtherData: true);
    }
    
    /// <summary>
    /// Every setter ends up here. The callback first clears the whole Loro map, which drops the
    /// previous member and the selection. It then lets the typed handler write or delete the value,
    /// and finally writes the new selection. A null value makes the union empty: the selection
    /// becomes an empty string, the active name null and ActiveType the empty type. Example:
    /// setting member A to 2.0 leaves the map holding 2.0 under A's key, with the selection key
    /// holding that key.
    /// </summary>
    protected sealed override void SetData<T>(string propName, T? value, Action<string> handler) where T : default
    {
        base.SetData(propName, value, key =>
        {
            _CRDTMap?.Clear();
            
            handler(key);
            
            var activeType = (value != null ? PropNameToType(propName) : _EmptyType);
            _CRDTMap?.Insert(_SelectionKey, LoroValue.FromString(activeType.Equal(_EmptyType) ? string.Empty : key));
            _activePropName = activeType.Equal(_EmptyType) ? null : propName;
            ActiveType = activeType;
        });
    }

    /// <summary>
    /// For a null value the member's key is deleted, though after the clear above it is already
    /// absent, and the union becomes empty; the nullable setters below all follow this pattern.
    /// </summary>
    protected void SetEnum<T>(string propName, T? value) where T: struct, Enum => SetData(propName, value, key =>
    {
        if (value is { } value2)
        {
            _CRDTMap?.Insert(key, LoroValue.FromLong(value2.Cast<long, T>()));
        }
        else
        {
            _CRDTMap?.Delete(key);
        }
    });

    protected void SetValue(string propName, double? value) => SetData(propName, value, key =>
    {
        if (value is { } value2)
        {
            _CRDTMap?.Insert(key, LoroValue.FromDouble(value2));
        }
        else
        {
            _CRDTMap?.Delete(key);
        }
    });

    protected void SetValue(string propName, float? value) => SetData(propName, value, key =>
    {
        if (value is { } value2)
        {
            _CRDTMap?.Insert(key, LoroValue.FromDouble(value2));
        }
        else
        {
            _CRDTMap?.Delete(key);
        }
    });

    protected void SetValue(string propName, long? value) => SetData(propName, value, key =>
    {
        if (value is { } value2)
        {
            _CRDTMap?.Insert(key, LoroValue.FromLong(value2));
        }
        else
        {
            _CRDTMap?.Delete(key);
        }
    });

    /// <summary>
    /// A ulong is written as the long with the same bits, so values above long.MaxValue appear
    /// negative in Loro.
    /// </summary>
    protected void SetValue(string propName, ulong? value) => SetData(propName, value, key =>
    {
        if (value is { } value2)
        {
            _CRDTMap?.Insert(key, LoroValue.FromLong((long)value2));
        }
        else
        {
            _CRDTMap?.Delete(key);
        }
    });

    protected void SetValue(string propName, int? value) => SetData(propName, value, key =>
    {
        if (value is { } value2)
        {
            _CRDTMap?.Insert(key, LoroValue.FromLong(value2));
        }
        else
        {
            _CRDTMap?.Delete(key);
        }
    });

    protected void SetValue(string propName, uint? value) => SetData(propName, value, key =>
    {
        if (value is { } value2)
        {
            _CRDTMap?.Insert(key, LoroValue.FromLong(value2));
        }
        else
        {
            _CRDTMap?.Delete(key);
        }
    });

    protected void SetValue(string propName, bool? value) => SetData(propName, value, key =>
    {
        if (value is { } value2)
        {
            _CRDTMap?.Insert(key, LoroValue.FromBool(value2));
        }
        else
        {
            _CRDTMap?.Delete(key);
        }
    });

    protected void SetValue(string propName, string? value) => SetData(propName, value, key =>
    {
        if (value is { } value2)
        {
            _CRDTMap?.Insert(key, LoroValue.FromString(value2));
        }
        else
        {
            _CRDTMap?.Delete(key);
        }
    });

    protected void SetValue(string propName, byte[]? value) => SetData(propName, value, key =>
    {
        if (value is { } value2)
        {
            _CRDTMap?.Insert(key, LoroValue.FromBinary(value2));
        }
        else
        {
            _CRDTMap?.Delete(key);
        }
    });

    /// <summary>
    /// Returns true for the selection key whatever its value, and false for any other key. Only a
    /// string selection changes state.
    /// </summary>
    protected sealed override bool TryHandleUpdate(string key, string propName, LoroValueOrContainer? value)
    {
        if (key == _SelectionKey)
        {
            if (value?.IsValue == true && value.AsValue() is { } v && v.Type == LoroValue.ValueType.String)
            {
                var propKey = v.ToStringValue();
                // A key naming a known member makes that member active; if no data is stored for
                // it yet, the value from UpliftValue is stored first. Notifications for ActiveType
                // and the member are staged, not raised here.
                if (KeyToPropName(propKey) is { } selectedPropName)
                {
                    if (!TryReadData(propKey, out var storedValue) || storedValue == null)
                    {
                        StoreData(PropNameToKey(selectedPropName), UpliftValue(selectedPropName, null, true));
                    }

                    StageChangeNotification(nameof(ActiveType));
                    StageChangeNotification(selectedPropName);
                    _activeType = PropNameToType(selectedPropName);
                    _activePropName = selectedPropName;
                }
                else if (propKey.Length == 0 && _activePropName != null)
                {
                    // An empty selection while a member is active empties the union; a non-empty
                    // key that names no member is ignored.
                    StageChangeNotification(nameof(ActiveType));
                    StageChangeNotification(_activePropName);
                    _activeType = _EmptyType;
                    _activePropName = null;
                }
            }

            return true;
        }

        return false;
    }
    
    /// <summary>
    /// The generated properties also call the setters with the value alone; the key is then the
    /// calling property's name.
    /// </summary>
    protected void SetValue<T>(T value, [CallerMemberName] string propName = "")
    {
        // Dispatches by runtime type. A null string clears the union through the string? overload,
        // other nulls and unlisted types are ignored, and enums go through SetEnum.
        switch (value)
        {
            case double d: SetValue(propName, d); break;
            case float f: SetValue(propName, f); break;
            case long l: SetValue(propName, l); break;
            case ulong ul: SetValue(propName, ul); break;
            case int i: SetValue(propName, i); break;
            case uint ui: SetValue(propName, ui); break;
            case bool b: SetValue(propName, b); break;
            case string s: SetValue(propName, s); break;
            case byte[] bytes: SetValue(propName, bytes); break;
            case null when typeof(T) == typeof(string): SetValue(propName, (string?)null); break;
        }
    }

    protected void SetEnum<T>(T? value, [CallerMemberName] string propName = "") where T : struct, Enum => SetEnum(propName, value);

    #endregion

    /// <summary>
    /// Re-binds child nodes to the containers under their keys in one commit batch, reusing a
    /// container of the right kind or else inserting the child's own container or a new one. Only
    /// entity and collection children are handled here.
    /// </summary>
    private void UpdateChildrenCRDTRefs()
    {
        if (_CRDTMap != null)
        {
            using var _ = BeginCommit();
            IterateChildren(kvp =>
            {
                var childValue = _CRDTMap.Get(kvp.Key);
                INode node = kvp.Value;
                if (node is IEntityBaseInternal entity)
                {
                    if (childValue is { Type: LoroValueOrContainer.ContainerType.Map })
                    {
                        entity._CRDTMap = childValue.AsMap();
                    }
                    else
                    {
                        entity._CRDTMap = _CRDTMap.Insert(kvp.Key, entity._CRDTMap ?? new());
                    }
                }
                else if (node is ICollectionFieldInternal collectionField)
                {
                    if (childValue is { Type: LoroValueOrContainer.ContainerType.List })
                    {
                        collectionField._CRDTList = childValue.AsList();
                    }
                    else
                    {
                        collectionField._CRDTList =
                            _CRDTMap.Insert(kvp.Key, collectionField._CRDTList ?? new());
                    }
                }
            });
        }
    }
}
