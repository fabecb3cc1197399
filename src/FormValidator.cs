/*
 * Runs every validator in the static Registry over each given component and gathers all their
 * hints into one shared report. Validators must be added to Registry before Validate is called.
 * Each call gets a fresh args object that pairs the current component with that report.
 */
using System.Collections.Generic;

namespace Eco.Handles.Design
{
	public class PersistenceHandleDesigner
	{
	}

	public interface IFormValidator
	{
		void ValidateComponent(FormValidatorArgs args);
	}

	public class FormValidatorArgs
	{
		public object Component;
		public FormValidatorReport Report;
	}

	public class FormValidatorReport
	{
		public List<(object Component, string Hint)> Hints = new();

		public void AddHint( object component, string hint )
		{
			Hints.Add( ( component, hint ) );
		}
	}

	public static class FormValidator
	{
		public static List<IFormValidator> Registry = new();

		public static FormValidatorReport Validate( params object[] components )
		{
			FormValidatorReport report = new();
			// Components form the outer loop, so hints come out grouped by component in the order
			// passed. With an empty Registry, the report comes back with no hints.
			foreach ( object component in components )
				foreach ( IFormValidator validator in Registry )
					validator.ValidateComponent( new FormValidatorArgs { Component = component, Report = report } );
			return report;
		}
	}
}

namespace Eco.Persistence
{
	public static class PersistenceStringRes
	{
		public const string ConnectionStringNotSet = "Connection string not set";
	}
}
