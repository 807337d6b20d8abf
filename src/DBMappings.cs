/*
 * Maps four lookup and category tables to objects for LINQ to SQL. AccPaymentType, AccPeriodType
 * and AccTaxType are plain holders: their setters only assign fields, raise no events, and none of
 * their members is marked as primary key. AccReportCategory carries a primary key and the same
 * changing/changed notification pattern as the other entity classes, so edits to it can be tracked
 * and submitted. Rows are read and written through the fields named by Storage rather than through
 * the setters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
namespace NortaBex {
	/// <summary>
	/// Without an IsPrimaryKey member, LINQ to SQL treats this table as read-only: rows can be
	/// queried, but inserts, updates and deletes through a DataContext are refused.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccPaymentTypes")]
	public class AccPaymentType
	{
		
		private int _id;
		
		private string _name;

		public AccPaymentType()
		{
		}
		
		/// <summary>
		/// AutoSync.Always asks LINQ to SQL to refresh this identity from the database after every
		/// insert and update, writing _id directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				// The comparison has no observable effect here, since no event follows; assigning
				// an equal value would leave the object the same.
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this._name = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Same shape as AccPaymentType: an identity id and a 255-character name, no key and no change
	/// events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccPeriodTypes")]
	public class AccPeriodType
	{
		
		private int _id;
		
		private string _name;

		public AccPeriodType()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this._name = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Unlike the lookup classes, this entity has a primary key and raises change events, so a
	/// DataContext can track and update rows of dbo.AccReportCategories.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccReportCategories")]
	public class AccReportCategory : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _Code;
		
		private string _Name;
		
		/// <summary>
		/// Nullable because the parent_id column allows NULL; a row with no value here has no
		/// parent recorded.
		/// </summary>
		private System.Nullable<int> _parent_id;
		
		private string _fin_category;
		
		private bool _allow_remove;
		
		private bool _allow_reparenting;
		
		private bool _allow_accounts;
		
		private int _position;
		
		private int _level;
		public AccReportCategory()
		{
		}
		
		/// <summary>
		/// ID is a primary key but not an identity, so the caller must choose a unique value before
		/// insert; a new object keeps 0 until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parent_id", DbType="Int")]
		public System.Nullable<int> parent_id
		{
			get
			{
				return this._parent_id;
			}
			set
			{
				// Comparison is lifted over Nullable<int>: null to null is no change, while null
				// to 7 or 7 to null is a change and raises both events.
				if ((this._parent_id != value))
				{
					this.SendPropertyChanging();
					this._parent_id = value;
					this.SendPropertyChanged("parent_id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fin_category", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string fin_category
		{
			get
			{
				return this._fin_category;
			}
			set
			{
				if ((this._fin_category != value))
				{
					this.SendPropertyChanging();
					this._fin_category = value;
					this.SendPropertyChanged("fin_category");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_allow_remove", DbType="Bit NOT NULL")]
		public bool allow_remove
		{
			get
			{
				return this._allow_remove;
			}
			set
			{
				if ((this._allow_remove != value))
				{
					this.SendPropertyChanging();
					this._allow_remove = value;
					this.SendPropertyChanged("allow_remove");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_allow_reparenting", DbType="Bit NOT NULL")]
		public bool allow_reparenting
		{
			get
			{
				return this._allow_reparenting;
			}
			set
			{
				if ((this._allow_reparenting != value))
				{
					this.SendPropertyChanging();
					this._allow_reparenting = value;
					this.SendPropertyChanged("allow_reparenting");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_allow_accounts", DbType="Bit NOT NULL")]
		public bool allow_accounts
		{
			get
			{
				return this._allow_accounts;
			}
			set
			{
				if ((this._allow_accounts != value))
				{
					this.SendPropertyChanging();
					this._allow_accounts = value;
					this.SendPropertyChanged("allow_accounts");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_position", DbType="Int NOT NULL")]
		public int position
		{
			get
			{
				return this._position;
			}
			set
			{
				if ((this._position != value))
				{
					this.SendPropertyChanging();
					this._position = value;
					this.SendPropertyChanged("position");
				}
			}
		}
		
		/// <summary>
		/// Name="[level]" puts the column name in brackets so the generated SQL uses it as a quoted
		/// identifier; the property keeps the plain name level, which is also the name sent in
		/// PropertyChanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="[level]", Storage="_level", DbType="Int NOT NULL")]
		public int level
		{
			get
			{
				return this._level;
			}
			set
			{
				if ((this._level != value))
				{
					this.SendPropertyChanging();
					this._level = value;
					this.SendPropertyChanged("level");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Shares the same empty-named argument for every property, so a PropertyChanging listener
		/// cannot tell which of the ten columns is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Plain holder like AccPaymentType, with no key or events; amount and output_account_number
	/// are its nullable columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccTaxTypes")]
	public class AccTaxType
	{
		private int _id;
		private string _name;
		private System.Nullable<decimal> _amount;
		private string _input_account_number;
		private string _output_account_number;
	
		public AccTaxType()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int id
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((this._id != value))
				{
					this._id = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_name", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				if ((this._name != value))
				{
					this._name = value;
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,6) keeps six digits after the point and at most nine before it, so
		/// 123456789.123456 fits but 1234567890 does not; null maps to NULL in the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_amount", DbType="Decimal(15,6)")]
		public System.Nullable<decimal> amount
		{
			get
			{
				return this._amount;
			}
			set
			{
				if ((this._amount != value))
				{
					this._amount = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_input_account_number", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string input_account_number
		{
			get
			{
				return this._input_account_number;
			}
			set
			{
				if ((this._input_account_number != value))
				{
					this._input_account_number = value;
				}
			}
		}
		
		/// <summary>
		/// Unlike input_account_number, this column has no NOT NULL and no CanBeNull=false, so null
		/// is a valid stored value here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_output_account_number", DbType="NVarChar(255)")]
		public string output_account_number
		{
			get
			{
				return this._output_account_number;
			}
			set
			{
				if ((this._output_account_number != value))
				{
					this._output_account_number = value;
				}
			}
		}
	}
}
