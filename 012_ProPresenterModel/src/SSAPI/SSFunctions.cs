/*
 * Exposes the native ssAPI.dll rendering library to managed code: each private extern binds one
 * Cdecl export by its EntryPoint name, and a public static wrapper of nearly the same name passes
 * the arguments on, turning struct parameters into ref arguments. Many wrappers run the native
 * call inside an SSTimingInfo scope built from a formatted description of the arguments. Every
 * wrapper that reaches native code, apart from the four watermark and close-button ones, reports a
 * failure to RVLogManager.Logger.Error with the current method name and then rethrows it. The
 * class holds no state: native objects come back as IntPtr or int handles that callers keep and
 * pass into later calls. Pairings such as lock and unlock, begin and end, or create and destroy
 * are left to callers, because no wrapper checks them.
 */
using System;
using System.Linq;
using System.Windows;
using System.Runtime.InteropServices;
using ProPresenter.Common;
using System.Reflection;

namespace ProPresenter.Model.SSAPI
{
	/*
	 * Wrapper for ssAPI.dll
	 */
	public class SSFunctions
	{
        //=========================================================================
        //=========================================================================
        //=========================================================================
        //=========================================================================
        //=========================================================================
        //=========================================================================
        #region DLL imports and comments

		//Rendering thread
		[DllImport("ssAPI.dll", EntryPoint = "CreateRenderer", CallingConvention = CallingConvention.Cdecl)]
		static private extern int createrenderer(IntPtr instance, [MarshalAs(UnmanagedType.LPWStr)] string mainAudioDevice,  [MarshalAs(UnmanagedType.LPWStr)] string cueInspectorAudioDevice, int numChannels, double delayMS); //Returns status

		/// <summary>
		/// Each declaration in this region names its export through EntryPoint, so the managed
		/// method name, here the lowercase outputOnTop, can differ from the symbol in the DLL.
		/// Renaming a managed method is harmless. Changing an EntryPoint string rebinds the method,
		/// and a wrong string only shows up as EntryPointNotFoundException on the first call. Flags
		/// such as onTop cross the boundary as plain int, and any int value is passed through
		/// without being mapped to 0 or 1.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "OutputOnTop", CallingConvention = CallingConvention.Cdecl)]
		static private extern void outputOnTop(int onTop);

		[DllImport("ssAPI.dll", EntryPoint = "ShowOutput", CallingConvention = CallingConvention.Cdecl)]
		static private extern void showoutput(int on);

		//Configuration
		[DllImport("ssAPI.dll", EntryPoint = "Create", CallingConvention = CallingConvention.Cdecl)]
		static private extern int create([MarshalAs(UnmanagedType.LPWStr)] string installPath,
		                                 int screenIndex,
		                                 int numHeads,
		                                 int width,
		                                 int height,
		                                 float[] color,
		                                 int scaleToFit,
		                                 int pos,
		                                 ref ssMultiHeadProps headProps,
		                                 ref ssEdgeBlendProps blendProp,
		                                 int cpEnable,
		                                 int[] corners,
		                                 [MarshalAs(UnmanagedType.LPWStr)] string deviceName,
		                                 int deviceModeIndex,
		                                 int deviceKeyMode,
		                                 float deviceKeyBlend,
		                                 int sdiAudio); //Returns status

		/// <summary>
		/// update takes the same configuration list as create without installPath, in the same
		/// order. Long runs of adjacent int parameters make a shifted argument compile silently, so
		/// an edit to one of these two declarations should be copied to the other and to both
		/// wrappers.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "Update", CallingConvention = CallingConvention.Cdecl)]
		static private extern int update(int screenIndex,
		                                 int numHeads,
		                                 int width,
		                                 int height,
		                                 float[] color,
		                                 int scaleToFit,
		                                 int pos,
		                                 ref ssMultiHeadProps headProps,
		                                 ref ssEdgeBlendProps blendProps,
		                                 int cpEnable,
		                                 int[] corners,
		                                 [MarshalAs(UnmanagedType.LPWStr)] string deviceName,
		                                 int deviceModeIndex,
		                                 int deviceKeyMode,
		                                 float deviceKeyBlend,
		                                 int sdiAudio
		                                ); //Returns status

		[DllImport("ssAPI.dll", EntryPoint = "SetNewOutput", CallingConvention = CallingConvention.Cdecl)]
		static private extern void setnewoutput(int index, ref ssBaseOutput output);

		/// <summary>
		/// The int[] width argument is marshaled as a pointer to its first element and no length
		/// goes with it. The native side can learn how many entries to read only from its other
		/// arguments, and nothing here compares width.Length with numSegs.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "CreateMSObj", CallingConvention = CallingConvention.Cdecl)]
		static private extern IntPtr createmsobj(IntPtr id,
		                                         int numSegs,
		                                         int loop,
		                                         float rate,
		                                         int x,
		                                         int y,
		                                         int boxWidth,
		                                         int boxHeight,
		                                         int height,
		                                         int[] width,
		                                         int layer,
		                                         int shadowOffset);

		/// <summary>
		/// lockmsbuffer returns raw native memory for one segment of an object. Managed code can
		/// write into it only through Marshal methods or unsafe code, and the returned address is
		/// not valid as a managed reference.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "LockMSBuffer", CallingConvention = CallingConvention.Cdecl)]
		static private extern IntPtr lockmsbuffer(IntPtr obj, int seg);

		[DllImport("ssAPI.dll", EntryPoint = "UnlockMSBuffer", CallingConvention = CallingConvention.Cdecl)]
		static private extern void unlockmsbuffer(IntPtr obj, int seg);

		[DllImport("ssAPI.dll", EntryPoint = "SetSize", CallingConvention = CallingConvention.Cdecl)]
		static private extern void setsize(int width, int height);

		/// <summary>
		/// render hands back an int status directly. Neither this declaration nor its wrapper
		/// checks or translates the status, so callers must handle any value that means failure.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "Render", CallingConvention = CallingConvention.Cdecl)]
		static private extern int render(int outputIndex); //Returns status

		[DllImport("ssAPI.dll", EntryPoint = "RenderPreview", CallingConvention = CallingConvention.Cdecl)]
		static private extern void renderpreview(int index, int width, int height);

		[DllImport("ssAPI.dll", EntryPoint = "RenderTS", CallingConvention = CallingConvention.Cdecl)]
		static private extern void renderts(int width, int height);

		[DllImport("ssAPI.dll", EntryPoint = "RenderCI", CallingConvention = CallingConvention.Cdecl)]
		static private extern void renderci(int width, int height);

		//Background Video
		[DllImport("ssAPI.dll", EntryPoint = "PrerollBackgroundVideo", CallingConvention = CallingConvention.Cdecl)]
		static private extern void prerollbackgroundvideo([MarshalAs(UnmanagedType.LPWStr)] string filename,
		                                                  int width,
		                                                  int height,
		                                                  ref backgroundProps props);


		/// <summary>
		/// Three structs go by reference and the in and out points go as doubles. A ref parameter
		/// is passed as an address, so the managed layout of backgroundProps, transitionParams and
		/// ssFXEffectListType must match what the native export reads, field for field.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "TriggerBackgroundVideo", CallingConvention = CallingConvention.Cdecl)]
		static private extern void triggerbackgroundvideo([MarshalAs(UnmanagedType.LPWStr)] string filename,
		                                                  int width,
		                                                  int height,
		                                                  ref backgroundProps props,
		                                                  ref transitionParams tParams,
		                                                  ref ssFXEffectListType fxList,
		                                                  float defaultAudioVolume,
		                                                  float masterVolumeLevel,
		                                                  double inPoint,
		                                                  double outPoint,
		                                                  int fieldMode);

		/// <summary>
		/// Three declarations bind the same TriggerBackgroundStill export. This one takes a managed
		/// byte[], which the interop layer pins and passes as a pointer to its first element. The
		/// next one takes an IntPtr to memory the caller already holds, and
		/// triggerbackgroundstillarray repeats the byte[] form under another managed name. C# picks
		/// between the first two overloads by the static type of data.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "TriggerBackgroundStill", CallingConvention = CallingConvention.Cdecl)]
		static private extern void triggerbackgroundstill(byte[] data,
		                                                  int width,
		                                                  int height,
		                                                  int bpp,
		                                                  ref backgroundProps props,
		                                                  ref transitionParams tParams,
		                                                  ref ssFXEffectListType fxList);

        [DllImport("ssAPI.dll", EntryPoint = "TriggerBackgroundStill", CallingConvention = CallingConvention.Cdecl)]
        static private extern void triggerbackgroundstill(IntPtr data,
                                                          int width,
                                                          int height,
                                                          int bpp,
                                                          ref backgroundProps props,
                                                          ref transitionParams tParams,
                                                          ref ssFXEffectListType fxList);
        
        [DllImport("ssAPI.dll", EntryPoint = "TriggerBackgroundStill", CallingConvention = CallingConvention.Cdecl)]
		static private extern void triggerbackgroundstillarray(byte[] data,
                                                                int width,
                                                                int height,
                                                                int bpp,
                                                                ref backgroundProps props,
                                                                ref transitionParams tParams,
                                                                ref ssFXEffectListType fxList);

        //Cue Inspector
        [DllImport("ssAPI.dll", EntryPoint = "TriggerCIVideo", CallingConvention = CallingConvention.Cdecl)]
        static private extern void triggercivideo([MarshalAs(UnmanagedType.LPWStr)] string filename,
                                                  int width,
                                                  int height,
                                                  ref backgroundProps props,
                                                  ref ssFXEffectListType fxList,
                                                  float defaultAudioVolume,
                                                  float masterVolumeLevel);

        /// <summary>
        /// Unlike the background still, the CI still takes no transitionParams, and its pixel data
        /// is declared only as an IntPtr.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "TriggerCIStill", CallingConvention = CallingConvention.Cdecl)]
        static private extern void triggercistill(IntPtr data,
                                                  int width,
                                                  int height,
                                                  int bpp,
                                                  ref backgroundProps props,
                                                  ref ssFXEffectListType fxList);


		//Slide
		[DllImport("ssAPI.dll", EntryPoint = "CreateSlide", CallingConvention = CallingConvention.Cdecl)]
		static private extern IntPtr createslide(IntPtr obj,
		                                         int layer,
		                                         int[] screens,
		                                         int width,
		                                         int height,
		                                         int scaleMode);

		/// <summary>
		/// triggerslideelement carries both the direction, as the int inOut, and a delay as a
		/// double. The separate In and Out exports below take neither.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "TriggerSlideElement", CallingConvention = CallingConvention.Cdecl)]
		static private extern void triggerslideelement(IntPtr slide, IntPtr element, int layer, int inOut, double delay);

		[DllImport("ssAPI.dll", EntryPoint = "TriggerSlideElementIn", CallingConvention = CallingConvention.Cdecl)]
		static private extern void triggerslideelementin(IntPtr slide, IntPtr element, int layer);

		[DllImport("ssAPI.dll", EntryPoint = "TriggerSlideElementOut", CallingConvention = CallingConvention.Cdecl)]
		static private extern void triggerslideelementout(IntPtr slide, IntPtr element, int layer);

		[DllImport("ssAPI.dll", EntryPoint = "RemoveSlide", CallingConvention = CallingConvention.Cdecl)]
		static private extern void removeslide(IntPtr obj, int layer);

		[DllImport("ssAPI.dll", EntryPoint = "SetSlideTransition", CallingConvention = CallingConvention.Cdecl)]
		static private extern void setslidetransition(ref transitionParams transition);

		/// <summary>
		/// lockbuffer receives the width and height along with the texture pointer. The size of the
		/// memory behind the returned IntPtr is set on the native side, so nothing managed bounds
		/// writes through it.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "LockBuffer", CallingConvention = CallingConvention.Cdecl)]
		static private extern IntPtr lockbuffer(IntPtr slideTexture, int width, int height);

		[DllImport("ssAPI.dll", EntryPoint = "UnlockBuffer", CallingConvention = CallingConvention.Cdecl)]
		static private extern void unlockbuffer(IntPtr slideTexture);

		/// <summary>
		/// The pixel data goes as a byte[] that is pinned only for the duration of the call. After
		/// the call returns the array can move or be collected, so the native side cannot keep the
		/// pointer it was given.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "CreateSlideTexture", CallingConvention = CallingConvention.Cdecl)]
		static private extern IntPtr createslidetexture(IntPtr id,
		                                                int layer,
		                                                byte[] data,
		                                                int x,
		                                                int y,
		                                                int width,
		                                                int height,
		                                                float rotation,
		                                                ref transitionParams transIn,
		                                                ref transitionParams transOut,
		                                                int scaleMode,
		                                                int position,
		                                                int flipMode,
		                                                float alpha);

		/// <summary>
		/// addslidevideo has a long positional list in which adjacent floats (offsetX, offsetY,
		/// scaleX, scaleY, radius, playRate, volume) share a type. A swapped pair compiles without
		/// complaint, so the wrapper's call must follow this declaration's order exactly.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "AddSlideVideo", CallingConvention = CallingConvention.Cdecl)]
		static private extern void addslidevideo(IntPtr id,
		                                         int layer,
		                                         [MarshalAs(UnmanagedType.LPWStr)] string filename,
		                                         int x,
		                                         int y,
		                                         int width,
		                                         int height,
		                                         float rotation,
		                                         ref transitionParams transIn,
		                                         ref transitionParams transOut,
		                                         int scaleMode,
		                                         int position,
		                                         int flipMode,
		                                         float alpha,
		                                         float offsetX,
		                                         float offsetY,
		                                         float scaleX,
		                                         float scaleY,
		                                         double inPoint,
		                                         double outPoint,
		                                         float radius,
		                                         int loop,
		                                         float playRate,
		                                         float volume,
		                                         int fieldMode);

		/// <summary>
		/// source and audioSource are marshaled as UTF-16 strings through LPWStr. A null string
		/// reaches the native side as a null pointer and not as an empty string.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "AddSlideLiveVideo", CallingConvention = CallingConvention.Cdecl)]
		static private extern void addslidelivevideo(IntPtr id,
		                                             int layer,
		                                             [MarshalAs(UnmanagedType.LPWStr)] string source,
		                                             [MarshalAs(UnmanagedType.LPWStr)] string audioSource,
		                                             int modeIndex,
		                                             int x,
		                                             int y,
		                                             int width,
		                                             int height,
		                                             float rotation,
		                                             ref transitionParams transIn,
		                                             ref transitionParams transOut,
		                                             int scaleMode,
		                                             int position,
		                                             int flipMode,
		                                             float alpha);

		/// <summary>
		/// The color array is passed as a bare pointer with no length. The TriggerSlide wrapper
		/// reads indices 0 through 3 while building its description, so callers must supply at
		/// least four floats.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "TriggerSlide", CallingConvention = CallingConvention.Cdecl)]
		static private extern void triggerslide(int layer,
		                                        float[] color,
		                                        ref transitionParams tParams);

		[DllImport("ssAPI.dll", EntryPoint = "TriggerSlideGroupStart", CallingConvention = CallingConvention.Cdecl)]
		static private extern void triggerslidegroupstart(int layer);

		[DllImport("ssAPI.dll", EntryPoint = "TriggerSlideGroupEnd", CallingConvention = CallingConvention.Cdecl)]
		static private extern void triggerslidegroupend(int layer);

		//Outputs
		[DllImport("ssAPI.dll", EntryPoint = "SetOutputsBegin", CallingConvention = CallingConvention.Cdecl)]
		static private extern void setoutputsbegin(int count);

		/// <summary>
		/// setoutput takes its output struct by reference together with plain int values for mode,
		/// position, size and keyFill. None of these is checked against the count given to
		/// setoutputsbegin.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "SetOutput", CallingConvention = CallingConvention.Cdecl)]
		static private extern void setoutput(int index, ref ssBaseOutput output, int mode, int x, int y, int width, int height, int keyFill);

		[DllImport("ssAPI.dll", EntryPoint = "SetOutputsEnd", CallingConvention = CallingConvention.Cdecl)]
		static private extern void setoutputsend();

		/// <summary>
		/// audioDeviceName is marshaled even when audioEnable is 0, because every argument crosses
		/// the boundary on every call.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "TriggerLiveVideo", CallingConvention = CallingConvention.Cdecl)]
		static private extern void triggerlivevideo([MarshalAs(UnmanagedType.LPWStr)] string deviceName,
		                                            [MarshalAs(UnmanagedType.LPWStr)] string audioDeviceName,
		                                            int modeIndex,
		                                            int audioEnable,
		                                            int scaleMode);

		[DllImport("ssAPI.dll", EntryPoint = "SetTransition", CallingConvention = CallingConvention.Cdecl)]
		static private extern void settransition(int layer, ref transitionParams transition);

		//Transition Stage
		[DllImport("ssAPI.dll", EntryPoint = "CreateTS", CallingConvention = CallingConvention.Cdecl)]
		static private extern void createts(int width, int height, IntPtr[] buffers);

		[DllImport("ssAPI.dll", EntryPoint = "UpdateTS", CallingConvention = CallingConvention.Cdecl)]
		static private extern void updatets(int index);

		[DllImport("ssAPI.dll", EntryPoint = "ShowHideTS", CallingConvention = CallingConvention.Cdecl)]
		static private extern void showhidets(int value);

		//Cleanup
		[DllImport("ssAPI.dll", EntryPoint = "Cleanup", CallingConvention = CallingConvention.Cdecl)]
		static private extern void cleanup();

		/// <summary>
		/// The Clear exports take no arguments except clearlayer, which takes a layer number. Each
		/// one is reached through a wrapper that adds its own fixed description text.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "ClearBackground", CallingConvention = CallingConvention.Cdecl)]
		static private extern void clearbackground();

		[DllImport("ssAPI.dll", EntryPoint = "ClearAll", CallingConvention = CallingConvention.Cdecl)]
		static private extern void clearall();

		[DllImport("ssAPI.dll", EntryPoint = "ClearSlide", CallingConvention = CallingConvention.Cdecl)]
		static private extern void clearslide();

		[DllImport("ssAPI.dll", EntryPoint = "ClearSlideDeferred", CallingConvention = CallingConvention.Cdecl)]
		static private extern void clearSlideDeferred();

		[DllImport("ssAPI.dll", EntryPoint = "ClearProps", CallingConvention = CallingConvention.Cdecl)]
		static private extern void clearprops();

		[DllImport("ssAPI.dll", EntryPoint = "ClearLogo", CallingConvention = CallingConvention.Cdecl)]
		static private extern void clearlogo();

		[DllImport("ssAPI.dll", EntryPoint = "ClearMasks", CallingConvention = CallingConvention.Cdecl)]
		static private extern void clearmasks();

		[DllImport("ssAPI.dll", EntryPoint = "ClearLiveVideo", CallingConvention = CallingConvention.Cdecl)]
		static private extern void clearlivevideo();

		[DllImport("ssAPI.dll", EntryPoint = "ClearLayer", CallingConvention = CallingConvention.Cdecl)]
		static private extern void clearlayer(int layer);

		[DllImport("ssAPI.dll", EntryPoint = "ClearAudio", CallingConvention = CallingConvention.Cdecl)]
		static private extern void clearaudio();

		[DllImport("ssAPI.dll", EntryPoint = "ClearCI", CallingConvention = CallingConvention.Cdecl)]
		static private extern void clearci();

		/// <summary>
		/// addview receives a raw IntPtr view. This class neither creates nor frees it, so its
		/// lifetime belongs to the caller.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "AddView", CallingConvention = CallingConvention.Cdecl)]
		static private extern void addview(IntPtr view);


		/// <summary>
		/// getinputdevice returns void, so the device name, mode index and type only go in. Nothing
		/// comes back through this declaration.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "GetInputDevice", CallingConvention = CallingConvention.Cdecl)]
		static private extern void getinputdevice([MarshalAs(UnmanagedType.LPWStr)]string deviceName, int modeIndex, int type);

		//Background control
		[DllImport("ssAPI.dll", EntryPoint = "PlayBackground", CallingConvention = CallingConvention.Cdecl)]
		static private extern void playbackground(int index = 0);

		/// <summary>
		/// The background-control externs declare index = 0 as optional. An optional value on an
		/// extern only changes how C# call sites compile, and the wrappers repeat the same default
		/// so that calls such as PauseBackground() target index 0.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "PauseBackground", CallingConvention = CallingConvention.Cdecl)]
		static private extern void pausebackground(int index = 0);

		[DllImport("ssAPI.dll", EntryPoint = "GetBackgroundDuration", CallingConvention = CallingConvention.Cdecl)]
		static private extern double getbackgroundduration(int index = 0);

		[DllImport("ssAPI.dll", EntryPoint = "GetBackgroundPos", CallingConvention = CallingConvention.Cdecl)]
		static private extern double getbackgroundpos(int index = 0);

		/// <summary>
		/// setbackgroundpos is the only background-control export here whose index has no default.
		/// C# allows optional parameters only after required ones, and the required pos follows
		/// index.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "SetBackgroundPos", CallingConvention = CallingConvention.Cdecl)]
		static private extern void setbackgroundpos(int index, double pos);

		[DllImport("ssAPI.dll", EntryPoint = "FwdBackground", CallingConvention = CallingConvention.Cdecl)]
		static private extern void fwdbackground(int index = 0);

		[DllImport("ssAPI.dll", EntryPoint = "StepForwardBackground", CallingConvention = CallingConvention.Cdecl)]
		static private extern void stepforwardbackground(int index = 0);

		[DllImport("ssAPI.dll", EntryPoint = "StepBackwardBackground", CallingConvention = CallingConvention.Cdecl)]
		static private extern void stepbackwardbackground(int index = 0);

		[DllImport("ssAPI.dll", EntryPoint = "RewindBackground", CallingConvention = CallingConvention.Cdecl)]
		static private extern void rewindbackground(int index = 0);

		[DllImport("ssAPI.dll", EntryPoint = "GotoEndBackground", CallingConvention = CallingConvention.Cdecl)]
		static private extern void gotoendbackground(int index = 0);

		[DllImport("ssAPI.dll", EntryPoint = "GotoStartBackground", CallingConvention = CallingConvention.Cdecl)]
		static private extern void gotostartbackground(int index = 0);

        /// <summary>
        /// The CI counterparts of the background controls take no index argument. Each one is a
        /// separate export with its own CI-suffixed EntryPoint.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "PlayBackgroundCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void playbackgroundci();

        [DllImport("ssAPI.dll", EntryPoint = "PauseBackgroundCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void pausebackgroundci();

        [DllImport("ssAPI.dll", EntryPoint = "GetBackgroundDurationCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern double getbackgrounddurationci();

        [DllImport("ssAPI.dll", EntryPoint = "GetBackgroundPosCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern double getbackgroundposci();

        [DllImport("ssAPI.dll", EntryPoint = "SetBackgroundPosCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void setbackgroundposci(double pos);

        [DllImport("ssAPI.dll", EntryPoint = "FwdBackgroundCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void fwdbackgroundci();

        [DllImport("ssAPI.dll", EntryPoint = "StepForwardBackgroundCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void stepforwardbackgroundci();

        [DllImport("ssAPI.dll", EntryPoint = "StepBackwardBackgroundCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void stepbackwardbackgroundci();

        [DllImport("ssAPI.dll", EntryPoint = "RewindBackgroundCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void rewindbackgroundci();

        [DllImport("ssAPI.dll", EntryPoint = "GotoEndBackgroundCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void gotoendbackgroundci();

        [DllImport("ssAPI.dll", EntryPoint = "GotoStartBackgroundCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void gotostartbackgroundci();

        [DllImport("ssAPI.dll", EntryPoint = "SetPlayRateCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void setplayrateci(float rate);

        //changes the flip mode of the cue inspector video
        [DllImport("ssAPI.dll", EntryPoint = "ChangeFlipModeCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void  changeFlipModeCI(int flipMode);

        //changes the placement of the cue inspector video
        [DllImport("ssAPI.dll", EntryPoint = "ChangePlacementCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void  changePlacementCI(int placement);

        //changes the scaleMode of the cue inspector video
        [DllImport("ssAPI.dll", EntryPoint = "ChangeScaleModeCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void  changeScaleModeCI(int scaleMode);


        [DllImport("ssAPI.dll", EntryPoint = "LoadFX", CallingConvention = CallingConvention.Cdecl)]
		static private extern void	loadfx();

		/// <summary>
		/// getfxptr, setfxvarfloatvalue and setfxvarintvalue marshal their strings with LPStr, a
		/// single-byte ANSI conversion, while the rest of this class uses UTF-16 LPWStr. Characters
		/// that the system code page cannot represent are altered during that conversion.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "GetFXPtr", CallingConvention = CallingConvention.Cdecl)]
		static private extern IntPtr getfxptr([MarshalAs(UnmanagedType.LPStr)]string uuid);

		[DllImport("ssAPI.dll", EntryPoint = "FreeFXPtr", CallingConvention = CallingConvention.Cdecl)]
		static private extern void	freefxptr(IntPtr fxPtr);

		/// <summary>
		/// The value arrays carry no length across the call. How many elements the native side
		/// reads is fixed on that side, so callers must supply at least that many.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "SetFXVarFloatValue", CallingConvention = CallingConvention.Cdecl)]
		static private extern void	setfxvarfloatvalue(IntPtr fx, [MarshalAs(UnmanagedType.LPStr)]string varname, float[] value);

		[DllImport("ssAPI.dll", EntryPoint = "SetFXVarIntValue", CallingConvention = CallingConvention.Cdecl)]
		static private extern void	setfxvarintvalue(IntPtr fx, [MarshalAs(UnmanagedType.LPStr)]string varname, int[] value);

		[DllImport("ssAPI.dll", EntryPoint = "TickerLooped", CallingConvention = CallingConvention.Cdecl)]
		static private extern void tickerlooped(IntPtr obj);

		[DllImport("ssAPI.dll", EntryPoint = "RecorderHasH264HardwareEncoder", CallingConvention = CallingConvention.Cdecl)]
		static private extern int recorderhash264hardwareencoder();

		[DllImport("ssAPI.dll", EntryPoint = "CreateRecorder", CallingConvention = CallingConvention.Cdecl)]
		static private extern int createrecorder([MarshalAs(UnmanagedType.LPWStr)] string filename,
												int codecType,
												int width,
												int height,
												double fps);

		[DllImport("ssAPI.dll", EntryPoint = "StartRecording", CallingConvention = CallingConvention.Cdecl)]
		static private extern void startrecording();

		[DllImport("ssAPI.dll", EntryPoint = "StopRecording", CallingConvention = CallingConvention.Cdecl)]
		static private extern void	stoprecording();

		/// <summary>
		/// The two ARGB2ABGR declarations bind one export with different source types: an IntPtr to
		/// existing pixel memory, or a managed byte[]. In both, dst is a byte[] that the interop
		/// layer pins, so native writes land directly in the caller's array.
		/// </summary>
		[DllImport("ssAPI.dll", EntryPoint = "ARGB2ABGR", CallingConvention = CallingConvention.Cdecl)]
		static private extern void argb2abgr(IntPtr src, int width, int height, int stride, byte[] dst);

        [DllImport("ssAPI.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ARGB2ABGR")]
        static private extern void argb2abgrWithArray(byte[] src, int width, int height, int stride, byte[] dst);

        [DllImport("ssAPI.dll", EntryPoint = "GetNumFX", CallingConvention = CallingConvention.Cdecl)]
        static private extern int getNumFX();                               // returns the count of FX
        [DllImport("ssAPI.dll", EntryPoint = "GetFXByIndex", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr getFXByIndex(int index);				// Loads the FX values into the returned struct. Returns NULL if the index is greater than the number of fx

        // Creates a wpf preview object and sets up the rendering thread. 
		// hWnd: The handle for the window that holds the wpf preview object.
		[DllImport("ssAPI.dll", EntryPoint = "CreatePreview", CallingConvention = CallingConvention.Cdecl)]
		static private extern int createPreview(IntPtr hWnd); //Returns: -1 error or gl context id

		// Starts rendering preview
		// handle: The gl context id for the window that was returned from the createPreview function
		[DllImport("ssAPI.dll", EntryPoint = "StartPreview", CallingConvention = CallingConvention.Cdecl)]
		static private extern void startPreview(int handle);
		
		// Stops rendering preview
		// handle: The gl context id for the window that was returned from the createPreview function
		[DllImport("ssAPI.dll", EntryPoint = "StopPreview", CallingConvention = CallingConvention.Cdecl)]
		static private extern void stopPreview(int handle);
		
		// Destroys the rendering thread
		// handle: The gl context id for the window that was returned from the createPreview function
		[DllImport("ssAPI.dll", EntryPoint = "DestroyPreview", CallingConvention = CallingConvention.Cdecl)]
		static private extern void destroyPreview(int handle);
		
		// Resizes the window size
		// handle: The gl context id for the window that was returned from the createPreview function
		[DllImport("ssAPI.dll", EntryPoint = "ResizePreview", CallingConvention = CallingConvention.Cdecl)]
		static private extern void resizePreview(int handle);

        // Creates the cueInspector object
        [DllImport("ssAPI.dll", EntryPoint = "CreateCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr createci([MarshalAs(UnmanagedType.LPWStr)]string installPath, int width, int height, IntPtr hWnd);

        // Destroys the cueInspector object
        [DllImport("ssAPI.dll", EntryPoint = "DestroyCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void destroyci(IntPtr cueInspectorObject);

        /// <summary>
        /// The AudioPlayer exports share one object pointer. audioPlayerCreate returns it, every
        /// other AudioPlayer call takes it as playerPtr, and audioPlayerDestroy ends it. This class
        /// keeps no record of which pointers are still live.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "AudioPlayerCreate", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr audioPlayerCreate();

        [DllImport("ssAPI.dll", EntryPoint = "AudioPlayerDestroy", CallingConvention = CallingConvention.Cdecl)]
        static private extern void audioPlayerDestroy(IntPtr playerPtr);

        /// <summary>
        /// audioPlayerOpen returns an int result, and the wrapper hands it back without inspecting
        /// it.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "AudioPlayerOpen", CallingConvention = CallingConvention.Cdecl)]
        static private extern int audioPlayerOpen(IntPtr playerPtr, [MarshalAs(UnmanagedType.LPWStr)]string filename);

        [DllImport("ssAPI.dll", EntryPoint = "AudioPlayerPlay", CallingConvention = CallingConvention.Cdecl)]
        static private extern void audioPlayerPlay(IntPtr playerPtr);

        [DllImport("ssAPI.dll", EntryPoint = "AudioPlayerPause", CallingConvention = CallingConvention.Cdecl)]
        static private extern void audioPlayerPause(IntPtr playerPtr);

        [DllImport("ssAPI.dll", EntryPoint = "AudioPlayerSeek", CallingConvention = CallingConvention.Cdecl)]
        static private extern void audioPlayerSeek(IntPtr playerPtr, double pos);

        [DllImport("ssAPI.dll", EntryPoint = "AudioPlayerGetDuration", CallingConvention = CallingConvention.Cdecl)]
        static private extern double audioPlayerGetDuration(IntPtr playerPtr);

        [DllImport("ssAPI.dll", EntryPoint = "AudioPlayerGetCurPos", CallingConvention = CallingConvention.Cdecl)]
        static private extern double audioPlayerGetCurPos(IntPtr playerPtr);

        [DllImport("ssAPI.dll", EntryPoint = "AudioPlayerSetVolume", CallingConvention = CallingConvention.Cdecl)]
        static private extern void audioPlayerSetVolume(IntPtr playerPtr, double level);

        [DllImport("ssAPI.dll", EntryPoint = "AudioPlayerAvgPower", CallingConvention = CallingConvention.Cdecl)]
        static private extern double audioPlayerAvgPower(IntPtr playerPtr, int channel);

        [DllImport("ssAPI.dll", EntryPoint = "AudioPlayerPeakPower", CallingConvention = CallingConvention.Cdecl)]
        static private extern double audioPlayerPeakPower(IntPtr playerPtr, int channel);

        [DllImport("ssAPI.dll", EntryPoint = "AudioPlayerSetPlaybackBehavior", CallingConvention = CallingConvention.Cdecl)]
        static private extern void audioPlayerSetPlaybackBehavior(IntPtr playerPtr, int behavior);

        [DllImport("ssAPI.dll", EntryPoint = "AudioPlayerSetPlayRate", CallingConvention = CallingConvention.Cdecl)]
        static private extern void audioPlayerSetPlayRate(IntPtr playerPtr, float rate);

        [DllImport("ssAPI.dll", EntryPoint = "AddFXCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void addFXCI(IntPtr fx);

        [DllImport("ssAPI.dll", EntryPoint = "RemoveFXCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void removeFXCI(IntPtr fx);
        
        [DllImport("ssAPI.dll", EntryPoint = "UpdateFXCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern void updateFXCI(IntPtr fx);
        
        /// <summary>
        /// width and height are ref ints passed as addresses, so values the native side writes into
        /// them reach the caller's variables after the wrapper returns.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "GetSnapshotCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr getSnapshotCI(ref int width, ref int height);
        
        /// <summary>
        /// updateMSObjStart repeats createmsobj's parameter list in the same order and returns an
        /// IntPtr. updateMSObjFinish then takes only the id and layer.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "UpdateMSObjStart", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr updateMSObjStart(IntPtr id,
                                                        int numSegs,
                                                        int loop,
                                                        float rate,
                                                        int x,
                                                        int y,
                                                        int boxWidth,
                                                        int boxHeight,
                                                        int height,
                                                        int[] width,
                                                        int layer,
                                                        int shadowOffset);
        
        [DllImport("ssAPI.dll", EntryPoint = "UpdateMSObjFinish", CallingConvention = CallingConvention.Cdecl)]
        static private extern void updateMSObjFinish(IntPtr id, int layer);

        /// <summary>
        /// The count exports go with the index getters: getNumOutputs with getOutput,
        /// getNumVideoInputs with getVideoInput, and getNumAudioInputs with getAudioInput. The
        /// wrappers pass any index through without comparing it with a count.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "GetNumOutputs", CallingConvention = CallingConvention.Cdecl)]
        static private extern int getNumOutputs();
        
        [DllImport("ssAPI.dll", EntryPoint = "GetNumVideoInputs", CallingConvention = CallingConvention.Cdecl)]
        static private extern int getNumVideoInputs();
		
        [DllImport("ssAPI.dll", EntryPoint = "GetNumAudioInputs", CallingConvention = CallingConvention.Cdecl)]
        static private extern int getNumAudioInputs();
        
        [DllImport("ssAPI.dll", EntryPoint = "GetOutput", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr getOutput(int index);
		
        [DllImport("ssAPI.dll", EntryPoint = "GetVideoInput", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr getVideoInput(int index);
        
        [DllImport("ssAPI.dll", EntryPoint = "GetAudioInput", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr getAudioInput(int index);

        /// <summary>
        /// deviceGetName returns a raw pointer, not a string, so no decoding and no release of
        /// memory happens here. The declaration says nothing about who owns that memory.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "DeviceGetName", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr deviceGetName(IntPtr device);

        [DllImport("ssAPI.dll", EntryPoint = "DeviceGetNumModes", CallingConvention = CallingConvention.Cdecl)]
        static private extern int deviceGetNumModes(IntPtr device);

        [DllImport("ssAPI.dll", EntryPoint = "DeviceGetMode", CallingConvention = CallingConvention.Cdecl)]
        static private extern IntPtr deviceGetMode(IntPtr device, int index);

        [DllImport("ssAPI.dll", EntryPoint = "EnableWatermark", CallingConvention = CallingConvention.Cdecl)]
        static private extern void enableWatermark(int enable);

        [DllImport("ssAPI.dll", EntryPoint = "EnableCloseButton", CallingConvention = CallingConvention.Cdecl)]
        static private extern void enableCloseButton(int enable, float x, float y, float width, float height);

        /// <summary>
        /// setWatermarkText and setWatermarkImage both take byte buffers with a width and height.
        /// Each byte[] is pinned only while the call runs.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "SetWatermarkText", CallingConvention = CallingConvention.Cdecl)]
        static private extern void setWatermarkText(byte[] buffer, int width, int height);

        [DllImport("ssAPI.dll", EntryPoint = "SetWatermarkImage", CallingConvention = CallingConvention.Cdecl)]
        static private extern void setWatermarkImage(byte[] buffer, int width, int height);

        /// <summary>
        /// ssMediaData is declared out, so the marshaler fills the caller's variable from native
        /// memory after the call. mediaFileOpen also takes the FX list by reference.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "MediaFileAudio", CallingConvention = CallingConvention.Cdecl)]
        static private extern int mediaFileAudio([MarshalAs(UnmanagedType.LPWStr)] string filename, out ssMediaData metaData);

        [DllImport("ssAPI.dll", EntryPoint = "MediaFileOpen", CallingConvention = CallingConvention.Cdecl)]
        static private extern int mediaFileOpen([MarshalAs(UnmanagedType.LPWStr)] string filename, out ssMediaData metaData, ref ssFXEffectListType fxList);

        /// <summary>
        /// mediaFileImage and mediaFileSnapshot take a caller-supplied IntPtr buffer together with
        /// a width and height. Managed code does not allocate or size that buffer, and the int
        /// result is returned unchecked.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "MediaFileImage", CallingConvention = CallingConvention.Cdecl)]
        static private extern int mediaFileImage(IntPtr buffer, int width, int height, ref ssFXEffectListType fxList);

        [DllImport("ssAPI.dll", EntryPoint = "MediaFileSnapshot", CallingConvention = CallingConvention.Cdecl)]
        static private extern int mediaFileSnapshot(double position, IntPtr buffer, int width, int height);

        /// <summary>
        /// None of the MediaFile exports takes a file handle, and mediaFileClose takes no argument
        /// at all. Any pairing of an open with its close is therefore kept by the caller alone.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "MediaFileClose", CallingConvention = CallingConvention.Cdecl)]
        static private extern void mediaFileClose();

        [DllImport("ssAPI.dll", EntryPoint = "GetFieldModeCI", CallingConvention = CallingConvention.Cdecl)]
        static private extern int getFieldModeCI();

        [DllImport("ssAPI.dll", EntryPoint = "IsOutputVisible", CallingConvention = CallingConvention.Cdecl)]
        static private extern int isOutputVisible();

        [DllImport("ssAPI.dll", EntryPoint = "SetAudioLevel", CallingConvention = CallingConvention.Cdecl)]
        static private extern void setAudioLevel(float level);

        [DllImport("ssAPI.dll", EntryPoint = "StartERStream", CallingConvention = CallingConvention.Cdecl)]
        static private extern void startERStream();

        [DllImport("ssAPI.dll", EntryPoint = "StopERStream", CallingConvention = CallingConvention.Cdecl)]
        static private extern void stopERStream();

        /// <summary>
        /// data and length are out parameters written by the native call. The memory behind data
        /// stays native and is neither copied nor freed by managed code.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "GetERFrame", CallingConvention = CallingConvention.Cdecl)]
        static private extern int getERFrame(out IntPtr data, out int length, int timeOut);

        [DllImport("ssAPI.dll", EntryPoint = "SetAudioDelay", CallingConvention = CallingConvention.Cdecl)]
        static private extern void setAudioDelay(double delayMS);

        /// <summary>
        /// setScreenColor and setSlideColor take the color as a bare float pointer. The wrappers'
        /// descriptions join every element of the array, but the native side reads only as many
        /// elements as it expects.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "SetScreenColor", CallingConvention = CallingConvention.Cdecl)]
        static private extern void setScreenColor(float[] color);

        [DllImport("ssAPI.dll", EntryPoint = "SetSlideColor", CallingConvention = CallingConvention.Cdecl)]
        static private extern void setSlideColor(float[] color);

        /// <summary>
        /// setKeyBlendValue takes an int, while create and update take deviceKeyBlend as a float.
        /// No conversion between the two forms happens in this class.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "SetKeyBlendValue", CallingConvention = CallingConvention.Cdecl)]
        static private extern void setKeyBlendValue(int value);

        [DllImport("ssAPI.dll", EntryPoint = "UpdateSlideTexturePos", CallingConvention = CallingConvention.Cdecl)]
        static private extern void updateSlideTexturePos(IntPtr texture, int x, int y);

        //Called when output is closed by closing the output window
        //After this callback is called, the app should call SSDestroyRenderer to cleanup the renderer and screen output
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void SSOutputClosedByButtonCallback();
        /// <summary>
        /// A delegate passed to any of the callback registration exports is marshaled as a function
        /// pointer, which stays valid only while the delegate object is reachable. No wrapper
        /// stores the delegate, so the caller must hold a reference, for example in a static field,
        /// for as long as native code may call it. Otherwise the garbage collector can reclaim the
        /// delegate. The delegate's StdCall convention describes how native code calls back,
        /// independently of the Cdecl convention used to call the registration export.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "SetOutputClosedByButtonCallback", CallingConvention = CallingConvention.Cdecl)]
        static private extern void setOutputClosedByButtonCallback(SSOutputClosedByButtonCallback callback);

        [DllImport("ssAPI.dll", EntryPoint = "GetNvidiaDriverOptionStates", CallingConvention = CallingConvention.Cdecl)]
        static private extern int getNvidiaDriverOptionStates();

        [DllImport("ssAPI.dll", EntryPoint = "SetNvidiaDriverOptionStates", CallingConvention = CallingConvention.Cdecl)]
        static private extern void setNvidiaDriverOptionStates();

        /// <summary>
        /// applicationName and applicationPath are marshaled as UTF-16 strings, and a null string
        /// becomes a null pointer.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "InstallNvidiaDriverApplicationOptionStates", CallingConvention = CallingConvention.Cdecl)]
        static private extern void installNvidiaDriverApplicationOptionStates([MarshalAs(UnmanagedType.LPWStr)]string applicationName,
            [MarshalAs(UnmanagedType.LPWStr)]string applicationPath);

        [DllImport("ssAPI.dll", EntryPoint = "RefreshAttachedDisplays", CallingConvention = CallingConvention.Cdecl)]
        static private extern void refreshAttachedDisplays();

        //Log Messages Callback
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void SSLogMessageCallback([MarshalAs(UnmanagedType.LPWStr)]string message);
        /// <summary>
        /// For each callback, the interop layer copies the native UTF-16 message into a new managed
        /// string, so a handler can keep that string after it returns.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "SetLogMessageCallback", CallingConvention = CallingConvention.Cdecl)]
        static private extern void setLogMessageCallback(SSLogMessageCallback callback);

        // Called when an AudioPlayer completes, either from EOF or stop
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void SSAudioFinishedCallback(IntPtr audioPlayer);
        /// <summary>
        /// The audio-finished callback receives an IntPtr named audioPlayer. This class keeps no
        /// map from that pointer to any managed object, so relating it to a player is up to the
        /// handler.
        /// </summary>
        [DllImport("ssAPI.dll", EntryPoint = "SetAudioFinishedCallback", CallingConvention = CallingConvention.Cdecl)]
        static private extern void setAudioFinishedCallback(SSAudioFinishedCallback callback);
		#endregion

        //=========================================================================
        //=========================================================================
        //=========================================================================
        //=========================================================================
        //=========================================================================
        //=========================================================================
        #region SSFunctions

		public static int CreateRenderer(IntPtr instance, string mainAudioDevice, string cueInspectorAudioDevice, int numChannels, double delayMS)
		{
			// The SSTimingInfo created by the using statement is disposed when the block exits,
			// whether by the return or by the rethrow below, so its scope covers both the native
			// call and the error logging. instance is formatted with ToString("X"), so a handle
			// with value 6699 appears as 0x1A2B.
			using (new SSTimingInfo(string.Format("CreateRenderer(instance = 0x{0}, mainAudioDevice={1}, ciAudioDevioce={2}, numChannels={3}, delayMS={4})",
							                          instance.ToString("X"),
							                          mainAudioDevice,
				                                      cueInspectorAudioDevice,
				                                      numChannels,
				                                      delayMS)))
			{
				try
				{
					// The int from the native call is returned unchanged. The wrapper does not
					// treat any value as success or failure.
					return createrenderer(instance, mainAudioDevice, cueInspectorAudioDevice, numChannels, delayMS);
				}
				catch (Exception e)
				{
					// MethodBase.GetCurrentMethod().Name resolves to the wrapper's own name, here
					// CreateRenderer, so each Error entry names the public method that failed. It
					// is evaluated only on the failure path.
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					// A bare throw rethrows the same exception object with its original stack
					// trace. Callers still see the interop exception type, such as
					// DllNotFoundException when ssAPI.dll cannot be loaded or
					// EntryPointNotFoundException when an export is absent.
					throw;
				}
			}
		}

		/// <summary>
		/// onTop goes into the description verbatim, for example "OutputOnTop(onTop = 1)", and then
		/// to the native call unchanged.
		/// </summary>
		public static void OutputOnTop(int onTop)
		{
			using (new SSTimingInfo(string.Format("OutputOnTop(onTop = {0})", onTop)))
			{
				try
				{
					outputOnTop(onTop);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		public static void ShowOutput(int on)
		{
			using (new SSTimingInfo(string.Format("ShowOutput(on = {0})", on)))
			{
				try
				{
					showoutput(on);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		/// <summary>
		/// Create is the only wrapper that takes installPath alongside the display configuration,
		/// and the only one that writes Info log lines around its native call.
		/// </summary>
		public static int Create(string installPath,
		                         int screenIndex,
		                         int numHeads,
		                         int width,
		                         int height,
		                         float[] color,
		                         int scaleToFit,
		                         int pos,
		                         ssMultiHeadProps headProps,
		                         ssEdgeBlendProps blendProps,
		                         int cpEnable,
		                         int[] corners,
		                         string deviceName,
		                         int deviceModeIndex,
		                         int deviceKeyMode,
		                         float deviceKeyBlend,
		                         int sdiAudio)
		{
			// This Info line is written before the timing scope starts, so it appears even if
			// building the description below throws.
			RVLogManager.Logger.Info("Creating output");
			// The format indices follow the label order, not the argument order: screenIndex is
			// the fifth argument and appears as {4}. For installPath X, screenIndex 1, numHeads 2,
			// width 1920, height 1080 and color {0, 0, 0, 1}, the text reads "Create(installPath =
			// 'X', screenIndex = 1, numHeads = 2, width = 1920, height = 1080, color = 0 0 0 1
			// ...)". string.Join runs before the try, so a null color throws ArgumentNullException
			// that the catch below never sees.
			using (new SSTimingInfo(string.Format("Create(installPath = '{0}', screenIndex = {4}, numHeads = {1}, width = {2}, height = {3}, color = {5} ...)",
							                          installPath,
							                          numHeads,
							                          width,
							                          height,
							                          screenIndex,
				                                      string.Join(" ", color))))
			{
				try
				{
					// color and corners travel as bare pointers without lengths, and headProps and
					// blendProps are passed by ref from this method's own parameters.
					int retVal = create(installPath, screenIndex, numHeads, width, height, color, scaleToFit, pos, ref headProps, ref blendProps, cpEnable, corners, deviceName, deviceModeIndex, deviceKeyMode, deviceKeyBlend, sdiAudio);
					// This line is reached only when the native call returns normally. On failure
					// the log shows "Creating output" followed directly by the Error entry from
					// the catch.
					RVLogManager.Logger.Info("Done creating output");
					return retVal;
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		/// <summary>
		/// Update mirrors Create without installPath and without the Info lines. Only color is
		/// shown in its description, and it is joined before the try, so a null color escapes as
		/// ArgumentNullException without an Error entry.
		/// </summary>
		public static int Update(int screenIndex,
		                         int numHeads,
		                         int width,
		                         int height,
		                         float[] color,
		                         int scaleToFit,
		                         int pos,
		                         ssMultiHeadProps headProps,
		                         ssEdgeBlendProps blendProps,
		                         int cpEnable,
		                         int[] corners,
		                         string deviceName,
		                         int deviceModeIndex,
		                         int deviceKeyMode,
		                         float deviceKeyBlend,
		                         int sdiAudio
		                        )
		{
			using (new SSTimingInfo(string.Format("Update(..., color = {0}, ...)",
				                                      string.Join(" ", color))))
			{
				try
				{
					return update(screenIndex, numHeads, width, height, color, scaleToFit, pos, ref headProps, ref blendProps, cpEnable, corners, deviceName, deviceModeIndex, deviceKeyMode, deviceKeyBlend, sdiAudio);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		/// <summary>
		/// The description is the fixed text "SetNewOutput()" and leaves out index, so entries for
		/// different outputs look identical.
		/// </summary>
		public static void SetNewOutput(int index, ssBaseOutput output)
		{
			using (new SSTimingInfo("SetNewOutput()"))
			{
				try
				{
					setnewoutput(index, ref output);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		/// <summary>
		/// Whatever pointer the native call returns, including IntPtr.Zero, reaches callers without
		/// a check. It must be tested before it is used with LockMSBuffer or UpdateMSObjStart.
		/// </summary>
		public static IntPtr CreateMSObj(IntPtr id,
		                                int numSegs,
		                                int loop,
		                                float rate,
		                                int x,
		                                int y,
		                                int boxWidth,
		                                int boxHeight,
		                                int height,
		                                int[] width,
		                                int layer,
		                                int shadowOffset)
		{
			using (new SSTimingInfo("CreateMSObj()"))
			{
				try
				{
					return createmsobj(id, numSegs, loop, rate, x, y, boxWidth, boxHeight, height, width, layer, shadowOffset);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		// locks buffer segment. returns IntPtr to the buffer
		public static IntPtr LockMSBuffer(IntPtr obj, int seg)
		{
			// This wrapper and UnlockMSBuffer have no timing scope, so these per-segment calls do
			// no description formatting.
			try
			{
				return lockmsbuffer(obj, seg);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		/// <summary>
		/// Pair each LockMSBuffer with an UnlockMSBuffer for the same obj and seg. Nothing here
		/// records that a segment is locked, so if writing into the segment can throw, the unlock
		/// belongs in the caller's finally block.
		/// </summary>
		public static void UnlockMSBuffer(IntPtr obj, int seg)
		{
			try
			{
				unlockmsbuffer(obj, seg);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		/// <summary>
		/// width and height appear in the description, for example "SetSize(width = 1280, height =
		/// 720)".
		/// </summary>
		public static void SetSize(int width, int height)
		{
			using (new SSTimingInfo(string.Format("SetSize(width = {0}, height = {1})", width, height)))
			{
				try
				{
					setsize(width, height);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		//This function signals the renderer to update the GL screen.
		//	Call it whenever we feel like re-drawing the screen
		public static int Render(int outputIndex) //Returns status of current render state
		{
			// outputIndex is part of each description, so renders of different outputs can be told
			// apart by their text.
			using (new SSTimingInfo(string.Format("Render(outputIndex = {0})", outputIndex)))
			{
				try
				{
					return render(outputIndex);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		/// <summary>
		/// RenderPreview, RenderTS and RenderCI have no timing scope, only the catch that logs and
		/// rethrows.
		/// </summary>
		public static void RenderPreview(int index, int width, int height)
		{
			try
			{
				renderpreview(index, width, height);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		public static void RenderTS(int width, int height)
		{
			try
			{
				renderts(width, height);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		public static void RenderCI(int width, int height)
		{
			try
			{
				renderci(width, height);
			}
			catch(Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		/// <summary>
		/// props is passed by ref from this method's own parameter. Unlike TriggerBackgroundVideo,
		/// this call has no timing scope.
		/// </summary>
		public static void PrerollBackgroundVideo(string filename,
		                                          int width,
		                                          int height,
		                                          backgroundProps props)
		{
			try
			{
				prerollbackgroundvideo(filename, width, height, ref props);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		/// <summary>
		/// inPoint and outPoint are doubles forwarded as given, and fieldMode is an int. The
		/// description shows only filename, width and height, for example
		/// "TriggerBackgroundVideo(filename = 'a.mp4', width = 1920, height = 1080, ...)".
		/// </summary>
		public static void TriggerBackgroundVideo(string filename,
		                                          int width,
		                                          int height,
		                                          backgroundProps props,
		                                          transitionParams tParams,
		                                          ssFXEffectListType fxList,
		                                          float defaultAudioVolume,
		                                          float masterVolumeLevel,
												  double inPoint,
                                                  double outPoint,
                                                  int fieldMode)
		{
			using (new SSTimingInfo(string.Format("TriggerBackgroundVideo(filename = '{0}', width = {1}, height = {2}, ...)",
							                          filename,
					                                  width,
					                                  height,
				                                      defaultAudioVolume,
				                                      masterVolumeLevel)))
			{
				try
				{
					triggerbackgroundvideo(filename, width, height, ref props, ref tParams, ref fxList, defaultAudioVolume, masterVolumeLevel, inPoint, outPoint, fieldMode);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		/// <summary>
		/// This overload takes the pixels as a managed byte[] that is pinned for the call only. The
		/// IntPtr overload below suits data already in native memory. No check relates data.Length
		/// to width, height and bpp.
		/// </summary>
		public static void TriggerBackgroundStill(byte[] data,
		                                          int width,
		                                          int height,
		                                          int bpp,
		                                          backgroundProps props,
		                                          transitionParams tParams,
		                                          ssFXEffectListType fxList)
		{
			using (new SSTimingInfo(string.Format("TriggerBackgroundStill(..., width = {0}, height = {1}, ...)",
					                                      width,
					                                      height)))
			{
				try
				{
					triggerbackgroundstill(data, width, height, bpp, ref props, ref tParams, ref fxList);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}


        /// <summary>
        /// The memory behind data belongs to the caller, who must keep it valid at least until this
        /// call returns.
        /// </summary>
        public static void TriggerBackgroundStill(IntPtr data,
                                                  int width,
                                                  int height,
                                                  int bpp,
                                                  backgroundProps props,
                                                  transitionParams tParams,
                                                  ssFXEffectListType fxList)
        {
            using (new SSTimingInfo(string.Format("TriggerBackgroundStill(..., width = {0}, height = {1}, ...)",
                                                          width,
                                                          height)))
            {
                try
                {
                    triggerbackgroundstill(data, width, height, bpp, ref props, ref tParams, ref fxList);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }
		/// <summary>
		/// This wrapper binds the same export with the same byte[] marshaling as the first
		/// TriggerBackgroundStill overload, and it writes the same description text, so entries
		/// from the two cannot be told apart in that text.
		/// </summary>
		public static void TriggerBackgroundStillArray(byte[] data,
		                                          int width,
		                                          int height,
		                                          int bpp,
		                                          backgroundProps props,
		                                          transitionParams tParams,
		                                          ssFXEffectListType fxList)
		{
			using (new SSTimingInfo(string.Format("TriggerBackgroundStill(..., width = {0}, height = {1}, ...)",
                width,
                height)))
			{
				try
				{
					triggerbackgroundstillarray(data, width, height, bpp, ref props, ref tParams, ref fxList);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}    

        /// <summary>
        /// There is no timing scope here. defaultAudioVolume and masterVolumeLevel are forwarded as
        /// two separate floats and are not combined in managed code.
        /// </summary>
        public static void TriggerCIVideo(string filename,
		                                          int width,
		                                          int height,
		                                          backgroundProps props,
		                                          ssFXEffectListType fxList,
		                                          float defaultAudioVolume,
		                                          float masterVolumeLevel)
        {
            try
            {
                triggercivideo(filename, width, height, ref props, ref fxList, defaultAudioVolume, masterVolumeLevel);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        /// <summary>
        /// CI stills exist only in the IntPtr form, so a managed byte array must be pinned or
        /// copied into native memory by the caller before this call.
        /// </summary>
        public static void TriggerCIStill(IntPtr data,
                                                  int width,
                                                  int height,
                                                  int bpp,
                                                  backgroundProps props,
                                                  ssFXEffectListType fxList)
        {
            try
            {
                triggercistill(data, width, height, bpp, ref props, ref fxList);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }
      
        /// <summary>
        /// screens is an int array passed as a bare pointer, so its length is not sent. obj is
        /// formatted in lowercase hex without a prefix, so 6699 shows as "1a2b".
        /// </summary>
        public static IntPtr CreateSlide(IntPtr obj,
		                                 int layer,
		                                 int[] screens,
		                                 int width,
		                                 int height,
		                                 int scaleMode)
		{
			using (new SSTimingInfo(string.Format("CreateSlide(obj = {0}, layer = {1}, ..., screens = {2}, height = {3}, scaleMode={4})",
							                          obj.ToString("x"), layer,
					                                  width,
					                                  height, scaleMode)))
			{
				try
				{
					return createslide(obj, layer, screens, width, height, scaleMode);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		/// <summary>
		/// TriggerSlideElement carries the direction in inOut and adds a delay. The In and Out
		/// wrappers below fix the direction and take no delay. None of the three has a timing
		/// scope.
		/// </summary>
		public static void TriggerSlideElement(IntPtr slide, IntPtr element, int layer, int inOut, double delay)
		{
			try
			{
				triggerslideelement(slide, element, layer, inOut, delay);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		public static void TriggerSlideElementIn(IntPtr slide, IntPtr element, int layer)
		{
			try
			{
				triggerslideelementin(slide, element, layer);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		public static void TriggerSlideElementOut(IntPtr slide, IntPtr element, int layer)
		{
			try
			{
				triggerslideelementout(slide, element, layer);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		/// <summary>
		/// obj is written in the same lowercase hex as in CreateSlide's description, so the create
		/// and remove entries for one slide can be matched by that text.
		/// </summary>
		public static void RemoveSlide(IntPtr obj, int layer)
		{
			using (new SSTimingInfo(string.Format("RemoveSlide(obj = {0}, layer = {1})",
							                          obj.ToString("x"), layer)))
			{
				try
				{
					removeslide(obj, layer);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		/// <summary>
		/// Unlike TriggerSlide, this wrapper writes no transition field into the description.
		/// string.Format with a constant and no arguments returns the text unchanged.
		/// </summary>
		public static void SetSlideTransition(transitionParams transition)
		{
			using (new SSTimingInfo(string.Format("SetSlideTransition(...)")))
			{
				try
				{
					setslidetransition(ref transition);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		// Locks a slide texture so that it can be updated. A slide will be created if one does not already exist.
		// It returns the buffer that you can then update the content of the slide with. Once it leaves the function, 
		// the data will have be saved to the slide.
		public static IntPtr LockBuffer(IntPtr slideTexture, int width, int height)
		{
			try
			{
				// The buffer pointer is returned without a zero check. Writing through it is valid
				// only until the matching UnlockBuffer call.
				IntPtr buffer = lockbuffer(slideTexture, width, height);
				return buffer;
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		//	Once the new image has been written to the buffer, unlock it and the texture will 
		//		go through the process of being uploaded to the GPU cache.
		public static void UnlockBuffer(IntPtr slideTexture)
		{
			try
			{
				unlockbuffer(slideTexture);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		/// <summary>
		/// transIn and transOut are separate transitionParams, both passed by ref. The returned
		/// IntPtr is the native texture pointer, handed back without a check.
		/// </summary>
		public static IntPtr CreateSlideTexture(IntPtr id,
		                                        int layer,
		                                        byte[] data,
		                                        int x,
		                                        int y,
		                                        int width,
		                                        int height,
		                                        float rotation,
		                                        transitionParams transIn,
		                                        transitionParams transOut,
		                                        int scaleMode,
		                                        int position,
		                                        int flipMode,
		                                        float alpha)
		{
			// data.Length is read while the description is built, before the try, so a null data
			// array throws NullReferenceException here without an Error entry. A 1920 by 1080
			// buffer at four bytes per pixel would show as data[size=8294400], which makes a
			// buffer of the wrong size easy to spot.
			using (new SSTimingInfo(string.Format("CreateSlideTexture(id = {0}, layer = {1}, data[size={2}], x = {3}, y = {4}, width = {5}, height = {6}, rotation = {7} ...)",
				                                      id.ToString("x"),
				                                      layer,
				                                      data.Length,
				                                      x,
				                                      y,
				                                      width,
				                                      height,
				                                      rotation)))
			{
				try
				{
                    return createslidetexture(id, layer, data, x, y, width, height, rotation, ref transIn, ref transOut, scaleMode, position, flipMode, alpha); 
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}

		}

		/// <summary>
		/// Unlike CreateSlideTexture, this wrapper returns nothing, so the added video cannot be
		/// addressed afterwards through a value from this call.
		/// </summary>
		public static void AddSlideVideo(IntPtr id,
		                                 int layer,
		                                 string filename,
		                                 int x,
		                                 int y,
		                                 int width,
		                                 int height,
		                                 float rotation,
		                                 transitionParams transIn,
		                                 transitionParams transOut,
		                                 int scaleMode,
		                                 int position,
		                                 int flipMode,
		                                 float alpha,
		                                 float offsetX,
		                                 float offsetY,
		                                 float scaleX,
		                                 float scaleY,
		                                 double inPoint,
		                                 double outPoint,
		                                 float radius,
		                                 int loop,
		                                 float playRate,
		                                 float volume,
                                         int fieldMode)
		{
            // The description covers layer, filename and the placement values, with indices {0} to
            // {9} over ten arguments in label order. id, position and size, rotation, in and out
            // points, loop, rate and volume are left out.
            using (new SSTimingInfo(string.Format("AddSlideVideo(..., layer = {0}, filename = {1}, ..., scaleMode = {2}, position = {3}, flipMode = {4}, alpha = {5}, offsetX = {6}, offsetY = {7}, scaleX = {8}, scaleY = {9})",
                                                    layer,
                                                    filename,
                                                    scaleMode,
                                                    position,
                                                    flipMode,
                                                    alpha,
                                                    offsetX,
                                                    offsetY,
                                                    scaleX,
                                                    scaleY)))
            {
                try
                {
                    // The arguments follow the extern's order exactly. Several neighbouring floats
                    // share a type, so a reordering here would compile and silently exchange
                    // values.
                    addslidevideo(id, layer, filename, x, y, width, height, rotation, ref transIn, ref transOut,
								 scaleMode,
								 position,
								 flipMode,
								 alpha,
								 offsetX,
								 offsetY,
								 scaleX,
								 scaleY,
								 inPoint,
								 outPoint,
								 radius,
								 loop,
								 playRate,
								 volume,
                                 fieldMode);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
		}

		/// <summary>
		/// There is no timing scope. Both strings go as UTF-16, and a null audioSource reaches the
		/// native side as a null pointer.
		/// </summary>
		public static void AddSlideLiveVideo(IntPtr id,
		                                     int layer,
		                                     string source,
		                                     string audioSource,
		                                     int modeIndex,
		                                     int x,
		                                     int y,
		                                     int width,
		                                     int height,
		                                     float rotation,
		                                     transitionParams transIn,
		                                     transitionParams transOut,
		                                     int scaleMode,
		                                     int position,
		                                     int flipMode,
		                                     float alpha)
		{
			try
			{
				addslidelivevideo(id, layer, source, audioSource, modeIndex, x, y, width, height, rotation, ref transIn, ref transOut,
								 scaleMode,
								 position,
								 flipMode,
								 alpha);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		// Triggers the changes to the Slide to be shown, based on transition parameters. If the 
		//   Slide does not already exist, one will be created with a color of select color and the default size. The same applies for the layer.
        public static void TriggerSlide(int layer, 
                                        float[] color,
                                        transitionParams tParams)
		{
			// color[0] through color[3] are read while the description is built, before the using
			// block is entered. A color array shorter than four elements therefore throws
			// IndexOutOfRangeException, and a null one NullReferenceException, without reaching
			// the catch and its Error entry. For layer 2 and color {0, 0, 0, 1} the text starts
			// "TriggerSlide(layer = 2, color = 0, 0, 0, 1, tParams = type ...".
			using (new SSTimingInfo(string.Format("TriggerSlide(layer = {0}, color = {1}, {2}, {3}, {4}, tParams = type {5}, duration {6}, motion {7} {8} {9})",
							                          layer,
							                          color[0],
							                          color[1],
							                          color[2],
							                          color[3],
							                          tParams.type,
							                          tParams.transitionDuration,
                                                      tParams.motionEnabled,
                                                      tParams.motionDuration,
                                                      tParams.motionSpeed)))
			{
				try
				{
					triggerslide(layer, color, ref tParams);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		public static void TriggerSlideGroupStart(int layer)
		{
			using (new SSTimingInfo(string.Format("TriggerSlideGroupStart(layer = {0})", layer)))
			{
				try
				{
					triggerslidegroupstart(layer);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		/// <summary>
		/// Start and End are forwarded independently. Nothing here checks that an End follows a
		/// Start for the same layer, or that the two calls use matching layer numbers.
		/// </summary>
		public static void TriggerSlideGroupEnd(int layer)
		{
			using (new SSTimingInfo(string.Format("TriggerSlideGroupEnd(layer = {0})", layer)))
			{
				try
				{
					triggerslidegroupend(layer);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		//Outputs
		public static void SetOutputsBegin(int count)
		{
			// SetOutputsBegin, SetOutput and SetOutputsEnd each forward on their own without a
			// timing scope. The count given here is not compared with the indices later passed to
			// SetOutput.
			try
			{
				setoutputsbegin(count);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		public static void SetOutput(int index, ssBaseOutput output, int mode, int x, int y, int width, int height, int keyFill)
		{
			try
			{
				setoutput(index, ref output, mode, x, y, width, height, keyFill);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		public static void SetOutputsEnd()
		{
			try
			{
				setoutputsend();
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		/// <summary>
		/// The audio device name is forwarded even when audioEnable is 0. There is no timing scope.
		/// </summary>
		public static void TriggerLiveVideo(string deviceName, string audioDeviceName, int modeIndex, int audioEnable, int scaleMode)
		{
			try
			{

				triggerlivevideo(deviceName, audioDeviceName, modeIndex, audioEnable, scaleMode);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		/// <summary>
		/// SetTransition is the per-layer counterpart of SetSlideTransition. The struct is passed
		/// by ref from this method's parameter, and there is no timing scope.
		/// </summary>
		public static void SetTransition(int layer, transitionParams transition)
		{
			try
			{
				settransition(layer, ref transition);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		//Transition Stage
		public static void CreateTS(int width, int height, IntPtr[] buffers)
		{
			// buffers is an IntPtr[] passed as a pointer to its first element, and its length is
			// not sent. It must hold as many pointers as the native side reads. Only width and
			// height appear in the description.
			using (new SSTimingInfo(string.Format("CreateTS(width = {0}, height = {1}, ...)", width, height)))
			{
				try
				{
					createts(width, height, buffers);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		public static void UpdateTS(int index)
		{
			try
			{
				updatets(index);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		/// <summary>
		/// value goes into the description and then to the native call unchanged, for example
		/// "ShowHideTS(value = 0)".
		/// </summary>
		public static void ShowHideTS(int value)
		{
			using (new SSTimingInfo(string.Format("ShowHideTS(value = {0})",
							                          value)))
			{
				try
				{
					showhidets(value);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		//Cleanup
		public static void Cleanup()
		{
			// Cleanup has no timing scope, unlike the Clear wrappers that follow.
			try
			{
				cleanup();
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		public static void ClearBackground()
		{
			using (new SSTimingInfo("ClearBackground()"))
			{
				try
				{
					clearbackground();
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		/// <summary>
		/// Each Clear wrapper describes itself with fixed text equal to its own name plus
		/// parentheses, so only ClearLayer's description carries an argument.
		/// </summary>
		public static void ClearAll()
		{
			using (new SSTimingInfo("ClearAll()"))
			{
				try
				{
					clearall();
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		public static void ClearSlide()
		{
			using (new SSTimingInfo("ClearSlide()"))
			{
				try
				{
					clearslide();
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		/// <summary>
		/// Allows the slide to clear its contents after out transitions play. use this if you need 
		/// the old slide contents to be visible while other assets transition out.
		/// 
		/// call SSFunctions.ClearSlide() when other assets are finished transitioning out.
		/// </summary>
		public static void ClearSlideDeferred()
		{
			using (new SSTimingInfo("ClearSlideDeferred()"))
			{
				try
				{
					clearSlideDeferred();
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		public static void ClearProps()
		{
			using (new SSTimingInfo("ClearProps()"))
			{
				try
				{
					clearprops();
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		public static void ClearLogo()
		{
			using (new SSTimingInfo("ClearLogo()"))
			{
				try
				{
					clearlogo();
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		public static void ClearMasks()
		{
			using (new SSTimingInfo("ClearMasks()"))
			{
				try
				{
					clearmasks();
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		public static void ClearLiveVideo()
		{
			using (new SSTimingInfo("ClearLiveVideo()"))
			{
				try
				{
					clearlivevideo();
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		public static void ClearLayer(int layer)
		{
			using (new SSTimingInfo(string.Format("ClearLayer(layer = {0}, ...)", layer)))
			{
				try
				{
					clearlayer(layer);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		public static void ClearAudio()
		{
			using (new SSTimingInfo("ClearAudio()"))
			{
				try
				{
					clearaudio();
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		public static void ClearCI()
		{
			using (new SSTimingInfo("ClearCI()"))
			{
				try
				{
					clearci();
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		/// <summary>
		/// view is forwarded as is, and the class keeps no reference to it.
		/// </summary>
		public static void AddView(IntPtr view)
		{
			try
			{

				addview(view);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		/// <summary>
		/// The wrapper returns void, so no device information comes back through it.
		/// </summary>
		public static void GetInputDevice(string deviceName, int modeIndex, int type)
		{
			try
			{
				getinputdevice(deviceName, modeIndex, type);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		//Background control
		public static void PlayBackground(int index = 0)
		{
			// With the default argument, PlayBackground() forwards index 0 and describes itself as
			// "PlayBackground(index = 0)".
			using (new SSTimingInfo(string.Format("PlayBackground(index = {0})", index)))
			{
				try
				{
					playbackground(index);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		public static void PauseBackground(int index = 0)
		{
			using (new SSTimingInfo(string.Format("PauseBackground(index = {0})", index)))
			{
				try
				{
					pausebackground(index);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		/// <summary>
		/// Duration and position come back as doubles in the native side's units and are returned
		/// untouched. These getters have no timing scope, so repeated calls skip the description
		/// formatting.
		/// </summary>
		public static double GetBackgroundDuration(int index = 0)
		{
			try
			{
				return getbackgroundduration(index);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		public static double GetBackgroundPos(int index = 0)
		{
			try
			{
				return getbackgroundpos(index);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		/// <summary>
		/// pos is not clamped to the range from 0 to GetBackgroundDuration(index). Values outside
		/// it go straight to the native side.
		/// </summary>
		public static void SetBackgroundPos(int index, double pos)
		{
			try
			{
				setbackgroundpos(index, pos);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		public static void FwdBackground(int index = 0)
		{
			try
			{
				fwdbackground(index);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		public static void StepForwardBackground(int index = 0)
		{
			try
			{
				stepforwardbackground(index);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		public static void StepBackwardBackground(int index = 0)
		{
			try
			{
				stepbackwardbackground(index);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		public static void RewindBackground(int index = 0)
		{
			try
			{
				rewindbackground(index);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		public static void GotoEndBackground(int index = 0)
		{
			try
			{
				gotoendbackground(index);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		public static void GotoStartBackground(int index = 0)
		{
			try
			{
				gotostartbackground(index);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

        /// <summary>
        /// The CI transport wrappers repeat the background controls without an index and, except
        /// SetPlayRateCI, without timing scopes.
        /// </summary>
        public static void PlayBackgroundCI()
        {
            try 
            {
                playbackgroundci();
            } 
            catch (Exception e) 
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void PauseBackgroundCI()
        {
            try
            {
                pausebackgroundci();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static double GetBackgroundDurationCI()
        {
            try
            {
                return getbackgrounddurationci();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static double GetBackgroundPosCI()
        {
            try
            {
                return getbackgroundposci();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        /// <summary>
        /// As with SetBackgroundPos, pos is forwarded unclamped. GetBackgroundDurationCI gives a
        /// value a caller can compare against first.
        /// </summary>
        public static void SetBackgroundPosCI(double pos)
        {
            try
            {
                setbackgroundposci(pos);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void FwdBackgroundCI()
        {
            try
            {
                fwdbackgroundci();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void StepForwardBackgroundCI()
        {
            try
            {
                stepforwardbackgroundci();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void StepBackwardBackgroundCI()
        {
            try
            {
                stepbackwardbackgroundci();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void RewindBackgroundCI()
        {
            try
            {
                rewindbackgroundci();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void GotoEndBackgroundCI()
        {
            try
            {
                gotoendbackgroundci();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void GotoStartBackgroundCI()
        {
            try
            {
                gotostartbackgroundci();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        /// <summary>
        /// Unlike the other CI transport calls, this one has a timing scope whose description shows
        /// the rate formatted with the current culture, for example "SetPlayRateCI(1.5)" or
        /// "SetPlayRateCI(1,5)".
        /// </summary>
        public static void SetPlayRateCI(float rate)
        {
            using (new SSTimingInfo(string.Format("SetPlayRateCI({0})", rate)))
            {
                try
                {
                    setplayrateci(rate);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        public static void ChangeFlipModeCI(int flipMode)
        {
            try
            {
                changeFlipModeCI(flipMode);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void ChangePlacementCI(int placement)
        {
            try
            {
                changePlacementCI(placement);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void ChangeScaleModeCI(int scaleMode)
        {
            try
            {
                changeScaleModeCI(scaleMode);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        //FX

        //Load all FX into memory
        public static void LoadFX()
		{
			try
			{
				loadfx();
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		//Retrieve object from list based on input name
		public static IntPtr GetFXPtr(string uuid)
		{
			try
			{
				// uuid is converted to an ANSI string for this call. The returned pointer is
				// handed back unchanged, and FreeFXPtr is the matching release call in this class.
				return getfxptr(uuid);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		//Free a render instance of fx
		public static void FreeFXPtr(IntPtr fxPtr)
		{
			try
			{
				// The pointer is neither reset nor tracked here, so nothing prevents a second
				// FreeFXPtr with the same value or any use of it after this call.
				freefxptr(fxPtr);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		/*
	 *  This function sets the values of floating point push variables
	 *
	 *  fx - The fx render pointer
	 *  varname - The name of the push variable you want to change
	 *  value - An array of floats to write to the push variable
	 */
		public static void SetFXVarFloatValue(IntPtr fx, string varname, float[] value)
		{
			try
			{
				// The float array goes as a pointer to its first element, and a null array is
				// marshaled as a null pointer.
				setfxvarfloatvalue(fx, varname, value);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
            
		}

		/*
		 *	Same as above but instead of writing floats to the push variables
		 *	it treats the values as unsigned integers.
		 */
		public static void SetFXVarIntValue(IntPtr fx, string varname, int[] value)
		{
			try
			{
				// Each int is sent bit for bit, so an element of -1 arrives as the pattern
				// 0xFFFFFFFF, which an unsigned reading gives as 4294967295.
				setfxvarintvalue(fx, varname, value);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
            
		}

		public static void TickerLooped(IntPtr obj)
		{
			try
			{
				tickerlooped(obj);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		/// <summary>
		/// The native int is returned as is. No conversion to bool happens here.
		/// </summary>
		public static int RecorderHasH264HardwareEncoder()
		{
			try
			{
				return recorderhash264hardwareencoder();
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		/// <summary>
		/// filename goes as UTF-16. codecType, width, height and fps pass through unchecked, and
		/// the int result is returned without interpretation. StartRecording and StopRecording take
		/// no recorder handle.
		/// </summary>
		public static int CreateRecorder(string filename,
												int codecType,
												int width,
												int height,
												double fps)
		{
			try
			{
			return createrecorder(filename, codecType, width, height, fps);
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		public static void StartRecording()
		{
			try
			{
				startrecording();
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		public static void StopRecording()
		{
			try
			{
				stoprecording();
			}
			catch (Exception e)
			{
				RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
				throw;
			}
		}

		/// <summary>
		/// This overload has a timing scope and the byte[] overload below does not. stride is
		/// passed separately from width, so a source row may be longer than width pixels. Neither
		/// overload checks that dst is large enough.
		/// </summary>
		public static void ARGB2ABGR(IntPtr src, int width, int height, int stride, byte[] dst)
		{
			using (new SSTimingInfo(string.Format("ARGB2ABGR(.., width = {0}, height = {1}, ...)",
							                          width,
					                                  height)))
			{
				try
				{
					argb2abgr(src, width, height, stride, dst);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

        /// <summary>
        /// argb2abgrWithArray binds the same export. Here both src and dst are managed arrays
        /// pinned for the duration of the call.
        /// </summary>
        public static void ARGB2ABGR(byte[] src, int width, int height, int stride, byte[] dst)
        {
            try
            {
                argb2abgrWithArray(src, width, height, stride, dst);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }
        
        public static int GetNumFX()
        {
            try
            {
                return getNumFX();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        /// <summary>
        /// GetFXByIndex is the one wrapper that converts its native result instead of passing it
        /// through.
        /// </summary>
        public static ssFXEffectType GetFXByIndex(int index)
        {
            // A default ssFXEffectType is created first so that there is a value to return when
            // the native lookup yields IntPtr.Zero. Callers therefore receive that default value,
            // not an exception, for an index with no FX.
            ssFXEffectType fxEffect = new ssFXEffectType();
            try
            {
                IntPtr fxPtr = getFXByIndex(index);
                // Marshal.PtrToStructure copies the native fields into a new managed
                // ssFXEffectType, so the result does not point into native memory. The native
                // block is neither freed nor referenced afterwards.
                if (fxPtr != IntPtr.Zero)
                    fxEffect = (ssFXEffectType)Marshal.PtrToStructure(fxPtr, typeof(ssFXEffectType));
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
            return fxEffect;
        }
        
        /// <summary>
        /// hWnd is formatted with IntPtr's default ToString, so it appears in decimal, for example
        /// "CreatePreview(hWnd = 6699)", unlike the hex format used by CreateRenderer.
        /// </summary>
        public static int CreatePreview(IntPtr hWnd)
		{
			using (new SSTimingInfo(string.Format("CreatePreview(hWnd = {0})",
							                          hWnd)))
			{
				try
				{
					// The int result is the handle that StartPreview, StopPreview, ResizePreview
					// and DestroyPreview take. A negative value is passed on, not turned into an
					// exception.
					return createPreview(hWnd);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		public static void StartPreview(int handle)
		{
			using (new SSTimingInfo(string.Format("StartPreview(handle = {0})",
							                          handle)))
			{
				try
				{
					startPreview(handle);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		public static void StopPreview(int handle)
		{
			using (new SSTimingInfo(string.Format("StopPreview(handle = {0})",
							                          handle)))
			{
				try
				{
					stopPreview(handle);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		/// <summary>
		/// The handle is not invalidated here, so nothing prevents Start, Stop or Resize from being
		/// called with it after DestroyPreview.
		/// </summary>
		public static void DestroyPreview(int handle)
		{
			using (new SSTimingInfo(string.Format("DestroyPreview(handle = {0})",
							                          handle)))
			{
				try
				{
					destroyPreview(handle);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		/// <summary>
		/// ResizePreview takes no size, so only the handle is forwarded.
		/// </summary>
		public static void ResizePreview(int handle)
		{
			using (new SSTimingInfo(string.Format("ResizePreview(handle = {0})",handle)))
			{
				try
				{
					resizePreview(handle);
				}
				catch (Exception e)
				{
					RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
					throw;
				}
			}
		}

		// Creates an instance of the cueInspector object
        public static IntPtr CreateCI(string installPath, int width, int height, IntPtr hWnd)
        {
            try
            {
                // The returned IntPtr is passed back without a zero check and is the value
                // DestroyCI takes.
                return createci(installPath, width, height, hWnd);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void DestroyCI(IntPtr cueInspectorObject)
        {
            try
            {
                destroyci(cueInspectorObject);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void OpenCI(IntPtr cueInspectorObject)
        {
        }

        public static void CloseCI(IntPtr cueInspectorObject)
        {
        }

        /// <summary>
        /// string.Format with a constant returns the text unchanged. The returned player pointer is
        /// not checked for zero.
        /// </summary>
        public static IntPtr AudioPlayerCreate()
        {
            using (new SSTimingInfo(string.Format("AudioPlayerCreate()")))
            {
                try
                {
                    return audioPlayerCreate();
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        /// <summary>
        /// After this call the playerPtr value is stale. The wrapper neither clears nor tracks it,
        /// so later AudioPlayer calls with the same value are not prevented.
        /// </summary>
        public static void AudioPlayerDestroy(IntPtr playerPtr)
        {
            using (new SSTimingInfo(string.Format("AudioPlayerDestroy(...)")))
            {
                try
                {
                    audioPlayerDestroy(playerPtr);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        /// <summary>
        /// The filename is quoted in the description, for example AudioPlayerOpen(..., "a.wav"),
        /// and the int result is returned uninterpreted.
        /// </summary>
        public static int AudioPlayerOpen(IntPtr playerPtr, string filename) 
        {
            using (new SSTimingInfo(string.Format("AudioPlayerOpen(..., \"{0}\")", filename)))
            {
                try
                {
                    return audioPlayerOpen(playerPtr, filename);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        public static void AudioPlayerPlay(IntPtr playerPtr) 
        {
            using (new SSTimingInfo(string.Format("AudioPlayerPlay(...)")))
            {
                try
                {
                    audioPlayerPlay(playerPtr);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        public static void AudioPlayerPause(IntPtr playerPtr) 
        {
            using (new SSTimingInfo(string.Format("AudioPlayerPause(...)")))
            {
                try
                {
                    audioPlayerPause(playerPtr);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        /// <summary>
        /// pos is a double forwarded unclamped. Compare it with AudioPlayerGetDuration first if the
        /// range matters.
        /// </summary>
        public static void AudioPlayerSeek(IntPtr playerPtr, double pos) 
        {
            using (new SSTimingInfo(string.Format("AudioPlayerSeek(..., {0})", pos)))
            {
                try
                {
                    audioPlayerSeek(playerPtr, pos);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        /// <summary>
        /// The AudioPlayer getters and setters from here on have no timing scope.
        /// </summary>
        public static double AudioPlayerGetDuration(IntPtr playerPtr) 
        {
            try
            {
                return audioPlayerGetDuration(playerPtr);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static double AudioPlayerGetCurPos(IntPtr playerPtr) 
        {
            try
            {
                return audioPlayerGetCurPos(playerPtr);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        /// <summary>
        /// level is a double here, while SetAudioLevel takes a float. No range clamping happens in
        /// managed code.
        /// </summary>
        public static void AudioPlayerSetVolume(IntPtr playerPtr, double level) 
        {
            try
            {
                audioPlayerSetVolume(playerPtr, level);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        /// <summary>
        /// channel is not checked against any channel count, and the power value is returned as the
        /// native double.
        /// </summary>
        public static double AudioPlayerAvgPower(IntPtr playerPtr, int channel) 
        {
            try
            {
                return audioPlayerAvgPower(playerPtr, channel);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static double AudioPlayerPeakPower(IntPtr playerPtr, int channel)    
        {
            try
            {
                return audioPlayerPeakPower(playerPtr, channel);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void AudioPlayerSetPlaybackBehavior(IntPtr playerPtr, int behavior) 
        {
            try
            {
                audioPlayerSetPlaybackBehavior(playerPtr, behavior);
            }
            catch (Exception e) 
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void AudioPlayerSetPlayRate(IntPtr playerPtr, float rate)
        {
            try
            {
                audioPlayerSetPlayRate(playerPtr, rate);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        /// <summary>
        /// The three CI FX wrappers forward an fx pointer and describe themselves with fixed text,
        /// so the pointer value does not appear in the description.
        /// </summary>
        public static void AddFXCI(IntPtr fx)
        {
            using (new SSTimingInfo(string.Format("AddFXCI(...)")))
            {
                try
                {
                    addFXCI(fx);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        public static void RemoveFXCI(IntPtr fx)
        {
            using (new SSTimingInfo(string.Format("RemoveFXCI(...)")))
            {
                try
                {
                    removeFXCI(fx);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        public static void UpdateFXCI(IntPtr fx)
        {
            using (new SSTimingInfo(string.Format("UpdateFXCI(...)")))
            {
                try
                {
                    updateFXCI(fx);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }

        }

        /// <summary>
        /// width and height are updated in the caller's variables through ref. The returned IntPtr
        /// is native memory that this class does not release.
        /// </summary>
        public static IntPtr GetSnapshotCI(ref int width, ref int height)
        {
            using (new SSTimingInfo(string.Format("GetSnapshotCI(...)")))
            {
                try
                {
                    return getSnapshotCI(ref width, ref height);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        /// <summary>
        /// The parameter list and order match CreateMSObj. There is no timing scope, and the
        /// returned IntPtr is not checked.
        /// </summary>
        public static IntPtr UpdateMSObjStart(IntPtr id,
                                                int numSegs,
                                                int loop,
                                                float rate,
                                                int x,
                                                int y,
                                                int boxWidth,
                                                int boxHeight,
                                                int height,
                                                int[] width,
                                                int layer,
                                                int shadowOffset)
        {
            try
            {
                return updateMSObjStart(id, numSegs, loop, rate, x, y, boxWidth, boxHeight, height, width, layer, shadowOffset);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        /// <summary>
        /// Nothing here checks that UpdateMSObjFinish follows an UpdateMSObjStart for the same id
        /// and layer.
        /// </summary>
        public static void UpdateMSObjFinish(IntPtr id, int layer)
        {
            try
            {
                updateMSObjFinish(id, layer);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static int GetNumOutputs()
        {
            try
            {
                return getNumOutputs();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error( MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static int GetNumVideoInputs()
        {
            try
            {
                return getNumVideoInputs();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static int GetNumAudioInputs()
        {
            try
            {
                return getNumAudioInputs();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        /// <summary>
        /// index is forwarded without being compared with GetNumOutputs, and the returned IntPtr is
        /// not checked.
        /// </summary>
        public static IntPtr GetOutput(int index)
        {
            try
            {
                return getOutput(index);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static IntPtr GetVideoInput(int index)
        {
            try
            {
                return getVideoInput(index);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static IntPtr GetAudioInput(int index)
        {
            try
            {
                return getAudioInput(index);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        /// <summary>
        /// The native pointer itself is returned. Turning it into a string, with
        /// Marshal.PtrToStringUni or Marshal.PtrToStringAnsi to suit the native encoding, is left
        /// to the caller.
        /// </summary>
        public static IntPtr DeviceGetName(IntPtr device)
        {
            try
            {
                return deviceGetName(device);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static int DeviceGetNumModes(IntPtr device)
        {
            try
            {
                return deviceGetNumModes(device);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        /// <summary>
        /// index is forwarded without being compared with DeviceGetNumModes.
        /// </summary>
        public static IntPtr DeviceGetMode(IntPtr device, int index)
        {
            try
            {
                return deviceGetMode(device, index);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        /// <summary>
        /// This wrapper and the next three catch and rethrow without logging, so a failure in them
        /// produces no Error entry from this class.
        /// </summary>
        public static void EnableWatermark(int enable)
        {
            try 
            {
                enableWatermark(enable);
            } 
            catch (Exception ) 
            {
                throw;
            }
        }

        public static void EnableCloseButton(int enable, float x, float y, float width, float height)
        {
            try
            {
                enableCloseButton(enable, x, y, width, height);
            }
            catch (Exception )
            {
                throw;
            }
        }

        public static void SetWatermarkText(byte[] buffer, int width, int height)
        {
            try
            {
                setWatermarkText(buffer, width, height);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public static void SetWatermarkImage(byte[] buffer, int width, int height)
        {
            try
            {
                setWatermarkImage(buffer, width, height);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// metaData is filled by the marshaler after the native call returns, and the int result is
        /// handed back uninterpreted.
        /// </summary>
        public static int MediaFileAudio(string filename, out ssMediaData metaData)
        {
            using (new SSTimingInfo(string.Format("MediaFileAudio(filename = {0})", filename)))
            {
                try
                {
                    return mediaFileAudio(filename, out metaData);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        public static int MediaFileOpen(string filename, out ssMediaData metaData, ssFXEffectListType fxList)
        {
            using (new SSTimingInfo(string.Format("MediaFileOpen(filename = {0})", filename)))
            {
                try
                {
                    return mediaFileOpen(filename, out metaData, ref fxList);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        public static int MediaFileImage(IntPtr buffer, int width, int height, ssFXEffectListType fxList)
        {
            using (new SSTimingInfo(string.Format("MediaFileImage()")))
            {
                try
                {
                    return mediaFileImage(buffer, width, height, ref fxList);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        /// <summary>
        /// position is a double forwarded as is. buffer must be memory the caller allocated large
        /// enough for width and height.
        /// </summary>
        public static int MediaFileSnapshot(double position, IntPtr buffer, int width, int height) 
        {
            using (new SSTimingInfo(string.Format("MediaFileSnapshot()")))
            {
                try
                {
                    return mediaFileSnapshot(position, buffer, width, height);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        /// <summary>
        /// No MediaFile wrapper carries a file handle, and this one takes no argument, so any
        /// pairing of an open with its close is kept by the caller alone.
        /// </summary>
        public static void MediaFileClose()
        {
            using (new SSTimingInfo(string.Format("MediaFileClose()")))
            {
                try
                {
                    mediaFileClose();
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        public static int GetFieldModeCI()
        {
            using (new SSTimingInfo(string.Format("GetFieldModeCI()")))
            {
                try
                {
                    return getFieldModeCI();
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        /// <summary>
        /// The result is an int, not a bool. No conversion happens, so callers compare the value
        /// themselves.
        /// </summary>
        public static int IsOutputVisible()
        {
            using (new SSTimingInfo(string.Format("IsOutputVisible()")))
            {
                try
                {
                    return isOutputVisible();
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        /// <summary>
        /// level appears in the description formatted with the current culture, so 0.5 shows as
        /// "0.5" or "0,5".
        /// </summary>
        public static void SetAudioLevel(float level)
        {
            using (new SSTimingInfo(string.Format("SetAudioLevel(level = {0})", level)))
            {
                try
                {
                    setAudioLevel(level);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        /// <summary>
        /// StartERStream and StopERStream each run in a timing scope, while GetERFrame below does
        /// not.
        /// </summary>
        public static void StartERStream()
        {
            using (new SSTimingInfo(string.Format("StartERStream()")))
            {
                try
                {
                    startERStream();
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        public static void StopERStream()
        {
            using (new SSTimingInfo(string.Format("StopERStream()")))
            {
                try
                {
                    stopERStream();
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        // Get the next frame of uncompressed video from the dpx renderer
        // data[out]    pointer to frame data pointer
        // length[out]  pointer to frame data length
        // returns      1 = data is valid, 0 = no data available
        // Note: consumer is responsible for calling lock/unlock to sync with capture thread
        public static int GetERFrame(out IntPtr data, out int length, int timeOut)
        {
            try
            {
                // data and length are assigned from the native out values. The memory behind data
                // stays native and is neither copied nor freed here.
                int ret = getERFrame(out data, out length, timeOut);
                return ret;
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        /// <summary>
        /// CreateRenderer also takes a delayMS double. This wrapper forwards a new value without
        /// any range check.
        /// </summary>
        public static void SetAudioDelay(double delayMS) 
        {
            using (new SSTimingInfo(string.Format("SetAudioDelay(delay = {0})", delayMS)))
            {
                try
                {
                    setAudioDelay(delayMS);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        /// <summary>
        /// string.Join writes every element of the array separated by spaces, so {1, 1, 1, 1} gives
        /// "SetScreenColor(color = 1 1 1 1)". A null array throws ArgumentNullException before the
        /// try.
        /// </summary>
        public static void SetScreenColor(float[] color)
        {
            using (new SSTimingInfo(string.Format("SetScreenColor(color = {0})", string.Join(" ", color))))
            {
                try
                {
                    setScreenColor(color);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        public static void SetSlideColor(float[] color)
        {
            using (new SSTimingInfo(string.Format("SetSlideColor(color = {0})", string.Join(" ", color))))
            {
                try
                {
                    setSlideColor(color);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }

        }

        /// <summary>
        /// The description is the bare name, without the value or parentheses.
        /// </summary>
        public static void SetKeyBlendValue(int value)
        {
            using (new SSTimingInfo("SetKeyBlendValue"))
            {
                try
                {
                    setKeyBlendValue(value);
                }
                catch (Exception e)
                {
                    RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                    throw;
                }
            }
        }

        /// <summary>
        /// There is no timing scope here. x and y are ints, unlike the float offsets that
        /// AddSlideVideo accepts.
        /// </summary>
        public static void UpdateSlideTexturePos(IntPtr texture, int x, int y)
        {
            try
            {
                updateSlideTexturePos(texture, x, y);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        /// <summary>
        /// A null callback is forwarded as a null function pointer. A non-null delegate is not
        /// stored here, so its lifetime is up to the caller.
        /// </summary>
        public static void SetOutputClosedByButtonCallback(SSOutputClosedByButtonCallback callback)
        {
            try
            {
                setOutputClosedByButtonCallback(callback);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static int GetNvidiaDriverOptionStates()
        {
            try
            {
                return getNvidiaDriverOptionStates();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void SetNvidiaDriverOptionStates()
        {
            try
            {
                setNvidiaDriverOptionStates();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void InstallNvidiaDriverApplicationOptionStates(string applicationName, string applicationPath)
        {
            try
            {
                installNvidiaDriverApplicationOptionStates(applicationName, applicationPath);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void RefreshAttachedDisplays()
        {
            try
            {
                refreshAttachedDisplays();
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        /// <summary>
        /// Messages delivered through this callback do not pass through RVLogManager, and this
        /// wrapper does not route them anywhere itself.
        /// </summary>
        public static void SetLogMessageCallback(SSLogMessageCallback callback)
        {
            try
            {
                setLogMessageCallback(callback);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }

        public static void SetAudioFinishedCallback(SSAudioFinishedCallback callback) 
        {
            try
            {
                setAudioFinishedCallback(callback);
            }
            catch (Exception e)
            {
                RVLogManager.Logger.Error(MethodBase.GetCurrentMethod().Name + " failed.", e);
                throw;
            }
        }
	}
	#endregion
}
