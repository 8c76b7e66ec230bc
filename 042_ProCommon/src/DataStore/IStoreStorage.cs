using System.Collections.Generic;

namespace Pro.Common.DataStore {
    // Where a store keeps its values: each one as a string under its key.
    public interface IStoreStorage {
        IDictionary<string, string> Load();

        void Save(IDictionary<string, string> values);
    }
}
