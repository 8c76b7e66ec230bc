/*
 * Holds one search-root kind with an on/off flag; IsActive changes go through SetValue, whose
 * notification the collection listens for.
 */
using Pro.Common.Components;
using Pro.Common.FileSystem;
using Pro.SerializationInterop.RVProtoData;

using System;

namespace Pro.DO.Storage;

public class SearchRoot : NotifyPropertyChangedBase, ISearchRoot
{
    private bool _isActive = false;

    public SearchRootType Type { get; }

    public bool IsActive
    {
        get => _isActive;
        set => SetValue( nameof( IsActive ), ref _isActive, value );
    }

    public SearchRoot( SearchRootType type )
    {
        Type = type;
    }
}
