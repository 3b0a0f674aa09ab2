namespace AKT3.Example
{
	using System;

	using AKT3.Classes.Configuration;
	using AKT3.DataBase;
	using AKT3.Tool;

	/// <summary>
	/// Prints the statements that set up a new database, named by the first argument.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Sets the database's name, then prints each statement on a line of its own.
		/// </summary>
		public static void Main(string[] args)
		{
			RepertoriumConfiguration.Baza = args.Length > 0 ? args[0] : null;

			Queries queries = CreateMySQLTable.Create();
			queries.AddRange(CreateAutotextKlientTable.Create());
			queries.AddRange(CreateAutotextTable.Create());
			queries.AddRange(CreateBazaWspolnychDokumentowTable.Create());
			queries.AddRange(CreateKlientArchiwumTable.Create());
			queries.AddRange(CreateKlientKasaTable.Create());
			queries.AddRange(CreateKlientTable.Create());
			queries.AddRange(CreateKursEuroTable.Create());
			queries.AddRange(CreateOplataDokTable.Create());
			queries.AddRange(CreatePodatekStawkiTable.Create());
			queries.AddRange(CreatePowiazanieCzynnoscKlientTable.Create());
			queries.AddRange(CreateRodzajKlientaTable.Create());
			queries.AddRange(CreateStopkaTable.Create());
			queries.AddRange(CreateSzablonTable.Create());
			queries.AddRange(CreateUslugodawcaTable.Create());
			queries.AddRange(CreateXTBKlientTable.Create());
			queries.AddRange(CreateZalacznikTable.Create());
			queries.AddRange(CreatePodatekStawkiTable.InsertDefault());

			foreach (string query in queries)
			{
				Console.WriteLine(query.EndsWith(";") ? query : query + ";");
			}
		}
	}
}
