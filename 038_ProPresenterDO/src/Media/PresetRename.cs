using System;
using System.Threading;
using System.Threading.Tasks;
using Pro.Common.ErrorReporting;
using Pro.Entity.Persistence;

namespace ProPresenter.DO.Media;

/// <summary>
/// Renames one effect preset's document, one rename at a time. A refused (or failing) rename puts
/// the last accepted name back into the model and reports the refusal.
/// </summary>
internal sealed class PresetRename
{
    private readonly SemaphoreSlim _gate = new(1, 1);
    private readonly Func<string, Task<DocumentRelocation>> _rename;
    private readonly Action<string> _applyName;
    private readonly Action<string, string, DocumentRelocation> _onRenameRefused;
    private readonly IErrorReporter _errorReporter;
    private string _acceptedName;

    public PresetRename(string name, Func<string, Task<DocumentRelocation>> rename, Action<string> applyName,
        Action<string, string, DocumentRelocation> onRenameRefused, IErrorReporter errorReporter)
    {
        _acceptedName = name;
        _rename = rename;
        _applyName = applyName;
        _onRenameRefused = onRenameRefused;
        _errorReporter = errorReporter;
    }

    public async Task RenameAsync(string newName)
    {
        await _gate.WaitAsync().ConfigureAwait(false);
        try
        {
            var relocation = DocumentRelocation.Failed;
            try
            {
                relocation = await _rename(newName).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                _errorReporter?.Error(ex, "Renaming the preset {0} to {1} failed.", _acceptedName, newName);
            }

            if (relocation.Outcome == DocumentRelocationOutcome.Relocated)
            {
                _acceptedName = newName;
                return;
            }

            _applyName(_acceptedName);
            _onRenameRefused?.Invoke(_acceptedName, newName, relocation);
        }
        finally
        {
            _gate.Release();
        }
    }

    /// <summary>
    /// A rename that arrived through sync: the document already carries the name.
    /// </summary>
    public void Adopt(string name) => _acceptedName = name;
}
