/*
 * Maps a Customers table to CustomerEntity rows through LINQ to SQL over a Sqlite connection;
 * Customers returns the queryable table.
 */
using System.Configuration;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Mono.Data.Sqlite;

namespace TimeTrakker
{
    [Table(Name = "Customers")]
    public class CustomerEntity
    {
        /// <summary>
        /// The database assigns Pk on insert, so new entities leave it unset.
        /// </summary>
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int Pk { get; set; }

        [Column]
        public string Company { get; set; }
    }

    public class TimeTrakkerContext : DataContext
    {
        /// <summary>
        /// Fails if no "TimeTrakker" connection string is configured.
        /// </summary>
        public TimeTrakkerContext()
            : base(new SqliteConnection(ConfigurationManager.ConnectionStrings["TimeTrakker"].ConnectionString))
        {
        }

        public Table<CustomerEntity> Customers
        {
            get { return GetTable<CustomerEntity>(); }
        }
    }
}
