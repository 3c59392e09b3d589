#pragma warning disable 1591

namespace i_KurierPP
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[__PP_Slownik_Urzedow]")]
	public partial class __PP_Slownik_Urzedow : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _kod_pocztowy;
		
		private string _miejsce;
		
		private string _miejscowosc;
		
		private string _nazwa;
		
		private string _nazwa_wydruku;
		
		private string _numer_domu;
		
		private string _numer_lokalu;
		
		private System.Nullable<bool> _powSMS;
		
		private System.Nullable<bool> _powSMSspec;
		
		private string _powiat;
		
		private string _prefxNazwa;
		
		private System.Nullable<bool> _pwEPrzesylki;
		
		private System.Nullable<bool> _pwEPrzesylki_spec;
		
		private System.Nullable<bool> _pwPrzesBiz;
		
		private System.Nullable<bool> _pwPrzezBiz_spec;
		
		private System.Nullable<bool> _pwPrzesBizPlus;
		
		private System.Nullable<bool> _pwPrzezBizPlus_spec;
		
		private string _ulica;
		
		private string _wojewodztwo;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onid_Changing(int value);
		partial void Onid_Changed();
		partial void Onkod_pocztowyChanging(string value);
		partial void Onkod_pocztowyChanged();
		partial void OnmiejsceChanging(string value);
		partial void OnmiejsceChanged();
		partial void OnmiejscowoscChanging(string value);
		partial void OnmiejscowoscChanged();
		partial void OnnazwaChanging(string value);
		partial void OnnazwaChanged();
		partial void Onnazwa_wydrukuChanging(string value);
		partial void Onnazwa_wydrukuChanged();
		partial void Onnumer_domuChanging(string value);
		partial void Onnumer_domuChanged();
		partial void Onnumer_lokaluChanging(string value);
		partial void Onnumer_lokaluChanged();
		partial void OnpowSMSChanging(System.Nullable<bool> value);
		partial void OnpowSMSChanged();
		partial void OnpowSMSspecChanging(System.Nullable<bool> value);
		partial void OnpowSMSspecChanged();
		partial void OnpowiatChanging(string value);
		partial void OnpowiatChanged();
		partial void OnprefxNazwaChanging(string value);
		partial void OnprefxNazwaChanged();
		partial void OnpwEPrzesylkiChanging(System.Nullable<bool> value);
		partial void OnpwEPrzesylkiChanged();
		partial void OnpwEPrzesylki_specChanging(System.Nullable<bool> value);
		partial void OnpwEPrzesylki_specChanged();
		partial void OnpwPrzesBizChanging(System.Nullable<bool> value);
		partial void OnpwPrzesBizChanged();
		partial void OnpwPrzezBiz_specChanging(System.Nullable<bool> value);
		partial void OnpwPrzezBiz_specChanged();
		partial void OnpwPrzesBizPlusChanging(System.Nullable<bool> value);
		partial void OnpwPrzesBizPlusChanged();
		partial void OnpwPrzezBizPlus_specChanging(System.Nullable<bool> value);
		partial void OnpwPrzezBizPlus_specChanged();
		partial void OnulicaChanging(string value);
		partial void OnulicaChanged();
		partial void OnwojewodztwoChanging(string value);
		partial void OnwojewodztwoChanged();
		#endregion
		
		public __PP_Slownik_Urzedow()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kod_pocztowy", DbType="NVarChar(10)")]
		public string kod_pocztowy
		{
			get
			{
				return this._kod_pocztowy;
			}
			set
			{
				if ((this._kod_pocztowy != value))
				{
					this.Onkod_pocztowyChanging(value);
					this.SendPropertyChanging();
					this._kod_pocztowy = value;
					this.SendPropertyChanged("kod_pocztowy");
					this.Onkod_pocztowyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_miejsce", DbType="NVarChar(50)")]
		public string miejsce
		{
			get
			{
				return this._miejsce;
			}
			set
			{
				if ((this._miejsce != value))
				{
					this.OnmiejsceChanging(value);
					this.SendPropertyChanging();
					this._miejsce = value;
					this.SendPropertyChanged("miejsce");
					this.OnmiejsceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_miejscowosc", DbType="NVarChar(50)")]
		public string miejscowosc
		{
			get
			{
				return this._miejscowosc;
			}
			set
			{
				if ((this._miejscowosc != value))
				{
					this.OnmiejscowoscChanging(value);
					this.SendPropertyChanging();
					this._miejscowosc = value;
					this.SendPropertyChanged("miejscowosc");
					this.OnmiejscowoscChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nazwa", DbType="NVarChar(50)")]
		public string nazwa
		{
			get
			{
				return this._nazwa;
			}
			set
			{
				if ((this._nazwa != value))
				{
					this.OnnazwaChanging(value);
					this.SendPropertyChanging();
					this._nazwa = value;
					this.SendPropertyChanged("nazwa");
					this.OnnazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_nazwa_wydruku", DbType="NVarChar(50)")]
		public string nazwa_wydruku
		{
			get
			{
				return this._nazwa_wydruku;
			}
			set
			{
				if ((this._nazwa_wydruku != value))
				{
					this.Onnazwa_wydrukuChanging(value);
					this.SendPropertyChanging();
					this._nazwa_wydruku = value;
					this.SendPropertyChanged("nazwa_wydruku");
					this.Onnazwa_wydrukuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numer_domu", DbType="NVarChar(10)")]
		public string numer_domu
		{
			get
			{
				return this._numer_domu;
			}
			set
			{
				if ((this._numer_domu != value))
				{
					this.Onnumer_domuChanging(value);
					this.SendPropertyChanging();
					this._numer_domu = value;
					this.SendPropertyChanged("numer_domu");
					this.Onnumer_domuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_numer_lokalu", DbType="NVarChar(10)")]
		public string numer_lokalu
		{
			get
			{
				return this._numer_lokalu;
			}
			set
			{
				if ((this._numer_lokalu != value))
				{
					this.Onnumer_lokaluChanging(value);
					this.SendPropertyChanging();
					this._numer_lokalu = value;
					this.SendPropertyChanged("numer_lokalu");
					this.Onnumer_lokaluChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_powSMS", DbType="Bit")]
		public System.Nullable<bool> powSMS
		{
			get
			{
				return this._powSMS;
			}
			set
			{
				if ((this._powSMS != value))
				{
					this.OnpowSMSChanging(value);
					this.SendPropertyChanging();
					this._powSMS = value;
					this.SendPropertyChanged("powSMS");
					this.OnpowSMSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_powSMSspec", DbType="Bit")]
		public System.Nullable<bool> powSMSspec
		{
			get
			{
				return this._powSMSspec;
			}
			set
			{
				if ((this._powSMSspec != value))
				{
					this.OnpowSMSspecChanging(value);
					this.SendPropertyChanging();
					this._powSMSspec = value;
					this.SendPropertyChanged("powSMSspec");
					this.OnpowSMSspecChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_powiat", DbType="NVarChar(50)")]
		public string powiat
		{
			get
			{
				return this._powiat;
			}
			set
			{
				if ((this._powiat != value))
				{
					this.OnpowiatChanging(value);
					this.SendPropertyChanging();
					this._powiat = value;
					this.SendPropertyChanged("powiat");
					this.OnpowiatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_prefxNazwa", DbType="NVarChar(50)")]
		public string prefxNazwa
		{
			get
			{
				return this._prefxNazwa;
			}
			set
			{
				if ((this._prefxNazwa != value))
				{
					this.OnprefxNazwaChanging(value);
					this.SendPropertyChanging();
					this._prefxNazwa = value;
					this.SendPropertyChanged("prefxNazwa");
					this.OnprefxNazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pwEPrzesylki", DbType="Bit")]
		public System.Nullable<bool> pwEPrzesylki
		{
			get
			{
				return this._pwEPrzesylki;
			}
			set
			{
				if ((this._pwEPrzesylki != value))
				{
					this.OnpwEPrzesylkiChanging(value);
					this.SendPropertyChanging();
					this._pwEPrzesylki = value;
					this.SendPropertyChanged("pwEPrzesylki");
					this.OnpwEPrzesylkiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pwEPrzesylki_spec", DbType="Bit")]
		public System.Nullable<bool> pwEPrzesylki_spec
		{
			get
			{
				return this._pwEPrzesylki_spec;
			}
			set
			{
				if ((this._pwEPrzesylki_spec != value))
				{
					this.OnpwEPrzesylki_specChanging(value);
					this.SendPropertyChanging();
					this._pwEPrzesylki_spec = value;
					this.SendPropertyChanged("pwEPrzesylki_spec");
					this.OnpwEPrzesylki_specChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pwPrzesBiz", DbType="Bit")]
		public System.Nullable<bool> pwPrzesBiz
		{
			get
			{
				return this._pwPrzesBiz;
			}
			set
			{
				if ((this._pwPrzesBiz != value))
				{
					this.OnpwPrzesBizChanging(value);
					this.SendPropertyChanging();
					this._pwPrzesBiz = value;
					this.SendPropertyChanged("pwPrzesBiz");
					this.OnpwPrzesBizChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pwPrzezBiz_spec", DbType="Bit")]
		public System.Nullable<bool> pwPrzezBiz_spec
		{
			get
			{
				return this._pwPrzezBiz_spec;
			}
			set
			{
				if ((this._pwPrzezBiz_spec != value))
				{
					this.OnpwPrzezBiz_specChanging(value);
					this.SendPropertyChanging();
					this._pwPrzezBiz_spec = value;
					this.SendPropertyChanged("pwPrzezBiz_spec");
					this.OnpwPrzezBiz_specChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pwPrzesBizPlus", DbType="Bit")]
		public System.Nullable<bool> pwPrzesBizPlus
		{
			get
			{
				return this._pwPrzesBizPlus;
			}
			set
			{
				if ((this._pwPrzesBizPlus != value))
				{
					this.OnpwPrzesBizPlusChanging(value);
					this.SendPropertyChanging();
					this._pwPrzesBizPlus = value;
					this.SendPropertyChanged("pwPrzesBizPlus");
					this.OnpwPrzesBizPlusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pwPrzezBizPlus_spec", DbType="Bit")]
		public System.Nullable<bool> pwPrzezBizPlus_spec
		{
			get
			{
				return this._pwPrzezBizPlus_spec;
			}
			set
			{
				if ((this._pwPrzezBizPlus_spec != value))
				{
					this.OnpwPrzezBizPlus_specChanging(value);
					this.SendPropertyChanging();
					this._pwPrzezBizPlus_spec = value;
					this.SendPropertyChanged("pwPrzezBizPlus_spec");
					this.OnpwPrzezBizPlus_specChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ulica", DbType="NVarChar(50)")]
		public string ulica
		{
			get
			{
				return this._ulica;
			}
			set
			{
				if ((this._ulica != value))
				{
					this.OnulicaChanging(value);
					this.SendPropertyChanging();
					this._ulica = value;
					this.SendPropertyChanged("ulica");
					this.OnulicaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wojewodztwo", DbType="NVarChar(50)")]
		public string wojewodztwo
		{
			get
			{
				return this._wojewodztwo;
			}
			set
			{
				if ((this._wojewodztwo != value))
				{
					this.OnwojewodztwoChanging(value);
					this.SendPropertyChanging();
					this._wojewodztwo = value;
					this.SendPropertyChanged("wojewodztwo");
					this.OnwojewodztwoChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[__PP_Przesylki_Powiazania]")]
	public partial class __PP_Przesylki_Powiazania
	{
		
		private int _id_przesylki;
		
		private int _id_kh;
		
		private System.Nullable<int> _id_dokumentu;
		
		#region Extensibility Method Definitions
		partial void Onid_przesylkiChanging(int value);
		partial void Onid_przesylkiChanged();
		partial void Onid_khChanging(int value);
		partial void Onid_khChanged();
		partial void Onid_dokumentuChanging(System.Nullable<int> value);
		partial void Onid_dokumentuChanged();
		#endregion
		
		public __PP_Przesylki_Powiazania()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_przesylki", DbType="Int NOT NULL")]
		public int id_przesylki
		{
			get
			{
				return this._id_przesylki;
			}
			set
			{
				if ((this._id_przesylki != value))
				{
					this.Onid_przesylkiChanging(value);
					this._id_przesylki = value;
					this.Onid_przesylkiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_kh", DbType="Int NOT NULL")]
		public int id_kh
		{
			get
			{
				return this._id_kh;
			}
			set
			{
				if ((this._id_kh != value))
				{
					this.Onid_khChanging(value);
					this._id_kh = value;
					this.Onid_khChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_dokumentu", DbType="Int")]
		public System.Nullable<int> id_dokumentu
		{
			get
			{
				return this._id_dokumentu;
			}
			set
			{
				if ((this._id_dokumentu != value))
				{
					this.Onid_dokumentuChanging(value);
					this._id_dokumentu = value;
					this.Onid_dokumentuChanged();
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[__PP_Potwierdzenia]")]
	public partial class __PP_Potwierdzenia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _id_potwierdzenia;
		
		private System.Data.Linq.Binary _Potwierdzenie;
		
		private int _id_urzedu;
		
		private string _NazwaUrzedu;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onid_potwierdzeniaChanging(int value);
		partial void Onid_potwierdzeniaChanged();
		partial void OnPotwierdzenieChanging(System.Data.Linq.Binary value);
		partial void OnPotwierdzenieChanged();
		partial void Onid_urzeduChanging(int value);
		partial void Onid_urzeduChanged();
		partial void OnNazwaUrzeduChanging(string value);
		partial void OnNazwaUrzeduChanged();
		#endregion
		
		public __PP_Potwierdzenia()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_potwierdzenia", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int id_potwierdzenia
		{
			get
			{
				return this._id_potwierdzenia;
			}
			set
			{
				if ((this._id_potwierdzenia != value))
				{
					this.Onid_potwierdzeniaChanging(value);
					this.SendPropertyChanging();
					this._id_potwierdzenia = value;
					this.SendPropertyChanged("id_potwierdzenia");
					this.Onid_potwierdzeniaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Potwierdzenie", DbType="Image NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Potwierdzenie
		{
			get
			{
				return this._Potwierdzenie;
			}
			set
			{
				if ((this._Potwierdzenie != value))
				{
					this.OnPotwierdzenieChanging(value);
					this.SendPropertyChanging();
					this._Potwierdzenie = value;
					this.SendPropertyChanged("Potwierdzenie");
					this.OnPotwierdzenieChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id_urzedu", DbType="Int NOT NULL")]
		public int id_urzedu
		{
			get
			{
				return this._id_urzedu;
			}
			set
			{
				if ((this._id_urzedu != value))
				{
					this.Onid_urzeduChanging(value);
					this.SendPropertyChanging();
					this._id_urzedu = value;
					this.SendPropertyChanged("id_urzedu");
					this.Onid_urzeduChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NazwaUrzedu", DbType="VarChar(150) NOT NULL", CanBeNull=false)]
		public string NazwaUrzedu
		{
			get
			{
				return this._NazwaUrzedu;
			}
			set
			{
				if ((this._NazwaUrzedu != value))
				{
					this.OnNazwaUrzeduChanging(value);
					this.SendPropertyChanging();
					this._NazwaUrzedu = value;
					this.SendPropertyChanged("NazwaUrzedu");
					this.OnNazwaUrzeduChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.[__PP_Uslugi]")]
	public partial class __PP_Uslugi : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private int _id;
		
		private string _Value;
		
		private string _Description;
		
		private bool _Active;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void Onid_Changing(int value);
		partial void Onid_Changed();
		partial void OnValueChanging(string value);
		partial void OnValueChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnActiveChanging(bool value);
		partial void OnActiveChanged();
		#endregion
		
		public __PP_Uslugi()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				if ((this._Value != value))
				{
					this.OnValueChanging(value);
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
					this.OnValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.OnActiveChanging(value);
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
					this.OnActiveChanged();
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
