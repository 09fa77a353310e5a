/*
 * Maps rows of the dbo.HomePage table to objects for LINQ to SQL and reports each property change
 * to listeners. Every property setter does nothing when the new value equals the stored one.
 * Otherwise it calls SendPropertyChanging, stores the value in its backing field, then calls
 * SendPropertyChanged with the property's name. The Column attributes name those backing fields as
 * Storage, so values loaded from the database go straight into the fields and raise no events.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace norvador.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HomePage")]
	public class HomePage : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every changing
		/// notification. Setting a property therefore allocates no event args, but a listener can't
		/// tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _logo;
		
		private string _firstLine;
		
		private string _secoundLine;
		
		private string _backgroundPic;
		
		private string _websitelogo;
		
		public HomePage()
		{
		}

		/// <summary>
		/// The database assigns Id as an identity. AutoSync.OnInsert makes LINQ to SQL read the
		/// generated value back into _Id after an insert, so a value set in code before inserting
		/// is not the one stored.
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
					// Changing is raised before the field is written so a listener still sees the
					// old value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_logo", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string logo
		{
			get
			{
				return this._logo;
			}
			set
			{
				if ((this._logo != value))
				{
					this.SendPropertyChanging();
					this._logo = value;
					this.SendPropertyChanged("logo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_firstLine", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string firstLine
		{
			get
			{
				return this._firstLine;
			}
			set
			{
				if ((this._firstLine != value))
				{
					this.SendPropertyChanging();
					this._firstLine = value;
					this.SendPropertyChanged("firstLine");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_secoundLine", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string secoundLine
		{
			get
			{
				return this._secoundLine;
			}
			set
			{
				if ((this._secoundLine != value))
				{
					this.SendPropertyChanging();
					this._secoundLine = value;
					this.SendPropertyChanged("secoundLine");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_backgroundPic", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string backgroundPic
		{
			get
			{
				return this._backgroundPic;
			}
			set
			{
				if ((this._backgroundPic != value))
				{
					this.SendPropertyChanging();
					this._backgroundPic = value;
					this.SendPropertyChanged("backgroundPic");
				}
			}
		}
		
		/// <summary>
		/// Unlike the other string columns this one allows NULL, so websitelogo may be null on a
		/// loaded row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_websitelogo", DbType="VarChar(50)")]
		public string websitelogo
		{
			get
			{
				return this._websitelogo;
			}
			set
			{
				if ((this._websitelogo != value))
				{
					this.SendPropertyChanging();
					this._websitelogo = value;
					this.SendPropertyChanged("websitelogo");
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
