namespace Pro.Common.Utility {
    // The old model's ProPresenter.Model.Bible.HashCodeHelper, at the place the main version calls it.
    // Combines field hashes with the usual 17 and 23 multipliers; unchecked overflow wraps. A null
    // field hashes as 0. Collections handed in as such are hashed by their items, so equal contents
    // hash alike.
    public static class HashCodeHelper {
        public static int GenerateHashCode(System.Collections.IEnumerable[] collections, params object[] fields) {
            var hash = GenerateHashCode(fields);
            foreach (var collection in collections)
                foreach (var item in collection ?? Array.Empty<object>())
                    hash = hash * 23 + (item?.GetHashCode() ?? 0);
            return hash;
        }

        public static int GenerateHashCode(params object[] fields) {
            const int prime = 23;
            var hash = 17;
            foreach (var field in fields)
                hash = hash * prime + (field?.GetHashCode() ?? 0);
            return hash;
        }
    }
}
