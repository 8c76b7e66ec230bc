/*
 * Holds editor preferences in EditorPreferences.proPref, using the same pattern as the other
 * preference stores: a getter with a default, and a setter that writes and then notifies. Settings
 * exposes the single instance. ShowCheckerboard differs from the rest. It is read once in the
 * constructor and kept in a field, and any change to its entries writes the whole dictionary back
 * to the store. Callers therefore edit its entries and never replace it. The constructor registers
 * the EditMode and dictionary conversions before that read, because the stored value could not be
 * turned back into a dictionary without them.
 */
using System.IO;
using System.Windows.Media;
using ProPresenter.DO;
using Pro.Common.DataStore;
using Pro.Common.Collections;

namespace ProPresenter.DO.Preferences {
	public class EditorPreferences : StoreBase {
		private const string SettingsFile = "EditorPreferences.proPref";
		/// <summary>
		/// The static initializer runs the private constructor once, so Settings always returns
		/// this same object.
		/// </summary>
		private static EditorPreferences _settings = new EditorPreferences();
		public static EditorPreferences Settings {
			get {
				return _settings;
			}
		}

		#region Alignment

		/// <summary>
		/// Slide guidelines default to yellow, while template and alignment guidelines default to
		/// red, which keeps the two apart.
		/// </summary>
		public Color SlideGuidelineColor {
			get {
				return GetValue("SlideGuidelineColor", Colors.Yellow);
			}
			set {
				SetValue("SlideGuidelineColor", value);
				OnPropertyChanged("SlideGuidelineColor");
			}
		}
		public Color TemplateGuidelineColor {
			get {
				return GetValue("TemplateGuidelineColor", Colors.Red);
			}
			set {
				SetValue("TemplateGuidelineColor", value);
				OnPropertyChanged("TemplateGuidelineColor");
			}
		}

		public Color AlignmentGuidelineColor {
			get {
				return GetValue("AlignmentGuidelineColor", Colors.Red);
			}
			set {
				SetValue("AlignmentGuidelineColor", value);
				OnPropertyChanged("AlignmentGuidelineColor");
			}
		}

		/// <summary>
		/// The same key name as Display.ScaleToFit, but stored in a different file, so the two are
		/// independent; here the default is true.
		/// </summary>
		public bool ScaleToFit {
			get {
				return GetValue<bool>("ScaleToFit", true);
			}
			set {
				SetValue("ScaleToFit", value);
				OnPropertyChanged("ScaleToFit");
			}
		}
		public bool ShowSlideGuidelines {
			get {
				return GetValue<bool>("ShowSlideGuidelines", true);
			}
			set {
				SetValue("ShowSlideGuidelines", value);
				OnPropertyChanged("ShowSlideGuidelines");
			}
		}
		public bool ShowTemplateGuidelines {
			get {
				return GetValue<bool>("ShowTemplateGuidelines", true);
			}
			set {
				SetValue("ShowTemplateGuidelines", value);
				OnPropertyChanged("ShowTemplateGuidelines");
			}
		}
		public bool ShowRelativeSpacingGuidelines {
			get {
				return GetValue<bool>("ShowRelativeSpacingGuidelines", true);
			}
			set {
				SetValue("ShowRelativeSpacingGuidelines", value);
				OnPropertyChanged("ShowRelativeSpacingGuidelines");
			}
		}
		public bool ShowRelativeSizingGuidelines {
			get {
				return GetValue<bool>("ShowRelativeSizingGuidelines", true);
			}
			set {
				SetValue("ShowRelativeSizingGuidelines", value);
				OnPropertyChanged("ShowRelativeSizingGuidelines");
			}
		}
		public bool ShowCenterAlignmentGuidelines {
			get {
				return GetValue<bool>("ShowCenterAlignmentGuidelines", true);
			}
			set {
				SetValue("ShowCenterAlignmentGuidelines", value);
				OnPropertyChanged("ShowCenterAlignmentGuidelines");
			}
		}
		public bool ShowEdgeAlignmentGuidelines {
			get {
				return GetValue<bool>("ShowEdgeAlignmentGuidelines", true);
			}
			set {
				SetValue("ShowEdgeAlignmentGuidelines", value);
				OnPropertyChanged("ShowEdgeAlignmentGuidelines");
			}
		}
		public bool ShowRuler {
			get {
				return GetValue<bool>("ShowRuler", true);
			}
			set {
				SetValue("ShowRuler", value);
				OnPropertyChanged("ShowRuler");
			}
		}

		#endregion Alignment

		#region Preset Editor Preferences

		/// <summary>
		/// 1.0 is the default; no bounds are enforced, so a zero or negative value is saved as
		/// given.
		/// </summary>
		public double ZoomFactor {
			get {
				return GetValue<double>("ZoomFactor", 1.0);
			}
			set {
				SetValue("ZoomFactor", value);
				OnPropertyChanged("ZoomFactor");
			}
		}

		public bool ShowCanvasGrid
		{
			get
			{
				return GetValue<bool>("ShowCanvasGrid", false);
			}
			set
			{
				SetValue("ShowCanvasGrid", value);
				OnPropertyChanged("ShowCanvasGrid");
			}
		}

		public Color CanvasGridColor
		{
			get
			{
				return GetValue("CanvasGridColor", Colors.Gray);
			}
			set
			{
				SetValue("CanvasGridColor", value);
				OnPropertyChanged("CanvasGridColor");
			}
		}

		public double CanvasGridSpacing
		{
			get
			{
				// Defaults are 120 for spacing and 3 for subdivisions; neither setter validates
				// its value.
				return GetValue<double>("CanvasGridSpacing", 120.0);
			}
			set
			{
				SetValue("CanvasGridSpacing", value);
				OnPropertyChanged("CanvasGridSpacing");
			}
		}

		public int CanvasGridSubdivisions
		{
			get
			{
				return GetValue<int>("CanvasGridSubdivisions", 3);
			}
			set
			{
				SetValue("CanvasGridSubdivisions", value);
				OnPropertyChanged("CanvasGridSubdivisions");
			}
		}

		/// <summary>
		/// There is no setter; writes happen only through the CollectionChanged handler attached in
		/// the constructor.
		/// </summary>
		public ObservableDictionary<EditMode, bool> ShowCheckerboard {
			get {
				// Read once in the constructor, so edits reach the watched instance.
				return _showCheckerboard;
			}
		}
		/// <summary>
		/// Readonly so the watched instance cannot be swapped for one with no handler attached.
		/// </summary>
		private readonly ObservableDictionary<EditMode, bool> _showCheckerboard;

		#endregion Preset Editor Preferences

		#region Note Defaults
		public Color SlideNoteBackground {
			get { return GetValue("SlideNoteBackground", Colors.DarkGray); }
			set {
				SetValue("SlideNoteBackground", value);
				OnPropertyChanged("SlideNoteBackground");
			}
		}
		#endregion

		#region Comments Preferences
		public bool ShowSlideNotesRuler {
			get {
				return GetValue<bool>("ShowSlideNotesRuler", true);
			}
			set {
				SetValue("ShowSlideNotesRuler", value);
				OnPropertyChanged("ShowSlideNotesRuler");
			}
		}
		#endregion

		#region Overlay Editor
		public double OverlayEditorZoomFactor {
			get {
				return GetValue<double>("OverlayEditorZoomFactor", 1.0);
			}
			set {
				SetValue("OverlayEditorZoomFactor", value);
				OnPropertyChanged("OverlayEditorZoomFactor");
			}
		}
		#endregion

		private EditorPreferences() : base(Path.Combine(CommonPaths.Preferences, SettingsFile), true, true) {
			RegisterEnumType<EditMode>();
			// This must precede the GetValue call below, which needs both conversions to rebuild
			// the stored dictionary.
			RegisterDictionaryType<EditMode, bool, ObservableDictionary<EditMode, bool>>();

			// The instance read here is kept and watched; every later read returns it.
			_showCheckerboard = GetValue("ShowCheckerboard", GetDefaultShowCheckerboard());
			// Every add, remove or replace saves the whole dictionary under the same key.
			_showCheckerboard.CollectionChanged += (s, e) => {
				SetValue("ShowCheckerboard", _showCheckerboard);
			};
		}

		/// <summary>
		/// Returns a fresh dictionary holding only the Mask entry, so other edit modes have no key
		/// and readers must handle missing entries.
		/// </summary>
		private ObservableDictionary<EditMode, bool> GetDefaultShowCheckerboard() {
			return new ObservableDictionary<EditMode, bool>() {
				{ EditMode.Mask, true }
			};
		}
	}
}
