/*
 * Pins a serialized import request, passes it with its byte count to the native importer, and
 * wraps the returned status in an ImportResult.
 */
using System.Runtime.InteropServices;

namespace CoreApplication.PowerPointImport;

public class ImportResult
{
    private bool _success;
    private int _errorCode;

    public bool Success
    {
        get
        {
            return _success;
        }
    }

    public int ErrorCode
    {
        get
        {
            return _errorCode;
        }
    }

    /// <summary>
    /// The bool is marshalled as a single byte.
    /// </summary>
    public ImportResult([MarshalAs(UnmanagedType.U1)] bool success, int errorCode)
    {
        _success = success;
        _errorCode = errorCode;
    }
}

public abstract class PowerPointImportService
{
    protected unsafe ImportResult Import(byte[] importRequest)
    {
        using
        var toNative = new PinnedBuffer(importRequest);
        int result = NativeMethods.CorePPTImport(toNative.Get(), (ulong)toNative.Length());
        // Zero means success, and any other status is kept as the error code: a return of 3 gives
        // Success false and ErrorCode 3.
        bool success = result == 0;
        return new ImportResult(success, result);
    }
}
