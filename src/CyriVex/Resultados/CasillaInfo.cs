using SQLite;
using System;

namespace CyriVex.Resultados
{
    /// <summary>
    /// La casilla del representante, como la describe el servicio DorlaVikD
    /// </summary>
    public class CasillaInfo
    {
        [PrimaryKey]
        public int Id { get; set; }
        public string DistritoF { get; set; }
        public string DistritoL { get; set; }
        public DateTime FechaJornada { get; set; }
    }

    /// <summary>
    /// Registro de la casilla ("Mi casilla") que se envía con RegistrarCasilla
    /// </summary>
    public class DatosCasilla
    {
        [PrimaryKey]
        public string Casilla { get; set; }
        public string Direccion { get; set; }
        public string Geolocalizacion { get; set; }
        public string FechaHora { get; set; }
        public bool Registrado { get; set; }
        public bool Enviado { get; set; }
    }

    /// <summary>
    /// Acta de la casilla: funcionarios de la mesa directiva
    /// </summary>
    public abstract class ActaCasilla
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Presidente { get; set; }
        public string Secretario1 { get; set; }
        public string Secretario2 { get; set; }
        public string Escrutador1 { get; set; }
        public string Escrutador2 { get; set; }
        public string Escrutador3 { get; set; }
        public string FechaHora { get; set; }
        public bool Enviado { get; set; }
    }

    /// <summary>
    /// Acta de apertura de la casilla que se envía con AbrirCasilla
    /// </summary>
    public class AperturaCasilla : ActaCasilla
    {
        public string HoraApertura { get; set; }
    }

    /// <summary>
    /// Acta de cierre de la casilla que se envía con CerrarCasilla
    /// </summary>
    public class CierreCasilla : ActaCasilla
    {
        public string HoraCierre { get; set; }
    }

    /// <summary>
    /// Incidencia de la casilla que se envía con RegistrarIncidencia
    /// </summary>
    public class Incidencia
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public int IdTipoIncidencia { get; set; }
        public string Descripcion { get; set; }
        public string Detalle { get; set; }
        public string FechaHora { get; set; }
        public bool Enviado { get; set; }
    }

    /// <summary>
    /// Número de votantes (registros de la encuesta de salida) aceptado por el servidor
    /// </summary>
    public class Flujo
    {
        [PrimaryKey]
        public int Id { get; set; }
        public int NoVotante { get; set; }
        public string FechaHora { get; set; }
    }

    /// <summary>
    /// Resultado de la casilla para un cargo (1 presidente, 2 senador, 3 diputado federal,
    /// 4 diputado local, 5 gobernador, 6 alcalde)
    /// </summary>
    public class Resultado
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public int Tipo { get; set; }
        public int NoReg { get; set; }
        public int Nulos { get; set; }
        public int BoletasSobrantes { get; set; }
        public int PersonasVotaron { get; set; }
        public int VotosRepresentantes { get; set; }
        public int BoletasExtraidos { get; set; }
        public string FechaHora { get; set; }
        public bool Enviado { get; set; }
    }

    /// <summary>
    /// Votos de una combinación dentro de un resultado
    /// </summary>
    public class ResultadoVoto
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public int IdResultado { get; set; }
        public int IdCombinacion { get; set; }
        public int Votos { get; set; }
    }

    public enum EstadoEnvio { SinDatos, Pendiente, Enviado }
}
