using System.ComponentModel;
using System.ComponentModel.Design;
using Eco.Handles.Design;
using Eco.Persistence;
using Eco.Persistence.Design;

namespace Eco.Persistence.Design
{
    /// <summary>
    /// Extends the handle designer with extra methods that is specific to
    /// the BlackfishPersistenceMapper.
    /// </summary>
	public class BlackfishPersistenceMapperDesigner : PersistenceHandleDesigner
	{
		/// <summary>
		/// The static constructor runs once per AppDomain, before first use of this designer type,
		/// so the validator is added to the shared registry only once.
		/// </summary>
		static BlackfishPersistenceMapperDesigner()
		{
			RegisterConfigurators();
			RegisterValidators();
		}

		private static void RegisterValidators()
		{
			FormValidator.Registry.Add( new PMapperBlackfishValidator() );
		}

		private static void RegisterConfigurators()
		{
		}
	}

	/// <summary>
	/// Validates that the specified connection component has a connection string set.
	/// </summary>
	public class PMapperBlackfishValidator : IFormValidator
	{
		public void ValidateComponent(FormValidatorArgs args)
		{
            // Components of any other type give null and are ignored.
            Borland.Data.DataStore.DataStoreConnection dbConnection = args.Component as Borland.Data.DataStore.DataStoreConnection;
			if ( dbConnection != null )
			{
				// Only an empty string adds a hint; a null ConnectionString would throw here.
				if ( dbConnection.ConnectionString.Length == 0 ) 
					args.Report.AddHint( dbConnection, PersistenceStringRes.ConnectionStringNotSet );
			}
		}
	}
}
