using System.Collections.Generic;

namespace Gartavo
{
    /// <summary>The statement groups of the SQL catalogue, one per screen or table.</summary>
    public enum DBCode
    {
        CD603,
        DI_MacInfo,
        MacParam,
        SPDEPT,
        POOwner,
        CSSum,
        DITaxchange,
        PLU,
        frmSPPLUAdd,
        CFM,
        SPDirectPLUCode,
        CodeSPVIP,
        SP,
        SPCashier,
        SPSalesPerson,
        SPFoundingCustomer,
        SPSigning,
        SP_Packages,
        spPackages,
        spTax,
        Setl,
        SPKeyboard,
        cu_PosMachine,
        SPFunctionName,
        DBSP,
        SPReceipt,
        SPSalesWindow,
        ReportSalesCount,
    }

    /// <summary>
    /// The SQL catalogue: one statement per code and selector, in Access SQL. @n is a value that
    /// travels as a parameter, {n} a fragment of SQL that the caller hands in (see Base.GetSQL).
    /// </summary>
    public static class DBSQL
    {
        private const string DeptList = "SELECT DEPTID, DEPTName FROM SP_DEPT ORDER BY DEPTID";
        private const string PluList = "SELECT cbool('false') AS SelectCheck, p.PLUID, p.PLUName, p.PLUCategory, d.DEPTName AS PLUCategoryName, p.PLUPrice, p.PLUPurchasePrice, p.PLUIncomePrice, p.PLUInventory, p.PLUPromptInventory FROM SP_PLU p LEFT JOIN SP_DEPT d ON p.PLUCategory = d.DEPTID";
        private const string VipOne = "SELECT * FROM SP_VIP WHERE VIPNo = @1";
        private const string VipInsert = "INSERT INTO SP_VIP (VIPNo, VIPName, VIPDiscount, VIPPoints, VIPCash, VIPSerial, VIPPhone, VIPAddr, VIPAttr) VALUES (@1, @2, @3, @4, @5, @6, @7, @8, @9)";
        private const string VipUpdate = "UPDATE SP_VIP SET VIPName = @1, VIPDiscount = @2, VIPPoints = @3, VIPCash = @4, VIPPhone = @5, VIPAddr = @6 WHERE VIPNo = @7";
        private const string VipMax = "SELECT max(VIPSerial) AS myMax FROM SP_VIP";

        private const string PackagesOne = "SELECT * FROM SP_Packages WHERE PackagesID = @1";
        private const string PackagesInsert = "INSERT INTO SP_Packages (PackagesID, PackagesName, PackagesAppendPrint, PackagesRetail, PackagesDiscount, PackagesAdditional, Packagesprice, PackagesItem, PackagesPLUID1, PackagesPLUID2, PackagesPLUID3, PackagesPLUID4, PackagesPLUID5, PackagesPLUID6, PackagesPLUID7, PackagesPLUID8, PackagesPLUID9, PackagesPLUID10, PackagesPLUNo1, PackagesPLUNo2, PackagesPLUNo3, PackagesPLUNo4, PackagesPLUNo5, PackagesPLUNo6, PackagesPLUNo7, PackagesPLUNo8, PackagesPLUNo9, PackagesPLUNo10, PackagesTaxID) VALUES (@1, @2, @3, @4, @5, @6, @7, @8, @9, @10, @11, @12, @13, @14, @15, @16, @17, @18, @19, @20, @21, @22, @23, @24, @25, @26, @27, @28, @29)";
        private const string PackagesUpdate = "UPDATE SP_Packages SET PackagesName = @1, PackagesAppendPrint = @2, PackagesRetail = @3, PackagesDiscount = @4, PackagesAdditional = @5, Packagesprice = @6, PackagesItem = @7, PackagesPLUID1 = @8, PackagesPLUID2 = @9, PackagesPLUID3 = @10, PackagesPLUID4 = @11, PackagesPLUID5 = @12, PackagesPLUID6 = @13, PackagesPLUID7 = @14, PackagesPLUID8 = @15, PackagesPLUID9 = @16, PackagesPLUID10 = @17, PackagesPLUNo1 = @18, PackagesPLUNo2 = @19, PackagesPLUNo3 = @20, PackagesPLUNo4 = @21, PackagesPLUNo5 = @22, PackagesPLUNo6 = @23, PackagesPLUNo7 = @24, PackagesPLUNo8 = @25, PackagesPLUNo9 = @26, PackagesPLUNo10 = @27, PackagesTaxID = @29 WHERE PackagesID = @28";
        private const string TaxList = "SELECT TaxID, TaxName FROM SP_Tax WHERE TaxID < 10 ORDER BY TaxID DESC";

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
            // Departments (SP_DEPT), and what uses one: items (POOwner) and direct items (CSSum)
            ["SPDEPT.0"] = "SELECT cbool('false') AS SelectCheck, DEPTID, DEPTName, DEPTAppendPrint, DEPTRetail, DEPTDiscount, DEPTAdditional, DEPTTaxID, DEPTprice FROM SP_DEPT ORDER BY DEPTID",
            ["SPDEPT.1"] = "DELETE FROM SP_DEPT WHERE DEPTID = @1",
            ["SPDEPT.2"] = DeptList,
            ["SPDEPT.3"] = "SELECT * FROM SP_DEPT WHERE DEPTID = @1",
            ["SPDEPT.4"] = "INSERT INTO SP_DEPT (DEPTID, DEPTName, DEPTAppendPrint, DEPTRetail, DEPTDiscount, DEPTAdditional, DEPTprice, DEPTTaxID) VALUES (@1, @2, @3, @4, @5, @6, @7, @8)",
            ["SPDEPT.5"] = "UPDATE SP_DEPT SET DEPTName = @1, DEPTAppendPrint = @2, DEPTRetail = @3, DEPTDiscount = @4, DEPTAdditional = @5, DEPTprice = @6, DEPTTaxID = @7 WHERE DEPTID = @8",
            ["POOwner.6"] = "SELECT PLUID FROM SP_PLU WHERE PLUCategory = @1",
            ["CSSum.6"] = "SELECT DPLUID FROM SP_DirectPLU WHERE DPLUCategory = @1",
            // The tax rates a department can take: the last digit of TaxID is what it keeps.
            ["DITaxchange.4"] = TaxList,
            // Items (SP_PLU): the list, the import (PLU) and the dialog (frmSPPLUAdd); 9 is the
            // list that frmSPPLUSearch narrows with the conditions 10 to 13 ({2}: =, > or <).
            ["PLU.0"] = PluList + " ORDER BY CDbl(p.PLUID)",
            ["PLU.1"] = "DELETE FROM SP_PLU WHERE PLUID = @1",
            ["PLU.3"] = "SELECT * FROM SP_PLU WHERE PLUID = @1",
            ["PLU.4"] = "INSERT INTO SP_PLU (PLUID, PLUName, PLUCategory, PLUPrice, PLUPurchasePrice, PLUPromptInventory, PLUInventory, PLUIncomePrice) VALUES (@1, @2, @3, @4, @5, @6, @7, @8)",
            ["PLU.5"] = "UPDATE SP_PLU SET PLUName = @1, PLUCategory = @2, PLUPrice = @3, PLUPurchasePrice = @4, PLUPromptInventory = @5, PLUInventory = @6, PLUIncomePrice = @7 WHERE PLUID = @8",
            ["PLU.9"] = PluList + " WHERE {1} ORDER BY CDbl(p.PLUID)",
            ["PLU.10"] = "p.PLUID = @1",
            ["PLU.11"] = "p.PLUName LIKE @1",
            ["PLU.12"] = "p.PLUCategory = @1",
            ["PLU.13"] = "p.PLUPrice {2} @1",
            ["frmSPPLUAdd.2"] = DeptList,
            ["frmSPPLUAdd.3"] = "SELECT * FROM SP_PLU WHERE PLUID = @1",
            ["frmSPPLUAdd.4"] = "INSERT INTO SP_PLU (PLUID, PLUName, PLUCategory, PLUPrice, PLUPurchasePrice, PLUInventory, PLUPromptInventory, PLUIncomePrice) VALUES (@1, @2, @3, @4, @5, @6, @7, @8)",
            ["frmSPPLUAdd.5"] = "UPDATE SP_PLU SET PLUName = @1, PLUCategory = @2, PLUPrice = @3, PLUPurchasePrice = @4, PLUInventory = @5, PLUPromptInventory = @6, PLUIncomePrice = @7 WHERE PLUID = @8",
            ["frmSPPLUAdd.8"] = "SELECT count(*) AS mycount FROM SP_PLU",
            // An item that registers have sold (item classes TCLSSPLU, TCLSSITE)
            ["CFM.7"] = "SELECT SalCode FROM RPT_SalesBase WHERE SalCode = @1 AND SalClas IN (257, 274)",
            // Direct items (SP_DirectPLU)
            ["SPDirectPLUCode.0"] = "SELECT cbool('false') AS SelectCheck, p.DPLUID, p.DPLUName, p.DPLUCategory, d.DEPTName AS DPLUCategoryName, p.DPLUPrice, p.DPLUPurchasePrice, p.DPLUInventory, p.DPLUPromptInventory FROM SP_DirectPLU p LEFT JOIN SP_DEPT d ON p.DPLUCategory = d.DEPTID ORDER BY p.DPLUID",
            ["SPDirectPLUCode.1"] = "DELETE FROM SP_DirectPLU WHERE DPLUID = @1",
            ["SPDirectPLUCode.2"] = DeptList,
            ["SPDirectPLUCode.3"] = "SELECT * FROM SP_DirectPLU WHERE DPLUID = @1",
            ["SPDirectPLUCode.4"] = "INSERT INTO SP_DirectPLU (DPLUID, DPLUName, DPLUCategory, DPLUPrice, DPLUPurchasePrice, DPLUInventory, DPLUPromptInventory) VALUES (@1, @2, @3, @4, @5, @6, @7)",
            ["SPDirectPLUCode.5"] = "UPDATE SP_DirectPLU SET DPLUName = @1, DPLUCategory = @2, DPLUPrice = @3, DPLUPurchasePrice = @4, DPLUInventory = @5, DPLUPromptInventory = @6 WHERE DPLUID = @7",
            // Members (SP_VIP): the list and import (CodeSPVIP) and the dialog (SP); VIPSerial
            // numbers them in the order they came.
            ["CodeSPVIP.0"] = "SELECT cbool('false') AS SelectCheck, VIPNo, VIPName, VIPDiscount, VIPPoints, VIPCash, VIPPhone, VIPAddr FROM SP_VIP ORDER BY CDbl(VIPNo)",
            ["CodeSPVIP.1"] = "DELETE FROM SP_VIP WHERE VIPNo = @1",
            ["CodeSPVIP.3"] = VipOne,
            ["CodeSPVIP.4"] = VipInsert,
            ["CodeSPVIP.5"] = VipUpdate,
            ["CodeSPVIP.7"] = VipMax,
            ["SP.3"] = VipOne,
            ["SP.4"] = VipInsert,
            ["SP.5"] = VipUpdate,
            ["SP.6"] = "SELECT count(*) AS mycount FROM SP_VIP",
            ["SP.7"] = VipMax,
            // Cashiers (SP_Cashier)
            ["SPCashier.0"] = "SELECT cbool('false') AS SelectCheck, CashierID, CashierName, CashierPWD FROM SP_Cashier ORDER BY CashierID",
            ["SPCashier.1"] = "DELETE FROM SP_Cashier WHERE CashierID = @1",
            ["SPCashier.2"] = "SELECT * FROM SP_Cashier WHERE CashierID = @1",
            ["SPCashier.3"] = "INSERT INTO SP_Cashier (CashierID, CashierName, CashierPWD) VALUES (@1, @2, @3)",
            ["SPCashier.4"] = "UPDATE SP_Cashier SET CashierName = @1, CashierPWD = @2 WHERE CashierID = @3",
            // Sales persons (SP_SalesPerson)
            ["SPSalesPerson.5"] = "SELECT cbool('false') AS SelectCheck, SalesPersonID, SalesPersonName FROM SP_SalesPerson ORDER BY SalesPersonID",
            ["SPSalesPerson.6"] = "DELETE FROM SP_SalesPerson WHERE SalesPersonID = @1",
            ["SPSalesPerson.7"] = "SELECT * FROM SP_SalesPerson WHERE SalesPersonID = @1",
            ["SPSalesPerson.8"] = "INSERT INTO SP_SalesPerson (SalesPersonID, SalesPersonName) VALUES (@1, @2)",
            ["SPSalesPerson.9"] = "UPDATE SP_SalesPerson SET SalesPersonName = @1 WHERE SalesPersonID = @2",
            // Founding customers (SP_FoundingCustomer)
            ["SPFoundingCustomer.0"] = "SELECT cbool('false') AS SelectCheck, FoundingCustomerID, FoundingCustomerName FROM SP_FoundingCustomer ORDER BY FoundingCustomerID",
            ["SPFoundingCustomer.1"] = "DELETE FROM SP_FoundingCustomer WHERE FoundingCustomerID = @1",
            ["SPFoundingCustomer.2"] = "SELECT * FROM SP_FoundingCustomer WHERE FoundingCustomerID = @1",
            ["SPFoundingCustomer.3"] = "INSERT INTO SP_FoundingCustomer (FoundingCustomerID, FoundingCustomerName) VALUES (@1, @2)",
            ["SPFoundingCustomer.4"] = "UPDATE SP_FoundingCustomer SET FoundingCustomerName = @1 WHERE FoundingCustomerID = @2",
            ["SPFoundingCustomer.11"] = "SELECT count(*) AS mycount FROM SP_FoundingCustomer",
            // Signing (SP_Signing)
            ["SPSigning.0"] = "SELECT cbool('false') AS SelectCheck, SigningID, SigningName FROM SP_Signing ORDER BY SigningID",
            ["SPSigning.1"] = "DELETE FROM SP_Signing WHERE SigningID = @1",
            ["SPSigning.2"] = "SELECT * FROM SP_Signing WHERE SigningID = @1",
            ["SPSigning.3"] = "INSERT INTO SP_Signing (SigningID, SigningName) VALUES (@1, @2)",
            ["SPSigning.4"] = "UPDATE SP_Signing SET SigningName = @1 WHERE SigningID = @2",
            // Set meals (SP_Packages): the list and import (SP_Packages), the dialog (spPackages, spTax)
            ["SP_Packages.0"] = "SELECT cbool('false') AS SelectCheck, PackagesID, PackagesName, PackagesAppendPrint, PackagesRetail, PackagesDiscount, PackagesAdditional, PackagesTaxID, Packagesprice, PackagesItem, PackagesPLUID1, PackagesPLUID2, PackagesPLUID3, PackagesPLUID4, PackagesPLUID5, PackagesPLUID6, PackagesPLUID7, PackagesPLUID8, PackagesPLUID9, PackagesPLUID10, PackagesPLUNo1, PackagesPLUNo2, PackagesPLUNo3, PackagesPLUNo4, PackagesPLUNo5, PackagesPLUNo6, PackagesPLUNo7, PackagesPLUNo8, PackagesPLUNo9, PackagesPLUNo10 FROM SP_Packages ORDER BY PackagesID",
            ["SP_Packages.1"] = "DELETE FROM SP_Packages WHERE PackagesID = @1",
            ["SP_Packages.3"] = PackagesOne,
            ["SP_Packages.5"] = PackagesInsert,
            ["SP_Packages.6"] = PackagesUpdate,
            ["spPackages.3"] = PackagesOne,
            ["spPackages.4"] = "SELECT PLUID, PLUName FROM SP_PLU",
            ["spPackages.5"] = PackagesInsert,
            ["spPackages.6"] = PackagesUpdate,
            ["spTax.4"] = TaxList,
            // Settlements (SP_Settlement: the eight the finance report names)
            ["Setl.0"] = "SELECT SettlementID, SettlementName, Exchangerate FROM SP_Settlement ORDER BY SettlementID",
            ["Setl.2"] = "UPDATE SP_Settlement SET SettlementName = @1, Exchangerate = @2 WHERE SettlementID = @3",
            // Keyboard: each button's key (SP_Keyboard), the keys there are (SP_KeyDefine)
            ["SPKeyboard.0"] = "SELECT k.ButtonName, k.KeyboardCode, d.KeyboardDefine FROM SP_Keyboard k INNER JOIN SP_KeyDefine d ON k.KeyboardCode = d.KeyboardCode ORDER BY k.ButtonName",
            ["SPKeyboard.2"] = "SELECT KeyboardCode, KeyboardDefine FROM SP_KeyDefine ORDER BY KeyboardCode",
            ["SPKeyboard.3"] = "UPDATE SP_Keyboard SET KeyboardCode = @1 WHERE ButtonName = @2",
            ["SPKeyboard.4"] = "UPDATE SP_Keyboard SET KeyboardCode = DefaultCode",
            // Tax rates (SP_Tax), TaxID 0 being no tax
            ["cu_PosMachine.2"] = "SELECT TaxID, TaxName, AutoTax, PrintTax, HaveTax, TaxRate FROM SP_Tax ORDER BY TaxID",
            ["cu_PosMachine.3"] = "UPDATE SP_Tax SET TaxName = @1, AutoTax = @2, PrintTax = @3, HaveTax = @4, TaxRate = @5 WHERE TaxID = @6",
            // Function names, advertisement lines
            ["SPFunctionName.1"] = "SELECT FunctionID, FunctionName FROM SP_FunctionName ORDER BY FunctionID",
            ["SPFunctionName.3"] = "UPDATE SP_FunctionName SET FunctionName = @1 WHERE FunctionID = @2",
            ["DBSP.4"] = "SELECT AdvertisementID, AdvertisementName FROM SP_Advertisement ORDER BY AdvertisementID",
            ["DBSP.5"] = "UPDATE SP_Advertisement SET AdvertisementName = @1 WHERE AdvertisementID = @2",
            // Receipt lines (SP_Receipt) and logos (SP_Logo) of the receipt (kind 0) and the external one (kind 1)
            ["SPReceipt.0"] = "SELECT ReceiptID, Location, Ispic, ReceiptText, TextAlign, TextSize FROM SP_Receipt WHERE ReceiptKind = @1 ORDER BY ReceiptID",
            ["SPReceipt.1"] = "UPDATE SP_Receipt SET Location = @1, Ispic = @2, ReceiptText = @3, TextAlign = @4, TextSize = @5 WHERE ReceiptKind = @6 AND ReceiptID = @7",
            ["SPReceipt.2"] = "SELECT LogoNo, LogoPic, LogoReversal, AutoInvert FROM SP_Logo WHERE LogoNo = @1",
            ["SPReceipt.3"] = "UPDATE SP_Logo SET LogoPic = @1, LogoReversal = @2, AutoInvert = @3 WHERE LogoNo = @4",
            // Sales windows (SP_SalesWindow)
            ["SPSalesWindow.0"] = "SELECT SalesWindowID, SalesWindowName FROM SP_SalesWindow WHERE SalesWindowID = @1",
            ["SPSalesWindow.1"] = "INSERT INTO SP_SalesWindow (SalesWindowID, SalesWindowName) VALUES (@1, @2)",
            ["SPSalesWindow.2"] = "UPDATE SP_SalesWindow SET SalesWindowName = @1 WHERE SalesWindowID = @2",
            // The sales count report: 0 opens the query for a date range (the dates as the
            // screen writes them), the conditions 2 to 5 narrow it, 1 closes it; 10 and 11 list
            // the stations and cashiers.
            ["ReportSalesCount.0"] = "SELECT a.MacSN, a.SalSnam, a.SalCnam, b.SalCode, b.SalName, sum(b.quty) AS quty1, sum(b.cash) AS cash1 FROM RPT_Sales a, RPT_SalesBase b WHERE b.MacSN = a.MacSN AND b.RPTNo = a.RPTNo AND a.SalTime >= CDate(@1) AND a.SalTime <= CDate(@2)",
            ["ReportSalesCount.1"] = " GROUP BY a.MacSN, a.SalSnam, a.SalCnam, b.SalCode, b.SalName ORDER BY a.MacSN, a.SalSnam, a.SalCnam, b.SalCode",
            ["ReportSalesCount.2"] = " AND b.SalClas = @1",
            ["ReportSalesCount.3"] = " AND a.SalSnam = @1",
            ["ReportSalesCount.4"] = " AND a.SalCnam = @1",
            ["ReportSalesCount.5"] = " AND b.SalCode = @1",
            ["ReportSalesCount.10"] = "SELECT DISTINCT SalSnam FROM RPT_Sales ORDER BY SalSnam",
            ["ReportSalesCount.11"] = "SELECT DISTINCT SalCnam FROM RPT_Sales ORDER BY SalCnam",
        };

        public static string Get(DBCode code, string selector)
        {
            return Statements[code + "." + selector];
        }
    }
}
