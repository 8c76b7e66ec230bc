// Stand-in for the interop assembly generated from mscoree.tlb: the CLR runtime host COM class
// and its ICorRuntimeHost interface (vtable order of mscoree.idl, up to the members called).
using System;
using System.Runtime.InteropServices;

namespace mscoree
{
    /// <summary>
    /// In this stub the class has an empty body, while the class that tlbimp generates implements
    /// ICorRuntimeHost and CorRuntimeHost, so a created instance here reaches the interface only
    /// through a COM cast.
    /// </summary>
    [ComImport, Guid("CB2F6722-AB3A-11D2-9C40-00C04FA30A3E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICorRuntimeHost
    {
        void CreateLogicalThreadState();
        void DeleteLogicalThreadState();
        void SwitchInLogicalThreadState(ref uint pFiberCookie);
        void SwitchOutLogicalThreadState(out IntPtr pFiberCookie);
        void LocksHeldByLogicalThread(out uint pCount);
        void MapFile(IntPtr hFile, out IntPtr hMapAddress);
        void GetConfiguration([MarshalAs(UnmanagedType.IUnknown)] out object pConfiguration);
        void Start();
        void Stop();
        void CreateDomain([MarshalAs(UnmanagedType.LPWStr)] string pwzFriendlyName, [MarshalAs(UnmanagedType.IUnknown)] object pIdentityArray, [MarshalAs(UnmanagedType.IUnknown)] out object pAppDomain);
        void GetDefaultDomain([MarshalAs(UnmanagedType.IUnknown)] out object pAppDomain);
        void EnumDomains(out IntPtr hEnum);
        void NextDomain(IntPtr hEnum, [MarshalAs(UnmanagedType.IUnknown)] out object pAppDomain);
        void CloseEnum(IntPtr hEnum);
    }

    [ComImport, Guid("CB2F6722-AB3A-11D2-9C40-00C04FA30A3E"), CoClass(typeof(CorRuntimeHostClass))]
    public interface CorRuntimeHost : ICorRuntimeHost
    {
    }

    [ComImport, Guid("CB2F6723-AB3A-11D2-9C40-00C04FA30A3E"), ClassInterface(ClassInterfaceType.None)]
    public class CorRuntimeHostClass
    {
    }
}
