/*
 * Builds the teardown script for the database named in RepertoriumConfiguration.Baza. It removes
 * the akt3 account rows and that database's privilege rows, reloads privileges and then drops the
 * database.
 */
namespace AKT3.Tool
{
  using System;

	using AKT3.DataBase;

	/// <summary>
	/// deletes AKT3 database in mysql
	/// </summary>
	public sealed class DeleteMySQLTable : DataBaseQueries
	{
		public DeleteMySQLTable() : base()
		{
			string databaseName = AKT3.Classes.Configuration.RepertoriumConfiguration.Baza ?? string.Empty;
			// The name is escaped the same way as in the creation script: backtick-quoted for DROP
			// DATABASE, and quote-escaped for the string comparison on the db table.
			string quotedName = "`" + databaseName.Replace("`", "``") + "`";
			string literalName = databaseName.Replace("\\", "\\\\").Replace("'", "''");

			// DELETE FROM user removes every akt3 row whatever its host, which covers both the '%'
			// entry and the localhost entry made at setup.
			this.queries = new Queries(
				"DELETE FROM user WHERE User='akt3'",
				"DELETE FROM db WHERE db='" + literalName + "'",
				"FLUSH PRIVILEGES",
				"DROP DATABASE " + quotedName);
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Delete()
		{
			return new DeleteMySQLTable().Queries;
		}
	}
}
