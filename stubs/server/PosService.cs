// Stand-in for the POS SOAP server (/wsPoliticas/wsPosPoliticas/PosServices.asmx, namespace wsPOS);
// not the real server. Only the web methods the app calls (client proxy: src/CyriVex/wsPos/), answering
// in the '|'-separated forms that DataAccess.SalvarZona, NuevoCandidato and SalvarFrases read. A terminal
// is known once AsignarCasilla (DorlaVikD) tied it to a representative's casilla; its zone is the casilla's.
using System;
using System.Globalization;
using System.Linq;
using System.Web.Services;
using System.Xml.Serialization;

namespace StandIn
{
    [WebService(Namespace = "wsPOS")]
    [WebServiceBinding(Name = "PosServicesSoap", Namespace = "wsPOS")]
    public class PosService : WebService
    {
        const string ZonaDeTerminal =
            "FROM terminal t JOIN usuario u ON u.idUsuario = t.idrep JOIN casilla c ON c.casilla = u.idCasilla " +
            "JOIN zona z ON z.id_zona = c.id_zona WHERE t.terminal = ?";

        /// <summary>
        /// The terminal's zone: id|zona|candidato|twitter|facebook|web|instagram|linkedin|vimeo|youtube|playstore|id_nivel_esquema|esquema;
        /// null for an unknown terminal.
        /// </summary>
        [WebMethod]
        public string GetZona(string terminal)
        {
            string[] campos = { "id_zona", "zona", "candidato", "canal_twitter", "canal_facebook", "canal_web", "canal_instagram",
                                "canal_linkedin", "canal_vimeo", "canal_youtube", "canal_playstore", "id_nivel_esquema", "esquema" };
            var z = Db.Row("SELECT " + string.Join(", ", campos.Select(c => "z." + c)) + " " + ZonaDeTerminal, terminal ?? "");
            return z == null ? null : string.Join("|", campos.Select(c => Convert.ToString(z[c], CultureInfo.InvariantCulture)));
        }

        /// <summary>The name of the candidate of the terminal's zone; null for an unknown terminal.</summary>
        [WebMethod]
        public string GetCandidatoDispositivo(string terminal) => Db.Scalar("SELECT z.candidato " + ZonaDeTerminal, terminal ?? "") as string;

        /// <summary>The phrases of the terminal's zone: id|id_zona|frase|autor|fecha_publicacion|fecha_creado|activo; none for an unknown terminal.</summary>
        [WebMethod]
        public string[] GetFrases(string terminal) =>
            Db.Rows("SELECT f.id, f.id_zona, f.frase, f.autor, f.fecha_publicacion, f.fecha_creado, f.activo FROM frase f " +
                    "WHERE f.id_zona = (SELECT z.id_zona " + ZonaDeTerminal + ") ORDER BY f.id", terminal ?? "")
              .Select(f => string.Join("|", f["id"], f["id_zona"], f["frase"], f["autor"], f["fecha_publicacion"], f["fecha_creado"],
                                        (long)f["activo"] != 0 ? "True" : "False"))
              .ToArray();

        /// <summary>Whether the terminal may upload its database: it must be a known terminal.</summary>
        [WebMethod]
        public bool PoderSalvarBD(string filename, string terminal, string caja) =>
            Db.Scalar("SELECT 1 FROM terminal WHERE terminal = ?", terminal ?? "") != null;

        /// <summary>Keeps the uploaded database file of a known terminal (one per terminal, caja and file name).</summary>
        [WebMethod]
        public bool SalvarBD([XmlElement(DataType = "base64Binary")] byte[] buffer, string filename, string terminal, string caja)
        {
            if (buffer == null || !PoderSalvarBD(filename, terminal, caja)) return false;
            Db.Exec("INSERT OR REPLACE INTO respaldo (terminal, caja, nombre, datos, fecha) VALUES (?, ?, ?, ?, ?)",
                terminal, caja ?? "", filename ?? "", buffer, DateTime.Now);
            return true;
        }
    }
}
