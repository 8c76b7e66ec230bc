/*
 * Keeps editor preferences, such as guideline colors and switches, zoom, canvas grid, slide note
 * options and a per-mode checkerboard map, in a preferences file behind one shared instance.
 * Scalar properties read their key with a default and, when set, store the value and raise a
 * change notification. The checkerboard map works differently: the constructor registers the enum
 * and dictionary types, reads the map once, keeps it in a field and attaches a handler that stores
 * the whole map on each collection change. Callers therefore edit the map in place instead of
 * assigning a new one.
 */
using Pro.Common.Collections;
using Pro.Common.DataStore;
using System.IO;
using System.Windows.Media;

namespace ProPresenter.DO.Settings
{
    public class EditorPreferences : StoreBase
    {
        private const string SettingsFile = "EditorPreferences.proPref";

        /// <summary>
        /// Created when the class is first used; the private constructor leaves this as the only
        /// instance the shown code makes.
        /// </summary>
        private static EditorPreferences _settings = new EditorPreferences();

        public static EditorPreferences Settings => _settings;

        public Color SlideGuidelineColor
        {
            // Guideline colors default to yellow for slide guides and red for template and
            // alignment guides.
            get => GetValue("SlideGuidelineColor", Colors.Yellow);
            set
            {
                SetValue("SlideGuidelineColor", value);
                OnPropertyChanged("SlideGuidelineColor");
            }
        }

        public Color TemplateGuidelineColor
        {
            get => GetValue("TemplateGuidelineColor", Colors.Red);
            set
            {
                SetValue("TemplateGuidelineColor", value);
                OnPropertyChanged("TemplateGuidelineColor");
            }
        }

        public Color AlignmentGuidelineColor
        {
            get => GetValue("AlignmentGuidelineColor", Colors.Red);
            set
            {
                SetValue("AlignmentGuidelineColor", value);
                OnPropertyChanged("AlignmentGuidelineColor");
            }
        }

        /// <summary>
        /// Same key name as in Display, but stored apart because each class uses its own
        /// preferences file.
        /// </summary>
        public bool ScaleToFit
        {
            get => GetValue("ScaleToFit", defaultValue: true);
            set
            {
                SetValue("ScaleToFit", value);
                OnPropertyChanged("ScaleToFit");
            }
        }

        public bool ShowSlideGuidelines
        {
            get => GetValue("ShowSlideGuidelines", defaultValue: true);
            set
            {
                SetValue("ShowSlideGuidelines", value);
                OnPropertyChanged("ShowSlideGuidelines");
            }
        }

        public bool ShowTemplateGuidelines
        {
            get => GetValue("ShowTemplateGuidelines", defaultValue: true);
            set
            {
                SetValue("ShowTemplateGuidelines", value);
                OnPropertyChanged("ShowTemplateGuidelines");
            }
        }

        public bool ShowRelativeSpacingGuidelines
        {
            get => GetValue("ShowRelativeSpacingGuidelines", defaultValue: true);
            set
            {
                SetValue("ShowRelativeSpacingGuidelines", value);
                OnPropertyChanged("ShowRelativeSpacingGuidelines");
            }
        }

        public bool ShowRelativeSizingGuidelines
        {
            get => GetValue("ShowRelativeSizingGuidelines", defaultValue: true);
            set
            {
                SetValue("ShowRelativeSizingGuidelines", value);
                OnPropertyChanged("ShowRelativeSizingGuidelines");
            }
        }

        public bool ShowCenterAlignmentGuidelines
        {
            get => GetValue("ShowCenterAlignmentGuidelines", defaultValue: true);
            set
            {
                SetValue("ShowCenterAlignmentGuidelines", value);
                OnPropertyChanged("ShowCenterAlignmentGuidelines");
            }
        }

        public bool ShowEdgeAlignmentGuidelines
        {
            get => GetValue("ShowEdgeAlignmentGuidelines", defaultValue: true);
            set
            {
                SetValue("ShowEdgeAlignmentGuidelines", value);
                OnPropertyChanged("ShowEdgeAlignmentGuidelines");
            }
        }

        public bool ShowRuler
        {
            get => GetValue("ShowRuler", defaultValue: true);
            set
            {
                SetValue("ShowRuler", value);
                OnPropertyChanged("ShowRuler");
            }
        }

        public double ZoomFactor
        {
            // ZoomFactor and OverlayEditorZoomFactor are separate keys, both defaulting to 1.0,
            // and their setters store any value unchecked.
            get => GetValue("ZoomFactor", 1.0);
            set
            {
                SetValue("ZoomFactor", value);
                OnPropertyChanged("ZoomFactor");
            }
        }

        public bool ShowCanvasGrid
        {
            // The canvas grid is off by default, while the guideline switches above default to on.
            get => GetValue("ShowCanvasGrid", defaultValue: false);
            set
            {
                SetValue("ShowCanvasGrid", value);
                OnPropertyChanged("ShowCanvasGrid");
            }
        }

        public Color CanvasGridColor
        {
            get => GetValue("CanvasGridColor", Colors.Gray);
            set
            {
                SetValue("CanvasGridColor", value);
                OnPropertyChanged("CanvasGridColor");
            }
        }

        public double CanvasGridSpacing
        {
            // Spacing defaults to 120.0 and the subdivisions below to 3; neither setter checks its
            // value.
            get => GetValue("CanvasGridSpacing", 120.0);
            set
            {
                SetValue("CanvasGridSpacing", value);
                OnPropertyChanged("CanvasGridSpacing");
            }
        }

        public int CanvasGridSubdivisions
        {
            get => GetValue("CanvasGridSubdivisions", 3);
            set
            {
                SetValue("CanvasGridSubdivisions", value);
                OnPropertyChanged("CanvasGridSubdivisions");
            }
        }

        /// <summary>
        /// Has no setter. Callers change entries in place and the handler in the constructor saves
        /// them. The dictionary is read once in the constructor, so every read returns the
        /// instance the handler is attached to.
        /// </summary>
        public ObservableDictionary<EditMode, bool> ShowCheckerboard => _showCheckerboard;
        /// <summary>
        /// Readonly, so the instance carrying the save handler cannot be swapped for another.
        /// </summary>
        private readonly ObservableDictionary<EditMode, bool> _showCheckerboard;

        public Color SlideNoteBackground
        {
            get => GetValue("SlideNoteBackground", Colors.DarkGray);
            set
            {
                SetValue("SlideNoteBackground", value);
                OnPropertyChanged("SlideNoteBackground");
            }
        }

        public bool ShowSlideNotesRuler
        {
            get => GetValue("ShowSlideNotesRuler", defaultValue: true);
            set
            {
                SetValue("ShowSlideNotesRuler", value);
                OnPropertyChanged("ShowSlideNotesRuler");
            }
        }

        public double OverlayEditorZoomFactor
        {
            get => GetValue("OverlayEditorZoomFactor", 1.0);
            set
            {
                SetValue("OverlayEditorZoomFactor", value);
                OnPropertyChanged("OverlayEditorZoomFactor");
            }
        }

        private EditorPreferences()
            : base(Path.Combine(CommonPaths.Preferences, "EditorPreferences.proPref"), enableSaveReload: true, saveOnChanges: true)
        {
            RegisterEnumType<EditMode>();
            // Registered with ObservableDictionary as the concrete type, so the store can build
            // the map read below as that type; the enum registration above covers its keys.
            RegisterDictionaryType<EditMode, bool, ObservableDictionary<EditMode, bool>>();
            // The instance read here is kept, so later reads return the same watched instance.
            _showCheckerboard = GetValue("ShowCheckerboard", GetDefaultShowCheckerboard());
            // Each CollectionChanged raised by the map stores the whole map again under its key;
            // no property change notification is raised for it.
            _showCheckerboard.CollectionChanged += delegate
            {
                SetValue("ShowCheckerboard", _showCheckerboard);
            };
        }

        /// <summary>
        /// Builds a new map on every call with only EditMode.Mask set to true; no other mode has an
        /// entry.
        /// </summary>
        private ObservableDictionary<EditMode, bool> GetDefaultShowCheckerboard()
        {
            return new ObservableDictionary<EditMode, bool>
            {
                [EditMode.Mask] = true
            };
        }
    }
}
