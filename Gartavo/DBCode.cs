using System.Collections.Generic;

namespace Gartavo
{
    /// <summary>The statement groups of the SQL catalogue, one per screen or table.</summary>
    public enum DBCode
    {
        CD603,
    }

    /// <summary>
    /// The SQL catalogue: one statement per code and selector, in Access SQL. @n is a value that
    /// travels as a parameter, {n} a fragment of SQL that the caller hands in (see Base.GetSQL).
    /// </summary>
    public static class DBSQL
    {
        private static readonly Dictionary<string, string> Statements = new Dictionary<string, string>
        {
            // Tastes (SP_Taste)
            ["CD603.5"] = "SELECT cbool('false') AS SelectCheck, TasteID, TasteName FROM SP_Taste ORDER BY TasteID",
            ["CD603.6"] = "DELETE FROM SP_Taste WHERE TasteID = @1",
            ["CD603.7"] = "SELECT TasteID, TasteName FROM SP_Taste WHERE TasteID = @1",
            ["CD603.8"] = "INSERT INTO SP_Taste (TasteID, TasteName) VALUES (@1, @2)",
            ["CD603.9"] = "UPDATE SP_Taste SET TasteName = @1 WHERE TasteID = @2",
        };

        public static string Get(DBCode code, string selector)
        {
            return Statements[code + "." + selector];
        }
    }
}
