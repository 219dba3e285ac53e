/*
 * Connects to the NemesisSwitchboard database through LINQ to SQL and exposes its Hosts,
 * RedirectTypes and Entries tables, mapped by the attributes on those entity classes. The
 * parameterless constructor reads the NemesisSwitchboardConnectionString entry from configuration;
 * the others take a connection string or an open connection.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

[Database(Name = "NemesisSwitchboard")]
public class SwitchboardDataContext : System.Data.Linq.DataContext
{
	/// <summary>
	/// Shared by every instance built without its own mapping source.
	/// </summary>
	private static MappingSource mappingSource = new AttributeMappingSource();

	public SwitchboardDataContext() : base(System.Configuration.ConfigurationManager.ConnectionStrings["NemesisSwitchboardConnectionString"].ConnectionString, mappingSource) { }
	public SwitchboardDataContext(string connection) : base(connection, mappingSource) { }
	public SwitchboardDataContext(System.Data.IDbConnection connection) : base(connection, mappingSource) { }
	public SwitchboardDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : base(connection, mappingSource) { }
	public SwitchboardDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : base(connection, mappingSource) { }

	public Table<Host> Hosts
	{
		get { return this.GetTable<Host>(); }
	}

	public Table<RedirectType> RedirectTypes
	{
		get { return this.GetTable<RedirectType>(); }
	}

	public Table<Entry> Entries
	{
		get { return this.GetTable<Entry>(); }
	}
}
