/*
 * Serializable EdgeBlend module record in which only the unlock code and the registration status
 * are data members, so everything else is recomputed after deserialization.
 */
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using ProPresenter.BO.Registration.Enums;
using ProPresenter.Common.Resources;

namespace ProPresenter.BO.Registration.Modules
{
	[Obfuscation(Exclude=true)]
	[DataContract(Namespace="")]
	internal class RVEdgeBlendModule : IRVProPresenterModule
	{
		/// <summary>
		/// Only the constructor or the serializer sets the code, while RegistrationStatus stays
		/// publicly settable and can diverge from it.
		/// </summary>
		[DataMember]
		public string UnlockCode { get; private set; }

		[DataMember]
		public RVRegistrationStatus RegistrationStatus { get; set; }

		public RVProPresenterModuleType Type
		{
			get { return RVProPresenterModuleType.EdgeBlend; }
		}

		public string Name
		{
			get { return LocalizedResources.EDGE_BLEND_MODULE_NAME; }
		}

		public string ModuleInfo
		{
			get { return LocalizedResources.EDGE_BLEND_MODULE_INFO; }
		}

		public string MaskedCode
		{
			get
			{
				var code = new StringBuilder(this.UnlockCode);
				// Replaces indices 5-23 with a star mask of the same 19 characters, so the result
				// has the same length as the input.
				code.Remove(5, 19);
				code.Insert(5, "-*****-*****-*****-");
				return code.ToString();
			}
		}

		public RVEdgeBlendModule(string unlockCode = "")
		{
			this.UnlockCode= unlockCode;
			if (string.IsNullOrWhiteSpace(unlockCode))
				this.RegistrationStatus= RVRegistrationStatus.Unregistered;
			else
				this.RegistrationStatus = RVRegistrationStatus.Registered;
		}
	}
}
