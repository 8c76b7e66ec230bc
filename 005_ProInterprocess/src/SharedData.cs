/*
 * Shares short strings between processes through named, paging-file-backed memory mappings, one
 * 4096-byte mapping per key. Register must run for a key before SendData or ReadData, or they
 * throw. Each buffer holds a 4-byte length header followed by the UTF-8 text. Disposal unmaps
 * every view and closes every handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Win32;

namespace Pro.Interprocess;

public class SharedData<T> : DisposableBase, ISharedData<T>
{
    private const int BufferSize = 4096;
    private const string PathFormat = "Local\\MIRIVIA_DATA_{0}";
    private const int HeaderSize = sizeof(int);

    private static readonly nint INVALID_HANDLE_VALUE = new(-1);

    private readonly Dictionary<T, MapFile> _files = [];

    protected override void OnDispose(bool disposeObjects)
    {
        _files.Values.ForEach(CloseFile);
    }

    public void Register(T key)
    {
        if(_files.ContainsKey(key)) return;
        // Passing INVALID_HANDLE_VALUE backs the mapping with the paging file. The Local\\ prefix
        // scopes the name to the session, so processes using the same key open the same mapping.
        var handle = WindowsFunctions.CreateFileMappingW(INVALID_HANDLE_VALUE, nint.Zero, PAGE.PAGE_READWRITE, 0, BufferSize, string.Format(PathFormat, key));
        if(handle == nint.Zero) throw new Exception("Failed to register data key (file creation failed)");

        var buffer = WindowsFunctions.MapViewOfFile(handle, FILE_MAP.FILE_MAP_ALL_ACCESS, 0, 0, BufferSize);
        if(buffer == nint.Zero) throw new Exception("Failed to register data key (buffer creation failed)");

        _files.Add(key, new MapFile(handle, buffer));
    }

    public void SendData(T key, string data)
    {
        if(!_files.TryGetValue(key, out var file)) throw new Exception("Data key is not registered");

        var length = BitConverter.GetBytes(Encoding.UTF8.GetByteCount(data));
        var byteData = Encoding.UTF8.GetBytes(data);

        // An int always converts to 4 bytes, so this guards the header layout assumption.
        if(length.Length != HeaderSize) throw new InvalidProgramException();

        // Payloads are limited to 4092 bytes. For example, "héllo" encodes to 6 bytes, so header 6
        // is written, then the text; a longer string throws instead of overrunning the view.
        if(byteData.Length > BufferSize - HeaderSize) throw new InvalidOperationException();

        Marshal.Copy(length, 0, file.Buffer, length.Length);
        Marshal.Copy(byteData, 0, nint.Add(file.Buffer, length.Length), byteData.Length);
    }

    public string? ReadData(T key)
    {
        if(!_files.TryGetValue(key, out var file)) throw new Exception("Data key is not registered");

        var header = new byte[HeaderSize];
        Marshal.Copy(file.Buffer, header, 0, header.Length);
        var size = BitConverter.ToInt32(header, 0);
        // Zero, negative or oversized lengths, including those in a never-written zero-filled
        // buffer, return an empty string rather than null.
        if(size <= 0 || size > BufferSize - HeaderSize) return string.Empty;

        var data = new byte[size];
        Marshal.Copy(nint.Add(file.Buffer, header.Length), data, 0, size);

        return Encoding.UTF8.GetString(data);
    }

    private void CloseFile(MapFile file)
    {
        WindowsFunctions.UnmapViewOfFile(file.Buffer);
        WindowsFunctions.CloseHandle(file.Handle);
    }

    /// <summary>
    /// Pairs the mapping handle with its view address so CloseFile can release both.
    /// </summary>
    private sealed class MapFile(nint handle, nint buffer)
    {
        public nint Handle { get; } = handle;
        public nint Buffer { get; } = buffer;
    }
}
