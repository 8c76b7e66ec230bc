/*
 * Collects startup arguments that name existing files and later imports them through the base
 * importer.
 */
using System;
using System.Collections.Generic;
using System.IO.Abstractions;

namespace ProPresenter.Data.StartupArguments;

public class FileStartupArgumentExecutor : FileImporter, IStartupArgumentsExecutor
{
    private readonly IFileSystem _fileSystem;
    private readonly List<string> _fileNames = new();

    public FileStartupArgumentExecutor(Func<UI.ViewModels.IMainLayoutVM> getMainLayoutVM,
        IFileSystem fileSystem) : base(getMainLayoutVM)
    {
        _fileSystem = fileSystem;
    }

    /// <summary>
    /// Imports files in the order they were accepted; the list is kept, so each call imports all of
    /// them again.
    /// </summary>
    public void UseLocally()
    {
        foreach (var fileName in _fileNames)
        {
            ImportFile(fileName);
        }
    }

    /// <summary>
    /// Returns true only for a path that exists when it is checked; a duplicate path is queued
    /// again.
    /// </summary>
    public bool ProcessArgument(string argument)
    {
        if (_fileSystem.File.Exists(argument))
        {
            _fileNames.Add(argument);
            return true;
        }

        return false;
    }
}
