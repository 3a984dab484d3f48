// Part of the service stand-in (see Program.cs): the server's rows, kept per table and key in
// <data>/tables/<Table>.json (an array of rows; column types from the Model class of that name),
// and the deletes clients sent, in <data>/deletes.json (SyncDeleteDto list).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using MiviTra.House.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ServiceStandIn
{
    class Store
    {
        readonly string tableDir, deleteFile;
        readonly Dictionary<string, DataTable> tables = new Dictionary<string, DataTable>(StringComparer.OrdinalIgnoreCase);
        readonly List<SyncDeleteDto> deletes;

        public Store(string dataDir)
        {
            tableDir = Path.Combine(dataDir, "tables");
            deleteFile = Path.Combine(dataDir, "deletes.json");
            Directory.CreateDirectory(tableDir);
            foreach (string file in Directory.GetFiles(tableDir, "*.json"))
            {
                DataTable dt = NewTable(Path.GetFileNameWithoutExtension(file));
                foreach (JObject o in JArray.Parse(File.ReadAllText(file)))
                {
                    DataRow row = dt.NewRow();
                    foreach (JProperty p in o.Properties())
                    {
                        object v = ((JValue)p.Value).Value;
                        if (!dt.Columns.Contains(p.Name))
                            dt.Columns.Add(p.Name, v == null ? typeof(string) : v.GetType());
                        row[p.Name] = Conv(v, dt.Columns[p.Name].DataType);
                    }
                    dt.Rows.Add(row);
                }
                tables[dt.TableName] = dt;
            }
            deletes = File.Exists(deleteFile) ? JsonConvert.DeserializeObject<List<SyncDeleteDto>>(File.ReadAllText(deleteFile)) : new List<SyncDeleteDto>();
        }

        /// <summary>A table with the columns of the Model class of that name (enums as int).</summary>
        static DataTable NewTable(string name)
        {
            var dt = new DataTable(name);
            Type model = typeof(SyncModel).Assembly.GetType("MiviTra.House.Model." + name);
            if (model != null)
                foreach (PropertyInfo p in model.GetProperties())
                {
                    Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    if (t.IsEnum)
                        t = typeof(int);
                    if (p.CanWrite && (t.IsPrimitive || t == typeof(string) || t == typeof(Guid) || t == typeof(DateTime) || t == typeof(decimal)))
                        dt.Columns.Add(p.Name, t);
                }
            return dt;
        }

        static object Conv(object v, Type t)
        {
            if (v == null || v == DBNull.Value)
                return DBNull.Value;
            if (t == typeof(Guid))
                return v is Guid ? v : new Guid(v.ToString());
            if (t == typeof(string))
                return v is DateTime ? ((DateTime)v).ToString("o") : v.ToString();
            return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }

        void Save(DataTable dt)
        {
            File.WriteAllText(Path.Combine(tableDir, dt.TableName + ".json"), JsonConvert.SerializeObject(dt, Formatting.Indented));
        }

        static DataRow Find(DataTable dt, string keyName, object key)
        {
            return dt.Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals(r[keyName].ToString(), key.ToString(), StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Rows sent by a client replace the held row of the same key, or are added.</summary>
        public void Upsert(DataTable incoming, string keyName)
        {
            lock (this)
            {
                DataTable dt;
                if (!tables.TryGetValue(incoming.TableName, out dt))
                    tables[incoming.TableName] = dt = NewTable(incoming.TableName);
                foreach (DataColumn c in incoming.Columns)
                    if (!dt.Columns.Contains(c.ColumnName))
                        dt.Columns.Add(c.ColumnName, c.DataType);
                foreach (DataRow r in incoming.Rows)
                {
                    DataRow row = Find(dt, keyName, r[keyName]);
                    if (row == null)
                        dt.Rows.Add(row = dt.NewRow());
                    foreach (DataColumn c in incoming.Columns)
                        row[c.ColumnName] = Conv(r[c], dt.Columns[c.ColumnName].DataType);
                }
                Save(dt);
            }
        }

        public bool Has(string table, string keyName, Guid key)
        {
            lock (this)
            {
                DataTable dt;
                return tables.TryGetValue(table, out dt) && dt.Columns.Contains(keyName) && Find(dt, keyName, key) != null;
            }
        }

        /// <summary>Removes the row and keeps the delete, to be listed to the account's clients.</summary>
        public void Delete(string table, string keyName, Guid key, Account by)
        {
            lock (this)
            {
                DataTable dt;
                if (tables.TryGetValue(table, out dt) && dt.Columns.Contains(keyName))
                {
                    DataRow row = Find(dt, keyName, key);
                    if (row != null)
                    {
                        dt.Rows.Remove(row);
                        Save(dt);
                    }
                }
                deletes.Add(new SyncDeleteDto { TableName = table, KeyName = keyName, KeyValue = key, CompanyID = by.CompanyID, UserID = by.UserID, LastUpdate = DateTime.Now });
                File.WriteAllText(deleteFile, JsonConvert.SerializeObject(deletes, Formatting.Indented));
            }
        }

        public List<SyncDeleteDto> DeletesSince(Account of, DateTime? since)
        {
            lock (this)
                return deletes.Where(d => d.CompanyID == of.CompanyID && (since == null || d.LastUpdate > since.Value)).ToList();
        }

        /// <summary>
        /// The account's rows of a table (its GlobalSyncConfig filter, with the account's
        /// ProvinceID, CityID, CompanyID and UserID, and the condition if any) whose compare
        /// field is later than since; null when no row of that table is held.
        /// </summary>
        public DataTable Query(SyncModel sync, Account of, DateTime? since, string condition)
        {
            lock (this)
            {
                DataTable dt;
                if (!tables.TryGetValue(sync.TableName, out dt))
                    return null;
                string expr = string.Join(" AND ", new[] { sync.Filter, condition }.Where(f => !string.IsNullOrWhiteSpace(f)).Select(f => "(" + Expr(f, of) + ")"));
                DataTable result = dt.Clone();
                foreach (DataRow r in dt.Select(expr))
                    if (since == null || string.IsNullOrEmpty(sync.CompareField) || r[sync.CompareField] is DateTime && (DateTime)r[sync.CompareField] > since.Value)
                        result.ImportRow(r);
                result.AcceptChanges();
                return result;
            }
        }

        /// <summary>
        /// The SQL filter as a DataTable expression: parameters become quoted values, and
        /// "X in (Select Y From T Where c)" becomes (X='y1' or X='y2' ...), or false.
        /// </summary>
        string Expr(string filter, Account of)
        {
            filter = filter.Replace("@ProvinceID", "'" + of.ProvinceID + "'").Replace("@CityID", "'" + of.CityID + "'")
                .Replace("@CompanyID", "'" + of.CompanyID + "'").Replace("@UserID", "'" + of.UserID + "'");
            // Only the form X in (Select Y From T Where c) is rewritten, and only when c holds no
            // parentheses; that inner Where clause is itself run with DataTable.Select on the held
            // table T. Any other SQL in the filter is left as it stands for DataTable.Select,
            // which reads only its own expression syntax, whereas a SQL database would run any
            // subquery.
            return Regex.Replace(filter, @"(\w+)\s+in\s+\(\s*Select\s+(\w+)\s+From\s+(\w+)\s+Where\s+([^()]*)\)", m =>
            {
                DataTable t;
                var values = tables.TryGetValue(m.Groups[3].Value, out t)
                    ? t.Select(m.Groups[4].Value).Select(r => r[m.Groups[2].Value]).Where(v => v != DBNull.Value).Distinct().ToList()
                    : new List<object>();
                return values.Count == 0 ? "false" : "(" + string.Join(" or ", values.Select(v => m.Groups[1].Value + "='" + v + "'")) + ")";
            }, RegexOptions.IgnoreCase);
        }
    }
}
