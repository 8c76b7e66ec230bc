/*
 * Gives registration screens a loading-spinner flag and three commands. Each command is built on
 * first read and passes its parameter, as a string, to a handler that a derived class must supply.
 */
using ProPresenter.Model;
using System.Windows.Input;

namespace ProPresenter.ViewModel
{
	/// <summary>
	/// Base Class inheriting BaseViewModel to add Commands for Registration
	/// </summary>
	public abstract class BaseRegistrationViewModel : BaseViewModel
	{
		private RelayCommand authorizationcommand;
		private RelayCommand purchasecommand;
		private RelayCommand installcommand;
		private bool isloadingspinnervisible = false;

		/// <summary>
		/// Loading Spinner Visibility Flag
		/// </summary>
		public bool IsLoadingSpinnerVisible 
		{
			get { return isloadingspinnervisible; }
			set 
			{
				isloadingspinnervisible = value;
				// Raises the change notification on every set, even when the value is unchanged,
				// so a bound spinner always re-reads the flag.
				NotifyPropertyChanged("IsLoadingSpinnerVisible");
			}
		}

		/// <summary>
		/// Authorization Command Property
		/// </summary>
		public ICommand AuthorizationCommand
		{
			get
			{
				// The command is created once and cached in the field, so every later read returns
				// the same instance.
				if (authorizationcommand == null)
				{
					// The parameter goes through 'as string', so a missing or non-string parameter
					// reaches the handler as null instead of throwing.
					authorizationcommand = new RelayCommand((x) => { OnAuthorizationClicked(x as string); });
				}
				return authorizationcommand;
			}
		}

		/// <summary>
		/// Purchase Command Property
		/// </summary>
		public ICommand PurchaseCommand
		{
			get
			{
				if (purchasecommand == null)
				{
					purchasecommand = new RelayCommand((x) => { OnPurchaseClicked(x as string); });
				}
				return purchasecommand;
			}
		}

		/// <summary>
		/// Install Command Property
		/// </summary>
		public ICommand InstallCommand
		{
			get
			{
				if (installcommand == null)
				{
					installcommand = new RelayCommand((x) => { OnInstallClicked(x as string); });
				}
				return installcommand;
			}
		}

		protected abstract void OnAuthorizationClicked(string ItemIndentifier);
		protected abstract void OnInstallClicked(string ItemIndentifier);
		protected abstract void OnPurchaseClicked(string ItemIndentifier);
		protected abstract void PostUpdates();
	}
}
