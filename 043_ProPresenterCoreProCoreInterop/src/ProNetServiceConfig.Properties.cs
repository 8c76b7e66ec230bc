namespace ProPresenterCore.ProCore.Interop {
    using global::System;
    using global::System.Runtime.InteropServices;

    /// <summary>
    /// The settings the engine's network service reads: flags as 32-bit values, the stage password
    /// as a UTF-8 string this object owns until it is disposed.
    /// </summary>
    public unsafe partial class ProNetServiceConfig
    {
        private IntPtr _remoteStagePassword;

        private __Internal* Native => (__Internal*)__Instance;

        public bool RemoteStageEnabled
        {
            get => Native->remoteStageEnabled != 0;
            set => Native->remoteStageEnabled = value ? 1u : 0u;
        }

        public string RemoteStagePassword
        {
            get => Marshal.PtrToStringUTF8(_remoteStagePassword) ?? string.Empty;
            set
            {
                Marshal.FreeCoTaskMem(_remoteStagePassword);
                _remoteStagePassword = Marshal.StringToCoTaskMemUTF8(value);
                Native->remoteStagePassword = _remoteStagePassword;
            }
        }

        public bool RemoteWebEnabled
        {
            get => Native->remoteWebEnabled != 0;
            set => Native->remoteWebEnabled = value ? 1u : 0u;
        }

        public bool SlaveTriggerEnabled
        {
            get => Native->slaveTriggerEnabled != 0;
            set => Native->slaveTriggerEnabled = value ? 1u : 0u;
        }
    }
}
