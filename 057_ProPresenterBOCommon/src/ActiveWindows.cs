/*
 * Pairs a WPF window with the title it had when wrapped; Title is copied once and does not follow
 * later title changes.
 */
using ProPresenter.BO.Common;
using System.Windows;
using System.Xml.Serialization;

namespace ProPresenter.BO.Common
{
    public class ActiveWindows
    {
        public string Title { get; set; }
        public Window Window { get; set; }

        public ActiveWindows(Window window) {
            this.Title = window.Title;
            this.Window = window;
        }
    }
}
