using System;
using System.IO;

using Pro.Common.FileSystem;

namespace ProPresenter.DO.Import.Results;

public class FileCreator : IFileCreator
{
	public void Copy(string source, string dest)
	{
		// Don't copy file onto self, and on Windows - case irrelevant
		if (source.Equals(dest, StringComparison.OrdinalIgnoreCase))
		{
			// This 'copy' operation is not required
			return;
		}

		// Throws when the destination stays in use. A missing source is skipped without an error.
		if (FileHelper.WaitForFileAccess(dest, false, null, FileAccess.ReadWrite, true))
		{
			if (File.Exists(source))
			{
				// Overwrite is true, so an existing destination file is replaced.
				File.Copy(source, dest, true);
			}
		}
		else
		{
			throw new Exception("Failed to copy file as target was in use");
		}
	}

	public void CreateDirectory(string dir)
	{
		Directory.CreateDirectory(dir);
	}

	public bool DirectoryExists(string dir)
	{
		return Directory.Exists(dir);
	}
}
