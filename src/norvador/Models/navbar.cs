/*
 * Maps rows of dbo.navbar to objects for LINQ to SQL: one key plus five required text columns. The
 * key is supplied by code rather than by the database. Each setter compares the new value with its
 * field and, only on a difference, raises PropertyChanging, writes the field and raises
 * PropertyChanged with the property name.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace norvador.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.navbar")]
	public class navbar : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Static so every navbar shares one args object; the empty name signals a change without
		/// naming a property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _home;
		
		private string _services;
		
		private string _about;
		
		private string _team;
		
		private string _contact;
		
		public navbar()
		{
		}

		/// <summary>
		/// Id is a plain primary key with no database generation, so the caller must choose a
		/// unique value before inserting a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		/// All five text columns are NOT NULL and VarChar(50), so each must hold a non-null string
		/// of at most 50 characters before saving.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_home", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string home
		{
			get
			{
				return this._home;
			}
			set
			{
				if ((this._home != value))
				{
					this.SendPropertyChanging();
					this._home = value;
					this.SendPropertyChanged("home");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_services", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string services
		{
			get
			{
				return this._services;
			}
			set
			{
				if ((this._services != value))
				{
					this.SendPropertyChanging();
					this._services = value;
					this.SendPropertyChanged("services");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_about", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string about
		{
			get
			{
				return this._about;
			}
			set
			{
				if ((this._about != value))
				{
					this.SendPropertyChanging();
					this._about = value;
					this.SendPropertyChanged("about");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_team", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string team
		{
			get
			{
				return this._team;
			}
			set
			{
				if ((this._team != value))
				{
					this.SendPropertyChanging();
					this._team = value;
					this.SendPropertyChanged("team");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contact", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string contact
		{
			get
			{
				return this._contact;
			}
			set
			{
				if ((this._contact != value))
				{
					// Changing precedes the write so a listener can capture the old _contact.
					this.SendPropertyChanging();
					this._contact = value;
					this.SendPropertyChanged("contact");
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
		
		/// <summary>
		/// A new args object is built on each call because it carries the specific property name,
		/// unlike the shared changing args.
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
