/*
 * Checks that validating an empty connection, a filled connection and a plain object yields
 * exactly one hint, for the empty one.
 */
using Borland.Data.DataStore;
using Eco.Handles.Design;
using Eco.Persistence;
using Eco.Persistence.Design;
using Xunit;

public class DesignerTests
{
	[Fact]
	public void DesignerRegistersValidatorOnceThatHintsEmptyConnections()
	{
		// Two constructions mean Assert.Single below fails if each left its own hint-producing
		// validator in Registry.
		new BlackfishPersistenceMapperDesigner();
		new BlackfishPersistenceMapperDesigner();
		DataStoreConnection empty = new();
		DataStoreConnection set = new() { ConnectionString = "Database=shop" };
		FormValidatorReport report = FormValidator.Validate( empty, set, new object() );
		Assert.Equal( ( empty, PersistenceStringRes.ConnectionStringNotSet ), Assert.Single( report.Hints ) );
	}
}
