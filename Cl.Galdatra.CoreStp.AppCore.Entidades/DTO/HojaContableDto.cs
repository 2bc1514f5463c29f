/*
 * Holds an accounting sheet type and a functionality string; hojaContable nests another instance
 * of this class and is null unless set.
 */
using static Cl.Galdatra.CoreStp.AppCore.Entidades.Enum.Constantes;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class HojaContableDTO
    {
        public TiposHojasContable tipoHoja { get; set; }

        public string funcionalidad { get; set; }

        public HojaContableDTO hojaContable { get; set; }
    }
}
