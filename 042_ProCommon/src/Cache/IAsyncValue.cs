using System.Threading.Tasks;

namespace Pro.Common.Cache {
    // A value that is loaded when asked for.
    public interface IAsyncValue<T> {
        Task<T> LoadAsync();
    }
}
