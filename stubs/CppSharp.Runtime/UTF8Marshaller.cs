// Stand-in for CppSharp.Runtime.UTF8Marshaller: marshals strings as NUL-terminated UTF-8.
using System.Runtime.InteropServices;

namespace CppSharp.Runtime;

public class UTF8Marshaller : ICustomMarshaler
{
    private static readonly UTF8Marshaller Instance = new();

    public static ICustomMarshaler GetInstance(string cookie) => Instance;

    public object MarshalNativeToManaged(IntPtr pNativeData) => Marshal.PtrToStringUTF8(pNativeData)!;

    public IntPtr MarshalManagedToNative(object managedObj) => Marshal.StringToCoTaskMemUTF8((string)managedObj);

    public void CleanUpNativeData(IntPtr pNativeData) => Marshal.FreeCoTaskMem(pNativeData);

    public void CleanUpManagedData(object managedObj) { }

    public int GetNativeDataSize() => -1;
}
