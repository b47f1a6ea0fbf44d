// Part of the Access engine stand-in (see JetProvider.cs).
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Jet
{
    /// <summary>
    /// Turns Access SQL into SQLite SQL outside its string literals: "text" becomes 'text',
    /// #date# (month first or year first, read so in any culture) becomes 'yyyy-MM-dd HH:mm:ss',
    /// the form dates are stored in so that they order right, and the operator mod becomes %.
    /// </summary>
    public static class AccessSql
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        private static readonly Regex Mod = new Regex(@"\bmod\b", RegexOptions.IgnoreCase);

        public static string ToSqlite(string sql)
        {
            StringBuilder result = new StringBuilder();
            StringBuilder plain = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c != '\'' && c != '"' && c != '#')
                {
                    plain.Append(c);
                    i++;
                    continue;
                }
                result.Append(Mod.Replace(plain.ToString(), "%"));
                plain.Clear();
                int end = sql.IndexOf(c, i + 1);
                while (c != '#' && end >= 0 && end + 1 < sql.Length && sql[end + 1] == c)
                {
                    end = sql.IndexOf(c, end + 2);
                }
                if (end < 0) end = sql.Length - 1;
                string body = sql.Substring(i + 1, Math.Max(0, end - i - 1));
                if (c == '#')
                {
                    body = DateTime.Parse(body, CultureInfo.InvariantCulture).ToString(DateFormat, CultureInfo.InvariantCulture);
                }
                else if (c == '"')
                {
                    body = body.Replace("\"\"", "\"").Replace("'", "''");
                }
                result.Append('\'').Append(body).Append('\'');
                i = end + 1;
            }
            return result.Append(Mod.Replace(plain.ToString(), "%")).ToString();
        }
    }

    /// <summary>
    /// The Access functions that the program's SQL calls, made known to SQLite.
    /// </summary>
    public static class AccessFunctions
    {
        public static void Register()
        {
            foreach (Type type in typeof(AccessFunctions).GetNestedTypes())
            {
                SqliteFunction.RegisterFunction(type);
            }
        }

        private static bool ToBool(object value)
        {
            if (value == null || value is DBNull) return false;
            if (value is string text)
            {
                double number;
                return double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) ? number != 0 : bool.Parse(text);
            }
            return Convert.ToDouble(value) != 0;
        }

        /// <summary>IIf(test, then) gives NULL when test is false; IIf(test, then, else).</summary>
        [SqliteFunction(Name = "IIF", Arguments = -1, FuncType = FunctionType.Scalar)]
        public class IIf : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return ToBool(args[0]) ? args[1] : (args.Length > 2 ? args[2] : null);
            }
        }

        [SqliteFunction(Name = "CBOOL", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class CBool : SqliteFunction
        {
            public override object Invoke(object[] args) { return ToBool(args[0]) ? 1 : 0; }
        }

        [SqliteFunction(Name = "CDBL", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class CDbl : SqliteFunction
        {
            public override object Invoke(object[] args) { return Convert.ToDouble(args[0], CultureInfo.InvariantCulture); }
        }

        [SqliteFunction(Name = "HOUR", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class Hour : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return args[0] is DBNull ? null : (object)DateTime.Parse(args[0].ToString(), CultureInfo.InvariantCulture).Hour;
            }
        }

        /// <summary>CDate(text): a date written in the current culture, in the form dates are stored in.</summary>
        [SqliteFunction(Name = "CDATE", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class CDate : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                return DateTime.Parse(args[0].ToString(), CultureInfo.CurrentCulture).ToString(AccessSql.DateFormat, CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// x LIKE pattern, which SQLite hands to like(pattern, x): % and _ as before, comparing text
        /// as Access does, ignoring case and character width ("Lemon" finds "Ｌｅｍｏｎ").
        /// </summary>
        [SqliteFunction(Name = "LIKE", Arguments = 2, FuncType = FunctionType.Scalar)]
        public class Like : SqliteFunction
        {
            private static string Fold(object value)
            {
                return value.ToString().Normalize(NormalizationForm.FormKC).ToUpperInvariant();
            }

            public override object Invoke(object[] args)
            {
                if (args[0] is DBNull || args[1] is DBNull) return null;
                string pattern = "^" + Regex.Escape(Fold(args[0])).Replace("%", ".*").Replace("_", ".") + "$";
                return Regex.IsMatch(Fold(args[1]), pattern, RegexOptions.Singleline) ? 1 : 0;
            }
        }

        [SqliteFunction(Name = "NOW", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class Now : SqliteFunction
        {
            public override object Invoke(object[] args) { return DateTime.Now.ToString(AccessSql.DateFormat, CultureInfo.InvariantCulture); }
        }
    }
}
