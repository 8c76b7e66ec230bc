/*
 * Serializable AlphaKey module that holds an unlock code and a registration status. The
 * string-based factory creates it once the license check identifies the code as AlphaKey.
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
	internal class RVAlphaKeyModule : IRVProPresenterModule
	{
		[DataMember]
		public string UnlockCode { get; private set; }

		[DataMember]
		public RVRegistrationStatus RegistrationStatus { get; set; }

		public RVProPresenterModuleType Type
		{
			get { return RVProPresenterModuleType.AlphaKey; }
		}

		public string Name
		{
			get { return LocalizedResources.ALPHA_KEY_MODULE_NAME; }
		}

		public string ModuleInfo
		{
			get { return LocalizedResources.ALPHA_KEY_MODULE_INFO; }
		}

		public string MaskedCode
		{
			get
			{
				var code = new StringBuilder(this.UnlockCode);
				// Remove needs at least 24 characters, so an empty or short code, including the
				// default, makes this getter throw ArgumentOutOfRangeException.
				code.Remove(5, 19);
				code.Insert(5, "-*****-*****-*****-");
				return code.ToString();
			}
		}

		public RVAlphaKeyModule(string unlockCode = "")
		{
			this.UnlockCode= unlockCode;
			// Null, empty or whitespace-only codes leave the module Unregistered.
			if (string.IsNullOrWhiteSpace(unlockCode))
				this.RegistrationStatus= RVRegistrationStatus.Unregistered;
			else
				this.RegistrationStatus = RVRegistrationStatus.Registered;
		}
	}
}
