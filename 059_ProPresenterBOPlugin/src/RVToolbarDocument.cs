/*
 * Keeps a single, process-wide toolbar configuration: the ordered list of toolbar items, a
 * small-size flag and a toolbar style. GetInstance creates it lazily under a lock by calling Load.
 * Load reads the saved document from the toolbar path and falls back to a new instance built from
 * the default layout when reading throws or yields null. Every change to the current item
 * collection calls Save, which writes the whole document back to the same path, while UseSmallSize
 * and ToolbarStyle only raise PropertyChanged. GetFullToolbar and GetDefaultToolbar each return a
 * newly built collection, never a shared one.
 */
using System;
using ProPresenter.BO.Common;
using ProPresenter.BO.Plugin.Enum;
using ProPresenter.Common.Serializer;
using ProPresenter.Common;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Collections.Specialized;

namespace ProPresenter.BO.Plugin
{
	[DataContract, KnownType(typeof(RVToolbarStyle)), KnownType(typeof(RVToolbarItem))]
	public class RVToolbarDocument : INotifyPropertyChanged
	{
		#region -Attributes
		/// <summary>
		/// Written by both GetInstance and Load. Load assigns it directly, so calling Load again
		/// replaces the instance that ToolbarDocument returns.
		/// </summary>
		private static RVToolbarDocument _toolbarDocument;
		private RVObservableCollection<RVToolbarItem> _currentToolbar;
		private bool _useSmallSize;
		private RVToolbarStyle _toolbarStyle;

		//serialization helper
		private static RVSerializer<RVToolbarDocument> _RVSerializer = new RVSerializer<RVToolbarDocument>();
		/// <summary>
		/// Guards only the first creation in GetInstance; Load and Save themselves take no lock.
		/// </summary>
		private static object _syncLock = new object();
		#endregion
		#region -Constructors
		/// <summary>
		/// Private so instances come from Load, which uses this only as the fallback when nothing
		/// was read.
		/// </summary>
		private RVToolbarDocument()
		{
			PrepareToolbars();
		}
		#endregion
		#region -Properties
		public static RVToolbarDocument ToolbarDocument
		{
			get { return GetInstance(); }
		}

		[DataMember]
		public RVObservableCollection<RVToolbarItem> CurrentToolbar
		{
			get { return this._currentToolbar; }
			// Wires the same handler to both ObservableCollectionChanged and CollectionChanged, so
			// if one change raises both events Save runs twice. Assigning a new collection does
			// not unsubscribe the old one.
			private set
			{
				_currentToolbar = value;
				_currentToolbar.ObservableCollectionChanged += new NotifyCollectionChangedEventHandler(_currentToolbar_CollectionChanged);
				_currentToolbar.CollectionChanged += new NotifyCollectionChangedEventHandler(_currentToolbar_CollectionChanged);
			}
		}

		/// <summary>
		/// Saves on every add, remove, move or replace in the current toolbar, so each edit is
		/// written to disk right away.
		/// </summary>
		private void _currentToolbar_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			this.Save();
		}

		[DataMember]
		public bool UseSmallSize
		{
			get { return this._useSmallSize; }
			// Unlike changes to CurrentToolbar, setting this does not call Save; it only notifies
			// listeners.
			set 
			{ 
				_useSmallSize = value;
				OnPropertyChanged("UseSmallSize");
			}
		}

		[DataMember]
		public RVToolbarStyle ToolbarStyle
		{
			get { return this._toolbarStyle; }
			// Like UseSmallSize, this only raises PropertyChanged and does not save.
			set 
			{ 
				_toolbarStyle = value;
				OnPropertyChanged("ToolbarStyle");
			}
		}
		#endregion
		#region -Methods
		/// <summary>
		/// Creates the different toolbars along with their items.
		/// </summary>
		private void PrepareToolbars()
		{
			// Runs only through the constructor, so a fresh document always starts from the
			// default layout rather than the full one.
			CurrentToolbar = GetDefaultToolbar();
		}

		/// <summary>
		/// Creates the different types of toolbar items in order that they should appear in the full toobar, along with their commands
		/// </summary>
		public RVObservableCollection<RVToolbarItem> GetFullToolbar()
		{
			// Thirty-five entries: each listed item type appears once, ending with one Space and
			// one FlexiSpace.
			RVObservableCollection<RVToolbarItem> items = new RVObservableCollection<RVToolbarItem>();
			items.Add(new RVToolbarItem(RVToolbarItemType.ClearAll));
			items.Add(new RVToolbarItem(RVToolbarItemType.ClearBackground));
			items.Add(new RVToolbarItem(RVToolbarItemType.ClearSlide));
			items.Add(new RVToolbarItem(RVToolbarItemType.ClearProps));
			items.Add(new RVToolbarItem(RVToolbarItemType.ClearAudio));
			items.Add(new RVToolbarItem(RVToolbarItemType.GoToLogo));
			items.Add(new RVToolbarItem(RVToolbarItemType.AddNewPresentation));
            items.Add(new RVToolbarItem(RVToolbarItemType.Templates));
			items.Add(new RVToolbarItem(RVToolbarItemType.SwitchView));
			items.Add(new RVToolbarItem(RVToolbarItemType.SwitchBackgroundBin));
			items.Add(new RVToolbarItem(RVToolbarItemType.SwitchAudioBin));
            items.Add(new RVToolbarItem(RVToolbarItemType.SwitchMessages));
			items.Add(new RVToolbarItem(RVToolbarItemType.SwitchProps));
            items.Add(new RVToolbarItem(RVToolbarItemType.SwitchTimers));
			items.Add(new RVToolbarItem(RVToolbarItemType.SwitchResources));
            items.Add(new RVToolbarItem(RVToolbarItemType.SwitchBibles));
            items.Add(new RVToolbarItem(RVToolbarItemType.OpenDVDPlayer));
            items.Add(new RVToolbarItem(RVToolbarItemType.SwitchLiveVideo));
            items.Add(new RVToolbarItem(RVToolbarItemType.SwitchWebBrowser));
            items.Add(new RVToolbarItem(RVToolbarItemType.OpenMediaBrowser));
			items.Add(new RVToolbarItem(RVToolbarItemType.OpenStageDisplayMessage));
			items.Add(new RVToolbarItem(RVToolbarItemType.SwitchOnlineStore));
            items.Add(new RVToolbarItem(RVToolbarItemType.SwitchOnlineSongSelect));
			items.Add(new RVToolbarItem(RVToolbarItemType.SocialMedia));
			items.Add(new RVToolbarItem(RVToolbarItemType.SwitchMask));
			items.Add(new RVToolbarItem(RVToolbarItemType.SwitchPCOLive));
			items.Add(new RVToolbarItem(RVToolbarItemType.ShowOutput));
			items.Add(new RVToolbarItem(RVToolbarItemType.Volume));
			items.Add(new RVToolbarItem(RVToolbarItemType.SwitchFormatBar));
            items.Add(new RVToolbarItem(RVToolbarItemType.Telestrator));
            items.Add(new RVToolbarItem(RVToolbarItemType.OpenScheduler));
            items.Add(new RVToolbarItem(RVToolbarItemType.SwitchReflowEditor));
            items.Add(new RVToolbarItem(RVToolbarItemType.SwitchiPhone));
			items.Add(new RVToolbarItem(RVToolbarItemType.Space));
			items.Add(new RVToolbarItem(RVToolbarItemType.FlexiSpace));
			return items;
		}

		/// <summary>
		/// Creates the different types of default toolbar items its order, along with their commands
		/// </summary>
		public RVObservableCollection<RVToolbarItem> GetDefaultToolbar()
		{
			// Nineteen entries, with one Space and three FlexiSpace separators between the groups.
			// The last two items pass true as a second constructor argument, unlike every other
			// entry.
			RVObservableCollection<RVToolbarItem> items = new RVObservableCollection<RVToolbarItem>();
            items.Add(new RVToolbarItem(RVToolbarItemType.ClearAll));
            items.Add(new RVToolbarItem(RVToolbarItemType.ClearSlide));
            items.Add(new RVToolbarItem(RVToolbarItemType.ClearBackground));
            items.Add(new RVToolbarItem(RVToolbarItemType.Space));

            items.Add(new RVToolbarItem(RVToolbarItemType.AddNewPresentation));
            items.Add(new RVToolbarItem(RVToolbarItemType.SwitchView));
            items.Add(new RVToolbarItem(RVToolbarItemType.FlexiSpace));
            items.Add(new RVToolbarItem(RVToolbarItemType.SwitchBackgroundBin));
            items.Add(new RVToolbarItem(RVToolbarItemType.SwitchAudioBin));
            items.Add(new RVToolbarItem(RVToolbarItemType.SwitchMessages));
            items.Add(new RVToolbarItem(RVToolbarItemType.FlexiSpace));
            items.Add(new RVToolbarItem(RVToolbarItemType.SwitchBibles));
		    items.Add(new RVToolbarItem(RVToolbarItemType.SwitchOnlineStore));
			items.Add(new RVToolbarItem(RVToolbarItemType.SocialMedia));
            items.Add(new RVToolbarItem(RVToolbarItemType.FlexiSpace));
            items.Add(new RVToolbarItem(RVToolbarItemType.Templates));
            items.Add(new RVToolbarItem(RVToolbarItemType.SwitchFormatBar));
            items.Add(new RVToolbarItem(RVToolbarItemType.ShowOutput, true));
            items.Add(new RVToolbarItem(RVToolbarItemType.Volume, true));
			return items;
		}

		/// <summary>
		/// Creates the Toolbar singleton instance if needed
		/// </summary>
		public static RVToolbarDocument GetInstance()
		{
			// Double-checked: the outer test skips the lock once an instance exists, and the inner
			// test stops a second thread that waited on the lock from loading again.
			if (_toolbarDocument == null)
			{
				lock (_syncLock)
				{
					if (_toolbarDocument == null)
					{
						_toolbarDocument = Load();
					}
				}
			}
			return _toolbarDocument;
		}

		/// <summary>
		/// With the Conditional attribute, calls here only take effect in builds that define DEBUG.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough]
		[System.Diagnostics.Conditional("DEBUG")]
		public void VerifyPropertyName(string propertyName)
		{
			// Verify that the property name matches a real, 
			// public, instance property on this object.
			if (System.ComponentModel.TypeDescriptor.GetProperties(this)[propertyName] == null)
			{
				string msg = "Invalid property name: " + propertyName;
			}
		}


		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		private void OnPropertyChanged(string propertyName)
		{
			// Reading the delegate into a local before the null check keeps a concurrent
			// unsubscribe from causing a null invocation.
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
			{
				var e = new PropertyChangedEventArgs(propertyName);
				handler(this, e);
			}
		}
		#endregion
		#endregion
		#region -Factory Methods
		/// <summary>
		/// Open the serialized toolbar that is located at the application's toolbar path.
		/// </summary>
		/// <returns>Returns the serialized toolbar document object. Returns a new instance 
		/// if not able to deserialize correctly
		/// </returns>
		public static RVToolbarDocument Load()
		{
			try
            {
                // Assigns the static field directly, so on success the loaded document becomes the
                // singleton even when Load is called outside GetInstance.
                _toolbarDocument = _RVSerializer.Load(GarroNexDataFolders.Instance.ToolBarPath);
            }
            catch (Exception ex)
            {
                // A failed read is logged and not rethrown; the finally block then supplies a
                // usable document.
                RVLogManager.Logger.Error(ex.ToString());
            }
            finally
            {
                // Also covers a serializer that returns null without throwing. If a document
                // already existed and the read throws, the earlier one is kept, since the failed
                // assignment never happened.
                if (_toolbarDocument == null)
                {
                    _toolbarDocument = new RVToolbarDocument();
                }
            }
            return _toolbarDocument;
		}

		/// <summary>
		/// Seralize toolbar data to the predefined location. 
		/// </summary>
		public void Save()
		{
            // No try block here, so any error from writing the file reaches whatever changed the
            // collection and triggered the save.
            _RVSerializer.Save(this, GarroNexDataFolders.Instance.ToolBarPath);
		}
		#endregion
	}
}
