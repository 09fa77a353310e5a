/*
 * Exposes each mapped table of the site's database as a queryable LINQ to SQL Table, over a
 * connection built from the norvadorConnectionString entry in configuration.
 */
using System.Configuration;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace norvador.Models
{
	public class DataClasses1DataContext : DataContext
	{
		
		/// <summary>
		/// Every context instance shares this, so the attribute mappings on the entity classes are
		/// read once rather than once per context.
		/// </summary>
		private static MappingSource mappingSource = new AttributeMappingSource();
		
		/// <summary>
		/// Each new context gets its own connection, not yet opened; LINQ to SQL opens and closes
		/// it around the queries and submissions it runs.
		/// </summary>
		public DataClasses1DataContext() : base(Connect(), mappingSource)
		{
		}
		
		// Opens the connection string norvadorConnectionString through the ADO.NET provider that Web.config names for it.
		private static DbConnection Connect()
		{
			// If the entry is missing, setting is null and the next line throws a
			// NullReferenceException.
			ConnectionStringSettings setting = ConfigurationManager.ConnectionStrings["norvadorConnectionString"];
			DbConnection connection = DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection();
			connection.ConnectionString = setting.ConnectionString;
			return connection;
		}
		
		public Table<admin> admins
		{
			get
			{
				// Queries on these tables are not sent until they are enumerated, and inserts wait
				// for SubmitChanges.
				return this.GetTable<admin>();
			}
		}
		
		public Table<user> users
		{
			get
			{
				return this.GetTable<user>();
			}
		}
		
		public Table<Electrition> Electritions
		{
			get
			{
				return this.GetTable<Electrition>();
			}
		}
		
		public Table<Plumber> Plumbers
		{
			get
			{
				return this.GetTable<Plumber>();
			}
		}
		
		public Table<Carpenter> Carpenters
		{
			get
			{
				return this.GetTable<Carpenter>();
			}
		}
		
		public Table<HomePage> HomePages
		{
			get
			{
				return this.GetTable<HomePage>();
			}
		}
		
		public Table<navbar> navbars
		{
			get
			{
				return this.GetTable<navbar>();
			}
		}
		
		public Table<Service> Services
		{
			get
			{
				return this.GetTable<Service>();
			}
		}
		
		public Table<Team> Teams
		{
			get
			{
				return this.GetTable<Team>();
			}
		}
		
		public Table<WebsiteComment> WebsiteComments
		{
			get
			{
				return this.GetTable<WebsiteComment>();
			}
		}
	}
}
