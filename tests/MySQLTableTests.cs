/*
 * Checks the statements that create and remove the database and its account, with a name full of
 * quote characters to test the quoting. Each test sets RepertoriumConfiguration.Baza first,
 * because that static value carries over from one test to the next and the builders' output
 * depends on it.
 */
namespace AKT3.Tool.Tests
{
	using AKT3.Classes.Configuration;
	using AKT3.DataBase;
	using Xunit;

	/// <summary>
	/// The database and its account; these tests share RepertoriumConfiguration.Baza, so they
	/// stay in one class and run one after another.
	/// </summary>
	public class MySQLTableTests
	{
		[Fact]
		public void CreateEscapesTheNameAndFlushesLast()
		{
			// Inside backticks only the backtick is doubled; in the quoted db value the quote and
			// the backslash are both doubled.
			RepertoriumConfiguration.Baza = "a`b'c\\";
			Queries queries = CreateMySQLTable.Create();

			// Five statements in all: the database, one user row per host, the db row, and the
			// flush last so the new rows take effect.
			Assert.Equal(5, queries.Count);
			Assert.Equal("CREATE DATABASE IF NOT EXISTS `a``b'c\\`", queries[0]);
			Assert.StartsWith("INSERT IGNORE INTO user VALUES('%','akt3',", queries[1]);
			Assert.StartsWith("INSERT IGNORE INTO user VALUES('localhost','akt3',", queries[2]);
			Assert.StartsWith("INSERT IGNORE INTO db VALUES('%', 'a`b''c\\\\', 'akt3',", queries[3]);
			Assert.Equal("FLUSH PRIVILEGES", queries[4]);
		}

		[Fact]
		public void DeleteRemovesTheAccountBeforeDroppingTheDatabase()
		{
			RepertoriumConfiguration.Baza = "a`b'c";

			// The account rows are removed and flushed before the database itself is dropped.
			Assert.Equal(
				new[] { "DELETE FROM user WHERE User='akt3'", "DELETE FROM db WHERE db='a`b''c'", "FLUSH PRIVILEGES", "DROP DATABASE `a``b'c`" },
				DeleteMySQLTable.Delete());
		}

		[Fact]
		public void NoNameSetGivesAnEmptyName()
		{
			// A null name becomes an empty name in each statement instead of failing.
			RepertoriumConfiguration.Baza = null;

			Assert.Equal("CREATE DATABASE IF NOT EXISTS ``", CreateMySQLTable.Create()[0]);
			Assert.Equal("DELETE FROM db WHERE db=''", DeleteMySQLTable.Delete()[1]);
			Assert.Equal("DROP DATABASE ``", DeleteMySQLTable.Delete()[3]);
		}
	}
}
