/*
 * Plain data holder without SQLite attributes for a zona. It holds an id, a name, a candidate, one
 * string per social or web channel, and an esquema text with a long id_nivel_esquema.
 */
namespace DAL
{
    public class Zona
    {
        public int id_zona { get; set; }
        public string zona { get; set; }
        public string Candidato { get; set; }
		public string canal_twitter { get; set; }
		public string canal_facebook { get; set; }
		public string canal_web { get; set; }
		public string canal_instagram { get; set; }
		public string canal_linkedin { get; set; }
		public string canal_youtube { get; set; }
		public string canal_vimeo { get; set; }
		public string canal_playstore { get; set; }
		/// <summary>
		/// id_nivel_esquema is a long, unlike the int id_zona.
		/// </summary>
		public long id_nivel_esquema { get; set; }
		public string esquema { get; set; }
	}
}
