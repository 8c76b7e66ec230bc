/*
 * A WPF window that reports user input through the EventRaised delegate as
 * OutputControllerEventType values. Escape, the close button and the window's own Closed event all
 * report Close, and the left and right arrows report MovePrevious and MoveNext. DisplayForm shows
 * the window only when no target screen is set or the target is the primary one.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using ProPresenter.Model;
using ProPresenter.BO.Common;
using Newtonsoft.Json;
using ProPresenter.BO.RenderingEngine.Renderer;

namespace ProPresenter.BO.RenderingEngine
{
    /// <summary>
    /// Interaction logic for CloseOutput.xaml
    /// </summary>
    public partial class CloseOutput : Window
    {
        public Action<System.Windows.Input.Key> KeyPressed;
        public Action<OutputControllerEventType> EventRaised;

        public VallaVelInfo TargetSceen { get; set; }       

        public CloseOutput()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent, because btnClose is set only once
            // the XAML has loaded.
            AddEventHandler(); 

        }

        void SwitchOutputWindowCommand_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            OutputControllerEventType type = OutputControllerEventType.Close;

            if (this.EventRaised != null)
            {
                this.EventRaised(type);
            }
        }
        private void AddEventHandler()
        {
            this.btnClose.Click += new RoutedEventHandler(btnClose_Click);
            this.Closed += new EventHandler(CloseOutput_Closed);

        }
        protected override void OnPreviewKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
        }
        protected override void OnPreviewKeyUp(System.Windows.Input.KeyEventArgs e)
        {
            base.OnPreviewKeyUp(e);

            // Every key release raises EventRaised, with None for any key the switch does not map,
            // including Up.
            OutputControllerEventType type = OutputControllerEventType.None;

            switch (e.Key)
            {
                case Key.Escape:
                    type = OutputControllerEventType.Close;
                    break;
                case Key.Left:
                    type = OutputControllerEventType.MovePrevious;
                    break;
                case Key.Right:
                    type = OutputControllerEventType.MoveNext;
                    break;
                case Key.Up:
                    break;
            }

            if (this.EventRaised != null)
            {
                this.EventRaised(type);
            }
        }

        /// <summary>
        /// A subscriber that closes the window when it receives Close will then get a second Close
        /// from this handler.
        /// </summary>
        void CloseOutput_Closed(object sender, EventArgs e)
        {
            if (this.EventRaised != null)
            {
                this.EventRaised(OutputControllerEventType.Close);
            }
        }

        void btnClose_Click(object sender, RoutedEventArgs e)
        {
             if (this.EventRaised != null)
            {
                this.EventRaised(OutputControllerEventType.Close);
            }
        }

        public void DisplayForm()
        {
            // A null target counts as primary; for a non-primary target the window stays hidden.
            if ((TargetSceen == null) || TargetSceen.Primary)
            {
                this.Opacity = 1.0;
                this.Show();
            }
        }
    }
}
