using System;

namespace ProPresenterCore.ProCore.Interop
{
  /// <summary>
  /// Class to control the lifetimee of the native ProCore instance.
  /// Inherit from this class to override the creation and destruction of a native ProCore instance if special behaviour is required.
  /// </summary>
  public class ProCoreNativeLifetime
  {
    /// <summary>
    /// The virtual method for instantiating a native ProCore instance.
    /// </summary>
    /// <param name="createInfo">Pointer to the custom create info struct</param>
    /// <param name="installPath">Installation path string</param>
    /// <param name="instance">Pointer to the <see cref="ProCoreNativeInstance"/> created</param>
    public virtual ProResult CreateInstance(ProCoreInstanceCreateInfo createInfo, nint installPath, out nint instance)
    {
      // An out parameter must be assigned before its address can be taken, and zero stays the
      // result if native code writes nothing.
      instance = nint.Zero;

      unsafe
      {
        // Pins the out variable so native code can write the new instance pointer through its
        // address.
        fixed (nint* instancePtr = &instance)
        {
          return ProCoreInstanceBase.__Internal.CreateInstance(createInfo.__Instance, installPath, (nint)instancePtr);
        }
      }

    }

    /// <summary>
    /// Virtual method for destroying the native ProCore instance.
    /// </summary>
    /// <param name="instance">Pointer to the instance to destroy</param>
    public virtual void DestroyInstance(nint instance)
    {
      ProCoreInstanceBase.__Internal.DestroyInstance(instance);
    }
  }

}
