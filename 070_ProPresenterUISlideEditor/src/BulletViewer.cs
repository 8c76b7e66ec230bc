/*
 * Shows a row of bullet dots whose count and selection come from dependency properties. Changing
 * NumberOfBullets rebuilds the ObservableCollection of BulletItem that MainContent binds to, and
 * then reapplies the selection. Changing CurrentBullet only re-marks the existing items. Changing
 * ShowBullets only recomputes visibility. The control stays collapsed while the count is zero or
 * ShowBullets is false, and ShowBullets starts out false. Separately, each measure pass sets
 * DefaultVisible according to whether the available width allows 15 units per bullet.
 */
#pragma warning disable 1591

namespace ProPresenter.UI.SlideEditor
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Threading;


    /// <summary>
    /// Description for BulletViewer.
    /// </summary>
    public partial class BulletViewer : UserControl
    {
        /// <summary>
        /// Holds one BulletItem per bullet. The same instance is cleared and refilled on every
        /// rebuild, so a binding to it sees Clear and Add notifications rather than a new
        /// collection.
        /// </summary>
        ObservableCollection<BulletItem> list = new ObservableCollection<BulletItem>();

        #region Private methods

        /// <summary>
        /// A change to the count can hide or show the control and rebuilds the dots, then
        /// reapplies the selection from CurrentBullet.
        /// </summary>
        private static void NumberOfBulletPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var bulletViewer = sender as BulletViewer;
            bulletViewer.ToggleVisibility();
            bulletViewer.UpdateTotalBullet();
        }

        /// <summary>
        /// Collapses the control unless there is at least one bullet and ShowBullets is true. For
        /// example, NumberOfBullets 3 with ShowBullets false is still collapsed.
        /// </summary>
        private void ToggleVisibility()
        {
            if (this.NumberOfBullets == 0 || !this.ShowBullets)
            {
                this.Visibility = Visibility.Collapsed;
            }
            else
            {
                this.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// Only visibility depends on ShowBullets, so the dots are not rebuilt here.
        /// </summary>
        private static void ShowBulletsPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var bulletViewer = sender as BulletViewer;
            bulletViewer.ToggleVisibility();
        }

        /// <summary>
        /// Leaves the collection size unchanged and only recomputes IsSelected on the existing
        /// items.
        /// </summary>
        private static void CurrentBulletPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var bulletViewer = sender as BulletViewer;
            bulletViewer.UpdateCurrentBullet();
        }

        /// <summary>
        /// Discards the old items and creates NumberOfBullets new ones. A count of zero or less
        /// leaves the list empty.
        /// </summary>
        private void UpdateTotalBullet()
        {

            this.list.Clear();

            for (int i = 0; i < this.NumberOfBullets; i++)
            {
                this.list.Add(new BulletItem());
            }

            // The new items start unselected, so the CurrentBullet selection must be reapplied
            // after the rebuild.
            this.UpdateCurrentBullet();

            this.MainContent.DataContext = list;
        }

        /// <summary>
        /// Marks every item whose index is below CurrentBullet as selected and clears the rest. For
        /// example, with 5 bullets and CurrentBullet 2, items 0 and 1 are selected and items 2 to 4
        /// are not. CurrentBullet 0 selects none, and a value at or above the count selects all.
        /// </summary>
        private void UpdateCurrentBullet()
        {
            for (int index = 0; index < this.list.Count; index++)
            {
                if (index < this.CurrentBullet)
                {
                    this.list[index].IsSelected = true;
                }
                else
                {
                    this.list[index].IsSelected = false;
                }
            }
        }
        #endregion

        #region Public Constructor

        public BulletViewer()
            : base()
        {
            this.InitializeComponent();
        }

        #endregion

        #region Public Properties

        public static DependencyProperty DefaultVisibleProperty = DependencyProperty.Register("DefaultVisible", typeof(Boolean), typeof(BulletViewer), new PropertyMetadata(true));

        public bool DefaultVisible
        {
            get
            {
                return (bool)GetValue(DefaultVisibleProperty);
            }

            set
            {
                SetValue(DefaultVisibleProperty, value);
            }
        }

        /// <summary>
        /// Description for NumberOfBullets.
        /// </summary>
        public static DependencyProperty NumberOfBulletsProperty = DependencyProperty.Register("NumberOfBullets", typeof(int), typeof(BulletViewer), new PropertyMetadata(new PropertyChangedCallback(BulletViewer.NumberOfBulletPropertyChanged)));

        public int NumberOfBullets
        {
            get
            {
                return (int)GetValue(NumberOfBulletsProperty);
            }

            set
            {
                SetValue(NumberOfBulletsProperty, value);
            }
        }

        /// <summary>
        /// Description for CurrentBullet.
        /// </summary>
        public static DependencyProperty CurrentBulletProperty = DependencyProperty.Register("CurrentBullet", typeof(int), typeof(BulletViewer), new PropertyMetadata(new PropertyChangedCallback(BulletViewer.CurrentBulletPropertyChanged)));

        public int CurrentBullet
        {
            get
            {
                return (int)GetValue(CurrentBulletProperty);
            }

            set
            {
                SetValue(CurrentBulletProperty, value);
            }
        }

        /// <summary>
        /// Description for SelectionColor.
        /// </summary>
        public static DependencyProperty SelectionColorProperty = DependencyProperty.Register("SelectionColor", typeof(Color), typeof(BulletViewer));

        public Color SelectionColor
        {
            get
            {
                return (Color)GetValue(SelectionColorProperty);
            }

            set
            {
                SetValue(SelectionColorProperty, value);
            }
        }

        public static readonly DependencyProperty ShowBulletsProperty = DependencyProperty.Register("ShowBullets", typeof(bool), typeof(BulletViewer), new UIPropertyMetadata(false, ShowBulletsPropertyChanged));

        public bool ShowBullets
        {
            get
            {
                return (bool)GetValue(ShowBulletsProperty);
            }

            set
            {
                SetValue(ShowBulletsProperty, value);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Requires 15 units of width per bullet for DefaultVisible to be true. For example, 4
        /// bullets need a constraint width of at least 60, so a width of 59 sets DefaultVisible to
        /// false. Layout itself is left to the base class.
        /// </summary>
        protected override Size MeasureOverride(Size constraint)
        {
            if (constraint.Width < this.NumberOfBullets * 15)
            {
                this.DefaultVisible = false;
            }
            else
            {
                this.DefaultVisible = true;
            }

            return base.MeasureOverride(constraint);
        }

        #endregion//Public Methods
    }
}
