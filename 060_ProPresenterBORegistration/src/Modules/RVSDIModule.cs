/*
 * Serializable SDI module record of an unlock code and a registration status, with localized
 * display strings and a type that is always SDI.
 */
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using ProPresenter.BO.Registration.Enums;
using ProPresenter.Common.Resources;

namespace ProPresenter.BO.Registration.Modules
{
	[Obfuscation(Exclude=true)]
	[DataContract(Namespace = "")]
	internal class RVSDIModule : IRVProPresenterModule
	{
		[DataMember]
		public string UnlockCode { get; private set; }

		[DataMember]
		public RVRegistrationStatus RegistrationStatus { get; set; }

		public RVProPresenterModuleType Type
		{
			get { return RVProPresenterModuleType.SDI; }
		}

		public string Name
		{
			get { return LocalizedResources.SDI_MODULE_NAME; }
		}

		public string ModuleInfo
		{
			get { return LocalizedResources.SDI_MODULE_INFO; }
		}

		public string MaskedCode
		{
			get
			{
				// Keeps the first five and the trailing characters, so
				// ABCDE-FGHIJ-KLMNO-PQRST-UVWXY gives ABCDE-*****-*****-*****-UVWXY, and codes
				// under 24 characters throw.
				var code = new StringBuilder(this.UnlockCode);
				code.Remove(5, 19);
				code.Insert(5, "-*****-*****-*****-");
				return code.ToString();
			}
		}

		public RVSDIModule(string unlockCode = "")
		{
			// Stores the code as given, then marks the module Registered for any non-blank value
			// without validating it.
			this.UnlockCode = unlockCode;
			if (string.IsNullOrWhiteSpace(unlockCode))
				this.RegistrationStatus = RVRegistrationStatus.Unregistered;
         else
				this.RegistrationStatus = RVRegistrationStatus.Registered;
		}
	}
}
