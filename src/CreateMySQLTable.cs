/*
 * Builds the setup script that creates the database named in RepertoriumConfiguration.Baza if it
 * is absent. It registers the akt3 account for any host and for localhost, grants that account
 * rights on the database and then reloads privileges.
 */
namespace AKT3.Tool
{
	using System;

	using AKT3.DataBase;

	/// <summary>
	/// creates mysql user akt3 and database for repertorium
	/// </summary>
	public sealed class CreateMySQLTable : DataBaseQueries
	{
		public CreateMySQLTable() : base()
		{
			// A missing name becomes an empty string, so the Replace calls below always have a
			// string to work on.
			string databaseName = AKT3.Classes.Configuration.RepertoriumConfiguration.Baza ?? string.Empty;
			// Backticks are doubled for the quoted identifier, and backslashes and single quotes
			// are doubled for the string literal; for example a`b becomes `a``b` and o'k becomes
			// o''k.
			string quotedName = "`" + databaseName.Replace("`", "``") + "`";
			string literalName = databaseName.Replace("\\", "\\\\").Replace("'", "''");

			this.queries = new Queries(
				"CREATE DATABASE IF NOT EXISTS " + quotedName,
				"INSERT IGNORE INTO user VALUES('%','akt3',PASSWORD('<db-password>'),'N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','','','','','','','')",
				"INSERT IGNORE INTO user VALUES('localhost','akt3',PASSWORD('<db-password>'),'N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','N','','','','','','','')",
				"INSERT IGNORE INTO db VALUES('%', '" + literalName + "', 'akt3','Y','Y','Y','Y','Y','Y','Y','Y','Y','Y','Y','Y')",
				"FLUSH PRIVILEGES");
		}

		/// <summary>
		/// Tworzy zapytanie
		/// </summary>
		public static Queries Create()
		{
			return new CreateMySQLTable().Queries;
		}
	}
}
