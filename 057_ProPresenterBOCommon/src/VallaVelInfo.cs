/*
 * Keeps a WinForms Screen together with its position in Screen.AllScreens. The constructor finds
 * that position by Screen equality. Index, the only data member, re-resolves the screen when set
 * and falls back to the primary screen when the index is past the current screen count. Name,
 * Bounds, WorkingArea and Primary read the resolved screen, while IsPresent and Refresh recheck
 * the index against the live screen list.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Drawing;

namespace ProPresenter.BO.Common
{
    [DataContract]
    public class VallaVelInfo
    {
        int _Index;
        Screen _actualScreen = Screen.PrimaryScreen;

        public VallaVelInfo( Screen screen )
        {
            this._actualScreen = screen;

            // If no screen matches, _Index keeps its default of 0.
            for( int i = 0; i < Screen.AllScreens.Length; i++ )
            {
                // This compares with the Screen Equals override against the current
                // AllScreens list.
                if( Screen.AllScreens[i].Equals( _actualScreen ) )
                {
                    _Index = i;
                    return;
                }
            }
        }

        public string Name
        {
            get
            {
                string name = string.Empty;

                if( this._actualScreen.Primary )
                {
                    name = "Primary Monitor";
                }
                else
                {
                    // A non-primary screen at index 2 is named "Monitor[2]".
                    name = "Monitor[" + this.Index + "]";
                }

                return name;
            }
        }

        public string ScreenName
        {
            get
            {
                return _actualScreen.DeviceName;
            }
        }

        [DataMember]
        public int Index
        {
            get { return _Index; }
            private set
            {
                _Index = value;
                // Update actual screen
                _actualScreen = Screen.PrimaryScreen;
                if( Screen.AllScreens.Length > _Index )
                {
                    _actualScreen = Screen.AllScreens[_Index];
                }
            }
        }

        public bool Primary
        {
            get { return _actualScreen.Primary; }
        }

        public System.Drawing.Rectangle Bounds
        {
            get { return _actualScreen.Bounds; }
        }

        public System.Drawing.Rectangle WorkingArea
        {
            get
            {
                return _actualScreen.WorkingArea;
            }
        }

        public bool IsPresent
        {
            get
            {
                // Only the count is checked: index 2 with two screens connected gives false.
                return (Screen.AllScreens.Length > _Index);
            }
        }

        public int WindowIndex
        {
            get
            {
                // One-based position, e.g. index 0 gives 1.
                return _Index + 1;
            }
        }

        public void Refresh()
        {
            // When the index is out of range, the screen resolved earlier is kept.
            if( Screen.AllScreens.Length > _Index )
            {
                _actualScreen = Screen.AllScreens[_Index];
            }
        }
    }
}
