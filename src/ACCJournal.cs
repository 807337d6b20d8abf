/*
 * Maps each row of the dbo.ACCJournals table to an object for LINQ to SQL and reports edits to its
 * columns through the two change-notification events. Every setter follows one pattern: compare
 * with the stored value, raise PropertyChanging, assign the field, then raise PropertyChanged with
 * the property's name, so a tracking context hears of the change before it happens.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace NortaBex
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACCJournals")]
	public class ACCJournal : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every PropertyChanging event, so no
		/// allocation happens per edit and listeners learn only that this object is about to
		/// change, not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _JournalType;
		
		private string _JournalDescription;
		
		private string _JournalCD;
		
		private bool _CanRemove;

		public ACCJournal() {
		}
		
		/// <summary>
		/// The database assigns this identity; AutoSync.OnInsert makes LINQ to SQL read it back
		/// after an insert, writing _ID through Storage so the setter and its events are bypassed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalType", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string JournalType
		{
			get
			{
				return this._JournalType;
			}
			set
			{
				if ((this._JournalType != value))
				{
					this.SendPropertyChanging();
					this._JournalType = value;
					this.SendPropertyChanged("JournalType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalDescription", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string JournalDescription
		{
			get
			{
				return this._JournalDescription;
			}
			set
			{
				if ((this._JournalDescription != value))
				{
					this.SendPropertyChanging();
					this._JournalDescription = value;
					this.SendPropertyChanged("JournalDescription");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(1) holds a single character; the setter checks neither length nor null, leaving
		/// both limits to the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalCD", DbType="NVarChar(1) NOT NULL", CanBeNull=false)]
		public string JournalCD
		{
			get
			{
				return this._JournalCD;
			}
			set
			{
				if ((this._JournalCD != value))
				{
					this.SendPropertyChanging();
					this._JournalCD = value;
					this.SendPropertyChanged("JournalCD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CanRemove", DbType="Bit NOT NULL")]
		public bool CanRemove
		{
			get
			{
				return this._CanRemove;
			}
			set
			{
				if ((this._CanRemove != value))
				{
					this.SendPropertyChanging();
					this._CanRemove = value;
					this.SendPropertyChanged("CanRemove");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
}
