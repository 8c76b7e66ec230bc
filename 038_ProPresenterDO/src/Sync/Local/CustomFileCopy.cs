using System;
using System.IO;
using Pro.Common.Logging;

namespace ProPresenter.DO.Sync.Local
{
	/// <summary>
	/// Copies one file in blocks, reporting the share copied (0 to 100) after each block. A failed
	/// copy is reported through CopyCompleted with success false rather than thrown.
	/// </summary>
	public class CustomFileCopy
	{
		private const int BlockSize = 1024 * 1024;

		private readonly string _source;
		private readonly string _destination;

		public event Action<double>? ProgressChanged;

		public event Action<bool, string, string>? CopyCompleted;

		public CustomFileCopy(string source, string destination)
		{
			_source = source;
			_destination = destination;
		}

		/// <summary>Copies the file, replacing the destination; the destination folder is created when missing.</summary>
		public void Copy()
		{
			bool success = false;
			try
			{
				if (Path.GetDirectoryName(_destination) is { Length: > 0 } folder)
				{
					Directory.CreateDirectory(folder);
				}
				using (FileStream input = new FileStream(_source, FileMode.Open, FileAccess.Read, FileShare.Read))
				using (FileStream output = new FileStream(_destination, FileMode.Create, FileAccess.Write, FileShare.None))
				{
					long length = input.Length;
					byte[] buffer = new byte[BlockSize];
					long copied = 0;
					int read;
					while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
					{
						output.Write(buffer, 0, read);
						copied += read;
						ProgressChanged?.Invoke(length == 0 ? 100.0 : copied * 100.0 / length);
					}
					if (length == 0)
					{
						ProgressChanged?.Invoke(100.0);
					}
				}
				success = true;
			}
			catch (Exception ex) when (ex is IOException or UnauthorizedAccessException)
			{
				Log.Error("CustomFileCopy::Copy Failed to copy " + _source + " to " + _destination + " with error \"" + ex.Message + "\".");
			}
			CopyCompleted?.Invoke(success, _source, _destination);
		}
	}
}
