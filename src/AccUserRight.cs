/*
 * Maps one row of dbo.AccUserRights to an object for LINQ to SQL: an identity key, a user name, a
 * password and a set of bit columns used as permission flags. Each column attribute names a
 * private field as Storage, so rows loaded from the database are written straight into the fields
 * without running setters or raising events. Every setter compares the new value with its field.
 * Only when they differ does it raise PropertyChanging, write the field, then raise
 * PropertyChanged with the property name. That pair of events lets a DataContext notice edits and
 * lets bound controls refresh.
 */
using NortaBex;
using System;
using System.Data;
using System.Data.Linq.Mapping;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace NortaBex
{
    /// <summary>
    /// The Table attribute lets a DataContext return this type from GetTable&lt;AccUserRight&gt;()
    /// and build SELECT, INSERT, UPDATE and DELETE statements against dbo.AccUserRights.
    /// </summary>
    [Table(Name = "dbo.AccUserRights")]
    public class AccUserRight : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// raise, so listeners learn that some property is about to change but not which. The
        /// change tracker only needs that signal to copy the entity's original values, and reusing
        /// it avoids an allocation per setter call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// These private fields are the Storage targets named in the column attributes, and
        /// renaming one without updating its Storage string breaks the mapping. Values loaded from
        /// the database arrive here directly, so no change events fire during a query.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Starts null on a new object; the column is NOT NULL and CanBeNull is false, so a new row
        /// needs a user name before it is submitted.
        /// </summary>
        private string _UserName;
        /// <summary>
        /// Same rule as _UserName: null until set, but the column does not accept null.
        /// </summary>
        private string _Password;
        /// <summary>
        /// Every bool field starts false, so a newly constructed object has all flags off until
        /// each is set explicitly.
        /// </summary>
        private bool _IsActive;
        private bool _IsMaster;
        private bool _EditGL;
        private bool _EditBankAccounts;
        private bool _EditInventoryGroupAccounts;
        private bool _ProcCashBookTransactions;
        private bool _ProcListPayments;
        private bool _ProcListReceipts;
        private bool _ProcReconCashBook;
        private bool _ProcAllocateReceipts;
        private bool _ProcAllocatePayments;
        private bool _ProcJournals;
        private bool _ProcYEJournals;
        private bool _ProcImportBankStatements;
        private bool _GLAdd;
        private bool _GLEdit;
        private bool _GLDelete;
        private bool _GLView;
        private bool _RepBalanceSheet;
        private bool _RepGL;
        private bool _RepIncomeStatement;
        private bool _RepTaxReport;
        private bool _RepTrialBalance;
        private bool _RepCSV;
        private bool _OptionsSysConfig;
        private bool _OptionsAccounts;
        private bool _OptionsCompanyInfo;
        private bool _OptionsUsers;
        private bool _AllowProcessing;

        /// <summary>
        /// Left empty and parameterless because LINQ to SQL creates an instance with it for each
        /// row it reads, then fills the fields named as Storage.
        /// </summary>
        public AccUserRight()
        {
        }

        /// <summary>
        /// IsDbGenerated leaves ID out of the INSERT so the IDENTITY column supplies it, and
        /// AutoSync.OnInsert copies the generated value back into _ID after SubmitChanges. For
        /// example, a new object holds 0 here before submit and the server-assigned number
        /// afterwards. As the primary key, ID is what LINQ to SQL uses in the WHERE clause of
        /// updates and deletes and to match rows to already-loaded objects.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // The inequality guard makes repeated assignment free: setting ID to the value it
                // already holds raises no events and so does not mark the entity as changed.
                if ((this._ID != value))
                {
                    // PropertyChanging must run before the field is written, because the
                    // DataContext copies the entity's current values at that moment as the
                    // originals. Raising it after the write would record the new value as the
                    // original, and SubmitChanges would see no difference to update.
                    this.SendPropertyChanging();
                    this._ID = value;
                    // PropertyChanged comes after the write so handlers reading the property get
                    // the new value. The string passed must match the property name, or bound
                    // controls will not refresh that field.
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The setter has no length check; the 50-character limit of NVarChar(50) is enforced only
        /// by the database when the row is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                // String != compares contents, ordinally and case-sensitively. Replacing "admin"
                // with a separate string "admin" raises nothing, while replacing it with "Admin"
                // raises both events.
                if ((this._UserName != value))
                {
                    this.SendPropertyChanging();
                    this._UserName = value;
                    this.SendPropertyChanged("UserName");
                }
            }
        }

        /// <summary>
        /// Mapped like UserName, to a NOT NULL NVarChar(50) column; the setter stores the string
        /// exactly as given, without length check or transformation.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Password", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                if ((this._Password != value))
                {
                    this.SendPropertyChanging();
                    this._Password = value;
                    this.SendPropertyChanged("Password");
                }
            }
        }

        /// <summary>
        /// Each bool property from here on maps to a NOT NULL bit column, so the database holds
        /// only true or false, matching the non-nullable bool.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                // Example: with IsActive false, assigning true raises PropertyChanging, stores
                // true, then raises PropertyChanged("IsActive"); assigning true again does
                // nothing.
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Setting IsMaster does not touch any other flag. No setter in this class changes a field
        /// other than its own, so any rule linking the flags is applied outside it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsMaster", DbType = "Bit NOT NULL")]
        public bool IsMaster
        {
            get
            {
                return this._IsMaster;
            }
            set
            {
                if ((this._IsMaster != value))
                {
                    this.SendPropertyChanging();
                    this._IsMaster = value;
                    this.SendPropertyChanged("IsMaster");
                }
            }
        }

        /// <summary>
        /// EditGL, EditBankAccounts and EditInventoryGroupAccounts are separate columns; each can
        /// be granted or withheld independently of the others.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EditGL", DbType = "Bit NOT NULL")]
        public bool EditGL
        {
            get
            {
                return this._EditGL;
            }
            set
            {
                if ((this._EditGL != value))
                {
                    this.SendPropertyChanging();
                    this._EditGL = value;
                    this.SendPropertyChanged("EditGL");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EditBankAccounts", DbType = "Bit NOT NULL")]
        public bool EditBankAccounts
        {
            get
            {
                return this._EditBankAccounts;
            }
            set
            {
                if ((this._EditBankAccounts != value))
                {
                    this.SendPropertyChanging();
                    this._EditBankAccounts = value;
                    this.SendPropertyChanged("EditBankAccounts");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EditInventoryGroupAccounts", DbType = "Bit NOT NULL")]
        public bool EditInventoryGroupAccounts
        {
            get
            {
                return this._EditInventoryGroupAccounts;
            }
            set
            {
                if ((this._EditInventoryGroupAccounts != value))
                {
                    this.SendPropertyChanging();
                    this._EditInventoryGroupAccounts = value;
                    this.SendPropertyChanged("EditInventoryGroupAccounts");
                }
            }
        }

        /// <summary>
        /// The Proc flags from here through ProcImportBankStatements follow the same setter
        /// pattern, each raising events under its own name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProcCashBookTransactions", DbType = "Bit NOT NULL")]
        public bool ProcCashBookTransactions
        {
            get
            {
                return this._ProcCashBookTransactions;
            }
            set
            {
                if ((this._ProcCashBookTransactions != value))
                {
                    this.SendPropertyChanging();
                    this._ProcCashBookTransactions = value;
                    this.SendPropertyChanged("ProcCashBookTransactions");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProcListPayments", DbType = "Bit NOT NULL")]
        public bool ProcListPayments
        {
            get
            {
                return this._ProcListPayments;
            }
            set
            {
                if ((this._ProcListPayments != value))
                {
                    this.SendPropertyChanging();
                    this._ProcListPayments = value;
                    this.SendPropertyChanged("ProcListPayments");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProcListReceipts", DbType = "Bit NOT NULL")]
        public bool ProcListReceipts
        {
            get
            {
                return this._ProcListReceipts;
            }
            set
            {
                if ((this._ProcListReceipts != value))
                {
                    this.SendPropertyChanging();
                    this._ProcListReceipts = value;
                    this.SendPropertyChanged("ProcListReceipts");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProcReconCashBook", DbType = "Bit NOT NULL")]
        public bool ProcReconCashBook
        {
            get
            {
                return this._ProcReconCashBook;
            }
            set
            {
                if ((this._ProcReconCashBook != value))
                {
                    this.SendPropertyChanging();
                    this._ProcReconCashBook = value;
                    this.SendPropertyChanged("ProcReconCashBook");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProcAllocateReceipts", DbType = "Bit NOT NULL")]
        public bool ProcAllocateReceipts
        {
            get
            {
                return this._ProcAllocateReceipts;
            }
            set
            {
                if ((this._ProcAllocateReceipts != value))
                {
                    this.SendPropertyChanging();
                    this._ProcAllocateReceipts = value;
                    this.SendPropertyChanged("ProcAllocateReceipts");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProcAllocatePayments", DbType = "Bit NOT NULL")]
        public bool ProcAllocatePayments
        {
            get
            {
                return this._ProcAllocatePayments;
            }
            set
            {
                if ((this._ProcAllocatePayments != value))
                {
                    this.SendPropertyChanging();
                    this._ProcAllocatePayments = value;
                    this.SendPropertyChanged("ProcAllocatePayments");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProcJournals", DbType = "Bit NOT NULL")]
        public bool ProcJournals
        {
            get
            {
                return this._ProcJournals;
            }
            set
            {
                if ((this._ProcJournals != value))
                {
                    this.SendPropertyChanging();
                    this._ProcJournals = value;
                    this.SendPropertyChanged("ProcJournals");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProcYEJournals", DbType = "Bit NOT NULL")]
        public bool ProcYEJournals
        {
            get
            {
                return this._ProcYEJournals;
            }
            set
            {
                if ((this._ProcYEJournals != value))
                {
                    this.SendPropertyChanging();
                    this._ProcYEJournals = value;
                    this.SendPropertyChanged("ProcYEJournals");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProcImportBankStatements", DbType = "Bit NOT NULL")]
        public bool ProcImportBankStatements
        {
            get
            {
                return this._ProcImportBankStatements;
            }
            set
            {
                if ((this._ProcImportBankStatements != value))
                {
                    this.SendPropertyChanging();
                    this._ProcImportBankStatements = value;
                    this.SendPropertyChanged("ProcImportBankStatements");
                }
            }
        }

        /// <summary>
        /// GLAdd, GLEdit, GLDelete and GLView are stored separately. Nothing here makes GLEdit
        /// imply GLView, so a row can hold GLEdit true with GLView false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GLAdd", DbType = "Bit NOT NULL")]
        public bool GLAdd
        {
            get
            {
                return this._GLAdd;
            }
            set
            {
                if ((this._GLAdd != value))
                {
                    this.SendPropertyChanging();
                    this._GLAdd = value;
                    this.SendPropertyChanged("GLAdd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GLEdit", DbType = "Bit NOT NULL")]
        public bool GLEdit
        {
            get
            {
                return this._GLEdit;
            }
            set
            {
                if ((this._GLEdit != value))
                {
                    this.SendPropertyChanging();
                    this._GLEdit = value;
                    this.SendPropertyChanged("GLEdit");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GLDelete", DbType = "Bit NOT NULL")]
        public bool GLDelete
        {
            get
            {
                return this._GLDelete;
            }
            set
            {
                if ((this._GLDelete != value))
                {
                    this.SendPropertyChanging();
                    this._GLDelete = value;
                    this.SendPropertyChanged("GLDelete");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_GLView", DbType = "Bit NOT NULL")]
        public bool GLView
        {
            get
            {
                return this._GLView;
            }
            set
            {
                if ((this._GLView != value))
                {
                    this.SendPropertyChanging();
                    this._GLView = value;
                    this.SendPropertyChanged("GLView");
                }
            }
        }

        /// <summary>
        /// The Rep flags continue the same pattern, one bit column per report.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepBalanceSheet", DbType = "Bit NOT NULL")]
        public bool RepBalanceSheet
        {
            get
            {
                return this._RepBalanceSheet;
            }
            set
            {
                if ((this._RepBalanceSheet != value))
                {
                    this.SendPropertyChanging();
                    this._RepBalanceSheet = value;
                    this.SendPropertyChanged("RepBalanceSheet");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepGL", DbType = "Bit NOT NULL")]
        public bool RepGL
        {
            get
            {
                return this._RepGL;
            }
            set
            {
                if ((this._RepGL != value))
                {
                    this.SendPropertyChanging();
                    this._RepGL = value;
                    this.SendPropertyChanged("RepGL");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepIncomeStatement", DbType = "Bit NOT NULL")]
        public bool RepIncomeStatement
        {
            get
            {
                return this._RepIncomeStatement;
            }
            set
            {
                if ((this._RepIncomeStatement != value))
                {
                    this.SendPropertyChanging();
                    this._RepIncomeStatement = value;
                    this.SendPropertyChanged("RepIncomeStatement");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepTaxReport", DbType = "Bit NOT NULL")]
        public bool RepTaxReport
        {
            get
            {
                return this._RepTaxReport;
            }
            set
            {
                if ((this._RepTaxReport != value))
                {
                    this.SendPropertyChanging();
                    this._RepTaxReport = value;
                    this.SendPropertyChanged("RepTaxReport");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepTrialBalance", DbType = "Bit NOT NULL")]
        public bool RepTrialBalance
        {
            get
            {
                return this._RepTrialBalance;
            }
            set
            {
                if ((this._RepTrialBalance != value))
                {
                    this.SendPropertyChanging();
                    this._RepTrialBalance = value;
                    this.SendPropertyChanged("RepTrialBalance");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RepCSV", DbType = "Bit NOT NULL")]
        public bool RepCSV
        {
            get
            {
                return this._RepCSV;
            }
            set
            {
                if ((this._RepCSV != value))
                {
                    this.SendPropertyChanging();
                    this._RepCSV = value;
                    this.SendPropertyChanged("RepCSV");
                }
            }
        }

        /// <summary>
        /// The Options flags follow the same pattern, ending with OptionsUsers.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OptionsSysConfig", DbType = "Bit NOT NULL")]
        public bool OptionsSysConfig
        {
            get
            {
                return this._OptionsSysConfig;
            }
            set
            {
                if ((this._OptionsSysConfig != value))
                {
                    this.SendPropertyChanging();
                    this._OptionsSysConfig = value;
                    this.SendPropertyChanged("OptionsSysConfig");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OptionsAccounts", DbType = "Bit NOT NULL")]
        public bool OptionsAccounts
        {
            get
            {
                return this._OptionsAccounts;
            }
            set
            {
                if ((this._OptionsAccounts != value))
                {
                    this.SendPropertyChanging();
                    this._OptionsAccounts = value;
                    this.SendPropertyChanged("OptionsAccounts");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OptionsCompanyInfo", DbType = "Bit NOT NULL")]
        public bool OptionsCompanyInfo
        {
            get
            {
                return this._OptionsCompanyInfo;
            }
            set
            {
                if ((this._OptionsCompanyInfo != value))
                {
                    this.SendPropertyChanging();
                    this._OptionsCompanyInfo = value;
                    this.SendPropertyChanged("OptionsCompanyInfo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_OptionsUsers", DbType = "Bit NOT NULL")]
        public bool OptionsUsers
        {
            get
            {
                return this._OptionsUsers;
            }
            set
            {
                if ((this._OptionsUsers != value))
                {
                    this.SendPropertyChanging();
                    this._OptionsUsers = value;
                    this.SendPropertyChanged("OptionsUsers");
                }
            }
        }

        /// <summary>
        /// AllowProcessing is its own column, independent of the individual Proc flags; this class
        /// does not combine them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AllowProcessing", DbType = "Bit NOT NULL")]
        public bool AllowProcessing
        {
            get
            {
                return this._AllowProcessing;
            }
            set
            {
                if ((this._AllowProcessing != value))
                {
                    this.SendPropertyChanging();
                    this._AllowProcessing = value;
                    this.SendPropertyChanged("AllowProcessing");
                }
            }
        }

        /// <summary>
        /// A DataContext subscribes to PropertyChanging on entities it tracks, and data-bound
        /// controls subscribe to PropertyChanged. These two events implement the interfaces the
        /// class declares.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging with the shared empty-name args when there is a subscriber. With
        /// no subscribers, such as on an object not yet attached to a DataContext, the call does
        /// nothing. It is virtual so a derived class can add behaviour around it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds a new PropertyChangedEventArgs for each raise because, unlike the changing event,
        /// it carries the name of the property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
