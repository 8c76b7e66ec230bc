/*
 * A handler reports through CanHandle whether it takes a request; HandleAsync reports status and
 * resolves name conflicts through the awaited delegates it is given.
 */
using System.Threading.Tasks;

namespace ProPresenter.DO.Export;

    public delegate Task UpdateStatusDelegate(IExportRequest request);
    public delegate Task<ConflictResolveResult> ResolveConflictDelegate(string name, string folder);
    
    public interface IRequestHandler
    {
        bool CanHandle(IExportRequest request);
        Task HandleAsync(IExportProcess process, IExportRequest request, UpdateStatusDelegate updateStatus, ResolveConflictDelegate resolveConflict);
    }
