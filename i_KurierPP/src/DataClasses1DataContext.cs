/*
 * Gives LINQ to SQL access to seven tables of one database, each as a Table<T> property through
 * which queries and tracked changes go. Constructors without a mapping argument use the shared
 * attribute-based mapping source, so table and column mappings come from attributes on the entity
 * classes. Changes made through these tables reach the database only when SubmitChanges is called
 * on the same instance.
 */
namespace i_KurierPP {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	/// <summary>
	/// <para>Manages typed access to a database instance of this type.</para>
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="GT8")]
	public class DataClasses1DataContext : System.Data.Linq.DataContext {

		/// <summary>
		/// Static so every instance shares one mapping model built from the entity attributes
		/// instead of rebuilding it per context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// The connection string is read from application settings each time this constructor runs.
		/// </summary>
		public DataClasses1DataContext() :
				base(global::i_KurierPP.Properties.Settings.Default.GT8ConnectionString, mappingSource) {
		}

		public DataClasses1DataContext(string connection) :
				base(connection, mappingSource) {
		}

		public DataClasses1DataContext(System.Data.IDbConnection connection) :
				base(connection, mappingSource) {
		}

		public DataClasses1DataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource) {
		}

		public DataClasses1DataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
				base(connection, mappingSource) {
		}

		public System.Data.Linq.Table<i_KurierPP.__PP_Przesylki> __PP_Przesylkis {
			get {
				// GetTable returns the context's cached table, so repeated reads share one
				// change-tracked table.
				return this.GetTable<i_KurierPP.__PP_Przesylki>();
			}
		}

		public System.Data.Linq.Table<i_KurierPP.__PP_Uzytkownicy> __PP_Uzytkownicies {
			get {
				return this.GetTable<i_KurierPP.__PP_Uzytkownicy>();
			}
		}

		public System.Data.Linq.Table<i_KurierPP.__PP_Parametry> __PP_Parametries {
			get {
				return this.GetTable<i_KurierPP.__PP_Parametry>();
			}
		}

		public System.Data.Linq.Table<i_KurierPP.__PP_Slownik_Urzedow> __PP_Slownik_Urzedows {
			get {
				return this.GetTable<i_KurierPP.__PP_Slownik_Urzedow>();
			}
		}

		public System.Data.Linq.Table<i_KurierPP.__PP_Przesylki_Powiazania> __PP_Przesylki_Powiazanias {
			get {
				return this.GetTable<i_KurierPP.__PP_Przesylki_Powiazania>();
			}
		}

		public System.Data.Linq.Table<i_KurierPP.__PP_Potwierdzenia> __PP_Potwierdzenias {
			get {
				return this.GetTable<i_KurierPP.__PP_Potwierdzenia>();
			}
		}

		public System.Data.Linq.Table<i_KurierPP.__PP_Uslugi> __PP_Uslugis {
			get {
				return this.GetTable<i_KurierPP.__PP_Uslugi>();
			}
		}
	}
}
