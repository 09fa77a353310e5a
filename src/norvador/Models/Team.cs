/*
 * Maps rows of dbo.Team to objects for LINQ to SQL. Unlike the Service and HomePage mappings, the
 * key Id is not generated by the database and every text column allows NULL. A new Team therefore
 * needs its Id assigned in code before insert, while its strings may stay null. Setters fire
 * PropertyChanging, store the value, then fire PropertyChanged, and skip both events when the
 * value is unchanged.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace norvador.Models
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Team")]
	public class Team : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every changing notice from any Team, since its content never varies.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id;
		
		private string _h1;
		
		private string _h2;
		
		private string _M1;
		
		private string _M2;
		
		private string _M3;
		
		private string _j1;
		
		private string _j2;
		
		private string _j3;
		
		private string _h3;
		
		public Team()
		{
		}

		/// <summary>
		/// Without IsDbGenerated, the value in _Id is sent as the primary key on insert, so two new
		/// Team objects left at 0 would share key 0.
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
		/// The column is nullable VarChar(50), so null is a valid stored value, and the setter's !=
		/// comparison handles null without error.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_h1", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_h2", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M1", DbType="VarChar(50)")]
		public string M1
		{
			get
			{
				return this._M1;
			}
			set
			{
				if ((this._M1 != value))
				{
					this.SendPropertyChanging();
					this._M1 = value;
					this.SendPropertyChanged("M1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M2", DbType="VarChar(50)")]
		public string M2
		{
			get
			{
				return this._M2;
			}
			set
			{
				if ((this._M2 != value))
				{
					this.SendPropertyChanging();
					this._M2 = value;
					this.SendPropertyChanged("M2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M3", DbType="VarChar(50)")]
		public string M3
		{
			get
			{
				return this._M3;
			}
			set
			{
				if ((this._M3 != value))
				{
					this.SendPropertyChanging();
					this._M3 = value;
					this.SendPropertyChanged("M3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_j1", DbType="VarChar(50)")]
		public string j1
		{
			get
			{
				return this._j1;
			}
			set
			{
				if ((this._j1 != value))
				{
					this.SendPropertyChanging();
					this._j1 = value;
					this.SendPropertyChanged("j1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_j2", DbType="VarChar(50)")]
		public string j2
		{
			get
			{
				return this._j2;
			}
			set
			{
				if ((this._j2 != value))
				{
					this.SendPropertyChanging();
					this._j2 = value;
					this.SendPropertyChanged("j2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_j3", DbType="VarChar(50)")]
		public string j3
		{
			get
			{
				return this._j3;
			}
			set
			{
				if ((this._j3 != value))
				{
					this.SendPropertyChanging();
					this._j3 = value;
					this.SendPropertyChanged("j3");
				}
			}
		}
		
		/// <summary>
		/// h3 is declared last but maps to its own column through its Storage name, so its position
		/// among the fields does not affect the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_h3", DbType="VarChar(50)")]
		public string h3
		{
			get
			{
				return this._h3;
			}
			set
			{
				if ((this._h3 != value))
				{
					this.SendPropertyChanging();
					this._h3 = value;
					this.SendPropertyChanged("h3");
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-name args before any property of this Team is changed.
		/// </summary>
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
		/// Called after the field is written, with the property's own name, so handlers reading the
		/// property see the new value.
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
