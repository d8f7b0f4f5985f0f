// Stand-in for the three SOAP servers; not the real servers. The stand-in's own SQLite database:
// created and seeded from seed.sql at startup, then read and written by the services. Every value
// goes in as a parameter; table and column names come only from this code and the database schema.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using SQLitePCL;

namespace StandIn
{
    public static class Db
    {
        public static string FilePath;
        static readonly object gate = new object();

        /// <summary>Creates the database file and, when it has no tables yet, runs the seed script.</summary>
        public static void Create(string path, string seedFile)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            FilePath = path;
            Use(db =>
            {
                if (Scalar(db, "SELECT count(*) FROM sqlite_master WHERE type = 'table'") is long n && n > 0) return 0;
                Check(db, raw.sqlite3_exec(db, "BEGIN"));
                Check(db, raw.sqlite3_exec(db, File.ReadAllText(seedFile)));
                Check(db, raw.sqlite3_exec(db, "COMMIT"));
                return 0;
            });
        }

        /// <summary>Runs work on an open connection, one caller at a time.</summary>
        public static T Use<T>(Func<sqlite3, T> work)
        {
            lock (gate)
            {
                using (var conn = new SQLite.SQLiteConnection(FilePath))
                {
                    conn.BusyTimeout = TimeSpan.FromSeconds(10);
                    return work(conn.Handle);
                }
            }
        }

        /// <summary>Runs work in one transaction.</summary>
        public static T Tx<T>(Func<sqlite3, T> work) => Use(db =>
        {
            Check(db, raw.sqlite3_exec(db, "BEGIN IMMEDIATE"));
            try
            {
                T r = work(db);
                Check(db, raw.sqlite3_exec(db, "COMMIT"));
                return r;
            }
            catch
            {
                raw.sqlite3_exec(db, "ROLLBACK");
                throw;
            }
        });

        public static List<Dictionary<string, object>> Rows(string sql, params object[] args) => Use(db => Rows(db, sql, args));
        public static Dictionary<string, object> Row(string sql, params object[] args) => Rows(sql, args).FirstOrDefault();
        public static object Scalar(string sql, params object[] args) => Use(db => Scalar(db, sql, args));
        public static int Exec(string sql, params object[] args) => Use(db => Exec(db, sql, args));

        public static object Scalar(sqlite3 db, string sql, params object[] args)
        {
            var r = Rows(db, sql, args).FirstOrDefault();
            return r?.Values.FirstOrDefault();
        }

        public static int Exec(sqlite3 db, string sql, params object[] args)
        {
            Rows(db, sql, args);
            return raw.sqlite3_changes(db);
        }

        public static List<Dictionary<string, object>> Rows(sqlite3 db, string sql, params object[] args)
        {
            var list = new List<Dictionary<string, object>>();
            Check(db, raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt st));
            using (st)
            {
                for (int i = 0; i < args.Length; i++) Bind(db, st, i + 1, args[i]);
                int rc;
                while ((rc = raw.sqlite3_step(st)) == raw.SQLITE_ROW)
                {
                    var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int c = 0; c < raw.sqlite3_column_count(st); c++)
                    {
                        string name = raw.sqlite3_column_name(st, c).utf8_to_string();
                        switch (raw.sqlite3_column_type(st, c))
                        {
                            case raw.SQLITE_INTEGER: row[name] = raw.sqlite3_column_int64(st, c); break;
                            case raw.SQLITE_FLOAT: row[name] = raw.sqlite3_column_double(st, c); break;
                            case raw.SQLITE_TEXT: row[name] = raw.sqlite3_column_text(st, c).utf8_to_string(); break;
                            case raw.SQLITE_BLOB: row[name] = raw.sqlite3_column_blob(st, c).ToArray(); break;
                            default: row[name] = null; break;
                        }
                    }
                    list.Add(row);
                }
                if (rc != raw.SQLITE_DONE) Check(db, rc);
            }
            return list;
        }

        static void Bind(sqlite3 db, sqlite3_stmt st, int i, object v)
        {
            int rc;
            switch (v)
            {
                case null: rc = raw.sqlite3_bind_null(st, i); break;
                case DBNull _: rc = raw.sqlite3_bind_null(st, i); break;
                case bool b: rc = raw.sqlite3_bind_int64(st, i, b ? 1 : 0); break;
                case int n: rc = raw.sqlite3_bind_int64(st, i, n); break;
                case long n: rc = raw.sqlite3_bind_int64(st, i, n); break;
                case double d: rc = raw.sqlite3_bind_double(st, i, d); break;
                case byte[] bytes: rc = raw.sqlite3_bind_blob(st, i, bytes); break;
                case DateTime t: rc = raw.sqlite3_bind_text(st, i, Text(t)); break;
                default: rc = raw.sqlite3_bind_text(st, i, Convert.ToString(v, CultureInfo.InvariantCulture)); break;
            }
            Check(db, rc);
        }

        public static string Text(DateTime t) => t.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

        static void Check(sqlite3 db, int rc)
        {
            if (rc != raw.SQLITE_OK && rc != raw.SQLITE_ROW && rc != raw.SQLITE_DONE)
                throw new InvalidOperationException("SQLite error " + rc + ": " + raw.sqlite3_errmsg(db).utf8_to_string());
        }

        /// <summary>Fills a typed table from a query whose column names are the table's column names.</summary>
        public static T Fill<T>(T table, string sql, params object[] args) where T : DataTable
        {
            foreach (var r in Rows(sql, args))
            {
                DataRow row = table.NewRow();
                foreach (DataColumn col in table.Columns)
                    if (r.TryGetValue(col.ColumnName, out object v) && v != null)
                        row[col] = To(v, col.DataType);
                // Each row is added without AcceptChanges, so it comes back with RowState Added,
                // whereas DbDataAdapter.Fill by default leaves the rows it fills Unchanged.
                table.Rows.Add(row);
            }
            return table;
        }

        static object To(object v, Type t)
        {
            if (t == typeof(bool)) return Convert.ToInt64(v) != 0;
            if (t == typeof(Guid)) return Guid.Parse((string)v);
            if (t == typeof(DateTime)) return DateTime.Parse((string)v, CultureInfo.InvariantCulture);
            return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Stores the rows of a table the app sent, replacing any row with the same key (a resend
        /// does not duplicate). Only the columns the database table has are written.
        /// </summary>
        public static int Store(string table, DataTable rows) => Tx(db =>
        {
            var known = Rows(db, "SELECT name FROM pragma_table_info(?)", table).Select(r => (string)r["name"])
                .ToDictionary(c => c, StringComparer.OrdinalIgnoreCase);
            var cols = rows.Columns.Cast<DataColumn>().Where(c => known.ContainsKey(c.ColumnName)).ToList();
            string sql = "INSERT OR REPLACE INTO \"" + table + "\" (" + string.Join(", ", cols.Select(c => "\"" + known[c.ColumnName] + "\"")) +
                         ") VALUES (" + string.Join(", ", cols.Select(c => "?")) + ")";
            int n = 0;
            foreach (DataRow row in rows.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                n += Exec(db, sql, cols.Select(c => row[c]).ToArray());
            }
            return n;
        });
    }
}
