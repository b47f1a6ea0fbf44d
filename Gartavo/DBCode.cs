using System.Collections.Generic;

namespace Gartavo
{
    /// <summary>The statement groups of the SQL catalogue, one per screen or table.</summary>
    public enum DBCode
    {
        CD603,
        DI_MacInfo,
        MacParam,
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
            // Registers (DI_MacInfo): the list's columns stand in the order frmDIMacBase reads by
            // position; {1} is a join clause (101, 102) or nothing.
            ["DI_MacInfo.0"] = "SELECT cbool('false') AS SelectCheck, a.MacSN, a.MacTypeID, '' AS MacTypeName, a.MacConnType, a.MacIP, a.MacPort, a.MacConnPWD, a.MacDesc, '' AS MacResult, '' AS MacDataCount FROM DI_MacInfo a {1} ORDER BY a.MacSN",
            ["DI_MacInfo.1"] = "DELETE FROM DI_MacInfo WHERE MacSN = @1",
            ["DI_MacInfo.2"] = "SELECT * FROM DI_MacInfo WHERE MacSN = @1",
            ["DI_MacInfo.3"] = "INSERT INTO DI_MacInfo (MacSN, MacTypeID, MacConnType, MacIP, MacPort, MacConnPWD, MacDesc) VALUES (@1, @2, @3, @4, @5, @6, @7)",
            ["DI_MacInfo.4"] = "UPDATE DI_MacInfo SET MacTypeID = @1, MacConnType = @2, MacIP = @3, MacPort = @4, MacConnPWD = @5, MacDesc = @6 WHERE MacSN = @7",
            ["DI_MacInfo.101"] = "INNER JOIN (SELECT DISTINCT MacSN AS SalesMacSN FROM RPT_Sales) s ON a.MacSN = s.SalesMacSN",
            ["DI_MacInfo.102"] = "LEFT JOIN (SELECT DISTINCT MacSN AS SalesMacSN FROM RPT_Sales) s ON a.MacSN = s.SalesMacSN WHERE s.SalesMacSN IS NULL",
            // Register parameters (DI_MacParam): frmDIMacParam reads them by position.
            ["MacParam.0"] = "SELECT ParamID, ParamName, ParamCode FROM DI_MacParam ORDER BY ParamID",
            ["MacParam.1"] = "UPDATE DI_MacParam SET ParamCode = @1 WHERE ParamID = @2",
        };

        public static string Get(DBCode code, string selector)
        {
            return Statements[code + "." + selector];
        }
    }
}
