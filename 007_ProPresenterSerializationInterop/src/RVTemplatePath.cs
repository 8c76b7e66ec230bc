/*
 * Points at a template by its file path and the index of a slide inside it.
 */
using Pro.Serialization.Control;


namespace ProPresenter.SerializationInterop.RVData
{
	public class RVTemplatePath
	{
	    public RVTemplatePath()
	    {

	    }

		[Trait]
		public string templateFilePath
		{
			get;
			set;
		}

		[Trait]
		public int templateSlideIndex
		{
			get;
			set;
		}
	}
}
