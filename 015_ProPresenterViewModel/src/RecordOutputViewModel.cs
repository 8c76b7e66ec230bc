/*
 * Backs a recording-output settings view with option lists for codec, frame rate, frame size and
 * color tag, each paired with a selected value that raises change notification through
 * BaseViewModel. The constructor fills each list and selects its first entry, then builds the tags
 * from the brush factory. The SaveFile command asks the file path factory for a .mov destination
 * and stores it in SaveFilePath.
 */
using System.Windows.Input;
using System.Collections.ObjectModel;

namespace ProPresenter.ViewModel
{
    public class RecordOutputViewModel : BaseViewModel
    {
		string savefilepath;
		IFilePathFactory filefactory;
		IBrushFactory brushFactory;
		ICommand savefile;
		bool isrecording;
		ICommand record;

		string selectedcodec;
		ObservableCollection<string> codecs;
		public string SelectedCodec
		{
			get
			{
				return selectedcodec;
			}
			set
			{
				selectedcodec = value;
				NotifyPropertyChanged("SelectedCodec");
			}
		}
		/// <summary>
		/// Created on first read, so the constructor's Add calls need no separate setup; replacing
		/// the collection raises no change notification.
		/// </summary>
		public ObservableCollection<string> Codecs
		{
			get
			{
				if (codecs == null)
				{
					codecs = new ObservableCollection<string>();
				}
				return codecs;
			}
			set
			{
				codecs = value;
			}
		}

		int selectedFPS;
		ObservableCollection<int> fpss;
		public int SelectedFPS
		{
			get
			{
				return selectedFPS;
			}
			set
			{
				selectedFPS = value;
				NotifyPropertyChanged("SelectedFPS");
			}
		}
		public ObservableCollection<int> FPSs
		{
			get
			{
				if (fpss == null)
				{
					fpss = new ObservableCollection<int>();
				}
				return fpss;
			}
			set
			{
				fpss = value;
			}
		}
		IBrushFactory selectedtag;
		ObservableCollection<IBrushFactory> tags;
		public IBrushFactory SelectedTag
		{
			get
			{
				return selectedtag;
			}
			set
			{
				selectedtag = value;
				// The raised name matches the property, so bindings to SelectedTag
				// are told of the change.
				NotifyPropertyChanged("SelectedTag");
			}
		}
		public ObservableCollection<IBrushFactory> Tags
		{
			get
			{
				if (tags == null)
				{
					tags = new ObservableCollection<IBrushFactory>();
				}
				return tags;
			}
			set
			{
				tags = value;
			}
		}

		string selectedsize;
		ObservableCollection<string> sizes;
		public string SelectedSize
		{
			get
			{
				return selectedsize;
			}
			set
			{
				selectedsize = value;
				NotifyPropertyChanged("SelectedSize");
			}
		}
		public ObservableCollection<string> Sizes
		{
			get
			{
				if (sizes == null)
				{
					sizes = new ObservableCollection<string>();
				}
				return sizes;
			}
			set
			{
				sizes = value;
			}
		}

		public RecordOutputViewModel(IFilePathFactory filefactory, IBrushFactory brushFactory)
        {
			this.filefactory = filefactory;
			this.brushFactory = brushFactory;
			// Set through the field, so no isRecording change is raised during construction.
			isrecording = true;

			Codecs.Add("ProRes 422 LT");
			Codecs.Add("ProRes 422");
			Codecs.Add("ProRes 422 HQ");
			// Each selection starts at the first entry: ProRes 422 LT here, 30 for frame rate and
			// 1920 X 1080 for size.
			SelectedCodec = Codecs[0];

			FPSs.Add(30);
			FPSs.Add(60);
			SelectedFPS = FPSs[0];

			Sizes.Add("1920 X 1080");
			Sizes.Add("1280 X 720");
			Sizes.Add("720 X 640");
			Sizes.Add("720 X 480");
			Sizes.Add("User Screen Size");
			SelectedSize = Sizes[0];

			string[] colorarray = { "Red", "Orange", "Yellow", "Green", "Blue", "Purple", "Gray"};
			// Writes the field directly, and the array is passed to the params parameter as it
			// stands.
			tags = new ObservableCollection<IBrushFactory> (brushFactory.GetSpecificBrushes(colorarray));
			// Through dynamic binding the factory object itself gets ColorName set to ShowAll and
			// is appended after whatever brushes the color lookup returned; a runtime type lacking
			// a settable ColorName throws here.
			dynamic showAllBrush = brushFactory;
			showAllBrush.ColorName = "ShowAll";
			tags.Add(showAllBrush);
		}

		public string SaveFilePath
		{
			get
			{
				return savefilepath;
			}
			set
			{
				savefilepath = value;
				NotifyPropertyChanged("SaveFilePath");
			}
		}

		public bool isRecording
		{
			get
			{
				return isrecording;
			}
			set
			{
				isrecording = value;
				NotifyPropertyChanged("isRecording");
			}
		}

		public ICommand SaveFile
		{
			get
			{
				if (savefile == null)
				{
					// Built once on first read and then reused; the command parameter is ignored.
					savefile = new RelayCommand(x => OnSaveFile());
				}
				return savefile;
			}
		}

		public ICommand Recording
		{
			get
			{
				return record;
			}
		}

		public void OnSaveFile()
		{
			// Filter in the label|pattern form used by file dialogs; assigning through
			// SaveFilePath notifies bindings of the chosen path.
			string fileType = "MOV (*.mov*)|*.mov";
			SaveFilePath = filefactory.GetSaveFilePath(fileType);
		}

		public void OnRecord()
		{
		}
	}
}
