using System.IO;
using USBFile;
using Xunit;

public class UsbFileTests
{
    private readonly USBFileClass usb = new USBFileClass();

    private static string NewFile()
    {
        string path = Path.GetTempFileName();
        File.Delete(path);
        return path;
    }

    [Fact]
    public void ItemRecordsWrittenAreReadBackAndACutFileIsFlagged()
    {
        string path = NewFile();
        usb.WriteSPLU(0, new dbSPLU { name = "Bread", code = "1234", attr = "3", pric = "2.5", vpri = "2.25", inco = "1", stor = "40", warr = "5" }, path, 2);
        uSPLU raw = new uSPLU();
        dbSPLU plu = new dbSPLU();
        usb.ReadSPLU(0, ref raw, path);
        usb.Usb2Db_SPLU(raw, ref plu, 2);
        Assert.Equal(("Bread", "1234", "3", "2.5", "2.25", "40", "5"), (plu.name, plu.code, plu.attr, plu.pric, plu.vpri, plu.stor, plu.warr));
        usb.WriteSPLU(1, new dbSPLU { name = "Wholemeal bread loaves", code = "1001", attr = "3", pric = "1", vpri = "1", inco = "1", stor = "-3", warr = "0" }, path, 2);
        usb.ReadSPLU(1, ref raw, path);
        usb.Usb2Db_SPLU(raw, ref plu, 2);
        Assert.Equal(("Wholemeal bread loav", "1001", "-3"), (plu.name, plu.code, plu.stor));

        using (FileStream fs = File.Open(path, FileMode.Append)) fs.Write(new byte[10], 0, 10);
        char state = ' ';
        Assert.Equal(2, usb.CalculateRecordCount("SPPLU", path, ref state));
        Assert.Equal('B', state);
    }

    [Fact]
    public void MemberRecordsWrittenAreReadBack()
    {
        string path = NewFile();
        usb.WriteVIP(0, new dbVIP { name = "Ann", code = "77", tele = "5551234", attr = "", fave = "100", recd = "12", cash = "30.5" }, path, 2);
        uVIP raw = new uVIP();
        dbVIP vip = new dbVIP();
        usb.ReadVIP(0, ref raw, path);
        usb.Usb2Db_VIP(raw, ref vip, 2);
        Assert.Equal(("Ann", "77", "5551234", "100", "12", "30.5"), (vip.name, vip.code, vip.tele, vip.fave, vip.recd, vip.cash));
        for (int i = 3; i < 20; i++) raw.name[i] = 0xFF;
        bool failed = true;
        usb.Usb2Db_VIP(raw, ref vip, 2, ref failed);
        Assert.Equal(("Ann", false), (vip.name, failed));
        char state = ' ';
        Assert.Equal(1, usb.CalculateRecordCount("SPVIP", path, ref state));
    }
}
