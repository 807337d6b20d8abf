/*
 * Maps the dbo.AccConfig table to an object for LINQ to SQL, holding flags, intervals, an initial
 * date and a set of account-code strings as plain columns. Each property setter compares the new
 * value with its backing field and, only when they differ, raises PropertyChanging, assigns the
 * field and raises PropertyChanged with the property's name. LINQ to SQL loads and saves through
 * the backing fields named by Storage, so rows read from the database raise no events, while edits
 * made through the properties notify any change tracker or UI listener. Nothing in the class ties
 * one property to another; each can be set independently and in any order.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NortaBex {
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.AccConfig")]
    public class AccConfig : INotifyPropertyChanging, INotifyPropertyChanged {
        /// <summary>
        /// Reused for every PropertyChanging event, this empty-named argument tells listeners only
        /// that the object is about to change; because the event fires before the assignment, a
        /// tracker can still read the old values at that moment.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// New instances start with CLR defaults: false for the bit columns, 0 for the ints, null
        /// for the strings and DateTime.MinValue for the date, even though every column here is NOT
        /// NULL.
        /// </summary>
        private int _ID;
        private bool _InitialDateSet;
        /// <summary>
        /// default(DateTime) is year 1, earlier than the 1753 lower bound of the SQL Server
        /// datetime type, so this field needs a real date before a new row is inserted.
        /// </summary>
        private System.DateTime _InitialDate;
        private int _PostInterval;
        private bool _AutoProcess;
        private int _ProcessInterval;
        private bool _EnableGiftCard;
        private string _GCControlAccount;
        private string _GCInventryType;
        private bool _ConfigCompleted;
        private bool _EnableJournals;
        private string _CashBankAccount;
        private bool _EnableBBF;
        private string _SuspenseAccount;
        private bool _EnableBBFVAT;
        private bool _BBFCompleted;
        private string _CreditEFTBankAccount;
        private string _EFTBankAccount;
        private string _ServiceCostAccount;
        private string _ServiceControlAccount;
        /// <summary>
        /// Each Storage value in the ColumnAttributes below must spell its field name exactly,
        /// underscores included, or LINQ to SQL cannot find the field to load or save.
        /// </summary>
        private string _Cust_Control_Account;
        private string _Cust_Contra_Account;
        private string _Cust_Discount_Account;
        private string _Cust_Interest_Account;
        private string _Inv_Control_Account;
        private string _Inv_Contra_Account;
        private string _Inv_Sales_Account;
        private string _Sup_Control_Account;
        private string _Sup_Contra_Account;
        private string _Sup_Discount_Account;
        private string _Sup_Interest_Account;

        public AccConfig() {
        }

        /// <summary>
        /// The identity value is produced by the database; after an insert, AutoSync.OnInsert
        /// copies it into _ID directly, so no PropertyChanged event reports the new key, and before
        /// insert it stays 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                // Comparing first means assigning the current value again, say 5 over 5, raises
                // neither event, so listeners hear only real changes.
                if (this._ID != value) {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// InitialDateSet and InitialDate are separate columns; setting either raises events for
        /// that property alone and leaves the other untouched.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InitialDateSet", DbType="Bit NOT NULL")]
        public bool InitialDateSet {
            get {
                return this._InitialDateSet;
            }
            set {
                if (this._InitialDateSet != value) {
                    this.SendPropertyChanging();
                    this._InitialDateSet = value;
                    this.SendPropertyChanged("InitialDateSet");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InitialDate", DbType="DateTime NOT NULL")]
        public System.DateTime InitialDate {
            get {
                return this._InitialDate;
            }
            set {
                // DateTime inequality compares ticks and ignores Kind, so replacing a local time
                // with a UTC value of the same ticks counts as no change and raises nothing.
                if (this._InitialDate != value) {
                    this.SendPropertyChanging();
                    this._InitialDate = value;
                    this.SendPropertyChanged("InitialDate");
                }
            }
        }
        
        /// <summary>
        /// Any int is accepted, including zero and negatives; the mapping attaches no unit or range
        /// to the interval.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostInterval", DbType="Int NOT NULL")]
        public int PostInterval {
            get {
                return this._PostInterval;
            }
            set {
                if (this._PostInterval != value) {
                    this.SendPropertyChanging();
                    this._PostInterval = value;
                    this.SendPropertyChanged("PostInterval");
                }
            }
        }
        
        /// <summary>
        /// AutoProcess and ProcessInterval are stored independently; the class does not require an
        /// interval when the flag is true or clear it when the flag is false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoProcess", DbType="Bit NOT NULL")]
        public bool AutoProcess {
            get {
                return this._AutoProcess;
            }
            set {
                if (this._AutoProcess != value) {
                    this.SendPropertyChanging();
                    this._AutoProcess = value;
                    this.SendPropertyChanged("AutoProcess");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcessInterval", DbType="Int NOT NULL")]
        public int ProcessInterval {
            get {
                return this._ProcessInterval;
            }
            set {
                if (this._ProcessInterval != value) {
                    this.SendPropertyChanging();
                    this._ProcessInterval = value;
                    this.SendPropertyChanged("ProcessInterval");
                }
            }
        }
        
        /// <summary>
        /// EnableGiftCard does not gate GCControlAccount or GCInventryType; those strings may be
        /// set or read whether the flag is true or false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableGiftCard", DbType="Bit NOT NULL")]
        public bool EnableGiftCard {
            get {
                return this._EnableGiftCard;
            }
            set {
                if (this._EnableGiftCard != value) {
                    this.SendPropertyChanging();
                    this._EnableGiftCard = value;
                    this.SendPropertyChanged("EnableGiftCard");
                }
            }
        }
        
        /// <summary>
        /// The setter does not check length, leaving the 50-character limit of NVarChar(50) to the
        /// column when changes are submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GCControlAccount", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string GCControlAccount {
            get {
                return this._GCControlAccount;
            }
            set {
                // String != compares contents ordinally and case-sensitively, so changing "abc" to
                // "ABC" raises both events, while a different instance with equal text raises
                // none.
                if (this._GCControlAccount != value) {
                    this.SendPropertyChanging();
                    this._GCControlAccount = value;
                    this.SendPropertyChanged("GCControlAccount");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL the column is non-nullable, but the setter still
        /// accepts null; the NOT NULL constraint is met only if a value is assigned before saving.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GCInventryType", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string GCInventryType {
            get {
                return this._GCInventryType;
            }
            set {
                if (this._GCInventryType != value) {
                    this.SendPropertyChanging();
                    this._GCInventryType = value;
                    this.SendPropertyChanged("GCInventryType");
                }
            }
        }
        
        /// <summary>
        /// ConfigCompleted is an ordinary bit; no code here checks other properties before it may
        /// be set to true.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfigCompleted", DbType="Bit NOT NULL")]
        public bool ConfigCompleted {
            get {
                return this._ConfigCompleted;
            }
            set {
                if (this._ConfigCompleted != value) {
                    this.SendPropertyChanging();
                    this._ConfigCompleted = value;
                    this.SendPropertyChanged("ConfigCompleted");
                }
            }
        }
        
        /// <summary>
        /// EnableJournals is stored as a plain bit; nothing in this class refers to ACCJournal
        /// rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableJournals", DbType="Bit NOT NULL")]
        public bool EnableJournals {
            get {
                return this._EnableJournals;
            }
            set {
                if (this._EnableJournals != value) {
                    this.SendPropertyChanging();
                    this._EnableJournals = value;
                    this.SendPropertyChanged("EnableJournals");
                }
            }
        }
        
        /// <summary>
        /// CashBankAccount, like the other account strings, holds a code as free text; the class
        /// does not check that it names an existing account.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CashBankAccount", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string CashBankAccount {
            get {
                return this._CashBankAccount;
            }
            set {
                if (this._CashBankAccount != value) {
                    this.SendPropertyChanging();
                    this._CashBankAccount = value;
                    this.SendPropertyChanged("CashBankAccount");
                }
            }
        }
        
        /// <summary>
        /// EnableBBF, EnableBBFVAT and BBFCompleted are independent columns; setting EnableBBF to
        /// false leaves BBFCompleted as it was.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableBBF", DbType="Bit NOT NULL")]
        public bool EnableBBF {
            get {
                return this._EnableBBF;
            }
            set {
                if (this._EnableBBF != value) {
                    this.SendPropertyChanging();
                    this._EnableBBF = value;
                    this.SendPropertyChanged("EnableBBF");
                }
            }
        }
        
        /// <summary>
        /// Assigning an empty string to a new instance counts as a change from null, so the first
        /// such assignment raises both events and a second identical one raises none.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuspenseAccount", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string SuspenseAccount {
            get {
                return this._SuspenseAccount;
            }
            set {
                if (this._SuspenseAccount != value) {
                    this.SendPropertyChanging();
                    this._SuspenseAccount = value;
                    this.SendPropertyChanged("SuspenseAccount");
                }
            }
        }
        
        /// <summary>
        /// EnableBBFVAT can be true while EnableBBF is false; the class enforces no combination of
        /// these flags.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableBBFVAT", DbType="Bit NOT NULL")]
        public bool EnableBBFVAT {
            get {
                return this._EnableBBFVAT;
            }
            set {
                if (this._EnableBBFVAT != value) {
                    this.SendPropertyChanging();
                    this._EnableBBFVAT = value;
                    this.SendPropertyChanged("EnableBBFVAT");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BBFCompleted", DbType="Bit NOT NULL")]
        public bool BBFCompleted {
            get {
                return this._BBFCompleted;
            }
            set {
                if (this._BBFCompleted != value) {
                    this.SendPropertyChanging();
                    this._BBFCompleted = value;
                    this.SendPropertyChanged("BBFCompleted");
                }
            }
        }
        
        /// <summary>
        /// CreditEFTBankAccount and EFTBankAccount are separate columns; the class neither requires
        /// them to differ nor copies one into the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditEFTBankAccount", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string CreditEFTBankAccount {
            get {
                return this._CreditEFTBankAccount;
            }
            set {
                if (this._CreditEFTBankAccount != value) {
                    this.SendPropertyChanging();
                    this._CreditEFTBankAccount = value;
                    this.SendPropertyChanged("CreditEFTBankAccount");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EFTBankAccount", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string EFTBankAccount {
            get {
                return this._EFTBankAccount;
            }
            set {
                if (this._EFTBankAccount != value) {
                    this.SendPropertyChanging();
                    this._EFTBankAccount = value;
                    this.SendPropertyChanged("EFTBankAccount");
                }
            }
        }
        
        /// <summary>
        /// ServiceCostAccount and ServiceControlAccount follow the same string pattern; each setter
        /// notifies under its own property name, which is what bound views match on.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceCostAccount", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string ServiceCostAccount {
            get {
                return this._ServiceCostAccount;
            }
            set {
                if (this._ServiceCostAccount != value) {
                    this.SendPropertyChanging();
                    this._ServiceCostAccount = value;
                    this.SendPropertyChanged("ServiceCostAccount");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceControlAccount", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string ServiceControlAccount {
            get {
                return this._ServiceControlAccount;
            }
            set {
                if (this._ServiceControlAccount != value) {
                    this.SendPropertyChanging();
                    this._ServiceControlAccount = value;
                    this.SendPropertyChanged("ServiceControlAccount");
                }
            }
        }
        
        /// <summary>
        /// The Cust_, Inv_ and Sup_ groups each hold account codes in separate 50-character
        /// columns; the names passed to SendPropertyChanged keep the underscores so they match the
        /// property names exactly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cust_Control_Account", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string Cust_Control_Account {
            get {
                return this._Cust_Control_Account;
            }
            set {
                if (this._Cust_Control_Account != value) {
                    this.SendPropertyChanging();
                    this._Cust_Control_Account = value;
                    // This string is not checked against the property, so a different spelling
                    // would leave listeners waiting on "Cust_Control_Account" without notice.
                    this.SendPropertyChanged("Cust_Control_Account");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cust_Contra_Account", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string Cust_Contra_Account {
            get {
                return this._Cust_Contra_Account;
            }
            set {
                if (this._Cust_Contra_Account != value) {
                    this.SendPropertyChanging();
                    this._Cust_Contra_Account = value;
                    this.SendPropertyChanged("Cust_Contra_Account");
                }
            }
        }
        
        /// <summary>
        /// Cust_Discount_Account and Cust_Interest_Account are independent of Cust_Control_Account;
        /// changing the control code leaves them as they were.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cust_Discount_Account", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string Cust_Discount_Account {
            get {
                return this._Cust_Discount_Account;
            }
            set {
                if (this._Cust_Discount_Account != value) {
                    this.SendPropertyChanging();
                    this._Cust_Discount_Account = value;
                    this.SendPropertyChanged("Cust_Discount_Account");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cust_Interest_Account", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string Cust_Interest_Account {
            get {
                return this._Cust_Interest_Account;
            }
            set {
                if (this._Cust_Interest_Account != value) {
                    this.SendPropertyChanging();
                    this._Cust_Interest_Account = value;
                    this.SendPropertyChanged("Cust_Interest_Account");
                }
            }
        }
        
        /// <summary>
        /// Inv_Control_Account, Inv_Contra_Account and Inv_Sales_Account share no validation; any
        /// three strings, including equal ones, are accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inv_Control_Account", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string Inv_Control_Account {
            get {
                return this._Inv_Control_Account;
            }
            set {
                if (this._Inv_Control_Account != value) {
                    this.SendPropertyChanging();
                    this._Inv_Control_Account = value;
                    this.SendPropertyChanged("Inv_Control_Account");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inv_Contra_Account", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string Inv_Contra_Account {
            get {
                return this._Inv_Contra_Account;
            }
            set {
                if (this._Inv_Contra_Account != value) {
                    this.SendPropertyChanging();
                    this._Inv_Contra_Account = value;
                    this.SendPropertyChanged("Inv_Contra_Account");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inv_Sales_Account", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string Inv_Sales_Account {
            get {
                return this._Inv_Sales_Account;
            }
            set {
                if (this._Inv_Sales_Account != value) {
                    this.SendPropertyChanging();
                    this._Inv_Sales_Account = value;
                    this.SendPropertyChanged("Inv_Sales_Account");
                }
            }
        }
        
        /// <summary>
        /// The Sup_ properties mirror the Cust_ ones column for column, with control, contra,
        /// discount and interest codes each in its own NVarChar(50) field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sup_Control_Account", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string Sup_Control_Account {
            get {
                return this._Sup_Control_Account;
            }
            set {
                if (this._Sup_Control_Account != value) {
                    this.SendPropertyChanging();
                    this._Sup_Control_Account = value;
                    this.SendPropertyChanged("Sup_Control_Account");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sup_Contra_Account", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string Sup_Contra_Account {
            get {
                return this._Sup_Contra_Account;
            }
            set {
                if (this._Sup_Contra_Account != value) {
                    this.SendPropertyChanging();
                    this._Sup_Contra_Account = value;
                    this.SendPropertyChanged("Sup_Contra_Account");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sup_Discount_Account", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string Sup_Discount_Account {
            get {
                return this._Sup_Discount_Account;
            }
            set {
                if (this._Sup_Discount_Account != value) {
                    this.SendPropertyChanging();
                    this._Sup_Discount_Account = value;
                    this.SendPropertyChanged("Sup_Discount_Account");
                }
            }
        }
        
        /// <summary>
        /// Adding a column after this one means a new field, a property whose Storage names that
        /// field, and its own SendPropertyChanged string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sup_Interest_Account", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string Sup_Interest_Account {
            get {
                return this._Sup_Interest_Account;
            }
            set {
                if (this._Sup_Interest_Account != value) {
                    this.SendPropertyChanging();
                    this._Sup_Interest_Account = value;
                    this.SendPropertyChanged("Sup_Interest_Account");
                }
            }
        }
        
        /// <summary>
        /// PropertyChanging is raised before a field changes and PropertyChanged after; LINQ to SQL
        /// subscribes to the first to learn when to keep an original copy for change tracking.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual so a subclass can add work around the event; the null check skips the call when
        /// no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Each call allocates new PropertyChangedEventArgs carrying the name, unlike the shared
        /// changing argument, so listeners can tell which property changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
