// The typed DataSet of the CyriVex service: the tables its web methods return and take, with the
// columns the app reads or writes. The SOAP stand-in server compiles this same file, so the tables'
// Namespace is the same on both sides (a typed table only reads the rows of its own namespace).
namespace CyriVex.wsCyriVex {
    using System;
    using System.Collections;
    using System.Data;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DSCyriVex : DataSet {
        /// <summary>
        /// Passed to the DataSet and to every one of the nineteen table constructors below, so
        /// editing this one value changes the XML namespace of all of them together.
        /// </summary>
        private const string TablesNamespace = "ServiceCyriVex";

        /// <summary>
        /// Only sets the DataSet's name and namespace; no table is added here, so each nested table
        /// is created and used on its own, matching web methods that take and return single tables.
        /// </summary>
        public DSCyriVex() {
            this.DataSetName = "DSCyriVex";
            this.Namespace = TablesNamespace;
        }

        // Adds the columns of one type; a value-type column defaults to its type's default, as a row
        // built on the device leaves some of them unset.
        private static void AddColumns(DataTable table, Type type, params string[] names) {
            // Columns are appended in the order given, so a table's column ordinals follow its
            // AddColumns calls, not the property order in its row class; a name already present
            // makes Columns.Add throw DuplicateNameException.
            foreach (string name in names) {
                DataColumn column = table.Columns.Add(name, type);
                if (type.IsValueType) {
                    // Activator.CreateInstance on a value type returns its zero value, 0 for int
                    // and long and false for bool, so NewRow fills these columns instead of
                    // DBNull; string columns get no default and start as DBNull.
                    column.DefaultValue = Activator.CreateInstance(type);
                }
            }
        }

        // A column's value, or the type's default (null for strings) where it is DBNull.
        private static T Get<T>(DataRow row, string column) {
            // A name with no matching column makes the row indexer throw ArgumentException.
            object value = row[column];
            // The cast unboxes, so T must be exactly the column's type: Get<long> on an int column
            // throws InvalidCastException, which is why every property passes the type its column
            // was added with. Example: an int column holding DBNull returns 0, a string column
            // holding DBNull returns null.
            return value == DBNull.Value ? default(T) : (T)value;
        }

        // Each table names GetDataTableSchema for its WSDL schema (a plain DataTable's) and declares it
        // itself: XmlSerializer looks the method up on the table's own class, and without it the WSDL fails.
        [XmlSchemaProvider("GetDataTableSchema")]
        public class tUsuariosDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// Sixteen columns: ints at ordinals 0 to 3, strings at 4 to 8, bools at 9 to 15, so a
            /// new row reads 0 for the ids, false for activo and every is-flag, and null for
            /// usuario through idCasilla until they are set.
            /// </summary>
            public tUsuariosDataTable() : base("tUsuarios", TablesNamespace) {
                AddColumns(this, typeof(int), "idUsuario", "idEstado", "idMunicipio", "idSecion");
                AddColumns(this, typeof(string), "usuario", "clave", "nombre", "apellidos", "idCasilla");
                AddColumns(this, typeof(bool), "activo", "ispresidente", "issenado", "isfederales", "isgobernador", "islocales", "isalcalde");
            }

            /// <summary>
            /// The cast always holds because NewRowFromBuilder below makes each row of this table a
            /// tUsuariosRow; an index outside 0 to Rows.Count minus 1 throws
            /// IndexOutOfRangeException.
            /// </summary>
            public tUsuariosRow this[int index] => (tUsuariosRow)this.Rows[index];
            /// <summary>
            /// Returns a detached row that already holds the value-type defaults; it is not part of
            /// the table until AddtUsuariosRow is called.
            /// </summary>
            public tUsuariosRow NewtUsuariosRow() => (tUsuariosRow)this.NewRow();
            /// <summary>
            /// Adding a row already in this table, or one created by another table, throws
            /// ArgumentException from DataRowCollection.
            /// </summary>
            public void AddtUsuariosRow(tUsuariosRow row) => this.Rows.Add(row);
            /// <summary>
            /// Yields the rows as object, so foreach (tUsuariosRow r in table) works through the
            /// explicit cast foreach applies to each element.
            /// </summary>
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            /// <summary>
            /// GetRowType and NewRowFromBuilder together make NewRow, and any other row creation
            /// through this table, produce tUsuariosRow instances rather than plain DataRow.
            /// </summary>
            protected override Type GetRowType() => typeof(tUsuariosRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tUsuariosRow(builder);
        }

        /// <summary>
        /// Each property reads and writes the column of its own name through Get, so a DBNull reads
        /// as 0, false or null and a getter cannot tell an unset int from a stored 0.
        /// </summary>
        public class tUsuariosRow : DataRow {
            /// <summary>
            /// Internal, so rows come only from the table's NewRowFromBuilder, for example through
            /// NewtUsuariosRow.
            /// </summary>
            internal tUsuariosRow(DataRowBuilder builder) : base(builder) { }

            public int idUsuario { get => Get<int>(this, "idUsuario"); set => this["idUsuario"] = value; }
            public string usuario { get => Get<string>(this, "usuario"); set => this["usuario"] = value; }
            public string clave { get => Get<string>(this, "clave"); set => this["clave"] = value; }
            public string nombre { get => Get<string>(this, "nombre"); set => this["nombre"] = value; }
            public string apellidos { get => Get<string>(this, "apellidos"); set => this["apellidos"] = value; }
            public int idEstado { get => Get<int>(this, "idEstado"); set => this["idEstado"] = value; }
            public int idMunicipio { get => Get<int>(this, "idMunicipio"); set => this["idMunicipio"] = value; }
            /// <summary>
            /// idCasilla is a string column, while idEstado, idMunicipio and idSecion are ints.
            /// </summary>
            public string idCasilla { get => Get<string>(this, "idCasilla"); set => this["idCasilla"] = value; }
            public int idSecion { get => Get<int>(this, "idSecion"); set => this["idSecion"] = value; }
            public bool activo { get => Get<bool>(this, "activo"); set => this["activo"] = value; }
            public bool ispresidente { get => Get<bool>(this, "ispresidente"); set => this["ispresidente"] = value; }
            public bool issenado { get => Get<bool>(this, "issenado"); set => this["issenado"] = value; }
            public bool isfederales { get => Get<bool>(this, "isfederales"); set => this["isfederales"] = value; }
            public bool isgobernador { get => Get<bool>(this, "isgobernador"); set => this["isgobernador"] = value; }
            public bool islocales { get => Get<bool>(this, "islocales"); set => this["islocales"] = value; }
            public bool isalcalde { get => Get<bool>(this, "isalcalde"); set => this["isalcalde"] = value; }
        }

        /// <summary>
        /// The attribute names the static method declared just below; renaming one without the
        /// other breaks XmlSerializer's lookup for this table.
        /// </summary>
        [XmlSchemaProvider("GetDataTableSchema")]
        public class DiaDCPresidenteDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// Two columns, Id as int at ordinal 0 and Nombre as string at ordinal 1; a new row
            /// reads Id 0 and Nombre null.
            /// </summary>
            public DiaDCPresidenteDataTable() : base("DiaDCPresidente", TablesNamespace) {
                AddColumns(this, typeof(int), "Id");
                AddColumns(this, typeof(string), "Nombre");
            }

            /// <summary>
            /// Same cast and range rules as the tUsuarios indexer, with DiaDCPresidenteRow as the
            /// row type.
            /// </summary>
            public DiaDCPresidenteRow this[int index] => (DiaDCPresidenteRow)this.Rows[index];
            public DiaDCPresidenteRow NewDiaDCPresidenteRow() => (DiaDCPresidenteRow)this.NewRow();
            public void AddDiaDCPresidenteRow(DiaDCPresidenteRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(DiaDCPresidenteRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DiaDCPresidenteRow(builder);
        }

        /// <summary>
        /// The two properties map one to one onto the table's two columns, with the DBNull handling
        /// of Get.
        /// </summary>
        public class DiaDCPresidenteRow : DataRow {
            internal DiaDCPresidenteRow(DataRowBuilder builder) : base(builder) { }

            public int Id { get => Get<int>(this, "Id"); set => this["Id"] = value; }
            public string Nombre { get => Get<string>(this, "Nombre"); set => this["Nombre"] = value; }
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class DiaDCSenadoDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// Four columns: ints Id and IdEstado at 0 and 1, strings Nombre and Suplente at 2 and
            /// 3.
            /// </summary>
            public DiaDCSenadoDataTable() : base("DiaDCSenado", TablesNamespace) {
                AddColumns(this, typeof(int), "Id", "IdEstado");
                AddColumns(this, typeof(string), "Nombre", "Suplente");
            }

            public DiaDCSenadoRow this[int index] => (DiaDCSenadoRow)this.Rows[index];
            /// <summary>
            /// The new row holds 0 in Id and IdEstado and DBNull in both strings until they are
            /// assigned.
            /// </summary>
            public DiaDCSenadoRow NewDiaDCSenadoRow() => (DiaDCSenadoRow)this.NewRow();
            public void AddDiaDCSenadoRow(DiaDCSenadoRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(DiaDCSenadoRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DiaDCSenadoRow(builder);
        }

        public class DiaDCSenadoRow : DataRow {
            internal DiaDCSenadoRow(DataRowBuilder builder) : base(builder) { }

            public int Id { get => Get<int>(this, "Id"); set => this["Id"] = value; }
            public int IdEstado { get => Get<int>(this, "IdEstado"); set => this["IdEstado"] = value; }
            public string Nombre { get => Get<string>(this, "Nombre"); set => this["Nombre"] = value; }
            public string Suplente { get => Get<string>(this, "Suplente"); set => this["Suplente"] = value; }
            /// <summary>
            /// Checks the stored value instead of the getter: true while the column holds DBNull,
            /// as on a new row whose Suplente was never set, a case in which the Suplente property
            /// only returns null.
            /// </summary>
            public bool IsSuplenteNull() => this.IsNull("Suplente");
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class DiaDCGobDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// Same four columns, types and ordinals as DiaDCSenadoDataTable; the table name
            /// DiaDCGob, not the class name, is what the XML uses for its rows.
            /// </summary>
            public DiaDCGobDataTable() : base("DiaDCGob", TablesNamespace) {
                AddColumns(this, typeof(int), "Id", "IdEstado");
                AddColumns(this, typeof(string), "Nombre", "Suplente");
            }

            public DiaDCGobRow this[int index] => (DiaDCGobRow)this.Rows[index];
            public DiaDCGobRow NewDiaDCGobRow() => (DiaDCGobRow)this.NewRow();
            public void AddDiaDCGobRow(DiaDCGobRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(DiaDCGobRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DiaDCGobRow(builder);
        }

        public class DiaDCGobRow : DataRow {
            internal DiaDCGobRow(DataRowBuilder builder) : base(builder) { }

            public int Id { get => Get<int>(this, "Id"); set => this["Id"] = value; }
            public int IdEstado { get => Get<int>(this, "IdEstado"); set => this["IdEstado"] = value; }
            public string Nombre { get => Get<string>(this, "Nombre"); set => this["Nombre"] = value; }
            public string Suplente { get => Get<string>(this, "Suplente"); set => this["Suplente"] = value; }
            /// <summary>
            /// Same DBNull check as DiaDCSenadoRow.IsSuplenteNull.
            /// </summary>
            public bool IsSuplenteNull() => this.IsNull("Suplente");
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class DiaDCAlcaldeDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            public DiaDCAlcaldeDataTable() : base("DiaDCAlcalde", TablesNamespace) {
                // IdMunicipio is a third int, which moves Nombre and Suplente to ordinals 3 and 4.
                AddColumns(this, typeof(int), "Id", "IdEstado", "IdMunicipio");
                AddColumns(this, typeof(string), "Nombre", "Suplente");
            }

            /// <summary>
            /// Indexes rows by position in Rows, not by Id; no primary key is set, so two rows may
            /// share an Id.
            /// </summary>
            public DiaDCAlcaldeRow this[int index] => (DiaDCAlcaldeRow)this.Rows[index];
            public DiaDCAlcaldeRow NewDiaDCAlcaldeRow() => (DiaDCAlcaldeRow)this.NewRow();
            public void AddDiaDCAlcaldeRow(DiaDCAlcaldeRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(DiaDCAlcaldeRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DiaDCAlcaldeRow(builder);
        }

        public class DiaDCAlcaldeRow : DataRow {
            internal DiaDCAlcaldeRow(DataRowBuilder builder) : base(builder) { }

            public int Id { get => Get<int>(this, "Id"); set => this["Id"] = value; }
            public int IdEstado { get => Get<int>(this, "IdEstado"); set => this["IdEstado"] = value; }
            public int IdMunicipio { get => Get<int>(this, "IdMunicipio"); set => this["IdMunicipio"] = value; }
            public string Nombre { get => Get<string>(this, "Nombre"); set => this["Nombre"] = value; }
            public string Suplente { get => Get<string>(this, "Suplente"); set => this["Suplente"] = value; }
            public bool IsSuplenteNull() => this.IsNull("Suplente");
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class DiaDCDiputadosFDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            public DiaDCDiputadosFDataTable() : base("DiaDCDiputadosF", TablesNamespace) {
                // IdDistrito is added with the strings, so ordinals run Id 0, IdEstado 1,
                // IdDistrito 2, Nombre 3, Suplente 4, and a new row reads IdDistrito as null, not
                // 0.
                AddColumns(this, typeof(int), "Id", "IdEstado");
                AddColumns(this, typeof(string), "IdDistrito", "Nombre", "Suplente");
            }

            public DiaDCDiputadosFRow this[int index] => (DiaDCDiputadosFRow)this.Rows[index];
            public DiaDCDiputadosFRow NewDiaDCDiputadosFRow() => (DiaDCDiputadosFRow)this.NewRow();
            public void AddDiaDCDiputadosFRow(DiaDCDiputadosFRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(DiaDCDiputadosFRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DiaDCDiputadosFRow(builder);
        }

        public class DiaDCDiputadosFRow : DataRow {
            internal DiaDCDiputadosFRow(DataRowBuilder builder) : base(builder) { }

            public int Id { get => Get<int>(this, "Id"); set => this["Id"] = value; }
            public int IdEstado { get => Get<int>(this, "IdEstado"); set => this["IdEstado"] = value; }
            /// <summary>
            /// Stored and returned as text; no number conversion happens in this property.
            /// </summary>
            public string IdDistrito { get => Get<string>(this, "IdDistrito"); set => this["IdDistrito"] = value; }
            public string Nombre { get => Get<string>(this, "Nombre"); set => this["Nombre"] = value; }
            public string Suplente { get => Get<string>(this, "Suplente"); set => this["Suplente"] = value; }
            public bool IsSuplenteNull() => this.IsNull("Suplente");
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class DiaDCDiputadosLDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// Same five columns, types and ordinals as DiaDCDiputadosFDataTable; only the table
            /// name, and so the XML element, differs.
            /// </summary>
            public DiaDCDiputadosLDataTable() : base("DiaDCDiputadosL", TablesNamespace) {
                AddColumns(this, typeof(int), "Id", "IdEstado");
                AddColumns(this, typeof(string), "IdDistrito", "Nombre", "Suplente");
            }

            public DiaDCDiputadosLRow this[int index] => (DiaDCDiputadosLRow)this.Rows[index];
            public DiaDCDiputadosLRow NewDiaDCDiputadosLRow() => (DiaDCDiputadosLRow)this.NewRow();
            public void AddDiaDCDiputadosLRow(DiaDCDiputadosLRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(DiaDCDiputadosLRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DiaDCDiputadosLRow(builder);
        }

        public class DiaDCDiputadosLRow : DataRow {
            internal DiaDCDiputadosLRow(DataRowBuilder builder) : base(builder) { }

            public int Id { get => Get<int>(this, "Id"); set => this["Id"] = value; }
            public int IdEstado { get => Get<int>(this, "IdEstado"); set => this["IdEstado"] = value; }
            /// <summary>
            /// A string property like its DiaDCDiputadosF counterpart, so an unset value reads
            /// null.
            /// </summary>
            public string IdDistrito { get => Get<string>(this, "IdDistrito"); set => this["IdDistrito"] = value; }
            public string Nombre { get => Get<string>(this, "Nombre"); set => this["Nombre"] = value; }
            public string Suplente { get => Get<string>(this, "Suplente"); set => this["Suplente"] = value; }
            public bool IsSuplenteNull() => this.IsNull("Suplente");
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class DiaDPartidosDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// IdPartido at ordinal 0, then Nombre and Imagen as strings at 1 and 2; Imagen holds
            /// whatever text the service sends, with no decoding here.
            /// </summary>
            public DiaDPartidosDataTable() : base("DiaDPartidos", TablesNamespace) {
                AddColumns(this, typeof(int), "IdPartido");
                AddColumns(this, typeof(string), "Nombre", "Imagen");
            }

            public DiaDPartidosRow this[int index] => (DiaDPartidosRow)this.Rows[index];
            public DiaDPartidosRow NewDiaDPartidosRow() => (DiaDPartidosRow)this.NewRow();
            public void AddDiaDPartidosRow(DiaDPartidosRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(DiaDPartidosRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new DiaDPartidosRow(builder);
        }

        public class DiaDPartidosRow : DataRow {
            internal DiaDPartidosRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Defaults to 0 on a new row, like every int column built through AddColumns.
            /// </summary>
            public int IdPartido { get => Get<int>(this, "IdPartido"); set => this["IdPartido"] = value; }
            public string Nombre { get => Get<string>(this, "Nombre"); set => this["Nombre"] = value; }
            public string Imagen { get => Get<string>(this, "Imagen"); set => this["Imagen"] = value; }
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class rCombinacionPartidoDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// IdCombinacion is a long, added first at ordinal 0; IdPartido and orden follow as
            /// ints at 1 and 2.
            /// </summary>
            public rCombinacionPartidoDataTable() : base("rCombinacionPartido", TablesNamespace) {
                AddColumns(this, typeof(long), "IdCombinacion");
                AddColumns(this, typeof(int), "IdPartido", "orden");
            }

            public rCombinacionPartidoRow this[int index] => (rCombinacionPartidoRow)this.Rows[index];
            public rCombinacionPartidoRow NewrCombinacionPartidoRow() => (rCombinacionPartidoRow)this.NewRow();
            public void AddrCombinacionPartidoRow(rCombinacionPartidoRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(rCombinacionPartidoRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new rCombinacionPartidoRow(builder);
        }

        public class rCombinacionPartidoRow : DataRow {
            internal rCombinacionPartidoRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Uses Get&lt;long&gt; because the stored value is a boxed long; Get&lt;int&gt; here
            /// would throw InvalidCastException.
            /// </summary>
            public long IdCombinacion { get => Get<long>(this, "IdCombinacion"); set => this["IdCombinacion"] = value; }
            public int IdPartido { get => Get<int>(this, "IdPartido"); set => this["IdPartido"] = value; }
            /// <summary>
            /// orden is an int column like IdPartido and reads 0 on a new row until it is set.
            /// </summary>
            public int orden { get => Get<int>(this, "orden"); set => this["orden"] = value; }
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class rCombinacionPresidenteDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// A long IdCombinacion and an int IdCandidato; this pair layout recurs in the Senado,
            /// Gobernador, Alcalde, DiputadoF and DiputadoL combination tables, which differ from
            /// this one only in table name.
            /// </summary>
            public rCombinacionPresidenteDataTable() : base("rCombinacionPresidente", TablesNamespace) {
                AddColumns(this, typeof(long), "IdCombinacion");
                AddColumns(this, typeof(int), "IdCandidato");
            }

            public rCombinacionPresidenteRow this[int index] => (rCombinacionPresidenteRow)this.Rows[index];
            public rCombinacionPresidenteRow NewrCombinacionPresidenteRow() => (rCombinacionPresidenteRow)this.NewRow();
            public void AddrCombinacionPresidenteRow(rCombinacionPresidenteRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(rCombinacionPresidenteRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new rCombinacionPresidenteRow(builder);
        }

        public class rCombinacionPresidenteRow : DataRow {
            internal rCombinacionPresidenteRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// The long and int getters each unbox their own column type; swapping the Get type
            /// arguments would throw on read.
            /// </summary>
            public long IdCombinacion { get => Get<long>(this, "IdCombinacion"); set => this["IdCombinacion"] = value; }
            public int IdCandidato { get => Get<int>(this, "IdCandidato"); set => this["IdCandidato"] = value; }
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class rCombinacionSenadoDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// Same long and int pair as rCombinacionPresidenteDataTable, under the table name
            /// rCombinacionSenado.
            /// </summary>
            public rCombinacionSenadoDataTable() : base("rCombinacionSenado", TablesNamespace) {
                AddColumns(this, typeof(long), "IdCombinacion");
                AddColumns(this, typeof(int), "IdCandidato");
            }

            public rCombinacionSenadoRow this[int index] => (rCombinacionSenadoRow)this.Rows[index];
            /// <summary>
            /// A new row reads IdCombinacion 0L and IdCandidato 0 until both are assigned.
            /// </summary>
            public rCombinacionSenadoRow NewrCombinacionSenadoRow() => (rCombinacionSenadoRow)this.NewRow();
            public void AddrCombinacionSenadoRow(rCombinacionSenadoRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(rCombinacionSenadoRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new rCombinacionSenadoRow(builder);
        }

        public class rCombinacionSenadoRow : DataRow {
            internal rCombinacionSenadoRow(DataRowBuilder builder) : base(builder) { }

            public long IdCombinacion { get => Get<long>(this, "IdCombinacion"); set => this["IdCombinacion"] = value; }
            public int IdCandidato { get => Get<int>(this, "IdCandidato"); set => this["IdCandidato"] = value; }
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class rCombinacionGobernadorDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// The pair layout again, under the table name rCombinacionGobernador, which is what
            /// its XML rows are matched on.
            /// </summary>
            public rCombinacionGobernadorDataTable() : base("rCombinacionGobernador", TablesNamespace) {
                AddColumns(this, typeof(long), "IdCombinacion");
                AddColumns(this, typeof(int), "IdCandidato");
            }

            public rCombinacionGobernadorRow this[int index] => (rCombinacionGobernadorRow)this.Rows[index];
            public rCombinacionGobernadorRow NewrCombinacionGobernadorRow() => (rCombinacionGobernadorRow)this.NewRow();
            public void AddrCombinacionGobernadorRow(rCombinacionGobernadorRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(rCombinacionGobernadorRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new rCombinacionGobernadorRow(builder);
        }

        public class rCombinacionGobernadorRow : DataRow {
            internal rCombinacionGobernadorRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Get&lt;long&gt; matches the long column added in the constructor above.
            /// </summary>
            public long IdCombinacion { get => Get<long>(this, "IdCombinacion"); set => this["IdCombinacion"] = value; }
            public int IdCandidato { get => Get<int>(this, "IdCandidato"); set => this["IdCandidato"] = value; }
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class rCombinacionAlcaldeDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// Pair layout under the table name rCombinacionAlcalde.
            /// </summary>
            public rCombinacionAlcaldeDataTable() : base("rCombinacionAlcalde", TablesNamespace) {
                AddColumns(this, typeof(long), "IdCombinacion");
                AddColumns(this, typeof(int), "IdCandidato");
            }

            /// <summary>
            /// Index is a row position in Rows, not an IdCombinacion value.
            /// </summary>
            public rCombinacionAlcaldeRow this[int index] => (rCombinacionAlcaldeRow)this.Rows[index];
            public rCombinacionAlcaldeRow NewrCombinacionAlcaldeRow() => (rCombinacionAlcaldeRow)this.NewRow();
            public void AddrCombinacionAlcaldeRow(rCombinacionAlcaldeRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(rCombinacionAlcaldeRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new rCombinacionAlcaldeRow(builder);
        }

        public class rCombinacionAlcaldeRow : DataRow {
            internal rCombinacionAlcaldeRow(DataRowBuilder builder) : base(builder) { }

            public long IdCombinacion { get => Get<long>(this, "IdCombinacion"); set => this["IdCombinacion"] = value; }
            public int IdCandidato { get => Get<int>(this, "IdCandidato"); set => this["IdCandidato"] = value; }
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class rCombinacionDiputadoFDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// Pair layout under the table name rCombinacionDiputadoF, without the trailing s that
            /// GetCombinacionDiputadosF has in its method name.
            /// </summary>
            public rCombinacionDiputadoFDataTable() : base("rCombinacionDiputadoF", TablesNamespace) {
                AddColumns(this, typeof(long), "IdCombinacion");
                AddColumns(this, typeof(int), "IdCandidato");
            }

            public rCombinacionDiputadoFRow this[int index] => (rCombinacionDiputadoFRow)this.Rows[index];
            public rCombinacionDiputadoFRow NewrCombinacionDiputadoFRow() => (rCombinacionDiputadoFRow)this.NewRow();
            public void AddrCombinacionDiputadoFRow(rCombinacionDiputadoFRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(rCombinacionDiputadoFRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new rCombinacionDiputadoFRow(builder);
        }

        public class rCombinacionDiputadoFRow : DataRow {
            internal rCombinacionDiputadoFRow(DataRowBuilder builder) : base(builder) { }

            public long IdCombinacion { get => Get<long>(this, "IdCombinacion"); set => this["IdCombinacion"] = value; }
            public int IdCandidato { get => Get<int>(this, "IdCandidato"); set => this["IdCandidato"] = value; }
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class rCombinacionDiputadoLDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// Pair layout under the table name rCombinacionDiputadoL.
            /// </summary>
            public rCombinacionDiputadoLDataTable() : base("rCombinacionDiputadoL", TablesNamespace) {
                AddColumns(this, typeof(long), "IdCombinacion");
                AddColumns(this, typeof(int), "IdCandidato");
            }

            public rCombinacionDiputadoLRow this[int index] => (rCombinacionDiputadoLRow)this.Rows[index];
            public rCombinacionDiputadoLRow NewrCombinacionDiputadoLRow() => (rCombinacionDiputadoLRow)this.NewRow();
            /// <summary>
            /// No constraint is declared, so rows repeating an IdCombinacion and IdCandidato pair
            /// are added without error.
            /// </summary>
            public void AddrCombinacionDiputadoLRow(rCombinacionDiputadoLRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(rCombinacionDiputadoLRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new rCombinacionDiputadoLRow(builder);
        }

        public class rCombinacionDiputadoLRow : DataRow {
            internal rCombinacionDiputadoLRow(DataRowBuilder builder) : base(builder) { }

            public long IdCombinacion { get => Get<long>(this, "IdCombinacion"); set => this["IdCombinacion"] = value; }
            public int IdCandidato { get => Get<int>(this, "IdCandidato"); set => this["IdCandidato"] = value; }
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class PruebasAppDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// Twenty-one columns: Guid id at 0, thirteen ints at 1 to 13, terminal and idcasilla
            /// at 14 and 15, four DateTimes at 16 to 19, isfinalizado at 20.
            /// </summary>
            public PruebasAppDataTable() : base("PruebasApp", TablesNamespace) {
                // The Guid column also gets a default from AddColumns, so a new row's id is the
                // type's default value, not a freshly generated Guid; a caller wanting a distinct
                // id must assign one.
                AddColumns(this, typeof(Guid), "id");
                AddColumns(this, typeof(int), "idusuario", "idestado", "idmunicipio", "idseccion", "total_incidencias", "total_entrevistas_aceptadas", "total_entrevistas_rechazadas", "total_resultados_presidente", "total_resultados_senador", "total_resultados_diputadoF", "total_resultados_gobernador", "total_resultados_diputadoL", "total_resultados_alcalde");
                AddColumns(this, typeof(string), "terminal", "idcasilla");
                // DateTime is a value type too, so an unset date reads through Get as
                // DateTime.MinValue, never as null.
                AddColumns(this, typeof(DateTime), "fecha_asistencia_casilla", "fecha_inicio_proceso", "fecha_fin_proceso", "fecha_sincronizado");
                AddColumns(this, typeof(bool), "isfinalizado");
            }

            public PruebasAppRow this[int index] => (PruebasAppRow)this.Rows[index];
            public PruebasAppRow NewPruebasAppRow() => (PruebasAppRow)this.NewRow();
            /// <summary>
            /// No primary key is set on this table, so rows with equal id values are all accepted.
            /// </summary>
            public void AddPruebasAppRow(PruebasAppRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(PruebasAppRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new PruebasAppRow(builder);
        }

        public class PruebasAppRow : DataRow {
            internal PruebasAppRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Get&lt;Guid&gt; unboxes the Guid column; assigning a string to this column's row
            /// indexer stores text and makes this getter throw on read.
            /// </summary>
            public Guid id { get => Get<Guid>(this, "id"); set => this["id"] = value; }
            public int idusuario { get => Get<int>(this, "idusuario"); set => this["idusuario"] = value; }
            public string terminal { get => Get<string>(this, "terminal"); set => this["terminal"] = value; }
            public int idestado { get => Get<int>(this, "idestado"); set => this["idestado"] = value; }
            public int idmunicipio { get => Get<int>(this, "idmunicipio"); set => this["idmunicipio"] = value; }
            public int idseccion { get => Get<int>(this, "idseccion"); set => this["idseccion"] = value; }
            public string idcasilla { get => Get<string>(this, "idcasilla"); set => this["idcasilla"] = value; }
            public DateTime fecha_asistencia_casilla { get => Get<DateTime>(this, "fecha_asistencia_casilla"); set => this["fecha_asistencia_casilla"] = value; }
            public DateTime fecha_inicio_proceso { get => Get<DateTime>(this, "fecha_inicio_proceso"); set => this["fecha_inicio_proceso"] = value; }
            public DateTime fecha_fin_proceso { get => Get<DateTime>(this, "fecha_fin_proceso"); set => this["fecha_fin_proceso"] = value; }
            public int total_incidencias { get => Get<int>(this, "total_incidencias"); set => this["total_incidencias"] = value; }
            public int total_entrevistas_aceptadas { get => Get<int>(this, "total_entrevistas_aceptadas"); set => this["total_entrevistas_aceptadas"] = value; }
            public int total_entrevistas_rechazadas { get => Get<int>(this, "total_entrevistas_rechazadas"); set => this["total_entrevistas_rechazadas"] = value; }
            public int total_resultados_presidente { get => Get<int>(this, "total_resultados_presidente"); set => this["total_resultados_presidente"] = value; }
            public int total_resultados_senador { get => Get<int>(this, "total_resultados_senador"); set => this["total_resultados_senador"] = value; }
            public int total_resultados_diputadoF { get => Get<int>(this, "total_resultados_diputadoF"); set => this["total_resultados_diputadoF"] = value; }
            public int total_resultados_gobernador { get => Get<int>(this, "total_resultados_gobernador"); set => this["total_resultados_gobernador"] = value; }
            public int total_resultados_diputadoL { get => Get<int>(this, "total_resultados_diputadoL"); set => this["total_resultados_diputadoL"] = value; }
            public int total_resultados_alcalde { get => Get<int>(this, "total_resultados_alcalde"); set => this["total_resultados_alcalde"] = value; }
            /// <summary>
            /// Defaults to false on a new row.
            /// </summary>
            public bool isfinalizado { get => Get<bool>(this, "isfinalizado"); set => this["isfinalizado"] = value; }
            public DateTime fecha_sincronizado { get => Get<DateTime>(this, "fecha_sincronizado"); set => this["fecha_sincronizado"] = value; }
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class CertificacionAppDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// Twenty-one columns: ten ints at 0 to 9, eight strings at 10 to 17, isfinalizado at
            /// 18, fecha and fecha_sincronizado at 19 and 20.
            /// </summary>
            public CertificacionAppDataTable() : base("CertificacionApp", TablesNamespace) {
                AddColumns(this, typeof(int), "idusuario", "idestado", "idmunicipio", "idseccion", "idrespuestapresidente", "idrespuestasenador", "idrespuestadiputadof", "idrespuestagobernador", "idrespuestadiputadol", "idrespuestaalcalde");
                AddColumns(this, typeof(string), "terminal", "idcasilla", "errorpresidente", "errorsenador", "errordiputadof", "errorgobernador", "errordiputadol", "erroralcalde");
                AddColumns(this, typeof(bool), "isfinalizado");
                AddColumns(this, typeof(DateTime), "fecha", "fecha_sincronizado");
            }

            public CertificacionAppRow this[int index] => (CertificacionAppRow)this.Rows[index];
            public CertificacionAppRow NewCertificacionAppRow() => (CertificacionAppRow)this.NewRow();
            /// <summary>
            /// Same Rows.Add rules as the other tables: a row must come from this table's
            /// NewCertificacionAppRow and be added once.
            /// </summary>
            public void AddCertificacionAppRow(CertificacionAppRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(CertificacionAppRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new CertificacionAppRow(builder);
        }

        public class CertificacionAppRow : DataRow {
            internal CertificacionAppRow(DataRowBuilder builder) : base(builder) { }

            public int idusuario { get => Get<int>(this, "idusuario"); set => this["idusuario"] = value; }
            public string terminal { get => Get<string>(this, "terminal"); set => this["terminal"] = value; }
            public int idestado { get => Get<int>(this, "idestado"); set => this["idestado"] = value; }
            public int idmunicipio { get => Get<int>(this, "idmunicipio"); set => this["idmunicipio"] = value; }
            public int idseccion { get => Get<int>(this, "idseccion"); set => this["idseccion"] = value; }
            public string idcasilla { get => Get<string>(this, "idcasilla"); set => this["idcasilla"] = value; }
            /// <summary>
            /// In the row, each idrespuesta int sits beside the matching error string; an unset
            /// pair reads 0 and null.
            /// </summary>
            public int idrespuestapresidente { get => Get<int>(this, "idrespuestapresidente"); set => this["idrespuestapresidente"] = value; }
            public string errorpresidente { get => Get<string>(this, "errorpresidente"); set => this["errorpresidente"] = value; }
            public int idrespuestasenador { get => Get<int>(this, "idrespuestasenador"); set => this["idrespuestasenador"] = value; }
            public string errorsenador { get => Get<string>(this, "errorsenador"); set => this["errorsenador"] = value; }
            public int idrespuestadiputadof { get => Get<int>(this, "idrespuestadiputadof"); set => this["idrespuestadiputadof"] = value; }
            public string errordiputadof { get => Get<string>(this, "errordiputadof"); set => this["errordiputadof"] = value; }
            public int idrespuestagobernador { get => Get<int>(this, "idrespuestagobernador"); set => this["idrespuestagobernador"] = value; }
            public string errorgobernador { get => Get<string>(this, "errorgobernador"); set => this["errorgobernador"] = value; }
            public int idrespuestadiputadol { get => Get<int>(this, "idrespuestadiputadol"); set => this["idrespuestadiputadol"] = value; }
            public string errordiputadol { get => Get<string>(this, "errordiputadol"); set => this["errordiputadol"] = value; }
            public int idrespuestaalcalde { get => Get<int>(this, "idrespuestaalcalde"); set => this["idrespuestaalcalde"] = value; }
            public string erroralcalde { get => Get<string>(this, "erroralcalde"); set => this["erroralcalde"] = value; }
            public bool isfinalizado { get => Get<bool>(this, "isfinalizado"); set => this["isfinalizado"] = value; }
            /// <summary>
            /// Both DateTime columns read DateTime.MinValue while unset.
            /// </summary>
            public DateTime fecha { get => Get<DateTime>(this, "fecha"); set => this["fecha"] = value; }
            public DateTime fecha_sincronizado { get => Get<DateTime>(this, "fecha_sincronizado"); set => this["fecha_sincronizado"] = value; }
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class tVotacionesDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// Twenty-three columns: idvotacion at 0, seven ints at 1 to 7, six name strings at 8
            /// to 13, fechaHora and fechaHoraSincronizado at 14 and 15, seven isrechazado flags at
            /// 16 to 22.
            /// </summary>
            public tVotacionesDataTable() : base("tVotaciones", TablesNamespace) {
                AddColumns(this, typeof(Guid), "idvotacion");
                AddColumns(this, typeof(int), "idUsuario", "idPresidente", "idSenador", "idGobernador", "idAlcalde", "idDiputadof", "idDiputadol");
                AddColumns(this, typeof(string), "nombrePresidente", "nombreSenador", "nombreGobernador", "nombreAlcalde", "nombreDiputadof", "nombreDiputadol");
                AddColumns(this, typeof(DateTime), "fechaHora", "fechaHoraSincronizado");
                // All seven flags default to false, so every isrechazado property reads false on a
                // new row until it is set to true.
                AddColumns(this, typeof(bool), "isrechazado", "isrechazadopresidente", "isrechazadosenador", "isrechazadofederal", "isrechazadogobernador", "isrechazadolocal", "isrechazadoalcalde");
            }

            public tVotacionesRow this[int index] => (tVotacionesRow)this.Rows[index];
            public tVotacionesRow NewtVotacionesRow() => (tVotacionesRow)this.NewRow();
            /// <summary>
            /// SincronizaVotacionesPendientes takes this table as a whole, so every row present
            /// when it is called goes into the request.
            /// </summary>
            public void AddtVotacionesRow(tVotacionesRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(tVotacionesRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tVotacionesRow(builder);
        }

        public class tVotacionesRow : DataRow {
            internal tVotacionesRow(DataRowBuilder builder) : base(builder) { }

            public Guid idvotacion { get => Get<Guid>(this, "idvotacion"); set => this["idvotacion"] = value; }
            public int idUsuario { get => Get<int>(this, "idUsuario"); set => this["idUsuario"] = value; }
            /// <summary>
            /// Each office has an int id here and a separate name string below; setting one does
            /// not touch the other.
            /// </summary>
            public int idPresidente { get => Get<int>(this, "idPresidente"); set => this["idPresidente"] = value; }
            public int idSenador { get => Get<int>(this, "idSenador"); set => this["idSenador"] = value; }
            public int idGobernador { get => Get<int>(this, "idGobernador"); set => this["idGobernador"] = value; }
            public int idAlcalde { get => Get<int>(this, "idAlcalde"); set => this["idAlcalde"] = value; }
            public int idDiputadof { get => Get<int>(this, "idDiputadof"); set => this["idDiputadof"] = value; }
            public int idDiputadol { get => Get<int>(this, "idDiputadol"); set => this["idDiputadol"] = value; }
            public string nombrePresidente { get => Get<string>(this, "nombrePresidente"); set => this["nombrePresidente"] = value; }
            public string nombreSenador { get => Get<string>(this, "nombreSenador"); set => this["nombreSenador"] = value; }
            public string nombreGobernador { get => Get<string>(this, "nombreGobernador"); set => this["nombreGobernador"] = value; }
            public string nombreAlcalde { get => Get<string>(this, "nombreAlcalde"); set => this["nombreAlcalde"] = value; }
            public string nombreDiputadof { get => Get<string>(this, "nombreDiputadof"); set => this["nombreDiputadof"] = value; }
            public string nombreDiputadol { get => Get<string>(this, "nombreDiputadol"); set => this["nombreDiputadol"] = value; }
            public DateTime fechaHora { get => Get<DateTime>(this, "fechaHora"); set => this["fechaHora"] = value; }
            public DateTime fechaHoraSincronizado { get => Get<DateTime>(this, "fechaHoraSincronizado"); set => this["fechaHoraSincronizado"] = value; }
            public bool isrechazado { get => Get<bool>(this, "isrechazado"); set => this["isrechazado"] = value; }
            public bool isrechazadopresidente { get => Get<bool>(this, "isrechazadopresidente"); set => this["isrechazadopresidente"] = value; }
            public bool isrechazadosenador { get => Get<bool>(this, "isrechazadosenador"); set => this["isrechazadosenador"] = value; }
            public bool isrechazadofederal { get => Get<bool>(this, "isrechazadofederal"); set => this["isrechazadofederal"] = value; }
            public bool isrechazadogobernador { get => Get<bool>(this, "isrechazadogobernador"); set => this["isrechazadogobernador"] = value; }
            public bool isrechazadolocal { get => Get<bool>(this, "isrechazadolocal"); set => this["isrechazadolocal"] = value; }
            public bool isrechazadoalcalde { get => Get<bool>(this, "isrechazadoalcalde"); set => this["isrechazadoalcalde"] = value; }
        }

        [XmlSchemaProvider("GetDataTableSchema")]
        public class tEncuestaSalidaDataTable : DataTable, IEnumerable {
            public static new XmlSchemaComplexType GetDataTableSchema(XmlSchemaSet schemas) => DataTable.GetDataTableSchema(schemas);

            /// <summary>
            /// Ten columns: id at 0, idseccion and idcasilla as strings at 1 and 2, five ints at 3
            /// to 7, fechacreado and fechasincronizacion at 8 and 9.
            /// </summary>
            public tEncuestaSalidaDataTable() : base("tEncuestaSalida", TablesNamespace) {
                AddColumns(this, typeof(Guid), "id");
                // idseccion is a string here but an int in PruebasApp and CertificacionApp, so
                // values copied between those tables and this one need conversion.
                AddColumns(this, typeof(string), "idseccion", "idcasilla");
                AddColumns(this, typeof(int), "idusuario", "idrespuesta1", "idrespuesta2", "idrespuesta3", "idrespuesta4");
                AddColumns(this, typeof(DateTime), "fechacreado", "fechasincronizacion");
            }

            public tEncuestaSalidaRow this[int index] => (tEncuestaSalidaRow)this.Rows[index];
            public tEncuestaSalidaRow NewtEncuestaSalidaRow() => (tEncuestaSalidaRow)this.NewRow();
            /// <summary>
            /// The row must be created by NewtEncuestaSalidaRow of this same table before it is
            /// added.
            /// </summary>
            public void AddtEncuestaSalidaRow(tEncuestaSalidaRow row) => this.Rows.Add(row);
            public IEnumerator GetEnumerator() => this.Rows.GetEnumerator();
            protected override Type GetRowType() => typeof(tEncuestaSalidaRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new tEncuestaSalidaRow(builder);
        }

        public class tEncuestaSalidaRow : DataRow {
            internal tEncuestaSalidaRow(DataRowBuilder builder) : base(builder) { }

            public Guid id { get => Get<Guid>(this, "id"); set => this["id"] = value; }
            /// <summary>
            /// Reads null while unset, unlike the int idseccion properties of the other tables,
            /// which read 0.
            /// </summary>
            public string idseccion { get => Get<string>(this, "idseccion"); set => this["idseccion"] = value; }
            public string idcasilla { get => Get<string>(this, "idcasilla"); set => this["idcasilla"] = value; }
            public int idusuario { get => Get<int>(this, "idusuario"); set => this["idusuario"] = value; }
            /// <summary>
            /// idrespuesta1 to idrespuesta4 start at 0 on a new row, so through these getters 0
            /// reads the same as a value never set.
            /// </summary>
            public int idrespuesta1 { get => Get<int>(this, "idrespuesta1"); set => this["idrespuesta1"] = value; }
            public int idrespuesta2 { get => Get<int>(this, "idrespuesta2"); set => this["idrespuesta2"] = value; }
            public int idrespuesta3 { get => Get<int>(this, "idrespuesta3"); set => this["idrespuesta3"] = value; }
            public int idrespuesta4 { get => Get<int>(this, "idrespuesta4"); set => this["idrespuesta4"] = value; }
            public DateTime fechacreado { get => Get<DateTime>(this, "fechacreado"); set => this["fechacreado"] = value; }
            /// <summary>
            /// Reads DateTime.MinValue until assigned, like every other DateTime column here.
            /// </summary>
            public DateTime fechasincronizacion { get => Get<DateTime>(this, "fechasincronizacion"); set => this["fechasincronizacion"] = value; }
        }
    }
}
