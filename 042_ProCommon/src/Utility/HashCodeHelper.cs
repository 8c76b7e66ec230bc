namespace Pro.Common.Utility {
    // The old model's ProPresenter.Model.Bible.HashCodeHelper, at the place the main version calls it.
    // Combines field hashes with the usual 17 and 23 multipliers; unchecked overflow wraps. A null
    // field hashes as 0.
    public static class HashCodeHelper {
        public static int GenerateHashCode(params object[] fields) {
            const int prime = 23;
            var hash = 17;
            foreach (var field in fields)
                hash = hash * prime + (field?.GetHashCode() ?? 0);
            return hash;
        }
    }
}
