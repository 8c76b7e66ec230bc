/*
 * Holds the short string keys and values, plus one integer, that name the fields and message
 * contents of the RVStage protocol. Key and value sets share strings, so the same text only means
 * something by where it sits in a message. Because the members are const, a changed value reaches
 * only code compiled against it.
 */
namespace ProPresenter.UI.Plugin
{
	/// <summary>
	/// Has only constants, so it is never instantiated and holds no state.
	/// </summary>
	internal class RVRemoteStageDisplayConstants
	{
		#region Keys, Values and Constants

		//RVStage protocol keys.
		public const string RVStageKey_action = "acn";
		public const string RVStageKey_array = "ary";
		/// <summary>
		/// The same text appears as RVStageValue_authentication, so a reader must tell key from
		/// value by its place in the message.
		/// </summary>
		public const string RVStageKey_authenticated = "ath";
		public const string RVStageKey_borders = "brd";
		public const string RVStageKey_dictionary = "dct";
		public const string RVStageKey_error = "err";
		public const string RVStageKey_flashColor = "fCl";
		public const string RVStageKey_flashOnChange = "fCh";
		public const string RVStageKey_frames = "fme";
		public const string RVStageKey_mode = "mde";
		public const string RVStageKey_name = "nme";
		public const string RVStageKey_overrun = "ovr";
		public const string RVStageKey_overrunColor = "oCl";
		public const string RVStageKey_password = "pwd";
		public const string RVStageKey_protocol = "ptl";
		/// <summary>
		/// This is the only integer in the set and is the value sent under RVStageKey_protocol; its
		/// meaning is not shown here.
		/// </summary>
		public const int RVStageKey_protocol_value = 610;
		public const string RVStageKey_text = "txt";
		public const string RVStageKey_textAlignment = "tAl";
		public const string RVStageKey_textColor = "tCl";
		public const string RVStageKey_textSize = "tSz";
		public const string RVStageKey_type = "typ";
		public const string RVStageKey_unitFrame = "ufr";
		public const string RVStageKey_uuid = "uid";
		public const string RVStageKey_zeros = "zro";

		//RVStage protocol values (message values).
		public const string RVStageValue_allFieldValues = "afv";
		public const string RVStageValue_allStageLayouts = "asl";
		public const string RVStageValue_allTimers = "tmrs";
		public const string RVStageValue_authentication = "ath";
		public const string RVStageValue_chordChart = "cc";
		public const string RVStageValue_currentSlide = "cs";
		public const string RVStageValue_currentSlideNotes = "csn";
		public const string RVStageValue_fieldValues = "fv";
		/// <summary>
		/// The frame view mode, text alignment and timer zeros values all reuse digit strings, so
		/// "2" is dynamic mode, centre alignment or minute zeros depending on the key it goes with.
		/// </summary>
		public const string RVStageValue_frameViewModeDynamic = "2";
		public const string RVStageValue_frameViewModeStatic = "0";
		public const string RVStageValue_frameViewModeTextOnly = "1";
		public const string RVStageValue_message = "msg";
		public const string RVStageValue_nextSlide = "ns";
		public const string RVStageValue_nextSlideNotes = "nsn";
		public const string RVStageValue_proSelectedLayout = "psl";
		public const string RVStageValue_stageLayout = "sl";
        /// <summary>
        /// Unlike the short codes around it, this value is a full word.
        /// </summary>
        public const string RVStageValue_stageLayout_layoutPackage = "layoutPackage";
		public const string RVStageValue_systemClock = "sys";
		public const string RVStageValue_textAlignmentCenter = "2";
		public const string RVStageValue_textAlignmentJustified = "3";
		public const string RVStageValue_textAlignmentLeft = "0";
		public const string RVStageValue_textAlignmentNatural = "4";
		public const string RVStageValue_textAlignmentRight = "1";
		public const string RVStageValue_timer = "tmr";
		public const string RVStageValue_timersZerosAll = "0";
		public const string RVStageValue_timersZerosHour = "1";
		public const string RVStageValue_timersZerosMinute = "2";
		public const string RVStageValue_timersZerosSecond = "3";
		public const string RVStageValue_videoCountdown = "vid";

		/// <summary>
		/// Sits outside the key and value sets.
		/// </summary>
		public const string chordChartIDPrefix = "edcba";

		#endregion Keys, Values and Constants
	}
}
