/*
 * Holds one purchase of a store item for display. It carries the machine the item is active on,
 * the purchase date and order id, and the authorization, activation, spinner and availability
 * flags. Each flag raises a change notification when set. Every instance gets its own random
 * identifier at construction.
 */
using System;
using ProPresenter.Model;
using System.Windows;
using System.Windows.Controls;
using ProPresenter.Utilities;

namespace ProPresenter.ViewModel
{
    public class PurchasedStoreItem : BaseItem
    {
        private Boolean isauthorized;
        private Boolean isactive;
        private Boolean isloadingspinnervisible; 
        private String activemachine;
        private String purchasedate;
        private Guid itemindentifier;
        private String _activateButtonText;
        private bool _isAvailable;

        public PurchasedStoreItem()
        {
            // A fresh Guid per instance gives ItemIndentifier a value that stays fixed for the
            // object's life. The defaults below go through the setters.
            itemindentifier = System.Guid.NewGuid();
            ActivateButtonText = "Activate";
            IsAvailable = true;
        }

        public String ItemIndentifier
        {
            get 
            {
                // Formats the Guid in its default 36-character hyphenated form on each read.
                return itemindentifier.ToString();            
            }
        }

        public String ActiveMachine
        {
            get { return activemachine; }

            set 
            {
                activemachine = value;
                NotifyPropertyChanged("ActiveMachine");

            }
        }

        public String PurchaseDate
        {
            get
            {
                // Parses the stored string with the current culture and reformats it in the en-US
                // full date and short time pattern, so the value read back differs from the one
                // set. The stored value must be a parseable date, since a null or malformed string
                // makes Parse throw on every read.
                return DateTime.Parse(purchasedate).ToString("f", System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
            }
            set
            {
                purchasedate = value;
                NotifyPropertyChanged("PurchaseDate");
            }
        }

        public String OrderItemID { get; set; }

        public bool IsAuthorized 
        {
            get { return isauthorized; }

            set
            {
                isauthorized = value;
                NotifyPropertyChanged("IsAuthorized");
            }
        }

        public bool IsActive
        {
            get { return isactive; }

            set
            {
                isactive = value;
                NotifyPropertyChanged("IsActive");
            }
        }

        public bool IsLoadingSpinnerVisible
        {
            get { return isloadingspinnervisible; }
            set
            {
                isloadingspinnervisible = value;
                NotifyPropertyChanged("IsLoadingSpinnerVisible");
            }
        }

        public String ActivateButtonText
        {
            get
            {
                return _activateButtonText;
               
            }
            set
            {
                _activateButtonText = value;
                NotifyPropertyChanged("ActivateButtonText");
            }


        }

        public bool IsAvailable
        {
            get
            {
                return _isAvailable;
            }
            set
            {
                _isAvailable = value;
                NotifyPropertyChanged("IsAvailable");
            }
        }
    }
}
