/*
 * A Windows Forms panel that hosts a web display control and raises the paint, key-down and
 * mouse-click events of every child control as its own. Handlers attached to the panel therefore
 * see input that lands on the browser. Browser visibility is mapped onto the child's Visible, Dock
 * and Size properties. Disposing with disposing set to true releases the web browser before the
 * base panel tears itself down.
 */
using System.Windows.Forms;
using System.Windows;
using System.Windows.Media;
using ProPresenter.BO.RenderingEngine.Renderer.Interface;
using ProPresenter.BO.WebRendering;
using System;


namespace ProPresenter.BO.RenderingEngine.Renderer
{
    public class RVRenderingControl : System.Windows.Forms.Panel
    {
         RVWebDisplayControl _webRenderer;
         public RVWebDisplayControl WebRenderer
        {
             get { return _webRenderer; }
             private set { _webRenderer = value; }
        }

         public Visibility BrowserVisibility
        {
             get
             {
                 // If Visible is true, the result is Visible. If Visible is false and the size is
                 // 0 by 0, it is Collapsed. If Visible is false and the size is anything else, it
                 // stays Hidden, a state the setter never produces itself.
                 var returnValue = Visibility.Hidden;
                 if (WebRenderer.Visible) returnValue = Visibility.Visible;
                 if (!WebRenderer.Visible)
                     if (WebRenderer.Size.IsEmpty)
                     {
                         returnValue = Visibility.Collapsed;
                     }
                 return returnValue;
             }
             set 
             {
                 // Hiding clears Visible, undocks and shrinks to 0 by 0, which
                 // the getter then reads as Collapsed.
                 if (value == Visibility.Visible)
                 {
                     WebRenderer.Visible = true;
                     WebRenderer.Dock = DockStyle.Fill;

                 }
                 else
                 {
                     WebRenderer.Visible = false;
                     WebRenderer.Dock = DockStyle.None;
                     WebRenderer.Size = new System.Drawing.Size(0, 0);
                 }
             }
         }

         System.Uri _webSource;
         public Uri WebSource 
         {
             get { return _webSource; }
             set { _webSource = value; }
         }

        public RVRenderingControl()
        {
            // Adding the control raises OnControlAdded, so the browser's events are forwarded from
            // construction onward.
            _webRenderer = RVWebDisplayControl.CreateWebDisplayControl();
            this.Controls.Add(_webRenderer);
        }

        protected override void OnControlAdded(System.Windows.Forms.ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // This runs for any child added to the panel, not only the browser.
            e.Control.Paint += Control_Paint;
            e.Control.KeyDown += new System.Windows.Forms.KeyEventHandler(Control_KeyDown);
            e.Control.MouseClick += new System.Windows.Forms.MouseEventHandler(Control_MouseClick);
        }

        void Control_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The child's event args are passed through unchanged, so the click coordinates are
            // relative to the child, not to the panel.
            this.OnMouseClick(e);
        }

        void Control_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            this.OnKeyDown(e);
        }

        void Control_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // OnPaint receives the child's Graphics, so Paint handlers on the panel draw onto the
            // child's surface.
            this.OnPaint(e);
        }

        protected override void OnKeyDown(System.Windows.Forms.KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        protected override void Dispose(bool disposing)
        {
            // After the first Dispose, IsDisposed is true, so ReleaseWebBrowser runs at most once
            // while base.Dispose still runs on every call.
            if (!IsDisposed)
            {
                if (disposing)
                {
                    WebRenderer.ReleaseWebBrowser();
                }
            }
            base.Dispose(disposing);
        }

    }
}
