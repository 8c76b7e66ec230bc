/*
 * Root node of an object tree that keeps typed property values by name and, when CRDT support is
 * on, mirrors each write into a "root" map of a Loro document. Setters store the value locally and
 * insert a matching Loro value. Nested StartCommit/EndCommit calls defer the Loro commit to the
 * outermost end. Remote changes arrive through DataChanged once FinalizeSetup has subscribed; they
 * are parsed under one commit batch, and their property change notifications are raised
 * afterwards. Snapshots export or import the whole Loro document.
 */
using System;
using System.Runtime.CompilerServices;
using System.Linq;
using LoroCS;
using Pro.Common.Operations;

namespace Pro.EntityFramework.Impl;

public abstract class DocumentBase: CommonObjectBase, IDocumentObject
{
    /// <summary>
    /// Name of the single top-level Loro map; incoming diffs are only parsed when their path starts
    /// with this key.
    /// </summary>
    private const string RootMapKey = "root";
    
    // CRDT
    private int _commitLevel;
    
    /// <summary>
    /// Null when the document was built with CRDT disabled; every Loro call below uses ?. so the
    /// document then works on local data alone.
    /// </summary>
    public LoroDoc? _CRDTDoc { get; }
    
    private readonly bool _enableCRDT;
    
    /// <summary>
    /// A document is the root of its tree, so it is its own parent document and that link can't be
    /// reassigned.
    /// </summary>
    internal override DocumentBase? _ParentDoc
    {
        get => this;
        set => throw new NotSupportedException();
    }
    
    /// <summary>
    /// The root has no parent node; trying to set one throws.
    /// </summary>
    internal override INode? _ParentNode
    {
        get => null;
        set => throw new NotSupportedException();
    }
    
    /// <summary>
    /// When CRDT is enabled, the Loro document and its root map are created here, before any
    /// property is set, so setters have a map to write into.
    /// </summary>
    public DocumentBase(bool enableCRDT): base(enableCRDT)
    {
        _enableCRDT = enableCRDT;
        if (enableCRDT)
        {
            _CRDTDoc = new LoroDoc();
            _CRDTMap = _CRDTDoc.GetMap(RootMapKey);
        }
    }

    /// <summary>
    /// Returns null when CRDT is disabled.
    /// </summary>
    public byte[]? ExportSnapshot()
    {
        return _CRDTDoc?.ExportSnapshot();
    }

    /// <summary>
    /// Does nothing when CRDT is disabled; changes from the import are handled by
    /// On_CRDTDoc_DataChanged if Loro reports them as non-local.
    /// </summary>
    public void ImportSnapshot(byte[] data)
    {
        _CRDTDoc?.ImportSnapshot(data);
    }

    /// <summary>
    /// Subscribes to Loro changes only after setup, and only when CRDT is enabled.
    /// </summary>
    protected sealed override void FinalizeSetup()
    {
        if (_CRDTDoc != null)
        {
            _CRDTDoc.DataChanged += On_CRDTDoc_DataChanged;
        }
    }

    protected sealed override void StoreData(string key, object? value)
    {
        StoreData(key, value, clearOtherData: false);
    }

    /// <summary>
    /// Nesting counter: two StartCommit calls followed by one EndCommit leave the level at 1 with
    /// nothing committed; the second EndCommit brings it to 0 and commits the Loro transaction.
    /// </summary>
    internal void StartCommit()
    {
        _commitLevel++;
    }

    internal void EndCommit()
    {
        _commitLevel--;
        // An EndCommit without a matching StartCommit is rejected.
        if (_commitLevel < 0)
        {
            throw new InvalidOperationException("_commitLevel went negative");
        }
        if (_commitLevel == 0)
        {
            // the value was assigned, now commit the transaction
            _CRDTDoc?.Commit();
        }
    }

    /// <summary>
    /// Local events are skipped because the setters already updated both the local data and the
    /// Loro map. Remote diffs are parsed one at a time under one commit batch, and notifications
    /// are fired only after that batch has closed.
    /// </summary>
    private void On_CRDTDoc_DataChanged(LoroDoc doc, LoroDiffEvent diffEvent)
    {
        if (diffEvent.Source == LoroDiffEvent.TriggerSource.Local)
        {
            return; // event originated from us, but should have updated all CRDT refs
        }

        using (BeginCommit()) // batch up updates to data
        {
            foreach (var item in diffEvent.Events)
            {
                // Only diffs under the root map belong to this document; level 1 is passed because
                // the first path item, the root key, was matched here.
                if (item.Path.FirstOrDefault() is LoroPathItem.Key { Value: RootMapKey })
                {
                    ParseContainerDiff(item, level: 1);
                }
            }
        }
        
        FirePendingChangeNotifications();
    }

    #region [Create/Update/Read] API
    
    /// <summary>
    /// Getters fall back to defaults when a property was never set: 0 or false for numbers and
    /// bools, an empty string, or an empty byte array.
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

    protected string GetString([CallerMemberName] string propName = "") => GetData(propName, string.Empty);

    protected byte[] GetBinary([CallerMemberName] string propName = "") => GetData(propName, Array.Empty<byte>());
    
    /// <summary>
    /// Enums are stored in Loro as their long value.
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

    /// <summary>
    /// A ulong above long.MaxValue is stored as the long with the same bits; for example,
    /// ulong.MaxValue becomes -1 in an unchecked context.
    /// </summary>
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
        // Dispatches on the runtime type to the typed overloads. Values of any other type, and
        // null for anything but string, match no case, so nothing is stored. Enums go through
        // SetEnum instead.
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
}
