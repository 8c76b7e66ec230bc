/*
 * Mirrors native structures so they can be passed to and from unmanaged code. Most types use
 * sequential layout, so field order, field types and each SizeConst fix the byte offsets the
 * native side reads; changing any of them shifts every later field. Fixed-size strings and arrays
 * are stored inline in the struct. Variable-length lists such as effect modes and variables arrive
 * as a count plus a raw pointer, and ssFXEffectType turns them into managed arrays by walking the
 * unmanaged memory one element at a time.
 */
using System;
using System.Runtime.InteropServices;

namespace ProPresenter.Model.SSAPI
{
    //----------------------------------------------------------------------
    // Structures (alphabetical)
    //----------------------------------------------------------------------
    [StructLayout(LayoutKind.Sequential)]
		public struct backgroundProps
	  {
        /// <summary>
        /// Integer fields carry the enum and flag values named in their comments as plain 32-bit
        /// values, and the lone float rate keeps its place between them because sequential layout
        /// follows declaration order.
        /// </summary>
        public int x;
        public int y;
        public int width;
        public int height;
        public int index;				// background index
        public int scaleMode;		// ssBackgroundScaleMode
        public int position;		// ssBackgroundPosition
        public int flipMode;		// ssBackgroundFlipMode
        public int viewMode;		// ssBackgroundViewMode
        public int docWidth;		// SVG document width
        public int docHeight;		// SVG document height
        public int loop;				// movies: loop playback
        public float rate;			// movies: playback rate
        public int autoPlay;		// movies: autoplay
        public int abOK;				// movies: a-b clip playback is valid
        public int autoTransOut;// slides: automatically transition out
	  }


    /// <summary>
    /// ByValTStr with CharSet.Ansi makes name an inline 64-byte buffer; one byte is reserved for
    /// the terminating null, so longer names are cut to 63 characters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct outputMode
    {
        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string name;
        public int width;
        public int height;
        public float hz;
        public int interlaced;
    }

    /// <summary>
    /// The leading vtable pointer keeps this layout in step with a native object that begins with a
    /// virtual table, so every later field lands at the offset native code expects; m_Name is an
    /// inline 256-byte ANSI buffer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ssBaseOutput
    {
        //--- Members ---
        public IntPtr vtable;
        public int m_Type;    // ssOutputType
        public int m_NumModes;

        [MarshalAsAttribute(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string m_Name;

        // Just one mode since we don't have a display modes function
        public outputMode m_Modes;    
        public int m_CurModeIndex;
        public IntPtr m_View;
        public IntPtr m_Window; //ROOTWINDOW
        public int m_VirtualX;
        public int m_VirtualY;

        public int m_OutputIndex;
        public int m_IsPrimary;
    }

    /// <summary>
    /// Default packing aligns the doubles to 8 bytes: the five 4-byte fields end at offset 20, so 4
    /// padding bytes precede value at offset 24, and the native definition must align the same way.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ssEdgeBlendProps
    {
        public int enabled;
        public int type;
        public float aspectX;
        public float aspectY;

        public int numHeads;

        public double value;
        public double intensity;
        public double gamma;
        public double blackLevel;
    }

    /// <summary>
    /// Holds only a count and a raw pointer; reading the elements at fx needs the same pointer
    /// stepping that GetModes does for modes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ssFXEffectListType
    {
        // passed to ssFXEffect_Refresh
        public int count;
        public IntPtr fx;
    }


    /// <summary>
    /// Each ByValTStr field is an inline ANSI buffer of SizeConst bytes that holds SizeConst minus
    /// one characters, for example 36 for uuid and 1023 for each path. modes and vars point to
    /// unmanaged arrays whose lengths are numModes and numVars, and these are read by GetModes and
    /// GetVars.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ssFXEffectType
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 37)]  //37
        public string uuid;		// for lists, not used in Render

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string desc;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string iconFilename;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string shaderFile;

        public uint prog;		// shader program for gl runtime

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string auxStream;		// for gst

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string customGeomFile;	// for compat effects, Windows fs encoding; .eff effects can specify textures and geometry

        public int type; // ssFXProgType: shader or script

        public int numPasses;
        public int numModes;
        public IntPtr modes;
        public int numVars;
        public IntPtr vars;

        public int usesAux;
        public int usesInA;
        public int usesInB;
        public int usesFA;
        public int usesFB;
        public int usesFL;
        public int usesAudio;
        public uint uPass;

        /// <summary>
        /// Copies numModes consecutive records starting at modes into a new array, stepping by the
        /// marshaled size of one ssFXModeType, so element 2 is read at modes plus twice that size.
        /// With numModes zero the loop never runs and modes is not read. A negative count makes the
        /// allocation throw, and any exception caught here yields an empty array rather than a
        /// partial one.
        /// </summary>
        public ssFXModeType[] GetModes()
        {
            try
            {
                ssFXModeType[] marr = new ssFXModeType[numModes];
                int count = 0;
                for (int i = 0; i < numModes; i++)
                {
                    IntPtr p = new IntPtr(modes.ToInt64() + Marshal.SizeOf(typeof(ssFXModeType)) * i);
                    ssFXModeType m = (ssFXModeType)Marshal.PtrToStructure(p, typeof(ssFXModeType));
                    marr[count++] = m;
                }
                return marr;
            }
            catch
            {
                return new ssFXModeType[] { };
            }
        }

        /// <summary>
        /// Performs the same walk as GetModes over vars and numVars, so the count and pointer must
        /// describe the same unmanaged array. Each copied ssFXVarType includes its four-element
        /// float arrays, read from their inline buffers.
        /// </summary>
        public ssFXVarType[] GetVars()
        {
            try
            {
                ssFXVarType[] marr = new ssFXVarType[numVars];
                int count = 0;
                for (int i = 0; i < numVars; i++)
                {
                    IntPtr p = new IntPtr(vars.ToInt64() + Marshal.SizeOf(typeof(ssFXVarType)) * i);
                    ssFXVarType m = (ssFXVarType)Marshal.PtrToStructure(p, typeof(ssFXVarType));
                    marr[count++] = m;
                }
                return marr;
            }
            catch
            {
                return new ssFXVarType[] { };
            }
        }
    }

    /// <summary>
    /// Each mode has its own numVars and vars pair, which is copied as a raw address and not turned
    /// into an array here.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ssFXModeType
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string label;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string desc;

        public int numVars;
        public IntPtr vars;
    }

    /// <summary>
    /// The names and descriptions fill bytes 0 to 511 and type takes four more, so uni sits at 516.
    /// Two padding bytes follow uni so that min starts at 520. min, max, defValue and value are
    /// each four floats stored inline, 16 bytes apiece.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct ssFXVarType
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string name;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string label;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string desc;

        public int type;	// ssFXVarType: type of variable, in this case ssFX_VAR_FLOAT  
        public UInt16 uni;	// set to 1 if uniform, otherwise 0    
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] min;	// four minimum values
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] max;	// four maximum values
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] defValue;// four default values
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public float[] value;		// four actual values
    }

    /// <summary>
    /// Holds a device name and its mode names as managed strings, and, unlike the structures around
    /// it, carries no marshaling attributes.
    /// </summary>
    public struct ssIODeviceData
    {
        public string name;

        public string[] modes;
    }

    /// <summary>
    /// CharSet.Unicode makes each 128-character ByValTStr a UTF-16 buffer of 256 bytes, unlike the
    /// ANSI structures here, so the native side must use wide characters for these strings.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct ssMediaData
    {
        public int width;
        public int height;
        public float fps;
        public float duration;	// in seconds

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string type;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string artist;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string title;
    }

    /// <summary>
    /// layerTile is 28 ints stored inline after tileBackground, 112 bytes; passing an array of any
    /// other length to native code makes marshaling fail.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ssMultiHeadProps
    {
        public int tileBackground;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 28)]
        public int[] layerTile;
    }

    /// <summary>
    /// Five 4-byte fields in declaration order with no padding between them, 20 bytes in all.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct transitionParams
    {
        public int type;			// ssTransitionType
        public int motionEnabled;
        public float transitionDuration;
        public float motionDuration;
        public float motionSpeed;
    }
}
