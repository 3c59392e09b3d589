#pragma warning disable 1591

namespace i_KurierPP
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[__PP_Przesylki]")]
	public partial class __PP_Przesylki : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _GUID;
		
		private string _Przesylka;
		
		private System.Data.Linq.Binary _Etykieta;
		
		private bool _Wyslana;
		
		private System.Nullable<System.DateTime> _DataWydruku;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onid_Changing(int value);
		partial void Onid_Changed();
		partial void OnGUIDChanging(string value);
		partial void OnGUIDChanged();
		partial void OnPrzesylkaChanging(string value);
		partial void OnPrzesylkaChanged();
		partial void OnEtykietaChanging(System.Data.Linq.Binary value);
		partial void OnEtykietaChanged();
		partial void OnWyslanaChanging(bool value);
		partial void OnWyslanaChanged();
		partial void OnDataWydrukuChanging(System.Nullable<System.DateTime> value);
		partial void OnDataWydrukuChanged();
		#endregion
		
		public __PP_Przesylki()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.Onid_Changing(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.Onid_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GUID", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string GUID
		{
			get
			{
				return this._GUID;
			}
			set
			{
				if ((this._GUID != value))
				{
					this.OnGUIDChanging(value);
					this.SendPropertyChanging();
					this._GUID = value;
					this.SendPropertyChanged("GUID");
					this.OnGUIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Przesylka", DbType="NVarChar(MAX)", UpdateCheck=UpdateCheck.Never)]
		public string Przesylka
		{
			get
			{
				return this._Przesylka;
			}
			set
			{
				if ((this._Przesylka != value))
				{
					this.OnPrzesylkaChanging(value);
					this.SendPropertyChanging();
					this._Przesylka = value;
					this.SendPropertyChanged("Przesylka");
					this.OnPrzesylkaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Etykieta", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Etykieta
		{
			get
			{
				return this._Etykieta;
			}
			set
			{
				if ((this._Etykieta != value))
				{
					this.OnEtykietaChanging(value);
					this.SendPropertyChanging();
					this._Etykieta = value;
					this.SendPropertyChanged("Etykieta");
					this.OnEtykietaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wyslana", DbType="Bit NOT NULL")]
		public bool Wyslana
		{
			get
			{
				return this._Wyslana;
			}
			set
			{
				if ((this._Wyslana != value))
				{
					this.OnWyslanaChanging(value);
					this.SendPropertyChanging();
					this._Wyslana = value;
					this.SendPropertyChanged("Wyslana");
					this.OnWyslanaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataWydruku", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataWydruku
		{
			get
			{
				return this._DataWydruku;
			}
			set
			{
				if ((this._DataWydruku != value))
				{
					this.OnDataWydrukuChanging(value);
					this.SendPropertyChanging();
					this._DataWydruku = value;
					this.SendPropertyChanged("DataWydruku");
					this.OnDataWydrukuChanged();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[__PP_Uzytkownicy]")]
	public partial class __PP_Uzytkownicy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private int _id_user;
		
		private string _Username;
		
		private string _Password;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onid_Changing(int value);
		partial void Onid_Changed();
		partial void Onid_userChanging(int value);
		partial void Onid_userChanged();
		partial void OnUsernameChanging(string value);
		partial void OnUsernameChanged();
		partial void OnPasswordChanging(string value);
		partial void OnPasswordChanged();
		#endregion
		
		public __PP_Uzytkownicy()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.Onid_Changing(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.Onid_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_user", DbType="Int NOT NULL")]
		public int id_user
		{
			get
			{
				return this._id_user;
			}
			set
			{
				if ((this._id_user != value))
				{
					this.Onid_userChanging(value);
					this.SendPropertyChanging();
					this._id_user = value;
					this.SendPropertyChanged("id_user");
					this.Onid_userChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Username", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Username
		{
			get
			{
				return this._Username;
			}
			set
			{
				if ((this._Username != value))
				{
					this.OnUsernameChanging(value);
					this.SendPropertyChanging();
					this._Username = value;
					this.SendPropertyChanged("Username");
					this.OnUsernameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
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
					this.OnPasswordChanging(value);
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
					this.OnPasswordChanged();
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[__PP_Parametry]")]
	public partial class __PP_Parametry : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onid_Changing(int value);
		partial void Onid_Changed();
		#endregion
		
		public __PP_Parametry()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.Onid_Changing(value);
					this.SendPropertyChanging();
					this._id = value;
					this.SendPropertyChanged("id");
					this.Onid_Changed();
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
#pragma warning restore 1591
