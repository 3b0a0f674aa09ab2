/*
 * Checks that each table builder gives exactly one CREATE TABLE statement for its table, that the
 * three client tables share one column list, and that the default tax rates keep their ids. Tables
 * feeds the theory one row per builder, pairing the table name with its Create method.
 */
namespace AKT3.Tool.Tests
{
	using System;
	using System.Linq;
	using System.Text.RegularExpressions;

	using AKT3.DataBase;
	using Xunit;

	/// <summary>
	/// The table classes and the default tax rates.
	/// </summary>
	public class TableTests
	{
		/// <summary>
		/// The names keep their mixed case, since the test matches the statement's text exactly.
		/// </summary>
		public static TheoryData<string, Func<Queries>> Tables => new TheoryData<string, Func<Queries>>
		{
			{ "autotext_klient", CreateAutotextKlientTable.Create },
			{ "autotext", CreateAutotextTable.Create },
			{ "baza_wspolnych_dokumentow", CreateBazaWspolnychDokumentowTable.Create },
			{ "Klient_archiwum", CreateKlientArchiwumTable.Create },
			{ "klient_kasa", CreateKlientKasaTable.Create },
			{ "Klient", CreateKlientTable.Create },
			{ "kurs_euro", CreateKursEuroTable.Create },
			{ "oplata_dok", CreateOplataDokTable.Create },
			{ "podatek_stawki", CreatePodatekStawkiTable.Create },
			{ "Powiazanie_czynnosc_klient", CreatePowiazanieCzynnoscKlientTable.Create },
			{ "rodzaj_klienta", CreateRodzajKlientaTable.Create },
			{ "stopka", CreateStopkaTable.Create },
			{ "Szablon", CreateSzablonTable.Create },
			{ "Uslugodawca", CreateUslugodawcaTable.Create },
			{ "xtb_klient", CreateXTBKlientTable.Create },
			{ "zalacznik", CreateZalacznikTable.Create },
		};

		[Theory]
		[MemberData(nameof(Tables))]
		public void CreateBuildsOneTable(string table, Func<Queries> create)
		{
			// Assert.Single fails unless there is exactly one statement, and returns that
			// statement for the prefix check.
			Assert.StartsWith("CREATE TABLE " + table + " (", Assert.Single(create()));
		}

		[Fact]
		public void TheThreeClientTablesHaveTheSameColumns()
		{
			string[] klient = Columns(CreateKlientTable.Create()[0]);

			Assert.Contains("rodzaj", klient);
			// The column names must match in the same order; types are not compared.
			Assert.Equal(klient, Columns(CreateKlientKasaTable.Create()[0]));
			Assert.Equal(klient, Columns(CreateKlientArchiwumTable.Create()[0]));
		}

		[Fact]
		public void DefaultRatesKeepTheirIds()
		{
			Queries queries = CreatePodatekStawkiTable.InsertDefault();

			// Seven rows with ids 1 to 7 in order; the sixth, at index 5, is id 6 at 22 percent.
			Assert.Equal(7, queries.Count);
			Assert.All(queries, q => Assert.StartsWith("INSERT IGNORE INTO podatek_stawki VALUES(", q));
			Assert.Equal(Enumerable.Range(1, 7), queries.Select(q => int.Parse(Regex.Match(q, @"VALUES\((\d+),").Groups[1].Value)));
			Assert.Equal("INSERT IGNORE INTO podatek_stawki VALUES(6, 22, '22', '22 %', 'Y')", queries[5]);
		}

		private static string[] Columns(string create)
		{
			// Takes each word after an opening bracket or comma and one optional space, when a
			// space follows it; for example, "(id INT, nazwa VARCHAR" gives id and nazwa.
			return Regex.Matches(create, @"[(,] ?(\w+) ").Select(m => m.Groups[1].Value).ToArray();
		}
	}
}
