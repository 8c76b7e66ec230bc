using System.Collections.Generic;

namespace Pro.Common.HTTP {
    // A request an OAuth consumer sends; T is the type the answer's body is read as.
    public sealed class Request<T> {
        public string URL { get; set; } = string.Empty;

        public Dictionary<string, string> Headers { get; } = new();
    }
}
