/*
 * Display element that describes a shape through tagged properties: a source URI, a bezel radius,
 * a rotation, a fill color and flags for fill, shadow and stroke.
 */
using Pro.Common.Extensions;
using Pro.Serialization.Control;
using System;
using System.Windows.Media;

namespace ProPresenter.SerializationInterop.RVData
{
	public class RVShapeElement : RVDisplayElement
	{
	    public RVShapeElement()
	    {

	    }

		/// <summary>
		/// Null until it is assigned, because no default URI is set.
		/// </summary>
		[Trait]
		public Uri source
		{
			get;
			set;
		}

		[Trait]
		public double bezelRadius
		{
			get;
			set;
		}

		[Trait]
		public double rotation
		{
			get;
			set;
		}

		[Trait]
		public bool drawingFill
		{
			get;
			set;
		}

		[Trait]
		public bool drawingShadow
		{
			get;
			set;
		}

		[Trait]
		public bool drawingStroke
		{
			get;
			set;
		}

		[Trait]
		public Color fillColor
		{
			get;
			set;
		}
	}
}
