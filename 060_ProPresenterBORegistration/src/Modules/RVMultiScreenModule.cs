/*
 * Serializable MultiScreen module that pairs an unlock code with a registration status. Its type,
 * name and info come from the class and from localized resources.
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
	internal class RVMultiScreenModule : IRVProPresenterModule
	{
		[DataMember]
		public string UnlockCode { get; private set; }

		[DataMember]
		public RVRegistrationStatus RegistrationStatus { get; set; }

		public RVProPresenterModuleType Type
		{
			get { return RVProPresenterModuleType.MultiScreen; }
		}

		public string Name
		{
			get { return LocalizedResources.MULTISCREEN_MODULE_NAME; }
		}

		public string ModuleInfo
		{
			get { return LocalizedResources.MULTISCREEN_MODULE_INFO; }
		}

		public string MaskedCode
		{
			get
			{
				var code = new StringBuilder(this.UnlockCode);
				// For a 29-character dashed code, the removed span is exactly the middle three
				// groups with their dashes, and longer codes keep everything after index 23
				// unmasked.
				code.Remove(5, 19);
				code.Insert(5, "-*****-*****-*****-");
				return code.ToString();
			}
		}

		public RVMultiScreenModule(string unlockCode = "")
		{
			this.UnlockCode= unlockCode;
			// Whitespace-only codes count as blank and give Unregistered.
			if (string.IsNullOrWhiteSpace(unlockCode))
				this.RegistrationStatus= RVRegistrationStatus.Unregistered;
			else
				this.RegistrationStatus = RVRegistrationStatus.Registered;
		}
	}
}
