namespace ProPresenter.BO.Registration.Modules
{
	/// <summary>
	/// Factory pattern to create the different RVProPresenterModuleTypes
	/// </summary>
	internal static class RVProPresenterModuleFactory
	{
		/// <summary>
		/// Create a instance of pro presenter module base upon the module type
		/// </summary>
		/// <param name="moduleType">The module type to create</param>
		/// <returns>A instance of a IRVProPresenterModule with the correct class for the module type, null if moduleType is None</returns>
		public static IRVProPresenterModule CreateProPresenterModule(RVProPresenterModuleType moduleType)
		{
			// Stays null for None or any type without a case below. Callers must handle a null
			// result.
			IRVProPresenterModule proPresenterModule= null;
			switch (moduleType)
			{
				// Each module is built without a code, so every result here is Unregistered and
				// its MaskedCode would throw.
				case RVProPresenterModuleType.Advanced:
					proPresenterModule= new RVAdvancedModule();
					break;
				case RVProPresenterModuleType.MasterControl:
					proPresenterModule= new RVMasterControlModule();
					break;
				case RVProPresenterModuleType.SDI:
					proPresenterModule= new RVSDIModule();
					break;
				case RVProPresenterModuleType.AlphaKey:
					proPresenterModule= new RVAlphaKeyModule();
					break;
				case RVProPresenterModuleType.EdgeBlend:
					proPresenterModule= new RVEdgeBlendModule();
					break;
				case RVProPresenterModuleType.MultiScreen:
					proPresenterModule= new RVMultiScreenModule();
					break;
			}

			return proPresenterModule;
		}

		/// <summary>
		/// Create a instance of pro presenter module base upon the unlock code
		/// </summary>
		/// <param name="unlockCode">A string unlock code to determine what class the created object should be</param>
		/// <returns>A instance of a IRVProPresenterModule with the correct class for the module type</returns>
		public static IRVProPresenterModule CreateProPresenterModule(string unlockCode)
		{
			// None is the fallback, so a failed or unrecognised validation yields null rather than
			// an exception.
			var moduleType = RVProPresenterModuleType.None;

			var mgr= Registration.RVRegistrationServices.GetInstance();
			var licInfo = Registration.RVLicenseInfo.GetLicenseInfo(mgr.RegistrationInfo);
			try
			{
				 // Any exception from validation is swallowed, and moduleType stays None. An
				 // invalid code therefore returns null.
				 moduleType = licInfo.ValidateModuleForString(unlockCode);
			}
			catch {}

			IRVProPresenterModule proPresenterModule= null;
			// The code is passed on unchanged, so a module built here is Registered whenever
			// validation matched a type and the code is not blank.
			switch (moduleType)
			{	
				case RVProPresenterModuleType.Advanced:
					proPresenterModule= new RVAdvancedModule(unlockCode);
					break;
				case RVProPresenterModuleType.MasterControl:
					proPresenterModule= new RVMasterControlModule(unlockCode);
					break;
				case RVProPresenterModuleType.SDI:
					proPresenterModule= new RVSDIModule(unlockCode);
					break;
				case RVProPresenterModuleType.AlphaKey:
					proPresenterModule= new RVAlphaKeyModule(unlockCode);
					break;
				case RVProPresenterModuleType.EdgeBlend:
					proPresenterModule= new RVEdgeBlendModule(unlockCode);
					break;
				case RVProPresenterModuleType.MultiScreen:
					proPresenterModule= new RVMultiScreenModule(unlockCode);
					break;
			}

			return proPresenterModule;
		}
	}
}
