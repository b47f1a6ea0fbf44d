using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using HSECR;

namespace Gartavo
{
    /// <summary>
    /// The helpers that every form holds as Pub: texts, SQL, messages and value conversions.
    /// </summary>
    public class Base
    {
        private static readonly Regex SqlArg = new Regex(@"@(\d+)|\{(\d+)\}");

        public string GetResText(string section, string key)
        {
            return GetResText(section, key, key);
        }

        public string GetResText(string section, string key, string defaultText)
        {
            return SystemInfo.res.GetResText(section, key, defaultText);
        }

        /// <summary>The text from section, else from the first of otherSections that holds it, else defaultText.</summary>
        public string GetResText(string section, string key, string defaultText, params string[] otherSections)
        {
            string text = SystemInfo.res.GetResText(section, key, null);
            foreach (string other in otherSections)
            {
                text = text ?? SystemInfo.res.GetResText(other, key, null);
            }
            return text ?? defaultText;
        }

        /// <summary>
        /// The statement that args[0] selects for code, from the catalogue (DBSQL). In it, @n
        /// stands for the value args[n], which travels as a parameter, and {n} for args[n] as
        /// written, an SQL fragment.
        /// </summary>
        public string GetSQL(DBCode code, params string[] args)
        {
            return SqlArg.Replace(DBSQL.Get(code, args[0]), m => m.Groups[1].Success
                ? DBAccess.Param(args[int.Parse(m.Groups[1].Value)])
                : args[int.Parse(m.Groups[2].Value)]);
        }

        public void ShowErrorMsg(Exception ex)
        {
            MessageBoxShow(ex.Message, MessageBoxIcon.Error);
        }

        public void ShowErrorMsg(Exception ex, string sql)
        {
            MessageBoxShow(ex.Message + "\n\n" + DBAccess.ToText(sql), MessageBoxIcon.Error);
        }

        public void ShowErrorMsg(Exception ex, List<string> sqls)
        {
            ShowErrorMsg(ex, string.Join("\n", sqls));
        }

        public void MessageBoxShow(string text)
        {
            MessageBoxShow(text, MessageBoxIcon.Exclamation);
        }

        public void MessageBoxShow(string text, MessageBoxIcon icon)
        {
            MessageBox.Show(text, GetResText("Main", "Title"), MessageBoxButtons.OK, icon);
        }

        /// <summary>True when the user answers Yes.</summary>
        public bool MessageBoxShowQuestion(string text)
        {
            return MessageBox.Show(text, GetResText("Main", "Title"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        /// <summary>A check box, Yes/No field or text as a bool: true, "True", a non-zero number.</summary>
        public bool ValueToBool(object value)
        {
            if (value == null || value is DBNull) return false;
            if (value is bool) return (bool)value;
            if (value is CheckState) return (CheckState)value == CheckState.Checked;
            string text = value.ToString().Trim();
            bool result;
            double number;
            if (bool.TryParse(text, out result)) return result;
            return double.TryParse(text, out number) && number != 0;
        }

        public TConnInfo ValueToDIConnInfo(int elementNo, string connType, string connIP, string connPort, string macPwd)
        {
            int port;
            int.TryParse(connPort, out port);
            return new TConnInfo { MacSN = elementNo, ConnType = connType, IP = connIP, Port = port, Password = macPwd };
        }

        /// <summary>The decimal places of amounts (0 to 4), as the reports and boxes format them.</summary>
        public void initDecimal(int places)
        {
            RepInfo.DecimalFt = "f" + places;
            RepInfo.DecimalRPT = places == 0 ? "0" : "0." + new string('0', places);
        }

        /// <summary>The time from start to end, in seconds, for the result column of a run.</summary>
        public string GetDateDiffTimes(DateTime start, DateTime end)
        {
            return (end - start).TotalSeconds.ToString("0.00") + "s";
        }
    }
}
