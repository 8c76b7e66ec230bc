using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.Json;

namespace Pro.Common.DataStore {
    // A settings store: typed values kept as strings under their names, loaded when the store is
    // made and written back on UpdateSettingsFile (or on every change when asked to). Types other
    // than strings, numbers, booleans, dates and Guids are registered with an encoder/decoder.
    public abstract class StoreBase : INotifyPropertyChanged {
        private readonly IStoreStorage _storage;
        private readonly bool _saveOnChanges;
        private readonly Dictionary<Type, (Func<object?, string> Encode, Func<string, object?> Decode)> _types = new();
        private readonly object _lock = new();
        private IDictionary<string, string> _values;

        // The callers name these options differently; a file store always loads when made, and
        // saveOnChanges, autosave or saveSynchronously write the file on every change. A missing file
        // is never created before a save, and keys always match case-sensitively (createIfMissing:
        // false, isCaseSensitive: true).
        protected StoreBase(string filePath, bool enableSaveReload = false, bool saveOnChanges = false, bool autosave = false,
            bool loadOnConstruct = false, bool dirtyOnSet = false, bool saveSynchronously = false, bool createIfMissing = false, bool isCaseSensitive = true)
            : this(new FileStoreStorage(filePath), saveOnChanges || autosave || saveSynchronously) { }

        protected StoreBase(IStoreStorage storage, bool saveOnChanges = false) {
            _storage = storage;
            _saveOnChanges = saveOnChanges;
            _values = storage.Load();
        }

        public event PropertyChangedEventHandler? PropertyChanged;

        protected static IStoreStorage MakeRegistryStorage(string keyPath, bool machineWide = false) => new RegistryStoreStorage(keyPath, machineWide);

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        // The stored value, or `defaultValue` when there is none or it cannot be read.
        protected T GetValue<T>(string key, T defaultValue = default!) {
            string? text;
            lock (_lock)
                _values.TryGetValue(key, out text);
            if (text is null)
                return defaultValue;

            try {
                return (T)Decode(typeof(T), text)!;
            }
            catch (Exception ex) when (ex is FormatException or InvalidCastException or JsonException or ArgumentException or OverflowException or NotSupportedException) {
                return defaultValue;
            }
        }

        // True when a value is stored under `key` (loaded or set), whatever it reads as.
        protected bool HasPersistedValue(string key) {
            lock (_lock)
                return _values.ContainsKey(key);
        }

        // True when the stored text differs from the one before.
        protected bool SetValue<T>(string key, T value) {
            var text = Encode(typeof(T), value);
            bool changed;
            lock (_lock) {
                changed = !_values.TryGetValue(key, out var old) || old != text;
                _values[key] = text;
            }
            if (_saveOnChanges)
                UpdateSettingsFile();
            return changed;
        }

        protected void RemoveValue(string key) {
            lock (_lock)
                _values.Remove(key);
            if (_saveOnChanges)
                UpdateSettingsFile();
        }

        // Writes every value to the storage.
        public void UpdateSettingsFile() {
            Dictionary<string, string> copy;
            lock (_lock)
                copy = new Dictionary<string, string>(_values);
            _storage.Save(copy);
        }

        protected void RegisterCustomType<T>(Func<T, string> encode, Func<string, T> decode) =>
            _types[typeof(T)] = (v => encode((T)v!), s => decode(s));

        protected void RegisterEnumType<T>() where T : struct, Enum =>
            _types[typeof(T)] = (v => v!.ToString()!, s => Enum.Parse<T>(s));

        protected void RegisterArrayType<T>() =>
            _types[typeof(T[])] = (v => EncodeList(typeof(T), (IEnumerable)v!), s => DecodeList<T>(s).ToArray());

        protected void RegisterListType<T>() =>
            _types[typeof(List<T>)] = (v => EncodeList(typeof(T), (IEnumerable)v!), s => DecodeList<T>(s).ToList());

        // A collection type filled item by item through `add`; unless `allowDuplicates`, an item
        // equal to one already added is skipped.
        protected void RegisterListType<TItem, TList>(Action<TItem, TList> add, bool allowDuplicates = true) where TList : IEnumerable<TItem>, new() =>
            _types[typeof(TList)] = (v => EncodeList(typeof(TItem), (IEnumerable)v!), s => {
                var list = new TList();
                foreach (var item in DecodeList<TItem>(s)) {
                    if (allowDuplicates || !list.Contains(item))
                        add(item, list);
                }

                return list;
            });

        protected void RegisterListType<TItem, TList>(bool allowDuplicates = true) where TList : ICollection<TItem>, new() =>
            RegisterListType<TItem, TList>((item, list) => list.Add(item), allowDuplicates);

        protected void RegisterDictionaryType<TKey, TValue, TDictionary>() where TKey : notnull where TDictionary : IDictionary<TKey, TValue>, new() =>
            _types[typeof(TDictionary)] = (v => JsonSerializer.Serialize(((IDictionary<TKey, TValue>)v!).ToDictionary(p => Encode(typeof(TKey), p.Key), p => Encode(typeof(TValue), p.Value))),
                s => {
                    var dictionary = new TDictionary();
                    foreach (var (key, value) in JsonSerializer.Deserialize<Dictionary<string, string>>(s) ?? new())
                        dictionary[(TKey)Decode(typeof(TKey), key)!] = (TValue)Decode(typeof(TValue), value)!;
                    return dictionary;
                });

        private string EncodeList(Type itemType, IEnumerable items) =>
            JsonSerializer.Serialize(items.Cast<object?>().Select(i => Encode(itemType, i)).ToList());

        private IEnumerable<T> DecodeList<T>(string text) =>
            (JsonSerializer.Deserialize<List<string>>(text) ?? new()).Select(s => (T)Decode(typeof(T), s)!);

        private string Encode(Type type, object? value) {
            if (_types.TryGetValue(type, out var custom))
                return custom.Encode(value);
            var underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null)
                return value is null ? string.Empty : Encode(underlying, value);
            return value switch {
                null => string.Empty,
                DateTime d => d.ToString("O", CultureInfo.InvariantCulture),
                DateTimeOffset d => d.ToString("O", CultureInfo.InvariantCulture),
                IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
                _ => value.ToString() ?? string.Empty,
            };
        }

        private object? Decode(Type type, string text) {
            if (_types.TryGetValue(type, out var custom))
                return custom.Decode(text);
            var underlying = Nullable.GetUnderlyingType(type);
            if (underlying != null)
                return text.Length == 0 ? null : Decode(underlying, text);
            if (type == typeof(string))
                return text;
            if (type == typeof(Guid))
                return Guid.Parse(text);
            if (type == typeof(DateTime))
                return DateTime.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (type == typeof(DateTimeOffset))
                return DateTimeOffset.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (type.IsEnum)
                return Enum.Parse(type, text);
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
