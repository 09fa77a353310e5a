/*
 * Maps one row of dbo.users, a username and password pair with an identity Id, to a LINQ to SQL
 * entity. Each setter raises PropertyChanging and PropertyChanged around a real change, so a
 * DataContext can tell which rows to update.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace norvador.Models
{
	/// <summary>
	/// The mapped table is dbo.users while the class is named user, so the table name comes from
	/// this attribute, not from the class name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.users")]
	public class user : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _username;
		
		private string _password;
		
		public user()
		{
		}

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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_username", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string username
		{
			get
			{
				return this._username;
			}
			set
			{
				// Strings compare by content, so reassigning the same username raises no events.
				if ((this._username != value))
				{
					this.SendPropertyChanging();
					this._username = value;
					this.SendPropertyChanged("username");
				}
			}
		}
		
		/// <summary>
		/// password is kept exactly as assigned, as a required VarChar(50) value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_password", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string password
		{
			get
			{
				return this._password;
			}
			set
			{
				if ((this._password != value))
				{
					this.SendPropertyChanging();
					this._password = value;
					this.SendPropertyChanged("password");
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
		/// Passes the property's name, such as "username", so listeners know which column changed.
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
