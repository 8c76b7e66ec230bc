// Stand-in for the interop assembly of the Windows Script Host object model: the members the
// setup helper calls. It reaches the "WScript.Shell" COM class by late binding where Windows has
// it; elsewhere creating the shell fails with "class not registered", as COM does.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
    public interface IWshShortcut
    {
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        string Arguments { get; set; }
        string Description { get; set; }
        int WindowStyle { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    public interface WshShell
    {
        /// <summary>The shortcut (an <see cref="IWshShortcut"/>) to be saved at the .lnk path given.</summary>
        object CreateShortcut(string PathLink);
    }

    public class WshShellClass : WshShell
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);
        private readonly object _shell;

        public WshShellClass()
        {
            Type shellType = Type.GetTypeFromProgID("WScript.Shell");
            if (shellType == null)
                throw new COMException("Class not registered", REGDB_E_CLASSNOTREG);
            _shell = Activator.CreateInstance(shellType);
        }

        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(LateBound.Invoke(_shell, "CreateShortcut", BindingFlags.InvokeMethod, PathLink));
        }
    }

    internal class WshShortcut : IWshShortcut
    {
        private readonly object _link;

        public WshShortcut(object link)
        {
            _link = link;
        }

        public string TargetPath { get { return (string)Get("TargetPath"); } set { Set("TargetPath", value); } }
        public string WorkingDirectory { get { return (string)Get("WorkingDirectory"); } set { Set("WorkingDirectory", value); } }
        public string Arguments { get { return (string)Get("Arguments"); } set { Set("Arguments", value); } }
        public string Description { get { return (string)Get("Description"); } set { Set("Description", value); } }
        public int WindowStyle { get { return (int)Get("WindowStyle"); } set { Set("WindowStyle", value); } }
        public string IconLocation { get { return (string)Get("IconLocation"); } set { Set("IconLocation", value); } }

        public void Save()
        {
            LateBound.Invoke(_link, "Save", BindingFlags.InvokeMethod);
        }

        private object Get(string name)
        {
            return LateBound.Invoke(_link, name, BindingFlags.GetProperty);
        }

        private void Set(string name, object value)
        {
            LateBound.Invoke(_link, name, BindingFlags.SetProperty, value);
        }
    }

    internal static class LateBound
    {
        public static object Invoke(object target, string name, BindingFlags flags, params object[] args)
        {
            // A failure inside the COM call arrives here wrapped in a TargetInvocationException,
            // whereas the real interop assembly's early-bound calls throw the COMException itself,
            // so a catch for COMException around CreateShortcut or Save does not catch it in this
            // stub.
            return target.GetType().InvokeMember(name, flags, null, target, args);
        }
    }
}
