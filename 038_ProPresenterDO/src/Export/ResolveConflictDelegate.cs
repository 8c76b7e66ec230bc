/*
 * Declares an asynchronous callback that, given a name and a folder, returns how to resolve an
 * export conflict.
 */
using System.Threading.Tasks;

namespace ProPresenter.DO.Export {
  public delegate Task<ConflictResolveResult> ResolveConflictDelegate(string name, string folder);
}
