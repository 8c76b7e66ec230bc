/*
 * Abstract base for a run of text whose formatting lives in a RunSettings object. The base owns
 * that object and subscribes to its property changes, turning them into RunChanged or
 * AppearanceChanged events. It also keeps the settings on the same undo stack as the run. Derived
 * runs supply the text, emptiness, clearing, merging, splitting and their own equality test.
 * AssignTemplateSettings restyles a run toward a template, replacing a value mainly where the run
 * still matches the default settings. Sizes, fonts, stroke colours and fills each follow their own
 * rule.
 */
using Pro.Common.Components;
using Pro.Common.Components.Reversibility;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Pro.Text
{
    [DebuggerDisplay("{" + nameof(RunType) + "}")]
    public abstract class RunBase : IEquatable<RunBase>, ICloneable<RunBase>
    {
        private UndoStack? _undoStack;
        private RunSettings? _settings;

        #region Properties

        public abstract RunType RunType { get; }

        /// <summary>
        /// The field is assigned on every set, even when the value is unchanged, and is then
        /// forwarded to the current settings.
        /// </summary>
        public UndoStack? UndoStack
        {
            get => _undoStack;
            set
            {
                _undoStack = value;
                if (Settings != null)
                {
                    Settings.UndoStack = value;
                }
            }
        }

        public virtual int Length => PlainText.Length;
        
        internal protected abstract string PlainText { get; }

        public RunSettings Settings
        {
            get => _settings;
            // The MemberNotNull attribute on this setter lets the compiler treat _settings as
            // non-null once the constructor has assigned Settings.
            [MemberNotNull(nameof(_settings))]
            private set
            {
                if (_settings != null)
                {
                    // The handler is detached from the outgoing settings so that a replaced object
                    // no longer raises events on this run.
                    _settings.PropertyChanged -= SettingsChanged;
                }
                _settings = value;
                _settings.PropertyChanged += SettingsChanged;
                // The new settings take the run's stack, replacing any stack they already carried.
                _settings.UndoStack = UndoStack;

                OnRunChanged();
            }
        }

        public abstract bool IsEmpty { get; }

        #endregion

        #region Run Events

        public event Action<RunBase>? RunChanged;
        public event Action<RunBase>? AppearanceChanged;

        #endregion

        /// <summary>
        /// Settings goes through the setter so the subscription and undo wiring happen at
        /// construction. UndoStack is still null at this point, so the settings' stack is cleared
        /// to null.
        /// </summary>
        protected RunBase(RunSettings settings) => Settings = settings;

        internal protected abstract void Clear();

        #region Runs

        protected internal abstract bool CanMerge(RunBase otherRun);
        protected internal abstract void MergeFrom(RunBase otherRun);
        protected internal abstract bool CanSplit(int characterIndex);
        protected internal abstract RunBase? Split(int characterIndex);
        protected internal abstract void RemoveCharacter(int characterIndex);

        #endregion

        #region Object/IEquatable Overrides

        /// <summary>
        /// The hash covers only the settings, the run type and IsEmpty. Runs that OnEquals treats
        /// as equal therefore hash alike.
        /// </summary>
        public override int GetHashCode() => HashCodeHelper.GenerateHashCode(_settings, RunType, IsEmpty);
        public override bool Equals(object? obj) => Equals(obj as RunBase);
        /// <summary>
        /// The run type and settings are checked first, so OnEquals only ever sees a run of the
        /// same RunType.
        /// </summary>
        public bool Equals(RunBase? other) => other != null && RunType == other.RunType && _settings == other._settings && OnEquals(other);

        protected abstract bool OnEquals(RunBase other);

        #endregion

        #region ICloneable<RunBase>

        public abstract RunBase Clone();

        #endregion

        #region Settings Assignment

        /// <summary>
        /// The run stores a clone, not the argument itself. The setter then wires the clone's
        /// events and undo stack to this run.
        /// </summary>
        public void AssignSettings(RunSettings settings) => Settings = settings.Clone();

        /// <summary>
        /// For each attributed RunSettings property, this reads the run's value, the default value
        /// and the template value, then decides per attribute type whether to replace the run's
        /// value.
        /// </summary>
        public void AssignTemplateSettings(RunSettings defaultSettings, RunSettings templateSettings)
        {
            bool compareFonts(FontInfo lhs, FontInfo rhs)
            {
                // Outside unit tests, fonts are resolved through the shared typeface library and
                // compared by the resolved family name. Inside unit tests, the raw family names
                // are compared directly.
                if (!UnitTestDetector.IsInUnitTest)
                {
                    var lhsTypeface = SharedTypefaceLibrary.Library.FindFont(lhs).Info;
                    var rhsTypeface = SharedTypefaceLibrary.Library.FindFont(rhs).Info;
                    return lhsTypeface.SystemFamilyName == rhsTypeface.SystemFamilyName;
                }
                return lhs.SystemFamilyName == rhs.SystemFamilyName;
            }

            foreach (var map in TextDocumentAttributeHelper.RunSettingsPropertiesWithAttributes)
            {
                var attribute = map.Attribute;
                // Properties marked Ignore are never touched by template assignment.
                if (attribute?.Type == TextAttributeType.Ignore)
                {
                    continue;
                }

                var value = map.Property.GetValue(Settings);
                var defaultValue = map.Property.GetValue(defaultSettings);
                var templateValue = map.Property.GetValue(templateSettings);

                switch (attribute?.Type)
                {
                    case TextAttributeType.CharacterSize:
                    {
                        value.ThrowWhenNull(nameof(value));
                        defaultValue.ThrowWhenNull(nameof(defaultValue));
                        templateValue.ThrowWhenNull(nameof(templateValue));

                        double a = Convert.ToDouble(value);
                        double b = Convert.ToDouble(defaultValue);
                        double c = Convert.ToDouble(templateValue);
                        // Sizes keep their ratio to the default. For example, a run size of 24, a
                        // default of 12 and a template of 16 give 24 / 12 × 16 = 32. A default of
                        // 0 takes the template value directly.
                        double calcValue = b == 0.0 ? c : (a / b) * c;
                        map.Property.SetValue(Settings, calcValue);
                        continue;
                    }

                    case TextAttributeType.Font:
                    {
                        value.ThrowWhenNull(nameof(value));
                        defaultValue.ThrowWhenNull(nameof(defaultValue));
                        templateValue.ThrowWhenNull(nameof(templateValue));

                        FontInfo a = (FontInfo)value;
                        FontInfo b = (FontInfo)defaultValue;
                        FontInfo c = (FontInfo)templateValue;

                        // The template font is applied only when the run's family matches the
                        // default. Bold and italic deviations from the default carry over: a bold
                        // run with a regular default and a regular template ends up as the
                        // template font toggled to bold.
                        if (compareFonts(a, b))
                        {
                            if (a.IsBold != b.IsBold && a.IsBold != c.IsBold)
                            {
                                c = c.ToggleBold();
                            }

                            if (a.IsItalic != b.IsItalic && a.IsItalic != c.IsItalic)
                            {
                                c = c.ToggleItalic();
                            }

                            map.Property.SetValue(Settings, c);
                        }
                        continue;
                    }

                    case TextAttributeType.StrokeColor:
                    {
                        // The template stroke colour replaces the run's colour only when the
                        // template shows its stroke and the run still has the default colour.
                        if (templateSettings.IsStrokeVisible && Equals(value, defaultValue))
                        {
                            map.Property.SetValue(Settings, templateValue);
                        }
                        continue;
                    }

                    case TextAttributeType.Fill:
                    {
                        // A run with PreserveFillColor keeps its fill. Otherwise a default fill is
                        // replaced by a clone of the template fill, or by null if the template has
                        // none.
                        if (Settings == null || !Settings.PreserveFillColor)
                        {
                            if (Equals(value, defaultValue))
                            {
                                map.Property.SetValue(Settings, ((TextFillBase?)templateValue)?.Clone());
                            }
                        }
                        continue;
                    }
                }

                // This is the generic rule for attributed properties not handled above: a value
                // still equal to the default takes the template's value. Properties without an
                // attribute are left alone.
                if (attribute != null && Equals(value, defaultValue))
                {
                    map.Property.SetValue(Settings, templateValue);
                }
            }
        }

        #endregion

        #region Helper Methods

        protected void OnRunChanged() => RunChanged?.Invoke(this);
        private void OnAppearanceChanged() => AppearanceChanged?.Invoke(this);

        #region Event Handlers

        private void SettingsChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Changes that only affect appearance raise AppearanceChanged, and every other
            // settings change raises RunChanged.
            if (e is AppearancePropertyChangedEventArgs)
            {
                OnAppearanceChanged();
            }
            else
            {
                OnRunChanged();
            }
        }

        #endregion

        #endregion

        #region Equity Operators

        /// <summary>
        /// Both operators defer to the NullableEquals helper rather than calling Equals directly.
        /// </summary>
        public static bool operator ==(RunBase? lhs, RunBase? rhs) => lhs.NullableEquals(rhs);
        public static bool operator !=(RunBase? lhs, RunBase? rhs) => !lhs.NullableEquals(rhs);

        #endregion
    }
}
