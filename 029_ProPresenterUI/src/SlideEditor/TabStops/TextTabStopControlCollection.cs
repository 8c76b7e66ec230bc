/*
 * Keeps a ruler's tab-stop controls in step with the paragraphs selected in a text element's edit
 * box. SetElement hooks the element and its margins, then SetTextBox hooks caret moves. Each caret
 * move gathers the settings of every paragraph in the sorted selection ranges. When these differ
 * from the cached list, it rebinds to the first one, removes the TabStop controls and creates one
 * per text tab stop. Add, remove and type-change calls edit only the active settings' data, and
 * the controls follow through the collection-changed handler.
 */
using Pro.Common;
using Pro.Common.Collections;
using Pro.Common.Components;
using Pro.Common.Mathematics;
using Pro.Common.Nullability;
using Pro.Common.Utility;
using Pro.Editor;
using Pro.Editor.Canvas.TabStop;
using Pro.Text;
using Pro.UI.Controls;
using ProPresenter.DO.Slide.Custom.Elements;

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Threading;

using static Pro.UI.Controls.FormattedTextBox;

namespace ProPresenter.UI.SlideEditor.TabStops
{
    public class TextTabStopControlCollection : TabStopControlCollection
    {
        /// <summary>
        /// The three indent controls receive this list in the constructor. It is cleared and
        /// refilled in place, never replaced, so they always see the current selection.
        /// </summary>
        readonly List<ParagraphSettings> _settings = [];
        readonly LeftIndent _lefIndent;
        readonly RightIndent _rightIndent;
        readonly FirstLineIndent _firstLineIndent;
        /// <summary>
        /// The first gathered paragraph. It is the only one whose events are watched and whose tab
        /// stops are shown and edited.
        /// </summary>
        ParagraphSettings? _activeSettings;
        ClosedBezierPath? _textElement;

        IFormattedTextBox? _editTextBox;

        public override bool IsEditing => _editTextBox != null;

        public TextTabStopControlCollection()
        {
            _lefIndent = new LeftIndent(_settings);
            _rightIndent = new RightIndent(_settings);
            _firstLineIndent = new FirstLineIndent(_settings);

            AddTabStop(_lefIndent);
            AddTabStop(_rightIndent);
            AddTabStop(_firstLineIndent);
        }

        /// <summary>
        /// Passing null detaches everything. The old element is unhooked before the new one is
        /// stored, so no handler outlives its element.
        /// </summary>
        public void SetElement(ClosedBezierPath? textElement)
        {
            if (_textElement != null)
            {
                _textElement.PropertyChanged -= TextElement_PropertyChanged;
                _textElement.Text.Settings.Margins.PropertyChanged -= Margins_PropertyChanged;
            }

            _textElement = textElement;
            _lefIndent.SetElement(_textElement);
            _rightIndent.SetElement(_textElement);
            _firstLineIndent.SetElement(_textElement);

            if (_textElement != null)
            {
                _textElement.PropertyChanged += TextElement_PropertyChanged;
                _textElement.Text.Settings.Margins.PropertyChanged += Margins_PropertyChanged;
            }

            SetTextBox(_textElement?.EditTextbox);
        }

        /// <summary>
        /// When the new box is null, SetActiveParagraph returns at once and the cached settings are
        /// left as they were.
        /// </summary>
        public void SetTextBox(IFormattedTextBox? editTextBox)
        {
            if (_editTextBox != null)
                _editTextBox.CaretPositionChanged -= EditTextBox_CaretPositionChanged;
            _editTextBox = editTextBox;
            if (_editTextBox != null)
                _editTextBox.CaretPositionChanged += EditTextBox_CaretPositionChanged;

            SetActiveParagraph();
        }

        void EditTextBox_CaretPositionChanged(Vector2<double> pos, CaretLocation location, double height)
        {
            SetActiveParagraph();
        }

        void SetActiveParagraph()
        {
            if (_editTextBox == null)
                return;

            var settings = new List<ParagraphSettings>();
            // Sorting the ranges puts the settings in document order. For example, a caret in
            // paragraph 1 plus a selection over paragraphs 3–4 gives [p1, p3, p4], and p1 becomes
            // active.
            foreach (var range in _editTextBox.SelectionRanges.Sort())
            {
                // A null Document adds nothing, which can leave the list empty.
                _editTextBox.Document?.IterateParagraphs(range, p =>
                {
                    settings.Add(p.Settings);
                });
            }

            // Caret moves that stay in the same paragraphs cause no rebuild.
            if (_settings.ContentsMatchExactly(settings))
                return;

            if (_activeSettings != null)
            {
                _activeSettings.PropertyChanged -= Settings_PropertyChanged;
                _activeSettings.TabStops.Collection.CollectionChanged -= TabStops_CollectionChanged;
            }

            _settings.Clear();
            // ToArray snapshots the controls, because RemoveTabStop changes Collection while it is
            // being iterated.
            Collection.OfType<TabStop>().ToArray().ForEach(RemoveTabStop);
            _settings.AddRange(settings);

            // An empty selection gives null, so no tab stops are created.
            _activeSettings = _settings.FirstOrDefault();
            if (_activeSettings != null)
            {
                _activeSettings.PropertyChanged += Settings_PropertyChanged;
                _activeSettings.TabStops.Collection.CollectionChanged += TabStops_CollectionChanged;
            }

            SetupTabStops(_activeSettings?.TabStops);

            OnPropertyChanged(nameof(IsEditing));
            OnVisualInvalidated();
        }

        void TabStops_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Runs on the indent control's dispatcher at Send priority. Old controls are removed
            // before new ones are added, so a replaced stop swaps its control.
            _lefIndent.Dispatcher.InvokeAsyncIfRequired(() =>
            {
                TeardownTabstop(e.OldItems?.OfType<Pro.Text.TabStop>());
                SetupTabStops(e.NewItems?.OfType<Pro.Text.TabStop>());
                OnVisualInvalidated();
            }, DispatcherPriority.Send);
        }

        void TeardownTabstop(IEnumerable<Pro.Text.TabStop>? tabStops)
        {
            if (tabStops == null)
                return;

            foreach (var tabStop in tabStops)
            {
                tabStop.PropertyChanged -= TabStop_PropertyChanged;

                // Finds the control by the text tab stop it wraps.
                var t = Collection.OfType<TabStop>().FirstOrDefault(t => t.TextTabStop == tabStop);
                if (t != null)
                    RemoveTabStop(t);
            }
        }

        void SetupTabStops(IEnumerable<Pro.Text.TabStop>? tabStops)
        {
            // Each control needs the element, so without one nothing is created.
            if (tabStops == null || _textElement == null)
                return;

            foreach (var tabStop in tabStops)
            {
                tabStop.PropertyChanged += TabStop_PropertyChanged;

                var t = new TabStop(tabStop, _textElement);
                AddTabStop(t);
            }
        }

        void TabStop_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(Pro.Text.TabStop.Position):
                case nameof(Pro.Text.TabStop.Type):
                    // BeginInvoke queues the redraw on the UI dispatcher instead of drawing inside
                    // the change notification.
                    _lefIndent.Dispatcher.BeginInvoke(OnVisualInvalidated);
                    break;
            }
        }

        void Settings_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(ParagraphSettings.LeftIndent):
                case nameof(ParagraphSettings.RightIndent):
                case nameof(ParagraphSettings.FirstLineIndent):
                    _lefIndent.Dispatcher.BeginInvoke(OnVisualInvalidated);
                    break;
            }
        }

        void TextElement_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(ClosedBezierPath.Position):
                    // The ruler is measured from the element's X position, so a move needs a
                    // redraw.
                    _lefIndent.Dispatcher.BeginInvoke(() =>
                    {
                        OnVisualInvalidated();
                        OnPropertyChanged(nameof(IsEditing));
                    }, DispatcherPriority.Send);
                    break;
                case nameof(ClosedBezierPath.EditTextbox):
                    _lefIndent.Dispatcher.BeginInvoke(() =>
                    {
                        // Reads EditTextbox again when the queued action runs, so it picks up the
                        // box current at that time.
                        SetTextBox(_textElement?.EditTextbox);
                        OnVisualInvalidated();
                        OnPropertyChanged(nameof(IsEditing));
                    }, DispatcherPriority.Send);
                    break;
            }
        }

        void Margins_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Only horizontal margins affect the ruler.
                case nameof(Margins.Left):
                case nameof(Margins.Right):
                    _lefIndent.Dispatcher.BeginInvoke(OnVisualInvalidated);
                    break;
            }
        }

        public void AddTabStop(Vector2<double> mousePosition, TabStopType type)
        {
            // Converts to a position relative to the element. For example, mouse X 250 with the
            // element at X 100 gives 150. With no element, the raw X is used.
            var position = mousePosition.X - (_textElement?.Position.X ?? 0);
            var tabStop = new Pro.Text.TabStop(position, type);
            // With no active paragraph nothing is added. Otherwise the new control appears through
            // TabStops_CollectionChanged.
            _activeSettings?.TabStops.AddStop(tabStop);
        }

        public override void AddTabStop(Vector2<double> mousePosition)
        {
            AddTabStop(mousePosition, TabStopType.Left);
        }

        public override void RemoveTabStopData(TabStopControlBase tabStop)
        {
            // Controls that cannot be removed, or that are not TabStop controls, are ignored.
            if (tabStop.CanRemove)
            {
                if (tabStop is TabStop t)
                {
                    _activeSettings?.TabStops.RemoveStop(t.TextTabStop);
                }
            }
        }

        public override void ChangeTabStopType(TabStopControlBase tabStopControl)
        {
            if (tabStopControl is TabStop t)
            {
                var newType = t.TextTabStop.Type;
                // Steps to the next integer value, wrapping at the enum's count. For example, with
                // four values, 3 becomes 0.
                newType = (TabStopType)(((int)newType + 1) % Enum.GetValues<TabStopType>().Length);
                t.TextTabStop.Type = newType;
            }
        }
    }
}
