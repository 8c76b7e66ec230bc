/*
 * Holds the short string keys and values for a compact dictionary protocol, with the single class
 * below acting as a shared table of constants. Keys name the fields of a message, such as action,
 * text, colour, alignment, frames and uuid. Values fill those fields, such as request kinds for
 * slides, notes, timers, clocks and layouts, and numbered choices for alignment, frame view mode
 * and timer zero-padding. The same short string can mean different things depending on the key it
 * sits under, so code that reads or writes these messages must always pair a value with its key.
 */
using ProPresenter.BO.HTTPServer;
using ProPresenter.BO.Tools;
using ProPresenter.BO.Plugin;
using ProPresenter.UI.Tools;
using ProPresenter.BO.RenderingEngine.Entities;
using ProPresenter.UI.Plugin.ViewModel;

using System.Windows;
using ProPresenter.BO.RenderingEngine.Text;
using ProPresenter.BO.Common;

namespace ProPresenter.UI.Plugin
{
    /// <summary>
    /// Only compile-time constants, so each use is inlined where it appears and changing a value
    /// needs every consumer rebuilt.
    /// </summary>
    class RVRemoteStageDisplayConstants {
        /// <summary>
        /// Field names used as dictionary keys in messages.
        /// </summary>
        public const string RVStageKey_action		            = "acn";
        public const string RVStageKey_array		            = "ary";
        public const string RVStageKey_authenticated            = "ath";
        public const string RVStageKey_borders		            = "brd";
        public const string RVStageKey_dictionary	            = "dct";
        public const string RVStageKey_error		            = "err";
        public const string RVStageKey_flashColor               = "fCl";
        public const string RVStageKey_flashOnChange            = "fCh";
        public const string RVStageKey_frames		            = "fme";
        public const string RVStageKey_mode 		            = "mde";
        public const string RVStageKey_name			        = "nme";
        public const string RVStageKey_overrun		            = "ovr";
        public const string RVStageKey_overrunColor 	        = "oCl";
        public const string RVStageKey_password		            = "pwd";
        public const string RVStageKey_protocol		            = "ptl";
        /// <summary>
        /// An int, not a string, sent as the value under the protocol key; its meaning is not
        /// defined here.
        /// </summary>
        public const int    RVStageKey_protocol_value           = 610;
        public const string RVStageKey_text			            = "txt";
        public const string RVStageKey_textAlignment 	        = "tAl";
        public const string RVStageKey_textColor		        = "tCl";
        public const string RVStageKey_textSize		            = "tSz";
        public const string RVStageKey_type			            = "typ";
        public const string RVStageKey_unitFrame		        = "ufr";
        public const string RVStageKey_uuid			            = "uid";
        public const string RVStageKey_zeros			        = "zro";
        
        /// <summary>
        /// Values placed under keys; several repeat key strings or each other, so they are told
        /// apart only by the key they sit under.
        /// </summary>
        public const string RVStageValue_allFieldValues	        = "afv";
        public const string RVStageValue_allStageLayouts	    = "asl";
        public const string RVStageValue_allTimers 	            = "tmrs";
        /// <summary>
        /// Same string as RVStageKey_authenticated, so a lookup cannot tell key from value by text
        /// alone.
        /// </summary>
        public const string RVStageValue_authentication         = "ath";
        public const string RVStageValue_chordChart	            = "cc";
        public const string RVStageValue_currentSlide	        = "cs";
        public const string RVStageValue_currentSlideNotes	    = "csn";
        public const string RVStageValue_fieldValues	        = "fv";
        /// <summary>
        /// Frame view modes are numbered Static 0, TextOnly 1, Dynamic 2, out of name order.
        /// </summary>
        public const string RVStageValue_frameViewModeDynamic   = "2";
        public const string RVStageValue_frameViewModeStatic    = "0";
        public const string RVStageValue_frameViewModeTextOnly  = "1";
        public const string RVStageValue_message		        = "msg";
        public const string RVStageValue_nextSlide		        = "ns";
        public const string RVStageValue_nextSlideNotes		    = "nsn";
        public const string RVStageValue_proSelectedLayout      = "psl";
        public const string RVStageValue_stageLayout 	        = "sl";
        public const string RVStageValue_stageLayout_layoutPackage = "layoutPackage";
        public const string RVStageValue_systemClock	        = "sys";
        /// <summary>
        /// Alignment is numbered Left 0, Right 1, Center 2, Justified 3, Natural 4.
        /// </summary>
        public const string RVStageValue_textAlignmentCenter    = "2";
        public const string RVStageValue_textAlignmentJustified = "3";
        public const string RVStageValue_textAlignmentLeft      = "0";
        public const string RVStageValue_textAlignmentNatural   = "4";
        public const string RVStageValue_textAlignmentRight     = "1";
        public const string RVStageValue_timer 	                = "tmr";
        /// <summary>
        /// Timer zero-padding choices, numbered All 0, Hour 1, Minute 2, Second 3.
        /// </summary>
        public const string RVStageValue_timersZerosAll         = "0";
        public const string RVStageValue_timersZerosHour        = "1";
        public const string RVStageValue_timersZerosMinute      = "2";
        public const string RVStageValue_timersZerosSecond      = "3";
        public const string RVStageValue_videoCountdown         = "vid";
        public const string chordChartIDPrefix = "edcba";
    }
}
