/*
 * Holds one module's display data for a list: its name, image, description, purchase and
 * activation flags, and the purchases tied to it. ImageSource falls back to a bundled placeholder
 * image, and PurchasedInfo is created empty on first read.
 */
using System;
using System.Collections.ObjectModel;
using ProPresenter.Utilities;
using ProPresenter.Model;

namespace ProPresenter.ViewModel
{
   public class ModuleListItem : BaseItem 
    {
        private String imagesource;

        public String Module { get;  set; } 

          /// <summary>
          /// The attribute tags this property with the key title; the image and description
          /// properties carry their own keys in the same way.
          /// </summary>
          [PropertyReference("title")]
        public String ModuleName { get;  set; } 

          [PropertyReference("image")]
        public string ImageSource
        {

            get
            {
                // When HasValue reports no value, the placeholder pack URI is stored in the field,
                // so later reads return it until a new value is set.
                if(!imagesource.HasValue())
                { 
                imagesource = "pack://application:,,,/ProPresenter.Theme;component/Images/Image-Not-Found-64x64.png";
                }

                return imagesource;
            }
        
           set
                {
                    imagesource = value; 

                }
        }

          [PropertyReference("description")]
          public String Description { get; set; } 

          public bool IsPurchased 
          {
              get { return ispurchased; }

              set 
              {
                  ispurchased = value;
                  NotifyPropertyChanged("IsPurchased");

              }
          }

          private Boolean ispurchased;
          private Boolean _isActive;

          public bool IsActive
          {
              get
              {
                  return _isActive;
              }
              set
              {
                  _isActive = value;
                  NotifyPropertyChanged("IsActive");
              }
          }

          private ObservableCollection<PurchasedStoreItem> purchasedinfo;
          private bool _isActivatedByOtherModuleInstance;

          public ObservableCollection<PurchasedStoreItem> PurchasedInfo
          { 
              get 
              {
                  // Creating the collection on first read lets callers add items without checking
                  // for null. A later set replaces the whole instance and raises no notification.
                  if (purchasedinfo.IsNull())
                  {
                      purchasedinfo = new ObservableCollection<PurchasedStoreItem>();
                  }

                  return purchasedinfo;
              
              }

              set 
              { 
              
                  purchasedinfo = value;
              
              }
          }

          /// <summary>
          /// Unlike IsActive and IsPurchased, this setter raises no change notification.
          /// </summary>
          public bool IsActivatedByOtherModuleInstance
          {
              get
              {
                  return _isActivatedByOtherModuleInstance;
              }
              set
              {
                  _isActivatedByOtherModuleInstance = value;
              }
          }
    }
}
