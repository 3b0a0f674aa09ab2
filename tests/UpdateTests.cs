/*
 * Checks each version update's statements, mostly by position: where a step rests on an earlier
 * one, the test finds both indexes and asserts their order. Several tests compare against the
 * table builders' own output, so a change to a CREATE TABLE statement changes what an update must
 * contain.
 */
namespace AKT3.Tool.Tests
{
	using System.Collections.Generic;
	using System.Linq;
	using System.Text.RegularExpressions;

	using AKT3.DataBase;
	using Xunit;

	/// <summary>
	/// The updates to each version, and the order their steps rest on.
	/// </summary>
	public class UpdateTests
	{
		[Fact]
		public void Update2_6_0CreatesTheAttachmentTableBeforeItsCounterIsSet()
		{
			Queries queries = UpdateDataBaseVersion2_6_0.Create();
			int column = queries.FindIndex(q => q.Contains("ostatnie_id ADD COLUMN id_zalacznika"));
			int table = queries.IndexOf(CreateZalacznikTable.Create()[0]);
			int counter = queries.IndexOf("UPDATE ostatnie_id SET id_zalacznika='1'");

			// The counter column and the zalacznik table must both exist before the counter is
			// set, and setting it is the last statement.
			Assert.InRange(column, 0, counter - 1);
			Assert.InRange(table, 0, counter - 1);
			Assert.Contains(CreateKursEuroTable.Create()[0], queries);
			Assert.Equal(queries.Count - 1, counter);
		}

		[Fact]
		public void Update2_7_0CreatesTheClientKindsBeforeTheirRows()
		{
			Queries queries = UpdateDataBaseVersion2_7_0.Create();
			int table = queries.IndexOf(CreateRodzajKlientaTable.Create()[0]);
			// Everything after the CREATE TABLE statement is taken as the default rows.
			List<string> rows = queries.Skip(table + 1).ToList();

			// The table is third from the end, which leaves room for exactly the two default rows.
			Assert.Equal(queries.Count - 3, table);
			Assert.Equal(CreateRodzajKlientaTable.InsertDefault(), rows);
			Assert.Equal(new[] { "0", "1" }, rows.Select(q => Regex.Match(q, @"^INSERT IGNORE INTO rodzaj_klienta VALUES\((\d+),").Groups[1].Value));
			Assert.Contains("ALTER IGNORE TABLE klient ADD rodzaj int(4) DEFAULT '1' AFTER mail", queries);
			// The ids are given rather than generated, so row 0 can be inserted.
			Assert.DoesNotContain("AUTO_INCREMENT", queries[table]);
		}

		[Fact]
		public void Update2_7_10AddsCashToInvoices()
		{
			Assert.Equal("ALTER IGNORE TABLE faktura ADD gotowka DOUBLE  NULL AFTER id_korygowanej", Assert.Single(UpdateDataBaseVersion2_7_10.Create()));
		}

		[Fact]
		public void Update2_7_11AddsTheTravelAction()
		{
			Assert.StartsWith("INSERT INTO Rodzaj VALUES('54','51','Czynność wyjazdowa'", Assert.Single(UpdateDataBaseVersion2_7_11.Create()));
		}

		[Fact]
		public void Update2_7_12AddsTheCapitalFlag()
		{
			Assert.Contains("oplata ADD COLUMN pcc_od_s_kap", Assert.Single(UpdateDataBaseVersion2_7_12.Create()));
		}

		[Fact]
		public void Update2_7_13MovesIdsWithoutCollisionAndFillsTheFreedOnes()
		{
			Queries queries = UpdateDataBaseVersion2_7_13.Create();
			// Models the ids 1 to 54 present before the update: each move must free a taken id and
			// take a free one, and each insert must take a free one, so no step collides with an
			// existing row.
			HashSet<int> ids = new HashSet<int>(Enumerable.Range(1, 54));

			foreach (string query in queries)
			{
				Match move = Regex.Match(query, @"^UPDATE rodzaj SET id_rodzaju = (\d+) WHERE id_rodzaju=(\d+)$");
				Match insert = Regex.Match(query, @"^INSERT INTO rodzaj VALUES\((\d+),");
				if (move.Success)
				{
					Assert.True(ids.Remove(int.Parse(move.Groups[2].Value)));
					Assert.True(ids.Add(int.Parse(move.Groups[1].Value)));
				}
				else if (insert.Success)
				{
					Assert.True(ids.Add(int.Parse(insert.Groups[1].Value)));
				}
			}

			// Afterwards the ids run from 1 to 58 with no gap.
			Assert.Equal(Enumerable.Range(1, 58), ids.OrderBy(id => id));
			Assert.EndsWith("id_rodzaju = id_rodzaju+4 WHERE id_rodzaju>49 AND id_rodzaju<55", queries[queries.Count - 1]);
		}

		[Fact]
		public void Update2_7_21AddsUsdAfterTheEuroRate()
		{
			// The kurs_euro builder still creates wartosc, the column that usd is placed after.
			Assert.Equal("ALTER IGNORE TABLE kurs_euro ADD COLUMN usd DOUBLE AFTER wartosc;", Assert.Single(UpdateDataBaseVersion2_7_21.Create()));
			Assert.Contains("(wartosc ", CreateKursEuroTable.Create()[0]);
		}

		[Fact]
		public void Update2_7_22AddsTheColumnThatTheOtherFollows()
		{
			Queries queries = UpdateDataBaseVersion2_7_22.Create();

			// Exactly two statements, in this order, because the second column is placed after the
			// first.
			Assert.Equal(2, queries.Count);
			Assert.Contains("ADD COLUMN id_zast_not", queries[0]);
			Assert.Contains("ADD COLUMN id_ref_czy", queries[1]);
		}

		[Fact]
		public void Update2_8_0DropsTheRatesBeforeCreatingAndFillingThem()
		{
			Queries queries = UpdateDataBaseVersion2_8_0.Create();
			List<string> expected = new List<string> { "DROP TABLE IF EXISTS podatek_stawki" };
			expected.AddRange(CreatePodatekStawkiTable.Create());
			expected.AddRange(CreatePodatekStawkiTable.InsertDefault());

			// The update starts with the drop, then the builder's table and its default rows, so
			// the rates are rebuilt from scratch.
			Assert.Equal(expected, queries.Take(expected.Count));
			// Two statements set rate 6 at 22 percent.
			Assert.Equal(2, queries.Count(q => q.EndsWith("SET id_stawki='6', procent_podatku='22'")));
		}

		[Fact]
		public void Update2_8_4CreatesTheXtbTableFirst()
		{
			Queries queries = UpdateDataBaseVersion2_8_4.Create();

			// The xtb_klient table comes first, then its counter column in ostatnie_id, with seven
			// statements in all.
			Assert.Equal(CreateXTBKlientTable.Create()[0], queries[0]);
			Assert.Contains("ostatnie_id ADD COLUMN id_xtb_klienta", queries[1]);
			Assert.Contains("id_klienta BIGINT NOT NULL", queries[0]);
			Assert.Equal(7, queries.Count);
		}
	}
}
