/*
 * Models the video effects a cue can apply, each with its float options. RVEffectsHelper reads the
 * engine's effect list through SSFunctions once, caches it as a template and gives every caller
 * fresh copies. Each EffectItem relays its options' value changes as its own property change, so
 * anything bound to the item notices edits to any of its options. Items are saved to and loaded
 * from an RVEffect XML element that holds one NSNumber per option.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using ProPresenter.Common;
using ProPresenter.Model.SSAPI;

namespace ProPresenter.BO.RenderingEngine.Entities
{
    /// <summary>
    /// One video effect of the render engine's effect library, as a cue holds it: selected or not,
    /// with the values of its options.
    /// </summary>
    public class EffectItem : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private bool _isSelected;

        public EffectItem(string uuid, string name, ReadOnlyCollection<EffectOption> effectOptions)
        {
            this.UUID = uuid;
            this.Name = name;
            this.EffectOptions = effectOptions;
            foreach (EffectOption option in effectOptions)
            {
                // A change to any option is raised on the item under the one name FXOption,
                // whichever option changed; the handlers stay attached for as long as the option
                // exists.
                option.PropertyChanged += (sender, e) => OnPropertyChanged("FXOption");
            }
        }

        public string UUID { get; private set; }

        public string Name { get; private set; }

        public ReadOnlyCollection<EffectOption> EffectOptions { get; private set; }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    OnPropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// The copy gets new option objects with the same defaults and current values, so editing
        /// one item never touches the other. IsSelected is not carried over and starts false, and
        /// neither are any event listeners.
        /// </summary>
        public EffectItem Copy()
        {
            return new EffectItem(this.UUID, this.Name,
                new ReadOnlyCollection<EffectOption>(this.EffectOptions.Select(o => new EffectOption(o.Name, o.DefaultValue) { Value = o.Value }).ToList()));
        }

        /// <summary>
        /// Option values are read by name; options the element does not name keep their value.
        /// </summary>
        public void ReadXElement(RVSerializerInfo si, XElement element)
        {
            // Only option values are read here; the item keeps the UUID it was built with.
            foreach (XElement optionElement in element.Elements("NSNumber"))
            {
                // Elements whose name matches no option are skipped; if two options share a name,
                // only the first is ever set.
                string name = optionElement.Attribute("name", "", false);
                EffectOption option = this.EffectOptions.FirstOrDefault(o => o.Name == name);
                if (option != null)
                {
                    // Parsed with the invariant culture, so "0.5" reads the same under any locale;
                    // text that is not a number throws FormatException.
                    option.Value = float.Parse(optionElement.Value, CultureInfo.InvariantCulture);
                }
            }
        }

        public XElement WriteXElement(RVSerializerMode mode)
        {
            XElement ret = new XElement("RVEffect");
            ret.SetAttributeValue("UUID", this.UUID);
            foreach (EffectOption option in this.EffectOptions)
            {
                // Written with the invariant culture so the text reads back through ReadXElement:
                // 0.25 is written "0.25" even where the locale uses a comma.
                XElement optionElement = new XElement("NSNumber", option.Value.ToString(CultureInfo.InvariantCulture));
                optionElement.SetAttributeValue("name", option.Name);
                optionElement.SetAttributeValue("hint", "float");
                ret.Add(optionElement);
            }
            return ret;
        }

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// A variable of an effect (ssFXVarType's first value).
    /// </summary>
    public class EffectOption : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private float _value;

        public EffectOption(string name, float defaultValue)
        {
            this.Name = name;
            this.DefaultValue = defaultValue;
            // A new option starts at its default; Value can later move away from it while
            // DefaultValue stays fixed.
            _value = defaultValue;
        }

        public string Name { get; private set; }

        public float DefaultValue { get; private set; }

        public float Value
        {
            get { return _value; }
            set
            {
                // Setting the value it already holds raises no event.
                if (_value != value)
                {
                    _value = value;
                    if (PropertyChanged != null)
                    {
                        PropertyChanged(this, new PropertyChangedEventArgs("Value"));
                    }
                }
            }
        }
    }

    /// <summary>
    /// The effect library of the render engine (ssAPI.dll), read once.
    /// </summary>
    public static class RVEffectsHelper
    {
        /// <summary>
        /// Template list, built on the first call and kept for the life of the process; it is never
        /// handed out directly.
        /// </summary>
        private static ReadOnlyCollection<EffectItem> _defaultEffects;

        /// <summary>
        /// Every call returns new, unselected items, so cues never share option values.
        /// </summary>
        public static ReadOnlyCollection<EffectItem> GetCopyOfDefaultEffects()
        {
            if (_defaultEffects == null)
            {
                // Effects come in engine index order, 0 to GetNumFX() - 1; each variable's default
                // is the first entry of its defValue.
                _defaultEffects = new ReadOnlyCollection<EffectItem>(Enumerable.Range(0, SSFunctions.GetNumFX())
                    .Select(index => SSFunctions.GetFXByIndex(index))
                    .Select(fx => new EffectItem(fx.uuid, fx.name,
                        new ReadOnlyCollection<EffectOption>(fx.GetVars().Select(v => new EffectOption(v.name, v.defValue[0])).ToList())))
                    .ToList());
            }
            // Callers get copies, so changes to one cue's effects never reach the template or any
            // other cue.
            return new ReadOnlyCollection<EffectItem>(_defaultEffects.Select(e => e.Copy()).ToList());
        }
    }
}
