// Stand-in for the cash-register communication library, which talks to a device and is not
// rebuilt here. It dials no address: each register's memory is a folder named by its MacSN under
// the directory that the setting "HSECR.Dir" of Gartavo.exe.config names (beside the program when
// relative). What is sent to a register is stored there as a file, what is read from it comes
// from there, and a register whose folder is missing answers as an unreachable register.
using System;
using System.Configuration;
using System.Globalization;
using System.IO;

namespace HSECR
{
    /// <summary>How to reach one register.</summary>
    public class TConnInfo
    {
        public int MacSN;
        public string ConnType = "";
        public string IP = "";
        public int Port;
        public string Password = "";
    }

    /// <summary>The register that Init points at; each command leaves its outcome in ErrMsg.</summary>
    public class TECR
    {
        public const string SalesFile = "SALES.TXT";
        public const string ReportFile = "REPORT.TXT";
        public const string ClockFile = "CLOCK.TXT";
        public static string RootDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["HSECR.Dir"] ?? "Registers");
        private TConnInfo conn = new TConnInfo();

        public string ErrMsg { get; private set; } = "";

        public void Init(TConnInfo connInfo)
        {
            conn = connInfo;
            ErrMsg = "";
        }

        private string Memory
        {
            get { return Path.Combine(RootDir, conn.MacSN.ToString()); }
        }

        /// <summary>True when the register answers; else ErrMsg says it does not.</summary>
        private bool Connect()
        {
            bool ok = Directory.Exists(Memory);
            ErrMsg = ok ? "OK" : string.Format("No answer from register {0} ({1} {2}:{3})", conn.MacSN, conn.ConnType, conn.IP, conn.Port);
            return ok;
        }

        /// <summary>Sets the register's clock; the flag is kept with it.</summary>
        public bool WriteDateTime(bool flag, DateTime value)
        {
            if (!Connect()) return false;
            File.WriteAllText(Path.Combine(Memory, ClockFile), value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "\t" + flag);
            return true;
        }

        /// <summary>1 clears the sales records; 2 clears them and the reports.</summary>
        public bool ClearSalesRecord(int mode)
        {
            if (!Connect()) return false;
            File.Delete(Path.Combine(Memory, SalesFile));
            if (mode == 2) File.Delete(Path.Combine(Memory, ReportFile));
            return true;
        }

        /// <summary>Stores a file of programming data in the register.</summary>
        public bool WriteFile(string name, byte[] data)
        {
            if (!Connect()) return false;
            File.WriteAllBytes(Path.Combine(Memory, name), data);
            return true;
        }

        /// <summary>A file the register holds; a register without it holds nothing (empty data).</summary>
        public bool ReadFile(string name, ref byte[] data)
        {
            if (!Connect()) return false;
            string file = Path.Combine(Memory, name);
            data = File.Exists(file) ? File.ReadAllBytes(file) : new byte[0];
            return true;
        }
    }
}
