/*
 * Tag with a name and a color; a new instance has a null name and a default Color.
 */
using Pro.Common.Extensions;
using Pro.Serialization.Control;
using System.Windows.Media;

namespace ProPresenter.SerializationInterop.RVData
{
	public class RVTag
	{
	    public RVTag()
	    {

	    }

		[Trait]
		public string name
		{
			get;
			set;
		}

		[Trait]
		public Color color
		{
			get;
			set;
		}
	}
}
