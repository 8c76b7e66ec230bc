/*
 * Models the Advanced module as a serializable record of an unlock code and its registration
 * status. Its type, name and info are fixed by the class and are not serialized.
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
	internal class RVAdvancedModule : IRVProPresenterModule
	{
		[DataMember]
		public string UnlockCode { get; private set; }

		[DataMember]
		public RVRegistrationStatus RegistrationStatus { get; set; }

		public RVProPresenterModuleType Type
		{
			get { return RVProPresenterModuleType.Advanced; }
		}

		public string Name
		{
			get { return LocalizedResources.ADVANCE_MODULE_NAME; }
		}

		public string ModuleInfo
		{
			get { return LocalizedResources.ADVANCE_MODULE_INFO; }
		}

		public string MaskedCode
		{
			get
			{
				// Keeps characters 0-4 and everything from index 24 on, and stars the 19
				// characters between, so AAAAA-BBBBB-CCCCC-DDDDD-EEEEE becomes
				// AAAAA-*****-*****-*****-EEEEE.
				var code = new StringBuilder(this.UnlockCode);
				code.Remove(5, 19);
				code.Insert(5, "-*****-*****-*****-");
				return code.ToString();
			}
		}

		public RVAdvancedModule(string unlockCode = "")
		{
			this.UnlockCode = unlockCode;
			// Any non-blank code counts as Registered, and the code itself is not checked here.
			if (string.IsNullOrWhiteSpace(unlockCode))
			   this.RegistrationStatus = RVRegistrationStatus.Unregistered;
         else
			   this.RegistrationStatus = RVRegistrationStatus.Registered;
		}
	}
}
