/*
 * Models a cue that carries one DVD clip and moves it to and from XML. ReadXElement builds an
 * RVDVD from the child element tagged "dvdClip" and assigns it through the DVD property, which
 * also renames the cue after the clip. WriteXElement adds that child only when a clip is set.
 */
using System.Xml.Linq;

using ProPresenter.BO.RenderingEngine.Entities.Enum;
using ProPresenter.BO.RenderingEngine.Entities.Interface;

using ProPresenter.Common;
using ProPresenter.DO.Serialization;

namespace ProPresenter.BO.RenderingEngine.Entities.Pro6Cue
{
	public class RVDVDCue : RVCue
	{
		#region Properties
		private RVDVD _dvd;
		public RVDVD DVD
		{
			get
			{
				return this._dvd;
			}
			set
			{
				this._dvd = value;
				// The cue's display name follows the clip, replacing the "DVD" placeholder that
				// the constructor set.
				this.DisplayName = this.DVD.Name;
			}
		}
		#endregion

		public RVDVDCue()
		{
			this.DisplayName = "DVD";
		}

		#region RVCue

		public override object Clone()
		{
			return RVPro6Serializer<RVDVDCue>.CloneProObject(this);
		}
		#endregion

		#region RVXMLNode

		public override string GetXElementName()
		{
			return "RVDVDCue";
		}

		public override void ReadXElement(RVSerializerInfo si, XElement node)
		{
			base.ReadXElement(si, node);

			XElement dvdNode = StringHelper.ElementByIvarName(node, "dvdClip");
			if (dvdNode != null)
			{
				RVDVD newDVD = new RVDVD();
				newDVD.ReadXElement(si, dvdNode);
				this.DVD = newDVD;
			}
		}

		public override XElement WriteXElement(ProPresenter.Common.RVSerializerMode mode)
		{
			XElement node = base.WriteXElement(mode);
			
			if (this._dvd != null)
			{
				XElement dvdNode = this.DVD.WriteXElement(mode);
				StringHelper.SetElementIvarName(dvdNode, "dvdClip");
				node.Add(dvdNode);
			}
			return node;
		}
		#endregion
	}
}
