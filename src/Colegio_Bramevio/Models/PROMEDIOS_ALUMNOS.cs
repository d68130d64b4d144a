/*
 * Read-only row of NOMBRE and PROMEDIO; PROMEDIO is nullable, so a row may carry no value.
 */
namespace Colegio_Bramevio.Models
{
    using System;
    
    public partial class PROMEDIOS_ALUMNOS
    {
        public string NOMBRE { get; set; }
        public Nullable<double> PROMEDIO { get; set; }
    }
}
