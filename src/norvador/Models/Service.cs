/*
 * Maps rows of dbo.Services to objects for LINQ to SQL, holding an identity key and eight required
 * text columns. Each setter skips equal values and otherwise wraps the assignment between
 * SendPropertyChanging and SendPropertyChanged. Change-tracking listeners thus get a notice before
 * and after every real change. Strings compare by value here, so assigning an equal but separate
 * string raises nothing.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace norvador.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Services")]
	public class Service : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared across all Service instances. Its empty property name means a changing listener
		/// learns only that something on the sender is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _h1;
		
		private string _h2;
		
		private string _elec;
		
		private string _plum;
		
		private string _carp;
		
		private string _E;
		
		private string _P;
		
		private string _C;
		
		public Service()
		{
		}

		/// <summary>
		/// Id is filled by the database on insert and copied back into _Id then, so rows created in
		/// code keep 0 until that happens.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		/// <summary>
		/// h1, like every other string column here, is NOT NULL, so a null left in any of them
		/// fails when the row is written to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_h1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string h1
		{
			get
			{
				return this._h1;
			}
			set
			{
				if ((this._h1 != value))
				{
					this.SendPropertyChanging();
					this._h1 = value;
					this.SendPropertyChanged("h1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_h2", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string h2
		{
			get
			{
				return this._h2;
			}
			set
			{
				if ((this._h2 != value))
				{
					this.SendPropertyChanging();
					this._h2 = value;
					this.SendPropertyChanged("h2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_elec", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string elec
		{
			get
			{
				return this._elec;
			}
			set
			{
				if ((this._elec != value))
				{
					this.SendPropertyChanging();
					this._elec = value;
					this.SendPropertyChanged("elec");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_plum", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string plum
		{
			get
			{
				return this._plum;
			}
			set
			{
				if ((this._plum != value))
				{
					this.SendPropertyChanging();
					this._plum = value;
					this.SendPropertyChanged("plum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_carp", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string carp
		{
			get
			{
				return this._carp;
			}
			set
			{
				if ((this._carp != value))
				{
					this.SendPropertyChanging();
					this._carp = value;
					this.SendPropertyChanged("carp");
				}
			}
		}
		
		/// <summary>
		/// E is the one column typed VarChar(MAX); the rest hold at most 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E", DbType="VarChar(MAX) NOT NULL", CanBeNull=false)]
		public string E
		{
			get
			{
				return this._E;
			}
			set
			{
				if ((this._E != value))
				{
					this.SendPropertyChanging();
					this._E = value;
					this.SendPropertyChanged("E");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string P
		{
			get
			{
				return this._P;
			}
			set
			{
				if ((this._P != value))
				{
					// Raising Changing first lets a listener record the old value of _P before it
					// is overwritten.
					this.SendPropertyChanging();
					this._P = value;
					this.SendPropertyChanged("P");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string C
		{
			get
			{
				return this._C;
			}
			set
			{
				if ((this._C != value))
				{
					this.SendPropertyChanging();
					this._C = value;
					this.SendPropertyChanged("C");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached; otherwise passes the shared empty-name args
		/// rather than the property's name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args carrying the exact name string passed by the setter, so a listener
		/// filtering by name must match those literals.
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
