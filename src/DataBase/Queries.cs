namespace AKT3.DataBase
{
	using System.Collections.Generic;

	/// <summary>
	/// The ordered list of SQL statements that the caller runs, first to last.
	/// </summary>
	public sealed class Queries : List<string>
	{
		/// <summary>
		/// Starts the list with the given statements, in their order.
		/// </summary>
		public Queries(params string[] queries) : base(queries)
		{
		}
	}
}
