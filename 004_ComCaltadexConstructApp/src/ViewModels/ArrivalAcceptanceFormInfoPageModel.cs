/*
 * Holds the fields of an arrival acceptance form as bindable properties so a view can show and
 * edit them, along with a list of pull-down entries for material category and several boolean
 * display flags. Most properties write a private backing field and then call OnPropertyChanged
 * with their own name, which passes that name to any subscribers of PropertyChanged. No value is
 * parsed or checked, so codes, quantities and dates pass through as text in whatever form the
 * caller supplies. IsEnable, IsShowCarrier and IsShowCompany are plain auto-properties and raise
 * no change notification.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Implementing INotifyPropertyChanged lets data-binding code subscribe to PropertyChanged and
    /// refresh a bound control when the named property is reported as changed.
    /// </summary>
    public class ArrivalAcceptanceFormInfoPageModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Starts true, so the flag reads as the default layout until a caller sets IsDefaultUI to
        /// false.
        /// </summary>
        private bool _isDefaultUI = true;

        /// <summary>
        /// Null while nothing has subscribed, which is why OnPropertyChanged checks it before
        /// raising.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Public, so code outside the class can also raise a notification for any name, for
        /// example to make a view re-read a property whose object was changed in place.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            // Copies the delegate to a local first, so a subscriber removed on another thread
            // between the null check and the call cannot leave the invocation on a null reference.
            var handler = PropertyChanged;
            if (handler != null)
            {
                // The sender is this instance and the arguments carry only the property name, so
                // listeners fetch the new value through the getter.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public bool IsDefaultUI
        {
            get
            {
                return _isDefaultUI;
            }
            set
            {
                // Assigns and notifies unconditionally, so setting the same value again still
                // raises PropertyChanged; every notifying setter below follows this pattern.
                _isDefaultUI = value;
                // The literal must match the property name exactly, because a binding listening
                // for IsDefaultUI ignores a notification under any other string; renaming the
                // property means editing this text too.
                OnPropertyChanged("IsDefaultUI");
            }
        }

        private string _id;

        public string Id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }

        private string _projectId;

        public string ProjectId
        {
            get { return _projectId; }
            set
            {
                _projectId = value;
                OnPropertyChanged("ProjectId");
            }
        }


        private string _projectName;

        public string ProjectName
        {
            get { return _projectName; }
            set
            {
                _projectName = value;
                OnPropertyChanged("ProjectName");
            }
        }


        private string _projectCode;

        public string ProjectCode
        {
            get { return _projectCode; }
            set
            {
                _projectCode = value;
                OnPropertyChanged("ProjectCode");
            }
        }


        private string _purchaseOrderNumber;

        public string PurchaseOrderNumber
        {
            get { return _purchaseOrderNumber; }
            set
            {
                _purchaseOrderNumber = value;
                OnPropertyChanged("PurchaseOrderNumber");
            }
        }


        private string _contractCode;

        public string ContractCode
        {
            get { return _contractCode; }
            set
            {
                _contractCode = value;
                OnPropertyChanged("ContractCode");
            }
        }


        private string _arrivalAcceptanceCode;

        public string ArrivalAcceptanceCode
        {
            get { return _arrivalAcceptanceCode; }
            set
            {
                _arrivalAcceptanceCode = value;
                OnPropertyChanged("ArrivalAcceptanceCode");
            }
        }


        private string _supplyPlanCode;

        public string SupplyPlanCode
        {
            get { return _supplyPlanCode; }
            set
            {
                _supplyPlanCode = value;
                OnPropertyChanged("SupplyPlanCode");
            }
        }


        private string _materialCategory;

        public string MaterialCategory
        {
            get { return _materialCategory; }
            set
            {
                _materialCategory = value;
                OnPropertyChanged("MaterialCategory");
            }
        }


        private string _materialDescription;

        public string MaterialDescription
        {
            get { return _materialDescription; }
            set
            {
                _materialDescription = value;
                OnPropertyChanged("MaterialDescription");
            }
        }


        private string _materialCode;

        public string MaterialCode
        {
            get { return _materialCode; }
            set
            {
                _materialCode = value;
                OnPropertyChanged("MaterialCode");
            }
        }

        private string _unitOfMeasurement;

        public string UnitOfMeasurement
        {
            get { return _unitOfMeasurement; }
            set
            {
                _unitOfMeasurement = value;
                OnPropertyChanged("UnitOfMeasurement");
            }
        }

        private string _supplierName;

        public string SupplierName
        {
            get { return _supplierName; }
            set
            {
                _supplierName = value;
                OnPropertyChanged("SupplierName");
            }
        }

        private string _supplierContact;

        public string SupplierContact
        {
            get { return _supplierContact; }
            set
            {
                _supplierContact = value;
                OnPropertyChanged("SupplierContact");
            }
        }

        private string _supplierContactNumber;

        public string SupplierContactNumber
        {
            get { return _supplierContactNumber; }
            set
            {
                _supplierContactNumber = value;
                OnPropertyChanged("SupplierContactNumber");
            }
        }

        private string _carrier;

        public string Carrier
        {
            get { return _carrier; }
            set
            {
                _carrier = value;
                OnPropertyChanged("Carrier");
            }
        }

        private string _carrierTelephone;

        public string CarrierTelephone
        {
            get { return _carrierTelephone; }
            set
            {
                _carrierTelephone = value;
                OnPropertyChanged("CarrierTelephone");
            }
        }

        /// <summary>
        /// Quantities are kept as text, so a value such as "12.5" is stored and shown exactly as
        /// typed, and any arithmetic must parse it first.
        /// </summary>
        private string _contractQuantity;

        public string ContractQuantity
        {
            get { return _contractQuantity; }
            set
            {
                _contractQuantity = value;
                OnPropertyChanged("ContractQuantity");
            }
        }

        private string _shipmentQuantity;

        public string ShipmentQuantity
        {
            get { return _shipmentQuantity; }
            set
            {
                _shipmentQuantity = value;
                OnPropertyChanged("ShipmentQuantity");
            }
        }

        /// <summary>
        /// Dates are also plain strings with no format enforced here, and nothing checks the order
        /// of ExpectedDeliveryDate against ExpectedArrivalDate.
        /// </summary>
        private string _expectedDeliveryDate;

        public string ExpectedDeliveryDate
        {
            get { return _expectedDeliveryDate; }
            set
            {
                _expectedDeliveryDate = value;
                OnPropertyChanged("ExpectedDeliveryDate");
            }
        }

        private string _expectedArrivalDate;

        public string ExpectedArrivalDate
        {
            get { return _expectedArrivalDate; }
            set
            {
                _expectedArrivalDate = value;
                OnPropertyChanged("ExpectedArrivalDate");
            }
        }

        /// <summary>
        /// Declared as a private auto-property rather than a field, and reached from outside only
        /// through MaterialCategoryPicker.
        /// </summary>
        private List<PullDownListEntity> _materialCategoryPicker { get; set; }

        public List<PullDownListEntity> MaterialCategoryPicker
        {
            get { return _materialCategoryPicker; }
            // Notification fires only when the whole list is replaced; adding or removing entries
            // on the existing List raises nothing, since List<T> has no change events of its own.
            set
            {
                _materialCategoryPicker = value;
                OnPropertyChanged("MaterialCategoryPicker");
            }
        }

        /// <summary>
        /// This flag and the two below have no backing field or notification, so a view bound to
        /// them picks up a new value only when it reads the property again for some other reason.
        /// </summary>
        public bool IsEnable { get; set; }

        public bool IsShowCarrier { get; set; }


        public bool IsShowCompany { get; set; }

        private string _municipalCompany;

        public string MunicipalCompany
        {
            get { return _municipalCompany; }
            set
            {
                _municipalCompany = value;
                OnPropertyChanged("MunicipalCompany");
            }
        }

        private string _countyLevelCompany;

        public string CountyLevelCompany
        {
            get { return _countyLevelCompany; }
            set
            {
                _countyLevelCompany = value;
                OnPropertyChanged("CountyLevelCompany");
            }
        }

        /// <summary>
        /// Kept as text beside ContractQuantity and ShipmentQuantity, with no relation between the
        /// three enforced in this class.
        /// </summary>
        private string _actualArrivalQuantity;
        public string ActualArrivalQuantity
        {
            get { return _actualArrivalQuantity; }
            set
            {
                _actualArrivalQuantity = value;
                OnPropertyChanged("ActualArrivalQuantity");
            }
        }
        /// <summary>
        /// Stored as given, like the expected dates, with no parsing or comparison to them.
        /// </summary>
        private string _actualDeliveryDate;

        public string ActualDeliveryDate
        {
            get { return _actualDeliveryDate; }
            set
            {
                _actualDeliveryDate = value;
                OnPropertyChanged("ActualDeliveryDate");
            }
        }
    }
}
