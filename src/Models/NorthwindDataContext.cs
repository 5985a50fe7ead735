/*
 * Defines a LINQ to SQL data context for the database named Northwind, with a Customers table
 * built from attribute mappings. One constructor reads the NorthwindConnectionString entry from
 * configuration. The others take a connection string or an open connection, with or without a
 * mapping source.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Configuration;


namespace KendoDropDownList.Models
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="Northwind")]
	public class NorthwindDataContext : System.Data.Linq.DataContext
	{
        /// <summary>
        /// If the named connection string is missing, the indexer yields null and reading
        /// ConnectionString throws.
        /// </summary>
        public NorthwindDataContext() : base(ConfigurationManager.ConnectionStrings["NorthwindConnectionString"].ConnectionString, mappingSource)
        {
        }

        public NorthwindDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public NorthwindDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public NorthwindDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public NorthwindDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public System.Data.Linq.Table<Customer> Customers
		{
			get
			{
				// The returned table can be queried, and a query runs against the database only
				// when it is enumerated.
				return this.GetTable<Customer>();
			}
		}

		/// <summary>
		/// A static field shared by every instance, initialized before any constructor runs, so the
		/// mapping is built only once.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
	}
}
