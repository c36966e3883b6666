// Part of the OleDb stand-in (stubs/OleDb): plays the Jet engine over SQLite by rewriting the Jet SQL the
// program writes into SQLite SQL: @name and ? markers bound by position, DELETE *, #date# literals, bare
// Yes/No, SET table.column, SELECT * over joined tables read back as alias.column, Jet DDL types.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        private const RegexOptions Opts = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        internal static string Translate(string strJet, SqliteConnection objConnection, out int intMarkers)
        {
            // Hide '...' literals and [names] as \u0001n\u0001 so the rewrites below see only SQL words.
            List<string> lstHidden = new List<string>();
            string strSql = Regex.Replace(strJet, @"'(?:[^']|'')*'|\[[^\]]*\]|#[^#']*#", m =>
            {
                string strToken = m.Value;
                if (strToken[0] == '#') strToken = "'" + strToken.Substring(1, strToken.Length - 2).Trim() + "'";
                // Jet takes a NUL inside a text literal; SQLite's text ends there, so it is written as char(0).
                if (strToken[0] == '\'') strToken = strToken.Replace("\0", "' || char(0) || '");
                lstHidden.Add(strToken);
                return "\u0001" + (lstHidden.Count - 1) + "\u0001";
            });

            int intCount = 0;
            strSql = Regex.Replace(strSql, @"@\w+|\?", m => "@p" + intCount++);
            intMarkers = intCount;
            strSql = Regex.Replace(strSql, @"\bDELETE\s+\*\s*FROM\b", "DELETE FROM", Opts);
            strSql = Regex.Replace(strSql, @"\bYes\b", "1", Opts);
            strSql = Regex.Replace(strSql, @"\bNo\b", "0", Opts);

            Match mSet = Regex.Match(strSql, @"^(\s*UPDATE\s+\S+\s+SET\s)(.*?)(\sWHERE\s.*)?$", Opts);
            if (mSet.Success)
                strSql = mSet.Groups[1].Value + Regex.Replace(mSet.Groups[2].Value, @"\b\w+\.(\w+\s*=)", "$1") + mSet.Groups[3].Value;

            if (Regex.IsMatch(strSql, @"^\s*(ALTER|CREATE)\s+TABLE\b", Opts))
            {
                strSql = Regex.Replace(strSql, @"\bOLEOBJECT\b", "BLOB", Opts);
                strSql = Regex.Replace(strSql, @"\bDATETIME\b", "TEXT", Opts);
                strSql = Regex.Replace(strSql, @"\bTEXT\b", "TEXT COLLATE NOCASE", Opts);
            }

            Match mStar = Regex.Match(strSql, @"^(\s*SELECT\s+)\*(\s+FROM\s+)(.*?)(\s(?:WHERE|ORDER|GROUP)\s.*)?$", Opts);
            if (mStar.Success && Regex.IsMatch(mStar.Groups[3].Value, @",|\bJOIN\b", Opts))
                strSql = mStar.Groups[1].Value + ExpandStar(mStar.Groups[3].Value, lstHidden, objConnection) + mStar.Groups[2].Value + mStar.Groups[3].Value + mStar.Groups[4].Value;

            return Regex.Replace(strSql, "\u0001(\\d+)\u0001", m => lstHidden[int.Parse(m.Groups[1].Value)]);
        }

        // Jet names a column that two joined tables share "alias.column"; the others keep their own name.
        private static string ExpandStar(string strFrom, List<string> lstHidden, SqliteConnection objConnection)
        {
            List<KeyValuePair<string, List<string>>> lstTables = new List<KeyValuePair<string, List<string>>>();
            Dictionary<string, int> dicCount = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            foreach (Match m in Regex.Matches(strFrom, @"(?:^|,|\bJOIN\b)[\s(]*([^\s,()]+)(?:\s+(?:AS\s+)?(?!ON\b|INNER\b|LEFT\b|RIGHT\b|JOIN\b)(\w+))?", Opts))
            {
                string strTable = Regex.Replace(m.Groups[1].Value, "\u0001(\\d+)\u0001", h => lstHidden[int.Parse(h.Groups[1].Value)]).Trim('[', ']');
                List<string> lstColumns = GetColumnNames(objConnection, strTable);
                lstTables.Add(new KeyValuePair<string, List<string>>(m.Groups[2].Success ? m.Groups[2].Value : strTable, lstColumns));
                foreach (string strColumn in lstColumns)
                    dicCount[strColumn] = dicCount.ContainsKey(strColumn) ? dicCount[strColumn] + 1 : 1;
            }
            List<string> lstSelect = new List<string>();
            foreach (KeyValuePair<string, List<string>> kvTable in lstTables)
                foreach (string strColumn in kvTable.Value)
                    lstSelect.Add("[" + kvTable.Key + "].[" + strColumn + "]" + (dicCount[strColumn] > 1 ? " AS [" + kvTable.Key + "." + strColumn + "]" : ""));
            return string.Join(", ", lstSelect.ToArray());
        }

        internal static List<string> GetTableNames(SqliteConnection objConnection)
        {
            return ReadColumn(objConnection, "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite\\_%' ESCAPE '\\' ORDER BY name", 0);
        }

        internal static List<string> GetColumnNames(SqliteConnection objConnection, string strTable)
        {
            return ReadColumn(objConnection, "PRAGMA table_info([" + strTable + "])", 1);
        }

        private static List<string> ReadColumn(SqliteConnection objConnection, string strSql, int intOrdinal)
        {
            List<string> lstValues = new List<string>();
            using (SqliteCommand objCommand = objConnection.CreateCommand())
            {
                objCommand.CommandText = strSql;
                using (SqliteDataReader objReader = objCommand.ExecuteReader())
                    while (objReader.Read()) lstValues.Add(objReader.GetString(intOrdinal));
            }
            return lstValues;
        }

        // Jet keeps dates as dates; here they are stored as the text a #date# literal carries.
        internal static object ToSqliteValue(object objValue)
        {
            if (objValue == null) return DBNull.Value;
            if (objValue is DateTime) return ((DateTime)objValue).ToString();
            if (objValue is bool) return (bool)objValue ? 1 : 0;
            return objValue;
        }
    }
}
