/*
 * Base for entities nested inside a document. Typed getters and setters keep each value by
 * property name and mirror it into the entity's own Loro map when it has one. The parent document
 * link is pushed down to all children. Whenever the entity's Loro map is replaced, every child
 * entity, collection and union is re-bound to the container under its key. Clone builds a fresh
 * instance through the supplied constructor and copies each assigned key, deep-cloning nested
 * entities and recreating collection and union fields with their own Loro containers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using LoroCS;
using Pro.Common.Operations;

namespace Pro.EntityFramework.Impl;

public abstract class EntityBase<S>: CommonObjectBase, IEntityObject<S>, IEntityBaseInternal where S: IEntityObject<S>
{
    /// <summary>
    /// Creates a new, empty instance of the concrete type; Clone depends on it returning an
    /// EntityBase&lt;S&gt;.
    /// </summary>
    private readonly Func<S> _selfCTOR;

    private DocumentBase? _parentDoc;
    /// <summary>
    /// Setting a new document passes it on to each child; assigning the same document again does
    /// nothing, so the walk stops at nodes that already have it.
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

    /// <summary>
    /// These explicit implementations expose the base's Loro map and its requester to framework
    /// code through IEntityBaseInternal without adding them to the public members.
    /// </summary>
    Func<LoroMap>? IEntityBaseInternal._CRDTMapRequester
    {
        get => _CRDTMapRequester;
        set => _CRDTMapRequester = value;
    }
    
    internal override INode? _ParentNode { get; set; }

    LoroMap? IEntityBaseInternal._CRDTMap
    {
        get => _CRDTMap;
        set => _CRDTMap = value;
    }
    
    /// <summary>
    /// Unlike DocumentBase there is no Loro document here; the map is assigned later through
    /// _CRDTMap or its requester.
    /// </summary>
    public EntityBase(bool enableCRDT, Func<S> selfCTOR): base(enableCRDT)
    {
        _selfCTOR = selfCTOR;
    }

    /// <summary>
    /// Runs when this entity's Loro map changes, so children always point at containers inside the
    /// current map.
    /// </summary>
    protected sealed override void OnCRDTMapChanged()
    {
        UpdateChildrenCRDTRefs();
    }

    IEntityBaseInternal IEntityBaseInternal.Clone() => (IEntityBaseInternal)Clone();
    
    /// <summary>
    /// Only keys that were assigned and hold a non-null value are copied; a null value leaves the
    /// key unassigned in the clone. Each child node gets its own copy, so the clone shares no child
    /// node with the original.
    /// </summary>
    public S Clone()
    {
        var result = _selfCTOR();
        // A constructor returning some other IEntityObject<S> is rejected, since the copy needs
        // this class's storage on the clone.
        if (result is not EntityBase<S> clone)
        {
            throw new NotSupportedException("clone was not derived from EntityBase");
        }
        var assignedKeys = GetAssignedKeys();
        foreach (var key in assignedKeys)
        {
            if (TryReadData(key, out var value))
            {
                if (value != null)
                {
                    if (value is IEntityBaseInternal entity)
                    {
                        // Nested entities are cloned recursively. Insert returns the container
                        // attached under the key, and that container becomes the child's map. If
                        // the clone has no map, the child's map ends up null.
                        var entityClone = entity.Clone();
                        clone.StoreData(key, entityClone);
                        entityClone._CRDTMap = clone._CRDTMap?.Insert(key, entityClone._CRDTMap ?? new());
                    }
                    else if (value is ICollectionFieldInternal collectionField)
                    {
                        // The clone receives the same field constructor so it can rebuild the
                        // field later; the new field's list is only created in the clone's map
                        // when its requester is called.
                        var ctor = GetCollectionFieldCTOR(key);
                        clone.AddCollectionFieldCTOR(key, ctor);
                        var collectionFieldClone = ctor();
                        collectionFieldClone._CRDTListRequester = () => clone._CRDTMap?.Insert(key, new LoroList());
                        clone.StoreData(key, collectionFieldClone);
                        collectionField.CopyInto(collectionFieldClone);
                    }
                    else if (value is IUnionFieldInternal unionField)
                    {
                        // Union fields follow the same steps as collections, with a Loro map in
                        // place of a list.
                        var ctor = GetUnionFieldCTOR(key);
                        clone.AddUnionFieldCTOR(key, ctor);
                        var unionFieldClone = ctor();
                        unionFieldClone._CRDTMapRequester = () => clone._CRDTMap?.Insert(key, new LoroMap());
                        clone.StoreData(key, unionFieldClone);
                        unionField.CopyInto(unionFieldClone);
                    }
                    else
                    {
                        // Plain values are shared as they are locally; the Loro value is copied
                        // only if the source map holds a plain value at this key.
                        clone.StoreData(key, value);
                        // the key must be assigned, copy the value
                        if (_CRDTMap?.Get(key) is { IsValue: true } v)
                        {
                            if (v.AsValue() is { } vv)
                            {
                                clone._CRDTMap?.Insert(key, vv);
                            }
                        }
                    }
                }
            }
        }

        // Returns the instance made by _selfCTOR, typed as S.
        return result;
    }

    #region [Create/Update/Read] API
    
    /// <summary>
    /// Unset properties read as 0, false, an empty string or an empty byte array.
    /// </summary>
    private T GetData<T>(string propName) where T: struct => GetData(propName, default(T));
    
    protected T GetEnum<T>([CallerMemberName] string propName = "") where T: struct, Enum => GetData<T>(propName);

    protected double GetDouble([CallerMemberName] string propName = "") => GetData<double>(propName);
    protected float GetFloat([CallerMemberName] string propName = "") => GetData<float>(propName);
    protected long GetLong([CallerMemberName] string propName = "") => GetData<long>(propName);
    protected ulong GetULong([CallerMemberName] string propName = "") => GetData<ulong>(propName);
    protected int GetInt([CallerMemberName] string propName = "") => GetData<int>(propName);
    protected uint GetUInt([CallerMemberName] string propName = "") => GetData<uint>(propName);
    protected bool GetBool([CallerMemberName] string propName = "") => GetData<bool>(propName);

    protected string GetString([CallerMemberName] string propName = "") => GetData<string>(propName, string.Empty);

    protected byte[] GetBinary([CallerMemberName] string propName = "") => GetData<byte[]>(propName, Array.Empty<byte>());
    
    protected sealed override void StoreData(string key, object? value)
    {
        StoreData(key, value, clearOtherData: false);
    }

    /// <summary>
    /// Each setter stores the value locally through SetData, and the callback given to SetData
    /// writes the Loro value under the key; with no map attached, the Loro write is skipped.
    /// </summary>
    protected void SetEnum<T>(string propName, T value) where T: struct, Enum => SetData(propName, value, key =>
    {
        _CRDTMap?.Insert(key, LoroValue.FromLong(value.Cast<long, T>()));
    });

    protected void SetValue(string propName, double value) => SetData(propName, value, key =>
    {
        _CRDTMap?.Insert(key, LoroValue.FromDouble(value));
    });

    protected void SetValue(string propName, float value) => SetData(propName, value, key =>
    {
        _CRDTMap?.Insert(key, LoroValue.FromDouble(value));
    });

    protected void SetValue(string propName, long value) => SetData(propName, value, key =>
    {
        _CRDTMap?.Insert(key, LoroValue.FromLong(value));
    });

    protected void SetValue(string propName, ulong value) => SetData(propName, value, key =>
    {
        _CRDTMap?.Insert(key, LoroValue.FromLong((long)value));
    });

    protected void SetValue(string propName, int value) => SetData(propName, value, key =>
    {
        _CRDTMap?.Insert(key, LoroValue.FromLong(value));
    });

    protected void SetValue(string propName, uint value) => SetData(propName, value, key =>
    {
        _CRDTMap?.Insert(key, LoroValue.FromLong(value));
    });

    protected void SetValue(string propName, bool value) => SetData(propName, value, key =>
    {
        _CRDTMap?.Insert(key, LoroValue.FromBool(value));
    });

    protected void SetValue(string propName, string value) => SetData(propName, value, key =>
    {
        _CRDTMap?.Insert(key, LoroValue.FromString(value));
    });

    protected void SetValue(string propName, byte[] value) => SetData(propName, value, key =>
    {
        _CRDTMap?.Insert(key, LoroValue.FromBinary(value));
    });

    /// <summary>
    /// The generated properties also call the setters with the value alone; the key is then the
    /// calling property's name.
    /// </summary>
    protected void SetValue<T>(T value, [CallerMemberName] string propName = "")
    {
        // Value types other than the listed ones, and nulls other than string, are dropped; enums
        // must use SetEnum.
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
            case null when typeof(T) == typeof(string): SetValue(propName, (string)null!); break;
        }
    }

    protected void SetEnum<T>(T value, [CallerMemberName] string propName = "") where T : struct, Enum => SetEnum(propName, value);

    #endregion

    /// <summary>
    /// Runs in one commit batch and does nothing without a map. For each child, an existing
    /// container of the matching kind under its key is reused. Otherwise, including when the key
    /// holds a value of the wrong kind, the child's current container or a new one is inserted, and
    /// the child is bound to the container Insert returns.
    /// </summary>
    private void UpdateChildrenCRDTRefs()
    {
        if (_CRDTMap != null)
        {
            using var _ = BeginCommit();
            IterateChildren(kvp =>
            {
                var childValue = _CRDTMap.Get(kvp.Key);
                INode node  = kvp.Value;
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
                else if (node is IUnionFieldInternal unionField)
                {
                    if (childValue is { Type: LoroValueOrContainer.ContainerType.Map })
                    {
                        unionField._CRDTMap = childValue.AsMap();
                    }
                    else
                    {
                        unionField._CRDTMap = _CRDTMap.Insert(kvp.Key, unionField._CRDTMap ?? new());
                    }
                }
            });
        }
    }
}
