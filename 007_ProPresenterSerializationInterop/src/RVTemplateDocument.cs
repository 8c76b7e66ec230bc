/*
 * Template document with a header and slides: version number, document type, width and height,
 * optional OS and build strings, and an optional slide list.
 */
using Pro.Serialization.Control;
using System.Collections.Generic;

namespace ProPresenter.SerializationInterop.RVData
{
	public class RVTemplateDocument
	{
		/// <summary>
		/// TraitAttribute and Trait name the same attribute class, because C# lets the Attribute
		/// suffix be dropped.
		/// </summary>
		[TraitAttribute]
		public int versionNumber
		{
			get;
			set;
		}

		[TraitAttribute]
		public RVPresentationType docType
		{
			get;
			set;
		}

		[TraitAttribute]
		public int width
		{
			get;
			set;
		}

		[TraitAttribute]
		public int height
		{
			get;
			set;
		}

		[Trait, Optional]
		public string os
		{
			get;
			set;
		}

		[Optional, Trait]
		public string buildNumber
		{
			get;
			set;
		}

		/// <summary>
		/// Null on a new instance until a list is assigned.
		/// </summary>
		[Collection, Optional]
		public List<RVDisplaySlide> slides
		{
			get;
			set;
		}
	}
}
