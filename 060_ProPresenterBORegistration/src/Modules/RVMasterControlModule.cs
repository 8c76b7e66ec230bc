/*
 * Serializable MasterControl module that the factory creates either without a code, which leaves
 * it Unregistered, or with a code already validated as MasterControl.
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
   internal class RVMasterControlModule : IRVProPresenterModule
	{
		public RVProPresenterModuleType Type
		{
			get { return RVProPresenterModuleType.MasterControl; }
		}
		
		public string Name
		{
			get { return LocalizedResources.MASTERCONTROL_MODULE_NAME; }
		}

		public string ModuleInfo
		{
			get { return LocalizedResources.MASTERCONTROL_MODULE_INFO; }
		}

		[DataMember]
		public RVRegistrationStatus RegistrationStatus { get; set; }
		
		public string MaskedCode
		{
			get
			{
				// A null UnlockCode gives an empty builder, so a null code, like any code under 24
				// characters, makes Remove throw ArgumentOutOfRangeException.
				var code = new StringBuilder(this.UnlockCode);
				code.Remove(5, 19);
				code.Insert(5, "-*****-*****-*****-");
				return code.ToString();
			}
		}

		[DataMember]
		public string UnlockCode { get; private set; }

		public RVMasterControlModule(string unlockCode= "")
		{
			this.UnlockCode = unlockCode;
			// Status is derived once, here, from whether the code is blank.
			if (string.IsNullOrWhiteSpace(unlockCode))
				this.RegistrationStatus= RVRegistrationStatus.Unregistered;
			else
				this.RegistrationStatus = RVRegistrationStatus.Registered;
		}
	}
}
