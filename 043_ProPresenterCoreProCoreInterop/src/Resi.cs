/*
 * Declares a callback delegate taking a Resi transfer type, a UTF-8-marshalled string and a
 * user-data pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using ProPresenterCore.ProCore.Interop;
using ProPresenterCore.ProCore.Interop.Resi.Types;

public delegate void ProResiTransferCallback(ProResiTransferType transferType, [MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "CppSharp.Runtime.UTF8Marshaller")] string stream, IntPtr userData);
