/*
 * Wraps file system calls for import results, copying a file over any existing target once the
 * target can be accessed.
 */
using System;
using System.IO;
using Pro.Common.FileSystem;
using Pro.Common.Time;

namespace ProPresenter.DO.Import.Results {
	public class FileCreator : IFileCreator {

		public void Copy(string source, string dest) {
			// A case-insensitive match with the target means nothing is copied.
			if(source.Equals(dest, StringComparison.OrdinalIgnoreCase))
				return;

			if(FileHelper.WaitForFileAccess(dest)) {
				// A missing source copies nothing and raises no error.
				if(File.Exists(source)) {
					File.Copy(source, dest, true);
				}
			}
			else
				throw new Exception("Failed to copy file as target was in use");
		}

		public void CreateDirectory(string dir) {
			Directory.CreateDirectory(dir);
		}

		public bool DirectoryExists(string dir) => Directory.Exists(dir);
	}
}
