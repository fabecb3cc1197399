// Stand-in for the database's connection component: only what the validator reads.
namespace Borland.Data.DataStore
{
	public class DataStoreConnection
	{
		public string ConnectionString = "";
	}
}
