// Stand-in for the CyriVex SOAP server (/wsPoliticas/wsCyriVex/CyriVex.asmx, namespace ServiceCyriVex);
// not the real server. Only the web methods the app calls, with the names, parameters and types of the
// app's client proxy (src/CyriVex/wsCyriVex/CyriVex.cs); the typed tables are the app's own DSCyriVex.
using System.Data;
using System.Web.Services;
using CyriVex.wsCyriVex;

namespace StandIn
{
    [WebService(Namespace = "ServiceCyriVex")]
    [WebServiceBinding(Name = "CyriVexSoap", Namespace = "ServiceCyriVex")]
    public class CyriVexService : WebService
    {
        // A user's state, municipality and section are those of the user's casilla.
        const string Usuarios =
            "SELECT u.idUsuario, u.usuario, u.clave, u.nombre, u.apellidos, s.idestado AS idEstado, s.idmunicipio AS idMunicipio, " +
            "u.idCasilla, c.idseccion AS idSecion, u.activo, u.ispresidente, u.issenado, u.isfederales, u.isgobernador, u.islocales, u.isalcalde " +
            "FROM usuario u JOIN casilla c ON c.casilla = u.idCasilla JOIN seccion s ON s.id = c.idseccion WHERE u.activo = 1 ";

        const string Combinaciones =
            "SELECT cc.IdCombinacion, cc.IdCandidato FROM combinacion_candidato cc JOIN candidato c ON c.Id = cc.IdCandidato AND c.cargo = cc.cargo " +
            "WHERE cc.cargo = ? ";

        const string Candidatos = "SELECT Id, IdEstado, IdMunicipio, CAST(IdDistrito AS TEXT) AS IdDistrito, Nombre, Suplente FROM candidato WHERE cargo = ? ORDER BY Id";

        /// <summary>The active user with that user name and password; no rows otherwise.</summary>
        [WebMethod]
        public DSCyriVex.tUsuariosDataTable ExisteUsuario(string usuario, string clave) =>
            Db.Fill(new DSCyriVex.tUsuariosDataTable(), Usuarios + "AND u.usuario = ? COLLATE NOCASE AND u.clave = ?", usuario ?? "", clave ?? "");

        /// <summary>The active user with that id (a representative's id is its user's id); no rows otherwise.</summary>
        [WebMethod]
        public DSCyriVex.tUsuariosDataTable ExisteUsuarioBy(int idUsuario) =>
            Db.Fill(new DSCyriVex.tUsuariosDataTable(), Usuarios + "AND u.idUsuario = ?", idUsuario);

        /// <summary>Every active user, for the device's offline login.</summary>
        [WebMethod]
        public DSCyriVex.tUsuariosDataTable GetUsuarios() =>
            Db.Fill(new DSCyriVex.tUsuariosDataTable(), Usuarios + "ORDER BY u.idUsuario");

        /// <summary>
        /// Per office, how many combinations the matching GetCombinacion... call answers for the same
        /// state, districts and municipality (a district of -1, an office the user doesn't survey, has none).
        /// </summary>
        [WebMethod]
        public ValidacionCandidatos GetValidacionCandidatos(int idEstado, int idDistritoF, int idDistritoL, int idMunicipio) =>
            new ValidacionCandidatos
            {
                Total_Presidente = GetCombinacionPresidente().Rows.Count,
                Total_Senador = GetCombinacionSenado(idEstado).Rows.Count,
                Total_DF = GetCombinacionDiputadosF(idEstado, idDistritoF).Rows.Count,
                Total_Gobernador = GetCombinacionGobernador(idEstado).Rows.Count,
                Total_DL = GetCombinacionDiputadosL(idEstado, idDistritoL).Rows.Count,
                Total_Alcalde = GetCombinacionAlcalde(idEstado, idMunicipio).Rows.Count,
            };

        [WebMethod]
        public DSCyriVex.DiaDCPresidenteDataTable GetPresidentes() => Db.Fill(new DSCyriVex.DiaDCPresidenteDataTable(), Candidatos, "P");

        [WebMethod]
        public DSCyriVex.DiaDCSenadoDataTable GetSenadores() => Db.Fill(new DSCyriVex.DiaDCSenadoDataTable(), Candidatos, "S");

        [WebMethod]
        public DSCyriVex.DiaDCGobDataTable GetGobernadores() => Db.Fill(new DSCyriVex.DiaDCGobDataTable(), Candidatos, "G");

        [WebMethod]
        public DSCyriVex.DiaDCAlcaldeDataTable GetAlcaldes() => Db.Fill(new DSCyriVex.DiaDCAlcaldeDataTable(), Candidatos, "A");

        [WebMethod]
        public DSCyriVex.DiaDCDiputadosFDataTable GetDiputadosF() => Db.Fill(new DSCyriVex.DiaDCDiputadosFDataTable(), Candidatos, "DF");

        [WebMethod]
        public DSCyriVex.DiaDCDiputadosLDataTable GetDiputadosL() => Db.Fill(new DSCyriVex.DiaDCDiputadosLDataTable(), Candidatos, "DL");

        [WebMethod]
        public DSCyriVex.DiaDPartidosDataTable GetPartidos() =>
            Db.Fill(new DSCyriVex.DiaDPartidosDataTable(), "SELECT IdPartido, Nombre, Imagen FROM partido ORDER BY IdPartido");

        [WebMethod]
        public DSCyriVex.rCombinacionPartidoDataTable GetCombinacionPartido() =>
            Db.Fill(new DSCyriVex.rCombinacionPartidoDataTable(), "SELECT IdCombinacion, IdPartido, orden FROM combinacion_partido ORDER BY IdCombinacion, orden");

        [WebMethod]
        public DSCyriVex.rCombinacionPresidenteDataTable GetCombinacionPresidente() =>
            Db.Fill(new DSCyriVex.rCombinacionPresidenteDataTable(), Combinaciones, "P");

        [WebMethod]
        public DSCyriVex.rCombinacionSenadoDataTable GetCombinacionSenado(int idEstado) =>
            Db.Fill(new DSCyriVex.rCombinacionSenadoDataTable(), Combinaciones + "AND c.IdEstado = ?", "S", idEstado);

        [WebMethod]
        public DSCyriVex.rCombinacionGobernadorDataTable GetCombinacionGobernador(int idEstado) =>
            Db.Fill(new DSCyriVex.rCombinacionGobernadorDataTable(), Combinaciones + "AND c.IdEstado = ?", "G", idEstado);

        [WebMethod]
        public DSCyriVex.rCombinacionAlcaldeDataTable GetCombinacionAlcalde(int idEstado, int idMunicipio) =>
            Db.Fill(new DSCyriVex.rCombinacionAlcaldeDataTable(), Combinaciones + "AND c.IdEstado = ? AND c.IdMunicipio = ?", "A", idEstado, idMunicipio);

        [WebMethod]
        public DSCyriVex.rCombinacionDiputadoFDataTable GetCombinacionDiputadosF(int idEstado, int idDistrito) =>
            Db.Fill(new DSCyriVex.rCombinacionDiputadoFDataTable(), Combinaciones + "AND c.IdEstado = ? AND c.IdDistrito = ?", "DF", idEstado, idDistrito);

        [WebMethod]
        public DSCyriVex.rCombinacionDiputadoLDataTable GetCombinacionDiputadosL(int idEstado, int idDistrito) =>
            Db.Fill(new DSCyriVex.rCombinacionDiputadoLDataTable(), Combinaciones + "AND c.IdEstado = ? AND c.IdDistrito = ?", "DL", idEstado, idDistrito);

        // The rows the app sends are stored by their key (a resend replaces, never duplicates).
        [WebMethod]
        public bool SetPruebasApp(DSCyriVex.PruebasAppDataTable pruebasApp) => Store("pruebas_app", pruebasApp);

        [WebMethod]
        public bool SetCertificacionApp(DSCyriVex.CertificacionAppDataTable certificacionApp) => Store("certificacion_app", certificacionApp);

        [WebMethod]
        public bool SincronizaVotacionesPendientes(DSCyriVex.tVotacionesDataTable votaciones) => Store("votacion", votaciones);

        [WebMethod]
        public bool SincronizarEncuestasSalidasPendientes(DSCyriVex.tEncuestaSalidaDataTable encuestas) => Store("encuesta_salida", encuestas);

        /// <summary>The current version of the app with that package name; null for an unknown package.</summary>
        [WebMethod]
        public string GetVersion(string paquete) => Db.Scalar("SELECT version FROM version_app WHERE paquete = ?", paquete ?? "") as string;

        static bool Store(string table, DataTable rows)
        {
            if (rows == null) return false;
            Db.Store(table, rows);
            return true;
        }
    }
}
