/*
 * Stores and reads the app's local SQLite data on shared external storage. This covers
 * configuration, device registration, catalogs that arrive as pipe-separated text lines, and
 * election data that arrives as typed DataTables: candidates, parties, combinations, votes, exit
 * polls, certifications and test runs. Every public method runs on its own: it sets the thread
 * culture, makes sure the package folder exists, opens its own connection to the same database
 * file, creates its table on first use and closes the connection when done. Several methods call
 * others, which open a second connection while the first is still open. Failures are caught and
 * reported only through false, null, -1 or an empty list, or not at all in void methods.
 */
using Android.Content;
using Android.OS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using CyriVex;
using CyriVex.wsDorlaVikD;
using CyriVex.Resultados;
using CyriVex.wsCyriVex;
using Java.IO;
using Java.Lang;
using SQLite;
using static CyriVex.wsCyriVex.DSCyriVex;

namespace DAL
{
    /// <summary>
    /// Clase de acceso a datos
    /// </summary>
    public static class DataAccess
    {
        /// <summary>
        /// Relative folder appended to the external storage root to find the database file and the
        /// folders beside it. It is joined by plain concatenation, not Path.Combine. Because it
        /// starts with a slash, Path.Combine would treat it as rooted and return it alone, dropping
        /// the storage root. For example, root R becomes R followed by this folder, and the
        /// database file is then combined under that.
        /// </summary>
        static string paquete = "/CyriVex";
        #region Métodos Protegidos
        /// <summary>
        /// Determinas si exite una tabla o no
        /// </summary>
        /// <param name="tableName">Nombre de la tabla a buscar</param>
        /// <param name="connection">Conexión a la base de datos </param>
        /// <returns> Devuelve verdadero si la existe de lo contrario false</returns>
        static bool TableExists(string tableName, global::SQLite.SQLiteConnection connection)
        {
            // GetTableInfo returns one entry per column of the named table and an empty list when
            // no such table exists, so Any() is true exactly when the table is present. Every
            // method below uses this check to choose between creating a table on first use and
            // clearing or reading the existing one.
            return connection.GetTableInfo(tableName).Any();
        }
        #endregion

        /// <summary>
        /// Copies the database file into the BK_BD_ subfolder of the package folder, replacing any
        /// earlier copy. It returns true both when a copy was made and when there was no database
        /// file to copy. Only an exception, such as a storage or permission error while creating
        /// the folder or copying, makes it return false. No connection is opened here.
        /// </summary>
        public static bool BackupDatabase()
        {
            try
            {
                // Sets both culture properties on the calling thread. The change lasts after this
                // call returns and affects every later culture-sensitive parse or format on that
                // thread. Every method in this class except NuevoCandidato repeats these three
                // lines, so number and date text is handled under the same culture whichever
                // method runs first.
                var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
                System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
                System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
                // All paths are built from the shared external storage root that Android reports,
                // so the app needs access to that storage for any method here to work.
                string path = Android.OS.Environment.ExternalStorageDirectory.Path;
                // When the database file is absent nothing is created or copied, and the method
                // still reports success.
                if (System.IO.File.Exists(System.IO.Path.Combine(path + paquete, "CyriVex.db")))
                {
                    string _dbpath = path + paquete + "/BK_BD_CyriVex";
                    if (!System.IO.Directory.Exists(_dbpath))
                    {
                        // CreateDirectory also creates any missing parent folders and does nothing
                        // when the folder already exists.
                        System.IO.Directory.CreateDirectory(_dbpath);
                    }
                    if (System.IO.File.Exists(System.IO.Path.Combine(path + paquete, "CyriVex.db")))
                    {
                        // The third argument allows overwriting, so each backup replaces the
                        // previous copy instead of failing with an IOException because the target
                        // exists.
                        System.IO.File.Copy(System.IO.Path.Combine(path + paquete, "CyriVex.db"), System.IO.Path.Combine(_dbpath, "CyriVex.db"), true);
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Adds column campo, of SQL type tipocampo, to tabla when the table does not have it yet,
        /// and returns true only when the ALTER ran. An existing column or any SQL error gives
        /// false. A missing table also gives false: GetTableInfo yields no columns, the ALTER is
        /// tried and SQLite rejects it. Unlike the other methods, the connection is created before
        /// the try, so failing to open the file reaches the caller as an exception.
        /// </summary>
        public static bool ModificarTabla(string tabla, string campo, string tipocampo)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            bool exec = false;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            // The folder must exist before the connection opens, because SQLite can create the
            // database file but not its parent directories.
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            // Opening with the library's default flags creates an empty database file when none
            // exists, so the methods can run on a fresh install once the folder exists.
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                var columnas = connection.GetTableInfo(tabla);
                // Column names are compared with C# string equality, which is exact and
                // case-sensitive. A column that differs only in letter case is not found here. The
                // ALTER is then tried, SQLite treats the name as a duplicate, and the result is
                // false.
                var result = columnas.Find(t => t.Name == campo);
                if (result == null)
                {
                    // The statement is built by concatenation, so the three arguments are inserted
                    // exactly as given. tipocampo can be any column definition SQLite accepts
                    // after the name, for example INTEGER DEFAULT 0. Existing rows receive the
                    // default value, or NULL when none is given.
                    connection.Execute("ALTER TABLE " + tabla + " ADD COLUMN " + campo + " " + tipocampo);
                    exec = true;
                }
                return exec;
            }
            catch
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        #region Configuración
        /// <summary>
        /// Obtiene la configuración
        /// </summary>
        /// <returns> Devuelve la configuración</returns>
        public static List<Configuracion> GetConfiguracion()
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            List<Configuracion> listaConfig = new List<Configuracion>();
            try
            {

                // First use creates the table from the Configuracion mapping and inserts one row
                // with user and selection ids at -1 and time_sincronizacion at 60. Every method
                // that touches Configuracion has the same seed, so whichever runs first creates
                // the row and later calls find it.
                if (!TableExists("Configuracion", connection))
                {
                    connection.CreateTable<Configuracion>();
                    var config = new Configuracion() { caja = "", id_usuario = -1, terminal = "", time_sincronizacion = 60, id_operador_sel_parametro = -1, id_vendedor_sel_parametro = -1, ticks_fecha_fichero = -1 };
                    connection.Insert(config);
                }
                // Raw SQL over the whole table; if more than one row exists, all of them are
                // returned and callers that index [0] use only the first.
                listaConfig = connection.Query<Configuracion>("select * from Configuracion");
            }
            catch 
            { 
            }
            finally
            {
                connection.Close();
            }
            return listaConfig;
        }

        /// <summary>
        /// Actualiza la configuración
        /// </summary>
        public static void ActualizarConfiguracion(Configuracion config)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }

            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                // Seeding before Update means even a fresh database has a row for the update to
                // match.
                if (!TableExists("Configuracion", connection))
                {
                    connection.CreateTable<Configuracion>();
                    var config1 = new Configuracion() { caja = "", id_usuario = -1, terminal = "", time_sincronizacion = 60, id_operador_sel_parametro = -1, id_vendedor_sel_parametro = -1, ticks_fecha_fichero = -1 };
                    connection.Insert(config1);
                }

                connection.Update(config);
            }
            catch (System.Exception e)
            {
                return;
            }
            finally
            {
                connection.Close();
            }
        }
        #endregion
        #region Solicitudes de Usuario

        /// <summary>
        /// Obtiene los datos de login del voluntario
        /// </summary>
        /// <param name="dispositivo"> Id del dispositivo</param>
        /// <param name="terminal"> Terminal</param>
        /// <param name="caja"> Caja</param>
        /// <returns> Datos de la solicitud del voluntario que se encuentra en la base de datos local</returns>
        public static SolicitudUsuario GetDatosDispositivo(string dispositivo, string terminal, string caja)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }

            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("SolicitudUsuario", connection))
                {
                    // The same DDL appears in SetDatosDispositivo, and whichever method runs first
                    // defines the table. Keep the two copies identical, including column names and
                    // the composite key.
                    connection.CreateCommand("CREATE TABLE SolicitudUsuario (id_disCyriVexitivo varchar, terminal varchar, caja varchar, RFC varchar, nombre varchar, apellidos varchar, direccion varchar, usuario varchar, clave varchar, correo varchar, latitud float, longitud float, activo boolean, tienda varchar, tienda_direccion varchar, pais decimal, estado decimal, ciudad decimal, codigo_CyriVextal varchar,IDUSUARIO integer, Clave_Tienda varchar,   PRIMARY KEY (id_disCyriVexitivo, terminal, caja));").ExecuteNonQuery();
                }

                var table = connection.Table<SolicitudUsuario>();
                // All three values must match. The composite key allows at most one such row, so
                // FirstOrDefault returns that row or null.
                return table.FirstOrDefault(t => t.id_disCyriVexitivo == dispositivo && t.terminal == terminal && t.caja == caja);
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Guarda la solicitud de usuario en una tabla de la base de datos local
        /// </summary>
        public static void ActualizarDatosDispositivo(SolicitudUsuario datos)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                connection.Update(datos);
            }
            catch (System.Exception e)
            {
                return;
            }
            finally
            {
                connection.Close();
            }
        }
        #endregion

        #region Metodos para el Web Service
        /// <summary>
        /// Recorre los elementos de usuario y los salva en la base de datos local
        /// </summary>
        /// <param name="usuarios">usuarios a salvar</param>
        public static void SalvarUsuarios(IEnumerable<string> usuarios)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                // The transaction opens before the table is cleared, so the DeleteAll and every
                // insert commit together. If any line fails, Commit is skipped and the connection
                // is closed with the transaction still open. SQLite rolls back an open transaction
                // on close, so the previous users remain.
                connection.BeginTransaction();
                if (!TableExists("Usuarios", connection))
                {
                    connection.CreateTable<Usuarios>();
                }
                else
                {
                    connection.DeleteAll<Usuarios>();
                }
                // Select is lazy: each line is split, converted and inserted inside the loop, so a
                // bad line stops the loop where it is. Convert.ToInt32 and ToDecimal read the text
                // under the thread culture set above and throw FormatException on non-numeric
                // text.
                foreach (var item in usuarios.Select(t => t.Split(new[] { '|' })).Select(items => new Usuarios()
                {
                    IDUSUARIO = System.Convert.ToInt32(items[0]),
                    NOMBRE = System.Convert.ToInt32(items[1]),
                    NOMBREL = items[2],
                    PASSWORD = items[3],
                    DIR1 = items[4],
                    DIR2 = items[5],
                    CUOTAMENSUAL = System.Convert.ToDecimal(items[6]),
                    COMISION1 = System.Convert.ToInt32(items[7]),
                    COMISION2 = System.Convert.ToInt32(items[8]),
                    TIPOUSUARIO = items[9],
                    SEGADI = items[10]
                }))
                {
                    connection.Insert(item);
                }
                connection.Commit();
            }
            catch
            { 
            }
            finally
            {
                connection.Close();
            }

        }

        /// <summary>
        /// Recorre los elementos de gru_usuarios y los salva en la base de datos local
        /// </summary>
        /// <param name="grupos">gru_usuarios a salvar</param>
        public static void SalvarGrupos(IEnumerable<string> grupos)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("GruCyriVex", connection))
                {
                    connection.CreateTable<GruCyriVex>();
                }
                else
                {
                    connection.DeleteAll<GruCyriVex>();
                }
                // Unlike SalvarUsuarios, the table is cleared before BeginTransaction and that
                // clear commits on its own. If a line fails later, only the inserts are rolled
                // back and the table is left empty instead of keeping its previous rows.
                connection.BeginTransaction();
                foreach (var item in grupos.Select(t => t.Split(new[] { '|' })).Select(items => new GruCyriVex { IDGRUPO = System.Convert.ToInt32(items[0]), NOMBRE = items[1], NOMBREL = items[2] }))
                {
                    connection.Insert(item);
                }
                connection.Commit();
            }
            catch 
            { 
            }
            finally
            {
                connection.Close();
            }
        }


        /// <summary>
        /// Recorre los elementos de gru_usuarios_usuarios y los salva en la base de datos local
        /// </summary>
        /// <param name="gruposUsuarios">gru_usuarios a salvar</param>
        public static void SalvarGruposUsuarios(IEnumerable<string> gruposUsuarios)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("GruCyriVexusuarios", connection))
                {
                    connection.CreateTable<GruCyriVexusuarios>();
                }
                else
                {
                    connection.DeleteAll<GruCyriVexusuarios>();
                }
                connection.BeginTransaction();
                foreach (var item in gruposUsuarios.Select(t => t.Split(new[] { '|' })).Select(items => new GruCyriVexusuarios { IDGRUPOUSUARIO = System.Convert.ToInt32(items[0]), IDUSUARIO = System.Convert.ToInt32(items[1]), IDGRUPO = System.Convert.ToInt32(items[2])  }))
                {
                    connection.Insert(item);
                }
                connection.Commit();
            }
            catch
            {
            }
            finally
            {
                connection.Close();
            }
        }


        /// <summary>
        /// Recorre los elementos de defcajas y los salva en la base de datos local
        /// </summary>
        /// <param name="defcajas">defcajas a salvar</param>
        public static void SalvarDefCajas(IEnumerable<string> defcajas)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("Defcajas", connection))
                {
                    connection.CreateTable<Defcajas>();
                }
                else
                {
                    connection.DeleteAll<Defcajas>();
                }
                // The table was cleared before this transaction began, so a parse failure on any
                // line leaves Defcajas empty. After that, the four lookups above return -1 until
                // the next successful save.
                connection.BeginTransaction();
                // The decimal fields are parsed under the thread culture set at the top of the
                // method. The decimal and group separators in the service text must match that
                // culture, or the value throws or is read differently.
                foreach (var item in defcajas.Select(t => t.Split(new[] { '|' })).Select(items => new Defcajas { TERMINAL = items[0], PROGRAMA = items[1], PARAMETRO = System.Convert.ToDecimal(items[2]), DESCRIP = items[3], TIPO = items[4], TABLA = items[5], LONGITUD = System.Convert.ToInt32(items[6]), VALORNUM = System.Convert.ToDecimal(items[7]), VALORALF=items[8], CLAVE_DIC=items[9] }))
                {
                    connection.Insert(item);
                }
                connection.Commit();
            }
            catch
            {
            }
            finally
            {
                connection.Close();
            }
        }


        /// <summary>
        /// Stores the selected caja in every Configuracion row and refreshes four derived columns
        /// from Defcajas: numero_caja, ultimofolio, ultimoarqueo and ultimocorte. Each comes from
        /// the lookup of the same name for this caja. Each lookup opens its own connection while
        /// this one stays open. Each returns -1 when Defcajas has no matching row or cannot be
        /// read, so a caja without definitions stores -1 in all four.
        /// </summary>
        public static void SetCaja(string caja)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("Configuracion", connection))
                {
                    connection.CreateTable<Configuracion>();
                    var config1 = new Configuracion() { caja = "", id_usuario = -1, terminal = "", time_sincronizacion = 60, id_operador_sel_parametro = -1, id_vendedor_sel_parametro = -1, ticks_fecha_fichero = -1 };
                    connection.Insert(config1);
                }

                // There is no WHERE clause, so every row of Configuracion is updated. The five
                // statements run one by one without a transaction, so if a later one fails, the
                // earlier ones stay applied. Only caja is passed as a ? parameter.
                connection.CreateCommand("Update Configuracion set caja=?", caja).ExecuteNonQuery();
                // The decimal becomes text through string concatenation, which formats it under
                // the thread culture set above. numero_caja is written quoted as text, and the
                // next three are written as bare numbers. For example, a GetUltimoFolio result of
                // 150 gives Update Configuracion set ultimofolio=150.
                connection.CreateCommand("Update Configuracion set numero_caja='" + GetNumeroCaja(caja) + "'").ExecuteNonQuery();
                connection.CreateCommand("Update Configuracion set ultimofolio=" + GetUltimoFolio(caja)).ExecuteNonQuery();
                connection.CreateCommand("Update Configuracion set ultimoarqueo=" + GetUltimoArqueo(caja)).ExecuteNonQuery();
                connection.CreateCommand("Update Configuracion set ultimocorte=" + GetUltimoCorte(caja)).ExecuteNonQuery();

            }
            catch
            {
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Stores the terminal and the matching store description in every Configuracion row. The
        /// terminal text is converted to decimal and looked up in Destienda by NUMTDA. When no
        /// store matches, or Destienda does not exist, nombre_tienda is set to NULL. Non-numeric
        /// terminal text makes Convert.ToDecimal throw before any update runs, so nothing changes.
        /// </summary>
        public static void SetTerminal(string terminal)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("Configuracion", connection))
                {
                    connection.CreateTable<Configuracion>();
                    var config1 = new Configuracion() { caja = "", id_usuario = -1, terminal = "", time_sincronizacion = 60, id_operador_sel_parametro = -1, id_vendedor_sel_parametro = -1, ticks_fecha_fichero = -1 };
                    connection.Insert(config1);
                }
                // GetTienda opens a separate connection to the same file while this one is open
                // and returns null instead of throwing when it cannot find the store.
                Destienda d1 = GetTienda(System.Convert.ToDecimal(terminal));
                // Both values are bound through ? parameters. d1?.DESCRIP gives null when no store
                // was found, and that binds as SQL NULL.
                connection.CreateCommand("Update Configuracion set terminal=?, nombre_tienda=?", terminal, d1?.DESCRIP).ExecuteNonQuery();


            }
            catch
            {
            }
            finally
            {
                connection.Close();
            }
        }
        
        /// <summary>
        /// Sets time_sincronizacion in every Configuracion row; the seeded default is 60. The int
        /// is appended to the SQL text, so 30 produces UPDATE Configuracion set
        /// time_sincronizacion=30.
        /// </summary>
        public static void SetTiempoSincronizacion(int tiempo)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("Configuracion", connection))
                {
                    connection.CreateTable<Configuracion>();
                    var config1 = new Configuracion() { caja = "", id_usuario = -1, terminal = "", time_sincronizacion = 60, id_operador_sel_parametro = -1, id_vendedor_sel_parametro = -1, ticks_fecha_fichero = -1 };
                    connection.Insert(config1);
                }
                connection.CreateCommand("UPDATE Configuracion set time_sincronizacion=" + tiempo).ExecuteNonQuery();

            }
            catch
            {
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Returns VALORNUM from the Defcajas row whose TERMINAL equals caja and whose PARAMETRO is
        /// 9, or -1 when there is no such row. Every exception also gives -1, including a Defcajas
        /// table that does not exist yet, so -1 covers both a missing value and a failed read.
        /// </summary>
        public static System.Decimal GetUltimoFolio(string caja)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                // Configuracion is seeded even though only Defcajas is read, so calling this on a
                // fresh database also creates the default configuration row.
                if (!TableExists("Configuracion", connection))
                {
                    connection.CreateTable<Configuracion>();
                    var config1 = new Configuracion() { caja = "", id_usuario = -1, terminal = "", time_sincronizacion = 60, id_operador_sel_parametro = -1, id_vendedor_sel_parametro = -1, ticks_fecha_fichero = -1 };
                    connection.Insert(config1);
                }

                var table = connection.Table<Defcajas>();
                // Should several rows match, FirstOrDefault takes whichever one SQLite returns
                // first.
                var result = table.FirstOrDefault(t => t.PARAMETRO == 9m && t.TERMINAL == caja);
                if(result != null)
                {
                    return result.VALORNUM;
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                return -1;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Same lookup as GetUltimoFolio with PARAMETRO 2: VALORNUM of that caja's row, or -1 when
        /// it is missing or on error. SetCaja stores the result as quoted text in numero_caja.
        /// </summary>
        public static System.Decimal GetNumeroCaja(string caja)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("Configuracion", connection))
                {
                    connection.CreateTable<Configuracion>();
                    var config1 = new Configuracion() { caja = "", id_usuario = -1, terminal = "", time_sincronizacion = 60, id_operador_sel_parametro = -1, id_vendedor_sel_parametro = -1, ticks_fecha_fichero = -1 };
                    connection.Insert(config1);
                }

                var table = connection.Table<Defcajas>();
                var result = table.FirstOrDefault(t => t.PARAMETRO == 2m && t.TERMINAL == caja);
                if (result != null)
                {
                    return result.VALORNUM;
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                return -1;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Same lookup with PARAMETRO 63, returning -1 when it is missing or on error. Its
        /// first-use seed of Configuracion also sets ultimoarqueo and efectivo_caja to -1, while
        /// the seed in most other methods leaves them unset.
        /// </summary>
        public static System.Decimal GetUltimoArqueo(string caja)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("Configuracion", connection))
                {
                    connection.CreateTable<Configuracion>();
                    var config1 = new Configuracion() { caja = "", id_usuario = -1, terminal = "", time_sincronizacion = 60, ultimoarqueo = -1, efectivo_caja = -1, id_operador_sel_parametro = -1, id_vendedor_sel_parametro = -1, ticks_fecha_fichero = -1 };
                    connection.Insert(config1);
                }

                var table = connection.Table<Defcajas>();
                var result = table.FirstOrDefault(t => t.PARAMETRO == 63m && t.TERMINAL == caja);
                if (result != null)
                {
                    return result.VALORNUM;
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                return -1;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Same lookup with PARAMETRO 64, returning -1 when it is missing or on error. Its seed
        /// matches GetUltimoArqueo's, with ultimoarqueo and efectivo_caja at -1.
        /// </summary>
        public static System.Decimal GetUltimoCorte(string caja)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("Configuracion", connection))
                {
                    connection.CreateTable<Configuracion>();
                    var config1 = new Configuracion() { caja = "", id_usuario = -1, terminal = "", time_sincronizacion = 60, ultimoarqueo = -1, efectivo_caja = -1, id_operador_sel_parametro = -1, id_vendedor_sel_parametro = -1, ticks_fecha_fichero = -1 };
                    connection.Insert(config1);
                }

                var table = connection.Table<Defcajas>();
                var result = table.FirstOrDefault(t => t.PARAMETRO == 64m && t.TERMINAL == caja);
                if (result != null)
                {
                    return result.VALORNUM;
                }
                else
                {
                    return -1;
                }
            }
            catch
            {
                return -1;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Returns the first Destienda row whose NUMTDA equals terminal, or null when the table
        /// does not exist, nothing matches or the query fails. Unlike the other readers it does not
        /// create its table. It closes the connection after the try/catch instead of in a finally
        /// block. That line is still reached every time, because the catch takes every exception.
        /// </summary>
        public static Destienda GetTienda(System.Decimal terminal)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            Destienda d1 = null;
            try
            {
                if (TableExists("Destienda", connection))
                {
                    var table = connection.Table<Destienda>();
                    d1 = table.FirstOrDefault(t => t.NUMTDA == terminal);
                }

            }
            catch
            {
                d1 = null;
            }
            connection.Close();
            return d1;

        }
        /// <summary>
        /// Replaces Destienda with lines of five pipe-separated fields: NUMTDA (decimal), DESCRIP,
        /// SURTIDO (int), BUZON and ZONAPRECIOS (decimal). For example, 101|d|2|b|3 gives store 101
        /// with description d, which GetTienda and SetTerminal then find by NUMTDA 101. The table
        /// is cleared outside the transaction, so a failing line leaves it empty.
        /// </summary>
        public static void SalvarDestienda(IEnumerable<string> destiendas)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("Destienda", connection))
                {
                    connection.CreateTable<Destienda>();
                }
                else
                {
                    connection.DeleteAll<Destienda>();
                }
                connection.BeginTransaction();
                foreach (var item in destiendas.Select(t => t.Split(new[] { '|' })).Select(items => new Destienda { NUMTDA = System.Convert.ToDecimal(items[0]), DESCRIP = items[1], SURTIDO = System.Convert.ToInt32(items[2]), BUZON = items[3], ZONAPRECIOS = System.Convert.ToDecimal(items[4]) }))
                {
                    connection.Insert(item);
                }
                connection.Commit();
            }
            catch
            {
            }
            finally
            {
                connection.Close();
            }
        }


        /// <summary>
        /// Guarda o actualiza los datos del dispositivo en la base de datos local
        /// </summary>
        public static void SetDatosDispositivo(string dispositivo, string tienda, string tiendaDireccion, string nombre, string apellidos, string usuario, string clave, string direccion, string correo, float latitud, float longitud, decimal pais, decimal estado, decimal ciudad, string codigoPostal, string clavetienda)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("SolicitudUsuario", connection))
                {
                    connection.CreateCommand("CREATE TABLE SolicitudUsuario (id_disCyriVexitivo varchar, terminal varchar, caja varchar, RFC varchar, nombre varchar, apellidos varchar, direccion varchar, usuario varchar, clave varchar, correo varchar, latitud float, longitud float, activo boolean, tienda varchar, tienda_direccion varchar, pais decimal, estado decimal, ciudad decimal, codigo_CyriVextal varchar,IDUSUARIO integer, Clave_Tienda varchar,   PRIMARY KEY (id_disCyriVexitivo, terminal, caja));").ExecuteNonQuery();
                }
                // Index [0] depends on the seeded configuration row. If GetConfiguracion failed
                // and returned an empty list, this throws and the method returns without saving.
                var config = GetConfiguracion()[0];
                // Because terminal and caja come from Configuracion, changing them with
                // SetTerminal or SetCaja makes later calls look up and write a different record
                // instead of the earlier one. GetDatosDispositivo also returns null on a read
                // error, which sends the code to the insert branch.
                SolicitudUsuario datos = GetDatosDispositivo(dispositivo, config.terminal, config.caja);
                if (datos != null)
                {
                    datos.tienda = tienda;
                    datos.tienda_direccion = tiendaDireccion;
                    datos.nombre = nombre;
                    datos.apellidos = apellidos;
                    datos.usuario = usuario;
                    datos.clave = clave;
                    datos.direccion = direccion;
                    datos.correo = correo;
                    datos.latitud = latitud;
                    datos.longitud = longitud;
                    datos.codigo_CyriVextal = codigoPostal;
                    datos.pais = pais;
                    datos.estado = estado;
                    datos.ciudad = ciudad;
					datos.Clave_Tienda = clavetienda;
                    connection.Update(datos);
                }
                else
                {          
                    var dat = new SolicitudUsuario()
                    {
                        id_disCyriVexitivo = dispositivo,
                        terminal = config.terminal,
                        caja = config.caja,
                        tienda = tienda,
                        tienda_direccion = tiendaDireccion,
                        nombre = nombre,
                        apellidos = apellidos,
                        usuario = usuario,
                        clave = clave,
                        direccion = direccion,
                        correo = correo,
                        latitud = latitud,
                        longitud = longitud,
                        codigo_CyriVextal = codigoPostal,
                        pais = pais,
                        estado = estado,
                        ciudad = ciudad,
                        Clave_Tienda = clavetienda
                };
                    // The composite PRIMARY KEY rejects a second row with the same device,
                    // terminal and caja. Such an insert throws here, and the catch below returns
                    // without saving.
                    connection.Insert(dat);
                   
                }
            }
            catch (System.Exception e)
            {
                return;
            }
            finally
            {
                connection.Close();
            }
        }
        #endregion



        #region Metodos para el Web Service CyriVex_Android_Kotlin
        /// <summary>
        /// Salva la zona y datos asociados en la base de datos local
        /// </summary>
        /// <param name="zona">zona a salvar</param>
        public static void SalvarZona(string zona)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("Zona", connection))
                {
                    connection.CreateTable<Zona>();
                }
                else
                {
                    // Dropping and recreating, instead of DeleteAll, rebuilds the table from the
                    // current Zona mapping, so columns added to the class appear without a
                    // separate migration. The drop runs before the transaction, so a parse failure
                    // leaves the table empty.
                    connection.DropTable<Zona>();
                    connection.CreateTable<Zona>();
                }

                #region Obtiene los datos de la cadena y lo almacena
                connection.BeginTransaction();
                string[] items = zona.Split(new char[] { '|' });
                Zona zona0 = new Zona();
                zona0.id_zona = System.Convert.ToInt32(items[0]);
                zona0.zona = items[1];
                zona0.Candidato = items[2];
                zona0.canal_twitter = items[3];
                zona0.canal_facebook = items[4];
                zona0.canal_web = items[5];
                zona0.canal_instagram = items[6];
                zona0.canal_linkedin = items[7];
                zona0.canal_vimeo = items[8];
                zona0.canal_youtube = items[9];
                zona0.canal_playstore = items[10];
                zona0.id_nivel_esquema = System.Convert.ToInt64(items[11]);
                zona0.esquema = items[12];

                connection.Insert(zona0);

                connection.Commit();
                #endregion
            }
            catch 
            { 
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Almacena la candidata en la base de datos local
        /// </summary>
        /// <param name="nombre">Nombre de la candidata</param>
        public static void NuevoCandidato(string nombre)
        {
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                connection.BeginTransaction();
                if (!TableExists("Candidato", connection))
                {
                    connection.CreateTable<Candidato>();
                }
                connection.DeleteAll<Candidato>();

                Candidato candidato = new Candidato();
                candidato.Nombre = nombre;
                connection.Insert(candidato);

                connection.Commit();
            }
            catch (System.Exception e) 
            {
                return;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Salva las frases en la base de datos local
        /// </summary>
        /// <param name="frases">Lista de frases, datos separados por |</param>
        public static void SalvarFrases(IEnumerable<string> frases)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("Frases", connection))
                {
                    connection.CreateTable<Frases>();
                }
                else
                {
                    connection.DropTable<Frases>();
                    connection.CreateTable<Frases>();
                }

                #region Obtiene la lista de frases y los almacena
                // The table was recreated before this transaction began, so a failing line leaves
                // it empty. Lines inserted before the failure are rolled back with the uncommitted
                // transaction when the connection closes.
                connection.BeginTransaction();
                foreach (var item in frases.Select(frase => frase.Split(new[] { '|' })).Select(items => new Frases
                {
                    id = System.Convert.ToInt32(items[0]),
                    id_zona = System.Convert.ToInt32(items[1]),
                    frase = items[2],
                    autor = items[3],
                    fecha_publicacion = items[4],
                    fecha_creado = System.Convert.ToDateTime(items[5]),
                    activo = System.Convert.ToBoolean(items[6])
                }))
                {
                    connection.Insert(item);
                }

                connection.Commit();
                #endregion
            }
            catch 
            {
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Salva los usuarios en la base de datos local
        /// </summary>
        /// <param name="_usuarios">Lista de usuarios</param>
        /// <returns>Devuelve verdadero si se salvaron correctamente</returns>
        public static bool SetUsuarios(DSCyriVex.tUsuariosDataTable _usuarios)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                // Dropping and recreating removes every old row and builds the table from the
                // current Usuario mapping.
                if (!TableExists("Usuario", connection))
                {
                    connection.CreateTable<Usuario>();
                }
                else
                {
                    connection.DropTable<Usuario>();
                    connection.CreateTable<Usuario>();
                }

                #region Obtiene la lista de usuarios y la salva
                // Enumerating the DataTable yields its rows, cast here to the typed row class. A
                // typed property throws when its column holds DBNull, which ends the loop and
                // returns false.
                foreach (DSCyriVex.tUsuariosRow tUsuario in _usuarios)
                {
                    Usuario usuario = new Usuario();
                    usuario.id = tUsuario.idUsuario;
                    usuario.usuario = tUsuario.usuario;
                    usuario.clave = tUsuario.clave;
                    usuario.nombre = tUsuario.nombre;
                    usuario.apellidos = tUsuario.apellidos;
                    usuario.idEstado = tUsuario.idEstado;
                    usuario.idMunicipio = tUsuario.idMunicipio;
                    usuario.idCasilla = tUsuario.idCasilla;
                    usuario.idSecion = tUsuario.idSecion;
                    usuario.activo = tUsuario.activo;
                    usuario.ispresidente = tUsuario.ispresidente;
                    usuario.issenado = tUsuario.issenado;
                    usuario.isfederales = tUsuario.isfederales;
                    usuario.isgobernador = tUsuario.isgobernador;
                    usuario.islocales = tUsuario.islocales;
                    usuario.isalcalde = tUsuario.isalcalde;
                    connection.Insert(usuario);
                }
                #endregion

                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Obtiene los datos de login del usuarios
        /// </summary>
        /// <param name="usuario"> nombre de usuario</param>
        /// <param name="clave"> clave del usuario</param>
        /// <returns> Datos del usuarios que se encuentra en la base de datos local</returns>
        public static Usuario GetUsuario(string usuario, string clave)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("Usuario", connection))
                {
                    connection.CreateTable<Usuario>();
                }

                var query = connection.Table<Usuario>();
                return query.Where(t => t.usuario == usuario && t.clave == clave).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Guarda el usuario registrado en la base de datos local
        /// </summary>
        public static bool SetUsuarioRegistrado(UsuarioRegistrado _usuario)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("UsuarioRegistrado", connection))
                {
                    connection.CreateTable<UsuarioRegistrado>();
                }
                else
                {
                    connection.DropTable<UsuarioRegistrado>();
                    connection.CreateTable<UsuarioRegistrado>();
                }
                connection.Insert(_usuario);
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Obtiene el usuario registrado de la base de datos local
        /// </summary>
        /// <returns>Usuario registrado</returns>
        public static UsuarioRegistrado GetUsuarioRegistrado()
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("UsuarioRegistrado", connection))
                {
                    connection.CreateTable<UsuarioRegistrado>();
                }
                return connection.Table<UsuarioRegistrado>().FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Keeps a single InfoCasilla row. The first call inserts _info as given, including its own
        /// fechaHoraRegistro. Later calls copy only incidenciaCasilla, incidenciaCasillaInfo and
        /// finalizado into the stored row and stamp fechaHoraRegistro with DateTime.Now. Every
        /// other stored field stays as it was, whatever _info holds.
        /// </summary>
        public static bool SetInfoCasilla(InfoCasilla _info)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("InfoCasilla", connection))
                {
                    connection.CreateTable<InfoCasilla>();
                }
                // The method inserts only when this returns null, so it never adds a second row;
                // every later call updates the same one.
                InfoCasilla _infoCasilla = connection.Table<InfoCasilla>().FirstOrDefault();
                if (_infoCasilla == null)
                {
                    connection.Insert(_info);
                }
                else
                {
                    _infoCasilla.incidenciaCasilla = _info.incidenciaCasilla;
                    _infoCasilla.incidenciaCasillaInfo = _info.incidenciaCasillaInfo;
                    _infoCasilla.fechaHoraRegistro = System.DateTime.Now;
                    _infoCasilla.finalizado = _info.finalizado;
                    connection.Update(_infoCasilla);
                }

                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Returns the single row kept by SetInfoCasilla, or null before the first save or on
        /// error.
        /// </summary>
        public static InfoCasilla GetInfoCasilla()
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("InfoCasilla", connection))
                {
                    connection.CreateTable<InfoCasilla>();
                }
                return connection.Table<InfoCasilla>().FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Appends one vote record and never clears the table, so records build up over time.
        /// GetVotacionesPendientes later selects those whose procesado is false. Returns false when
        /// the insert fails.
        /// </summary>
        public static bool SetVotacion(Votacion _item)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("Votacion", connection))
                {
                    connection.CreateTable<Votacion>();
                }
                connection.Insert(_item);
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Returns every stored vote, processed or not. On error it returns null, while the
        /// exit-poll readers return an empty list, so callers of this method must check for null.
        /// </summary>
        public static List<Votacion> GetVotaciones()
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("Votacion", connection))
                {
                    connection.CreateTable<Votacion>();
                }
                var query = connection.Table<Votacion>();
                return query.ToList();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Returns the votes still waiting to be synchronised, those with procesado false; null on
        /// error. ActualizaVotacionesPendientes marks such a list as processed.
        /// </summary>
        public static List<Votacion> GetVotacionesPendientes()
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("Votacion", connection))
                {
                    connection.CreateTable<Votacion>();
                }
                var query = connection.Table<Votacion>();
                // The procesado condition is translated to SQL, so only rows not yet processed are
                // loaded.
                return query.Where(t => t.procesado == false).ToList();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Marks each given vote as processed and writes them back with UpdateAll, which matches
        /// rows by primary key. The flag is set on the caller's objects before the write. If
        /// UpdateAll fails, those objects say processed while the stored rows are still pending,
        /// and the method returns false. An empty list writes nothing and returns true.
        /// </summary>
        public static bool ActualizaVotacionesPendientes(List<Votacion> _items)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("Votacion", connection))
                {
                    connection.CreateTable<Votacion>();
                }
                List<Votacion> lista = new List<Votacion>();
                foreach (var a in _items)
                {
                    a.procesado = true;
                    lista.Add(a);
                }
                connection.UpdateAll(lista);
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Guarda los candidatos a presidente de las elecciones del día en la base de datos local
        /// </summary>
        public static bool SetCandidatosPresidente(DSCyriVex.DiaDCPresidenteDataTable _candidatos)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("Presidente", connection))
                {
                    connection.CreateTable<Presidente>();
                }
                else
                {
                    connection.DropTable<Presidente>();
                    connection.CreateTable<Presidente>();
                }
                // Java's File.Mkdirs also creates any missing parent folders; Exists is checked
                // first, so an existing folder is left alone.
                Java.IO.File file = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory.Path + paquete, "Imagenes");
                if (!file.Exists())
                {
                    file.Mkdirs();
                }
                foreach (CyriVex.wsCyriVex.DSCyriVex.DiaDCPresidenteRow dia in _candidatos)
                {
                    Presidente presidente = new Presidente();
                    presidente.Id = dia.Id;
                    presidente.Nombre = dia.Nombre;
                    connection.Insert(presidente);
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Guarda los candidatos a senador de las elecciones del día en la base de datos local
        /// </summary>
        public static bool SetCandidatosSenado(DSCyriVex.DiaDCSenadoDataTable _candidatos)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("Senado", connection))
                {
                    connection.CreateTable<Senado>();
                }
                else
                {
                    connection.DropTable<Senado>();
                    connection.CreateTable<Senado>();
                }
                Java.IO.File file = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory.Path + paquete, "Imagenes");
                if (!file.Exists())
                {
                    file.Mkdirs();
                }
                foreach (CyriVex.wsCyriVex.DSCyriVex.DiaDCSenadoRow dia in _candidatos)
                {
                    Senado senado = new Senado();
                    senado.Id = dia.Id;
                    senado.IdEstado = dia.IdEstado;
                    senado.Nombre = dia.Nombre;
                    // A typed DataSet property throws when its column holds DBNull, so
                    // IsSuplenteNull is checked first. When there is no substitute, Suplente keeps
                    // whatever value a new Senado starts with.
                    if (!dia.IsSuplenteNull()) senado.Suplente = dia.Suplente;
                    connection.Insert(senado);
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Obtiene los candidatos a senador de un estado
        /// </summary>
        /// <param name="idestado"> id del estado</param>
        /// <returns> Candidatos a senador que se encuentran en la base de datos local</returns>
        public static List<Senado> GetCandidatosSenado(int idestado)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("Senado", connection))
                {
                    connection.CreateTable<Senado>();
                }

                var query = connection.Table<Senado>();
                return query.Where(t => t.IdEstado == idestado).ToList();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Guarda los candidatos a gobernador de las elecciones del día en la base de datos local
        /// </summary>
        public static bool SetCandidatosGobernador(DSCyriVex.DiaDCGobDataTable _candidatos)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("Gobernador", connection))
                {
                    connection.CreateTable<Gobernador>();
                }
                else
                {
                    connection.DropTable<Gobernador>();
                    connection.CreateTable<Gobernador>();
                }
                Java.IO.File file = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory.Path + paquete, "Imagenes");
                if (!file.Exists())
                {
                    file.Mkdirs();
                }
                foreach (CyriVex.wsCyriVex.DSCyriVex.DiaDCGobRow dia in _candidatos)
                {
                    Gobernador gobernador = new Gobernador();
                    gobernador.Id = dia.Id;
                    gobernador.IdEstado = dia.IdEstado;
                    gobernador.Nombre = dia.Nombre;
                    // The null check avoids the typed-row exception on DBNull; without it, one
                    // candidate with no substitute would stop the whole rebuild.
                    if (!dia.IsSuplenteNull()) gobernador.Suplente = dia.Suplente;
                    connection.Insert(gobernador);
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Obtiene los candidatos a gobernador de un estado
        /// </summary>
        /// <param name="idestado"> id del estado</param>
        /// <returns> Candidatos a gobernador que se encuentran en la base de datos local</returns>
        public static List<Gobernador> GetCandidatosGobernador(int idestado)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("Gobernador", connection))
                {
                    connection.CreateTable<Gobernador>();
                }

                var query = connection.Table<Gobernador>();
                return query.Where(t => t.IdEstado == idestado).ToList();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Filters by both IdEstado and IdDistrito. IdDistrito is compared as text, so 5 and 05 are
        /// different districts and must match exactly as the service delivered them to
        /// SetCandidatosDiputadosF.
        /// </summary>
        public static List<DiputadoF> GetCandidatosDiputadosF(int idestado, string iddistrito)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("DiputadoF", connection))
                {
                    connection.CreateTable<DiputadoF>();
                }

                var query = connection.Table<DiputadoF>();
                return query.Where(t => t.IdEstado == idestado && t.IdDistrito == iddistrito).ToList();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Same two-key filter over DiputadoL as GetCandidatosDiputadosF, with IdDistrito compared
        /// as text; returns null on error.
        /// </summary>
        public static List<DiputadoL> GetCandidatosDiputadosL(int idestado, string iddistrito)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("DiputadoL", connection))
                {
                    connection.CreateTable<DiputadoL>();
                }

                var query = connection.Table<DiputadoL>();
                return query.Where(t => t.IdEstado == idestado && t.IdDistrito == iddistrito).ToList();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Guarda los candidatos a alcalde de las elecciones del día en la base de datos local
        /// </summary>
        public static bool SetCandidatosAlcalde(DSCyriVex.DiaDCAlcaldeDataTable _candidatos)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("Alcalde", connection))
                {
                    connection.CreateTable<Alcalde>();
                }
                else
                {
                    connection.DropTable<Alcalde>();
                    connection.CreateTable<Alcalde>();
                }
                Java.IO.File file = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory.Path + paquete, "Imagenes");
                if (!file.Exists())
                {
                    file.Mkdirs();
                }
                foreach (CyriVex.wsCyriVex.DSCyriVex.DiaDCAlcaldeRow dia in _candidatos)
                {
                    Alcalde alcalde = new Alcalde();
                    alcalde.Id = dia.Id;
                    alcalde.IdEstado = dia.IdEstado;
                    alcalde.IdMunicipio = dia.IdMunicipio;
                    alcalde.Nombre = dia.Nombre;
                    if (!dia.IsSuplenteNull()) alcalde.Suplente = dia.Suplente;
                    connection.Insert(alcalde);
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Rebuilds DiputadoF from the service rows, copying IdDistrito as text for the district
        /// filter in GetCandidatosDiputadosF. Unlike the presidential, senate, governor and mayor
        /// setters, it does not touch the Imagenes folder.
        /// </summary>
        public static bool SetCandidatosDiputadosF(DSCyriVex.DiaDCDiputadosFDataTable _candidatos)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("DiputadoF", connection))
                {
                    connection.CreateTable<DiputadoF>();
                }
                else
                {
                    connection.DropTable<DiputadoF>();
                    connection.CreateTable<DiputadoF>();
                }
                foreach (CyriVex.wsCyriVex.DSCyriVex.DiaDCDiputadosFRow dia in _candidatos)
                {
                    DiputadoF candidato = new DiputadoF();
                    candidato.Id = dia.Id;
                    candidato.IdEstado = dia.IdEstado;
                    candidato.IdDistrito = dia.IdDistrito;
                    candidato.Nombre = dia.Nombre;
                    if (!dia.IsSuplenteNull()) candidato.Suplente = dia.Suplente;
                    connection.Insert(candidato);
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Same rebuild as SetCandidatosDiputadosF, over DiputadoL. Suplente is copied only when
        /// the service row has one.
        /// </summary>
        public static bool SetCandidatosDiputadosL(DSCyriVex.DiaDCDiputadosLDataTable _candidatos)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("DiputadoL", connection))
                {
                    connection.CreateTable<DiputadoL>();
                }
                else
                {
                    connection.DropTable<DiputadoL>();
                    connection.CreateTable<DiputadoL>();
                }
                foreach (CyriVex.wsCyriVex.DSCyriVex.DiaDCDiputadosLRow dia in _candidatos)
                {
                    DiputadoL candidato = new DiputadoL();
                    candidato.Id = dia.Id;
                    candidato.IdEstado = dia.IdEstado;
                    candidato.IdDistrito = dia.IdDistrito;
                    candidato.Nombre = dia.Nombre;
                    if (!dia.IsSuplenteNull()) candidato.Suplente = dia.Suplente;
                    connection.Insert(candidato);
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Obtiene los candidatos a alcalde de un municipio
        /// </summary>
        /// <param name="idestado"> id del estado</param>
        /// <param name="idmunicipio"> id del municipio</param>
        /// <returns> Candidatos a alcalde que se encuentran en la base de datos local</returns>
        public static List<Alcalde> GetCandidatosAlcalde(int idestado, int idmunicipio)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("Alcalde", connection))
                {
                    connection.CreateTable<Alcalde>();
                }

                var query = connection.Table<Alcalde>();
                return query.Where(t => t.IdEstado == idestado && t.IdMunicipio == idmunicipio).ToList();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Obtiene el candidato a presidente por id
        /// </summary>
        /// <param name="idcandidato"> id del candidato a presidente</param>
        /// <returns> candidato a presidente</returns>
        public static Presidente GetCandidatoPresidente(int idcandidato)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("Presidente", connection))
                {
                    connection.CreateTable<Presidente>();
                }

                var query = connection.Table<Presidente>();
                return query.Where(t => t.Id == idcandidato).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Obtiene el candidato a senador por id
        /// </summary>
        /// <param name="idcandidato"> id del candidato a senador</param>
        /// <returns> candidato a senador</returns>
        public static Senado GetCandidatoSenado(int idcandidato)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("Senado", connection))
                {
                    connection.CreateTable<Senado>();
                }

                var query = connection.Table<Senado>();
                return query.Where(t => t.Id == idcandidato).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Returns the first DiputadoF row with the given Id, or null when there is none or on
        /// error.
        /// </summary>
        public static DiputadoF GetCandidatoDiputadoF(int idcandidato)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("DiputadoF", connection))
                {
                    connection.CreateTable<DiputadoF>();
                }

                var query = connection.Table<DiputadoF>();
                return query.Where(t => t.Id == idcandidato).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Returns the first Gobernador row with the given Id, or null when there is none or on
        /// error.
        /// </summary>
        public static Gobernador GetCandidatoGobernador(int idcandidato)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("Gobernador", connection))
                {
                    connection.CreateTable<Gobernador>();
                }

                var query = connection.Table<Gobernador>();
                return query.Where(t => t.Id == idcandidato).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Returns the first DiputadoL row with the given Id, or null when there is none or on
        /// error.
        /// </summary>
        public static DiputadoL GetCandidatoDiputadoL(int idcandidato)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("DiputadoL", connection))
                {
                    connection.CreateTable<DiputadoL>();
                }

                var query = connection.Table<DiputadoL>();
                return query.Where(t => t.Id == idcandidato).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Obtiene el candidato a alcalde por id
        /// </summary>
        /// <param name="idcandidato"> id del candidato a alcalde</param>
        /// <returns> candidato a alcalde</returns>
        public static Alcalde GetCandidatoAlcalde(int idcandidato)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("Alcalde", connection))
                {
                    connection.CreateTable<Alcalde>();
                }

                var query = connection.Table<Alcalde>();
                return query.Where(t => t.Id == idcandidato).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Rebuilds Partidos with IdPartido, Nombre and Imagen as the service delivers them. The
        /// Imagen value is stored in the table itself; this method writes nothing into the Imagenes
        /// folder, it only makes sure the folder exists.
        /// </summary>
        public static bool SetPartidos(DSCyriVex.DiaDPartidosDataTable _partidos)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("Partidos", connection))
                {
                    connection.CreateTable<Partidos>();
                }
                else
                {
                    connection.DropTable<Partidos>();
                    connection.CreateTable<Partidos>();
                }
                Java.IO.File file = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory.Path + paquete, "Imagenes");
                if (!file.Exists())
                {
                    file.Mkdirs();
                }
                foreach (CyriVex.wsCyriVex.DSCyriVex.DiaDPartidosRow dia in _partidos)
                {
                    Partidos partido = new Partidos();
                    partido.IdPartido = dia.IdPartido;
                    partido.Nombre = dia.Nombre;
                    partido.Imagen = dia.Imagen;
                    connection.Insert(partido);
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Rebuilds CombinacionPartidos from the service rows. Each row stores an IdCombinacion, an
        /// IdPartido and its orden. Several rows can share one IdCombinacion, one for each party it
        /// lists.
        /// </summary>
        public static bool SetCombinacionPartido(DSCyriVex.rCombinacionPartidoDataTable _partidos)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("CombinacionPartidos", connection))
                {
                    connection.CreateTable<CombinacionPartidos>();
                }
                else
                {
                    connection.DropTable<CombinacionPartidos>();
                    connection.CreateTable<CombinacionPartidos>();
                }
                Java.IO.File file = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory.Path + paquete, "Imagenes");
                if (!file.Exists())
                {
                    file.Mkdirs();
                }
                foreach (CyriVex.wsCyriVex.DSCyriVex.rCombinacionPartidoRow dia in _partidos)
                {
                    CombinacionPartidos combinacion = new CombinacionPartidos();
                    combinacion.IdCombinacion = dia.IdCombinacion;
                    combinacion.IdPartido = dia.IdPartido;
                    combinacion.orden = dia.orden;
                    connection.Insert(combinacion);
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Rebuilds CombinacionPresidente, which links combination ids to presidential candidate
        /// ids. GetValidacionCandidatosLocal counts its rows as Total_Presidente.
        /// </summary>
        public static bool SetCombinacionPresidente(DSCyriVex.rCombinacionPresidenteDataTable _presidentes)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("CombinacionPresidente", connection))
                {
                    connection.CreateTable<CombinacionPresidente>();
                }
                else
                {
                    connection.DropTable<CombinacionPresidente>();
                    connection.CreateTable<CombinacionPresidente>();
                }
                Java.IO.File file = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory.Path + paquete, "Imagenes");
                if (!file.Exists())
                {
                    file.Mkdirs();
                }
                foreach (CyriVex.wsCyriVex.DSCyriVex.rCombinacionPresidenteRow dia in _presidentes)
                {
                    CombinacionPresidente presidente = new CombinacionPresidente();
                    presidente.IdCombinacion = dia.IdCombinacion;
                    presidente.IdCandidato = dia.IdCandidato;
                    connection.Insert(presidente);
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Rebuilds CombinacionSenado, which links combination ids to senate candidate ids.
        /// GetCombinacionSenador reads these links, and GetValidacionCandidatosLocal counts them as
        /// Total_Senador.
        /// </summary>
        public static bool SetCombinacionSenador(DSCyriVex.rCombinacionSenadoDataTable _senados)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("CombinacionSenado", connection))
                {
                    connection.CreateTable<CombinacionSenado>();
                }
                else
                {
                    connection.DropTable<CombinacionSenado>();
                    connection.CreateTable<CombinacionSenado>();
                }
                Java.IO.File file = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory.Path + paquete, "Imagenes");
                if (!file.Exists())
                {
                    file.Mkdirs();
                }
                foreach (CyriVex.wsCyriVex.DSCyriVex.rCombinacionSenadoRow dia in _senados)
                {
                    CombinacionSenado senado = new CombinacionSenado();
                    senado.IdCombinacion = dia.IdCombinacion;
                    senado.IdCandidato = dia.IdCandidato;
                    connection.Insert(senado);
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Returns the link row for this candidate and combination, or null when the pair is not
        /// stored or on error. A non-null result means the pair exists locally.
        /// </summary>
        public static CombinacionSenado GetCombinacionSenador(int idcandidato, int idcombinacion)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("CombinacionSenado", connection))
                {
                    connection.CreateTable<CombinacionSenado>();
                }

                var query = connection.Table<CombinacionSenado>();
                return query.Where(t => t.IdCandidato == idcandidato && t.IdCombinacion == idcombinacion).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Rebuilds CombinacionGobernador from the service rows. Its row count becomes
        /// Total_Gobernador in GetValidacionCandidatosLocal.
        /// </summary>
        public static bool SetCombinacionGobernador(DSCyriVex.rCombinacionGobernadorDataTable _gobernadores)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("CombinacionGobernador", connection))
                {
                    connection.CreateTable<CombinacionGobernador>();
                }
                else
                {
                    connection.DropTable<CombinacionGobernador>();
                    connection.CreateTable<CombinacionGobernador>();
                }
                Java.IO.File file = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory.Path + paquete, "Imagenes");
                if (!file.Exists())
                {
                    file.Mkdirs();
                }
                foreach (CyriVex.wsCyriVex.DSCyriVex.rCombinacionGobernadorRow dia in _gobernadores)
                {
                    CombinacionGobernador gobernador = new CombinacionGobernador();
                    gobernador.IdCombinacion = dia.IdCombinacion;
                    gobernador.IdCandidato = dia.IdCandidato;
                    connection.Insert(gobernador);
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Returns the governor link for this candidate and combination, or null when the pair is
        /// not stored or on error.
        /// </summary>
        public static CombinacionGobernador GetCombinacionGobernador(int idcandidato, int idcombinacion)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("CombinacionGobernador", connection))
                {
                    connection.CreateTable<CombinacionGobernador>();
                }

                var query = connection.Table<CombinacionGobernador>();
                return query.Where(t => t.IdCandidato == idcandidato && t.IdCombinacion == idcombinacion).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Returns the DiputadoL link for this candidate and combination, or null when the pair is
        /// not stored or on error. The table is created empty if missing, so lookups before
        /// SetCombinacionDiputadoL return null.
        /// </summary>
        public static CombinacionDiputadoL GetCombinacionDiputadoL(int idcandidato, int idcombinacion)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("CombinacionDiputadoL", connection))
                {
                    connection.CreateTable<CombinacionDiputadoL>();
                }

                var query = connection.Table<CombinacionDiputadoL>();
                return query.Where(t => t.IdCandidato == idcandidato && t.IdCombinacion == idcombinacion).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Returns the DiputadoF link for this candidate and combination, or null when the pair is
        /// not stored or on error.
        /// </summary>
        public static CombinacionDiputadoF GetCombinacionDiputadoF(int idcandidato, int idcombinacion)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("CombinacionDiputadoF", connection))
                {
                    connection.CreateTable<CombinacionDiputadoF>();
                }

                var query = connection.Table<CombinacionDiputadoF>();
                return query.Where(t => t.IdCandidato == idcandidato && t.IdCombinacion == idcombinacion).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Rebuilds CombinacionAlcalde from the service rows. Its row count becomes Total_Alcalde
        /// in GetValidacionCandidatosLocal.
        /// </summary>
        public static bool SetCombinacionAlcalde(DSCyriVex.rCombinacionAlcaldeDataTable _alcaldes)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("CombinacionAlcalde", connection))
                {
                    connection.CreateTable<CombinacionAlcalde>();
                }
                else
                {
                    connection.DropTable<CombinacionAlcalde>();
                    connection.CreateTable<CombinacionAlcalde>();
                }
                Java.IO.File file = new Java.IO.File(Android.OS.Environment.ExternalStorageDirectory.Path + paquete, "Imagenes");
                if (!file.Exists())
                {
                    file.Mkdirs();
                }
                foreach (CyriVex.wsCyriVex.DSCyriVex.rCombinacionAlcaldeRow dia in _alcaldes)
                {
                    CombinacionAlcalde alcalde = new CombinacionAlcalde();
                    alcalde.IdCombinacion = dia.IdCombinacion;
                    alcalde.IdCandidato = dia.IdCandidato;
                    connection.Insert(alcalde);
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Rebuilds CombinacionDiputadoF from the service rows, without touching the Imagenes
        /// folder. Its row count becomes Total_DF.
        /// </summary>
        public static bool SetCombinacionDiputadoF(DSCyriVex.rCombinacionDiputadoFDataTable _diputados)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("CombinacionDiputadoF", connection))
                {
                    connection.CreateTable<CombinacionDiputadoF>();
                }
                else
                {
                    connection.DropTable<CombinacionDiputadoF>();
                    connection.CreateTable<CombinacionDiputadoF>();
                }
                foreach (CyriVex.wsCyriVex.DSCyriVex.rCombinacionDiputadoFRow dia in _diputados)
                {
                    CombinacionDiputadoF diputado = new CombinacionDiputadoF();
                    diputado.IdCombinacion = dia.IdCombinacion;
                    diputado.IdCandidato = dia.IdCandidato;
                    connection.Insert(diputado);
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Rebuilds CombinacionDiputadoL from the service rows. Its row count becomes Total_DL.
        /// </summary>
        public static bool SetCombinacionDiputadoL(DSCyriVex.rCombinacionDiputadoLDataTable _diputados)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("CombinacionDiputadoL", connection))
                {
                    connection.CreateTable<CombinacionDiputadoL>();
                }
                else
                {
                    connection.DropTable<CombinacionDiputadoL>();
                    connection.CreateTable<CombinacionDiputadoL>();
                }
                foreach (CyriVex.wsCyriVex.DSCyriVex.rCombinacionDiputadoLRow dia in _diputados)
                {
                    CombinacionDiputadoL diputado = new CombinacionDiputadoL();
                    diputado.IdCombinacion = dia.IdCombinacion;
                    diputado.IdCandidato = dia.IdCandidato;
                    connection.Insert(diputado);
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Returns the mayor link for this candidate and combination, or null when the pair is not
        /// stored or on error.
        /// </summary>
        public static CombinacionAlcalde GetCombinacionAlcalde(int idcandidato, int idcombinacion)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("CombinacionAlcalde", connection))
                {
                    connection.CreateTable<CombinacionAlcalde>();
                }

                var query = connection.Table<CombinacionAlcalde>();
                return query.Where(t => t.IdCandidato == idcandidato && t.IdCombinacion == idcombinacion).FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Appends one exit-poll record and never clears the table. GetEncuestaSalidaPendientes
        /// later picks up records whose procesado is false. Returns false when the record could not
        /// be stored.
        /// </summary>
        public static bool SetEncuestaSalida(EncuestaSalida item)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("EncuestaSalida", connection))
                {
                    connection.CreateTable<EncuestaSalida>();
                }
                connection.Insert(item);
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Returns the exit-poll records with procesado false. On error it returns an empty list,
        /// so callers can loop over the result without a null check.
        /// </summary>
        public static List<EncuestaSalida> GetEncuestaSalidaPendientes()
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("EncuestaSalida", connection))
                {
                    connection.CreateTable<EncuestaSalida>();
                }
                var query = connection.Table<EncuestaSalida>();
                return query.Where(t => t.procesado == false).ToList();
            }
            catch (System.Exception e)
            {
                return new List<EncuestaSalida>();
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Returns every exit-poll record, processed or not; an empty list on error.
        /// </summary>
        public static List<EncuestaSalida> GetEncuestaSalida()
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("EncuestaSalida", connection))
                {
                    connection.CreateTable<EncuestaSalida>();
                }
                var query = connection.Table<EncuestaSalida>();
                return query.ToList();
            }
            catch (System.Exception e)
            {
                return new List<EncuestaSalida>();
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Marks each given record as processed on the caller's objects, then writes them back with
        /// UpdateAll by primary key. If the write fails, the objects say processed while the stored
        /// rows stay pending, and the method returns false. An empty list returns true.
        /// </summary>
        public static bool ActualizaEncuestasSalidaPendientes(List<EncuestaSalida> _items)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("EncuestaSalida", connection))
                {
                    connection.CreateTable<EncuestaSalida>();
                }
                List<EncuestaSalida> lista = new List<EncuestaSalida>();
                foreach (var a in _items)
                {
                    a.procesado = true;
                    lista.Add(a);
                }
                connection.UpdateAll(lista);
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Replaces the stored totals with the six counts in the service object, one per office.
        /// The table is recreated first, so exactly one row remains after a successful call.
        /// </summary>
        public static bool SetValidacionCandidatos(CyriVex.wsCyriVex.ValidacionCandidatos item)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("TValidacionCandidatos", connection))
                {
                    connection.CreateTable<TValidacionCandidatos>();
                }
                else
                {
                    connection.DropTable<TValidacionCandidatos>();
                    connection.CreateTable<TValidacionCandidatos>();
                }
                TValidacionCandidatos data = new TValidacionCandidatos();
                data.Total_Presidente = item.Total_Presidente;
                data.Total_Senador = item.Total_Senador;
                data.Total_DF = item.Total_DF;
                data.Total_Gobernador = item.Total_Gobernador;
                data.Total_DL = item.Total_DL;
                data.Total_Alcalde = item.Total_Alcalde;
                connection.Insert(data);
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Returns the single row stored by SetValidacionCandidatos, or null when none exists or on
        /// error.
        /// </summary>
        public static TValidacionCandidatos GetValidacionCandidatos()
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("TValidacionCandidatos", connection))
                {
                    connection.CreateTable<TValidacionCandidatos>();
                }
                return connection.Table<TValidacionCandidatos>().FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Computes, stores and returns the local counterpart of the service totals. Each Total_
        /// field is the row count of the matching combination table; for example, 3 rows in
        /// CombinacionPresidente give Total_Presidente 3. The table is recreated first, so only the
        /// latest snapshot remains. If any combination table does not exist yet, Count throws and
        /// the method returns null.
        /// </summary>
        public static TValidacionCandidatosLocal GetValidacionCandidatosLocal()
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("TValidacionCandidatosLocal", connection))
                {
                    connection.CreateTable<TValidacionCandidatosLocal>();
                }
                else
                {
                    connection.DropTable<TValidacionCandidatosLocal>();
                    connection.CreateTable<TValidacionCandidatosLocal>();
                }
                DAccesoDatos.CargarRepCasilla();
                TValidacionCandidatosLocal val = new TValidacionCandidatosLocal();
                // Count() runs as a SELECT COUNT in SQLite, so the rows are counted without being
                // loaded.
                val.Total_Presidente = connection.Table<CombinacionPresidente>().Count();
                val.Total_Senador = connection.Table<CombinacionSenado>().Count();
                val.Total_DF = connection.Table<CombinacionDiputadoF>().Count();
                val.Total_Gobernador = connection.Table<CombinacionGobernador>().Count();
                val.Total_DL = connection.Table<CombinacionDiputadoL>().Count();
                val.Total_Alcalde = connection.Table<CombinacionAlcalde>().Count();
                connection.Insert(val);
                return val;
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Replaces the stored ConfRequerimiento with item; the drop and recreate leave exactly
        /// that one row.
        /// </summary>
        public static bool SetConfRequerimiento(ConfRequerimiento item)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("ConfRequerimiento", connection))
                {
                    connection.CreateTable<ConfRequerimiento>();
                }
                else
                {
                    connection.DropTable<ConfRequerimiento>();
                    connection.CreateTable<ConfRequerimiento>();
                }
                connection.Insert(item);
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Returns the single stored ConfRequerimiento row, or null when none has been saved or on
        /// error.
        /// </summary>
        public static ConfRequerimiento GetConfRequerimiento()
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("ConfRequerimiento", connection))
                {
                    connection.CreateTable<ConfRequerimiento>();
                }
                return connection.Table<ConfRequerimiento>().FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Returns the first CertificacionApp row, or null when none has been saved or on error.
        /// SetCertificacionApp keeps at most one row.
        /// </summary>
        public static CertificacionApp GetCertificacionApp()
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("CertificacionApp", connection))
                {
                    connection.CreateTable<CertificacionApp>();
                }
                return connection.Table<CertificacionApp>().FirstOrDefault();
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Replaces the stored certification with _item, so only one row remains. When _item.id is
        /// null or empty, a new GUID string is assigned first. The assignment is made on the
        /// caller's object, which then carries the same id as the stored row for later Update
        /// calls.
        /// </summary>
        public static bool SetCertificacionApp(CertificacionApp _item)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("CertificacionApp", connection))
                {
                    connection.CreateTable<CertificacionApp>();
                }
                else
                {
                    connection.DropTable<CertificacionApp>();
                    connection.CreateTable<CertificacionApp>();
                }
                if (System.String.IsNullOrEmpty(_item.id)) _item.id = System.Guid.NewGuid().ToString();
                connection.Insert(_item);
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Returns certifications whose isprocesado is false; an empty list on error.
        /// </summary>
        public static List<CertificacionApp> GetCertificacionAppPendientesSincronizar()
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("CertificacionApp", connection))
                {
                    connection.CreateTable<CertificacionApp>();
                }
                var query = connection.Table<CertificacionApp>();
                return query.Where(t => t.isprocesado == false).ToList();
            }
            catch (System.Exception e)
            {
                return new List<CertificacionApp>();
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Marks each item as processed on the caller's object and updates it, one at a time and
        /// without a transaction. If an update fails, the earlier ones stay saved, the rest stay
        /// pending in the database, and false is returned.
        /// </summary>
        public static bool SetCertificacionAppPendientesSincronizar(List<CertificacionApp> items)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("CertificacionApp", connection))
                {
                    connection.CreateTable<CertificacionApp>();
                }
                foreach (CertificacionApp _item in items)
                {
                    _item.isprocesado = true;
                    connection.Update(_item);

                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Returns the unfinished test run, the one with isfinalizado false. When there is none, it
        /// returns a new PruebasApp with a fresh GUID id that is not saved yet. SetPruebaApp
        /// inserts that object on its first save because no row has its id. Null only on error.
        /// </summary>
        public static PruebasApp GetPruebaApp()
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("PruebasApp", connection))
                {
                    connection.CreateTable<PruebasApp>();
                }
                var query = connection.Table<PruebasApp>();
                // Only the first unfinished run is used; finished runs stay in the table until
                // they are synchronised.
                var result = query.Where(t => t.isfinalizado == false).FirstOrDefault();
                if (result == null)
                {
                    result = new PruebasApp();
                    result.id = System.Guid.NewGuid().ToString();
                }
                return result;
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Saves _item as an update when a row with its id exists, otherwise as an insert. Together
        /// with GetPruebaApp this lets one object be fetched, edited and saved repeatedly without
        /// creating duplicates.
        /// </summary>
        public static bool SetPruebaApp(PruebasApp _item)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("PruebasApp", connection))
                {
                    connection.CreateTable<PruebasApp>();
                }
                var query = connection.Table<PruebasApp>();
                // The lookup only decides between Update and Insert. The row it finds is discarded
                // and _item is written as a whole.
                var result = query.Where(t => t.id == _item.id).FirstOrDefault();
                if (result != null)
                {
                    connection.Update(_item);
                }
                else
                {
                    connection.Insert(_item);
                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Builds the current test run with live totals but does not save them. It takes
        /// GetPruebaApp's result, counts accepted and rejected interviews in Votacion by
        /// isrechazado, and fills the incidence and result totals from DAccesoDatos. The totals
        /// exist only in the returned object; GetPruebaAppPendientesSincronizar is the method that
        /// stores them.
        /// </summary>
        public static PruebasApp GetPruebaAppPendiente()
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {

                if (!TableExists("PruebasApp", connection))
                {
                    connection.CreateTable<PruebasApp>();
                }
                // GetPruebaApp opens a second connection to the same file while this one is open.
                // If it returns null after its own error, the next line throws and this method
                // returns null as well.
                PruebasApp result = GetPruebaApp();
                // Votacion is not created here. Before the first vote is saved its table may not
                // exist, so Count throws and the method returns null.
                result.total_entrevistas_aceptadas = connection.Table<Votacion>().Where(t => t.isrechazado == false).Count();
                result.total_entrevistas_rechazadas = connection.Table<Votacion>().Where(t => t.isrechazado == true).Count();
                result.total_incidencias = DAccesoDatos.GetTotalIncidencias();
                // The argument selects the office in this order: 1 presidente, 2 senador, 3
                // diputadoF, 4 diputadoL, 5 gobernador, 6 alcalde.
                // GetPruebaAppPendientesSincronizar uses the same mapping, and the two must stay
                // in step.
                result.total_resultados_presidente = DAccesoDatos.GetTotalResultados(1);
                result.total_resultados_senador = DAccesoDatos.GetTotalResultados(2);
                result.total_resultados_diputadoF = DAccesoDatos.GetTotalResultados(3);
                result.total_resultados_diputadoL = DAccesoDatos.GetTotalResultados(4);
                result.total_resultados_gobernador = DAccesoDatos.GetTotalResultados(5);
                result.total_resultados_alcalde = DAccesoDatos.GetTotalResultados(6);
                return result;
            }
            catch (System.Exception e)
            {
                return null;
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// First refreshes and saves the totals of the unfinished run, if there is one. It then
        /// returns every run not yet processed, finished or not, so the current run is sent with
        /// up-to-date counts. An error at any step yields an empty list.
        /// </summary>
        public static List<PruebasApp> GetPruebaAppPendientesSincronizar()
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("PruebasApp", connection))
                {
                    connection.CreateTable<PruebasApp>();
                }
                // Queried directly instead of through GetPruebaApp, so no unsaved placeholder run
                // is created when there is no unfinished run.
                var result = connection.Table<PruebasApp>().Where(t => t.isfinalizado == false).FirstOrDefault();
                if (result != null)
                {
                    // Same counts as GetPruebaAppPendiente. A missing Votacion table throws here,
                    // so the method returns an empty list until votes exist.
                    result.total_entrevistas_aceptadas = connection.Table<Votacion>().Where(t => t.isrechazado == false).Count();
                    result.total_entrevistas_rechazadas = connection.Table<Votacion>().Where(t => t.isrechazado == true).Count();
                    result.total_incidencias = DAccesoDatos.GetTotalIncidencias();
                    result.total_resultados_presidente = DAccesoDatos.GetTotalResultados(1);
                    result.total_resultados_senador = DAccesoDatos.GetTotalResultados(2);
                    result.total_resultados_diputadoF = DAccesoDatos.GetTotalResultados(3);
                    result.total_resultados_diputadoL = DAccesoDatos.GetTotalResultados(4);
                    result.total_resultados_gobernador = DAccesoDatos.GetTotalResultados(5);
                    result.total_resultados_alcalde = DAccesoDatos.GetTotalResultados(6);
                    // The totals are saved before the final query, so the returned list carries
                    // the current counts for the unfinished run.
                    connection.Update(result);
                }
                var query = connection.Table<PruebasApp>();
                return query.Where(t => t.isprocesado == false).ToList();
            }
            catch (System.Exception e)
            {
                return new List<PruebasApp>();
            }
            finally
            {
                connection.Close();
            }
        }
        /// <summary>
        /// Marks as processed only the finished runs in items. An unfinished run stays pending, so
        /// the next synchronisation returns it again with refreshed totals. Updates run one at a
        /// time without a transaction, and the flag is also set on the caller's objects.
        /// </summary>
        public static bool SetPruebasAppPendientesSincronizar(List<PruebasApp> items)
        {
            var _ci = System.Globalization.CultureInfo.CreateSpecificCulture("en-ES");
            System.Threading.Thread.CurrentThread.CurrentCulture = _ci;
            System.Threading.Thread.CurrentThread.CurrentUICulture = _ci;
            string path = Android.OS.Environment.ExternalStorageDirectory.Path;
            if (!System.IO.Directory.Exists(path + paquete))
            {
                System.IO.Directory.CreateDirectory(path + paquete);
            }
            var connection = new global::SQLite.SQLiteConnection(System.IO.Path.Combine(path + paquete, "CyriVex.db"));
            try
            {
                if (!TableExists("PruebasApp", connection))
                {
                    connection.CreateTable<PruebasApp>();
                }
                // This Where runs in memory over the passed list, not in SQL, so only the caller's
                // copies decide which runs count as finished.
                foreach (PruebasApp _item in items.Where(t => t.isfinalizado == true))
                {
                    _item.isprocesado = true;
                    connection.Update(_item);

                }
                return true;
            }
            catch (System.Exception e)
            {
                return false;
            }
            finally
            {
                connection.Close();
            }
        }
        #endregion
    }
}
