/*
 * Row type with uppercase column names and no declared key. VALORNUM and VALORALF hold a numeric
 * and a text value side by side, next to TIPO and LONGITUD.
 */
using SQLite;

namespace DAL
{
  public   class Defcajas
    {
       public string TERMINAL { get; set; }

       public string PROGRAMA { get; set; }

       public decimal PARAMETRO { get; set; }

       public string DESCRIP { get; set; }

       public string TIPO { get; set; }

       public string TABLA { get; set; }

       public int LONGITUD { get; set; }

       public decimal VALORNUM { get; set; }

       public string VALORALF { get; set; }

       public string CLAVE_DIC { get; set; } 
      
    }
}
