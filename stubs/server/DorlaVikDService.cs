// Stand-in for the DorlaVikD SOAP server (/wsPoliticas/wsCyriVex/DorlaVikD.asmx, namespace
// http://tempuri.org/); not the real server. Only the web methods the app calls, with the names,
// parameters and types of the app's client proxy (src/CyriVex/wsDorlaVikD/); the data types are the
// app's own (wsDorlaVikD/Reference.cs). A representative is known by id and pin; a report is stored
// only for the representative's own casilla, and a resend replaces what was stored.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web.Services;
using System.Xml.Serialization;
using CyriVex.wsDorlaVikD;

namespace StandIn
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(Name = "DorlaVikDSoap", Namespace = "http://tempuri.org/")]
    public class DorlaVikDService : WebService
    {
        const string Representantes =
            "SELECT r.id, u.nombre, u.apellidos, r.correo, r.celular, r.fecha_nacimiento, r.pin, u.idCasilla AS casilla, " +
            "s.idestado, s.idmunicipio, c.idseccion, e.nombre AS estado, m.nombre AS municipio " +
            "FROM representante r JOIN usuario u ON u.idUsuario = r.id AND u.activo = 1 JOIN casilla c ON c.casilla = u.idCasilla " +
            "JOIN seccion s ON s.id = c.idseccion JOIN estado e ON e.id = s.idestado JOIN municipio m ON m.id = s.idmunicipio ";

        /// <summary>The representative whose full name, e-mail, mobile number and birth date all match; null otherwise.</summary>
        [WebMethod]
        public RepCasilla ObtenerRepCasilla(string nombre, string correo, string celular, DateTime fechanacimiento)
        {
            var r = Db.Rows(Representantes + "WHERE r.correo = ? COLLATE NOCASE AND r.fecha_nacimiento = ?",
                    (correo ?? "").Trim(), fechanacimiento.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture))
                .FirstOrDefault(x => Nombre(x["nombre"] + " " + x["apellidos"]) == Nombre(nombre) && Digitos((string)x["celular"]) == Digitos(celular));
            if (r == null) return null;
            return new RepCasilla
            {
                Id = (long)r["id"],
                IdEstado = (int)(long)r["idestado"],
                IdMunicipio = (int)(long)r["idmunicipio"],
                IdSeccion = (int)(long)r["idseccion"],
                Casilla = (string)r["casilla"],
                Nombre = r["nombre"] + " " + r["apellidos"],
                Estado = (string)r["estado"],
                Municipio = (string)r["municipio"],
                Pin = (string)r["pin"],
            };
        }

        /// <summary>Ties the terminal to the representative's casilla when the pin is right; answers the casilla's info, else null.</summary>
        [WebMethod]
        public DCasillaInfo AsignarCasilla(long idRepC, string terminal, string pin)
        {
            var rep = Rep(idRepC, pin);
            if (rep == null || string.IsNullOrWhiteSpace(terminal)) return null;
            Db.Exec("INSERT OR REPLACE INTO terminal (terminal, idrep, asignada) VALUES (?, ?, ?)", terminal.Trim(), idRepC, DateTime.Now);
            return Info((string)rep["casilla"]);
        }

        [WebMethod]
        public DCasillaInfo CargarInfoCasilla(long idRepC, string terminal, string pin)
        {
            var rep = Rep(idRepC, pin);
            return rep == null ? null : Info((string)rep["casilla"]);
        }

        /// <summary>The casilla info of an exit-poll user (active), else null.</summary>
        [WebMethod]
        public DCasillaInfo CargarInfoCasillaCyriVex(int idusuario)
        {
            var casilla = Db.Scalar("SELECT idCasilla FROM usuario WHERE idUsuario = ? AND activo = 1", idusuario) as string;
            return casilla == null ? null : Info(casilla);
        }

        [WebMethod]
        public bool RegistrarCasilla(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin,
            string direccion, string geolocalizacion, [XmlElement(DataType = "base64Binary")] byte[] imagen, string fechaHora)
        {
            if ((casilla = Propia(idRepC, pin, casilla)) == null) return false;
            Db.Exec("INSERT OR REPLACE INTO registro_casilla (casilla, idrep, terminal, direccion, geolocalizacion, imagen, fecha_hora) VALUES (?, ?, ?, ?, ?, ?, ?)",
                casilla, idRepC, terminal, direccion, geolocalizacion, imagen, fechaHora);
            return true;
        }

        [WebMethod]
        public bool RegistrarIncidencia(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin,
            int idTipoIncidencia, string incidencia, string detalle, string fechaHora, bool geoloc, byte[][] imagenLista)
        {
            if ((casilla = Propia(idRepC, pin, casilla)) == null) return false;
            var imagenes = imagenLista ?? new byte[0][];
            object[] key = { casilla, fechaHora ?? "", idTipoIncidencia, incidencia ?? "" };
            Db.Tx(db =>
            {
                Db.Exec(db, "INSERT OR REPLACE INTO incidencia (casilla, fecha_hora, id_tipo, incidencia, idrep, terminal, detalle, geoloc, imagenes) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    key.Concat(new object[] { idRepC, terminal, detalle, geoloc, imagenes.Length }).ToArray());
                Db.Exec(db, "DELETE FROM incidencia_imagen WHERE casilla = ? AND fecha_hora = ? AND id_tipo = ? AND incidencia = ?", key);
                for (int i = 0; i < imagenes.Length; i++)
                    Db.Exec(db, "INSERT INTO incidencia_imagen (casilla, fecha_hora, id_tipo, incidencia, n, imagen) VALUES (?, ?, ?, ?, ?, ?)",
                        key.Concat(new object[] { i + 1, imagenes[i] }).ToArray());
                return 0;
            });
            return true;
        }

        [WebMethod]
        public bool AbrirCasilla(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin,
            string horaApertura, string presidente, string secretario1, string secretario2, string escrutor1, string escrutor2, string escrutor3,
            string fechaHora, bool geoloc, [XmlElement(DataType = "base64Binary")] byte[] imagen) =>
            Acta("apertura", casilla, terminal, idRepC, pin, horaApertura, presidente, secretario1, secretario2, escrutor1, escrutor2, escrutor3, fechaHora, geoloc, imagen);

        [WebMethod]
        public bool CerrarCasilla(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin,
            string horaCierre, string presidente, string secretario1, string secretario2, string escrutor1, string escrutor2, string escrutor3,
            string fechaHora, bool geoloc, [XmlElement(DataType = "base64Binary")] byte[] imagen) =>
            Acta("cierre", casilla, terminal, idRepC, pin, horaCierre, presidente, secretario1, secretario2, escrutor1, escrutor2, escrutor3, fechaHora, geoloc, imagen);

        /// <summary>The number of voters so far; the same number sent again is not stored twice.</summary>
        [WebMethod]
        public bool RegistrarFlujo(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin,
            int noVotante, string fechaHora, bool geoloc)
        {
            if ((casilla = Propia(idRepC, pin, casilla)) == null) return false;
            Db.Exec("INSERT OR REPLACE INTO flujo (casilla, no_votante, idrep, terminal, fecha_hora, geoloc) VALUES (?, ?, ?, ?, ?, ?)",
                casilla, noVotante, idRepC, terminal, fechaHora, geoloc);
            return true;
        }

        [WebMethod]
        public bool ResultadoP(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc,
            int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos,
            ResultadoCombinacion[] resultadoLista, [XmlElement(DataType = "base64Binary")] byte[] imagen) =>
            Resultado("P", casilla, terminal, idRepC, pin, fechaHora, geoloc, noReg, nulos, boletasSobrantes, personasVotaron, votosRepresentantes, boletasExtraidos, resultadoLista, imagen);

        [WebMethod]
        public bool ResultadoS(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc,
            int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos,
            ResultadoCombinacion[] resultadoLista, [XmlElement(DataType = "base64Binary")] byte[] imagen) =>
            Resultado("S", casilla, terminal, idRepC, pin, fechaHora, geoloc, noReg, nulos, boletasSobrantes, personasVotaron, votosRepresentantes, boletasExtraidos, resultadoLista, imagen);

        [WebMethod]
        public bool ResultadoDipF(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc,
            int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos,
            ResultadoCombinacion[] resultadoLista, [XmlElement(DataType = "base64Binary")] byte[] imagen) =>
            Resultado("DF", casilla, terminal, idRepC, pin, fechaHora, geoloc, noReg, nulos, boletasSobrantes, personasVotaron, votosRepresentantes, boletasExtraidos, resultadoLista, imagen);

        [WebMethod]
        public bool ResultadoGob(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc,
            int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos,
            ResultadoCombinacion[] resultadoLista, [XmlElement(DataType = "base64Binary")] byte[] imagen) =>
            Resultado("G", casilla, terminal, idRepC, pin, fechaHora, geoloc, noReg, nulos, boletasSobrantes, personasVotaron, votosRepresentantes, boletasExtraidos, resultadoLista, imagen);

        [WebMethod]
        public bool ResultadoDipL(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc,
            int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos,
            ResultadoCombinacion[] resultadoLista, [XmlElement(DataType = "base64Binary")] byte[] imagen) =>
            Resultado("DL", casilla, terminal, idRepC, pin, fechaHora, geoloc, noReg, nulos, boletasSobrantes, personasVotaron, votosRepresentantes, boletasExtraidos, resultadoLista, imagen);

        [WebMethod]
        public bool ResultadoA(int idEstado, int idMunicipio, int idSeccion, string casilla, string terminal, long idRepC, string pin, string fechaHora, bool geoloc,
            int noReg, int nulos, int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos,
            ResultadoCombinacion[] resultadoLista, [XmlElement(DataType = "base64Binary")] byte[] imagen) =>
            Resultado("A", casilla, terminal, idRepC, pin, fechaHora, geoloc, noReg, nulos, boletasSobrantes, personasVotaron, votosRepresentantes, boletasExtraidos, resultadoLista, imagen);

        // The representative (active) with that id and pin, or null.
        static Dictionary<string, object> Rep(long id, string pin) =>
            Db.Rows(Representantes + "WHERE r.id = ? AND r.pin = ?", id, pin ?? "").FirstOrDefault();

        // The representative's own casilla, when the pin is right and the casilla sent is that one; else null.
        static string Propia(long idRep, string pin, string casilla)
        {
            var rep = Rep(idRep, pin);
            return rep != null && string.Equals((string)rep["casilla"], (casilla ?? "").Trim(), StringComparison.OrdinalIgnoreCase)
                ? (string)rep["casilla"] : null;
        }

        static DCasillaInfo Info(string casilla)
        {
            var r = Db.Row("SELECT s.distrito_federal, s.distrito_local, c.fecha_jornada FROM casilla c JOIN seccion s ON s.id = c.idseccion WHERE c.casilla = ?", casilla);
            if (r == null) return null;
            return new DCasillaInfo
            {
                DistritoF = Convert.ToString(r["distrito_federal"], CultureInfo.InvariantCulture),
                DistritoL = Convert.ToString(r["distrito_local"], CultureInfo.InvariantCulture),
                FechaJornada = DateTime.ParseExact((string)r["fecha_jornada"], "yyyy-MM-dd", CultureInfo.InvariantCulture),
            };
        }

        static bool Acta(string tabla, string casilla, string terminal, long idRep, string pin, string hora, string presidente, string secretario1,
            string secretario2, string escrutador1, string escrutador2, string escrutador3, string fechaHora, bool geoloc, byte[] imagen)
        {
            if ((casilla = Propia(idRep, pin, casilla)) == null) return false;
            Db.Exec("INSERT OR REPLACE INTO " + (tabla == "apertura" ? "apertura" : "cierre") +
                " (casilla, idrep, terminal, hora, presidente, secretario1, secretario2, escrutador1, escrutador2, escrutador3, fecha_hora, geoloc, imagen) " +
                "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                casilla, idRep, terminal, hora, presidente, secretario1, secretario2, escrutador1, escrutador2, escrutador3, fechaHora, geoloc, imagen);
            return true;
        }

        static bool Resultado(string cargo, string casilla, string terminal, long idRep, string pin, string fechaHora, bool geoloc, int noReg, int nulos,
            int boletasSobrantes, int personasVotaron, int votosRepresentantes, int boletasExtraidos, ResultadoCombinacion[] lista, byte[] imagen)
        {
            if ((casilla = Propia(idRep, pin, casilla)) == null) return false;
            Db.Tx(db =>
            {
                Db.Exec(db, "INSERT OR REPLACE INTO resultado (cargo, casilla, idrep, terminal, fecha_hora, geoloc, no_reg, nulos, boletas_sobrantes, " +
                    "personas_votaron, votos_representantes, boletas_extraidos, imagen) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    cargo, casilla, idRep, terminal, fechaHora, geoloc, noReg, nulos, boletasSobrantes, personasVotaron, votosRepresentantes, boletasExtraidos, imagen);
                Db.Exec(db, "DELETE FROM resultado_combinacion WHERE cargo = ? AND casilla = ?", cargo, casilla);
                foreach (var rc in (lista ?? new ResultadoCombinacion[0]).Where(x => x != null).GroupBy(x => x.IdCombinacion))
                    Db.Exec(db, "INSERT INTO resultado_combinacion (cargo, casilla, IdCombinacion, votos) VALUES (?, ?, ?, ?)",
                        cargo, casilla, rc.Key, rc.Sum(x => x.Votos));
                return 0;
            });
            return true;
        }

        // A name compared without case, accents or extra spaces.
        static string Nombre(string s)
        {
            var d = string.Join(" ", (s ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries)).Normalize(NormalizationForm.FormD);
            return new string(d.Where(ch => CharUnicodeInfo.GetUnicodeCategory(ch) != UnicodeCategory.NonSpacingMark).ToArray()).ToUpperInvariant();
        }

        static string Digitos(string s) => new string((s ?? "").Where(char.IsDigit).ToArray());
    }
}
