using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Enum;

namespace Cl.Galdatra.CoreStp.AppCore.Interfaces.Repository
{
    /// <summary>
    /// SCE parameters by originating bank.
    /// </summary>
    public interface IParametrosSceRepository
    {
        ParametrosSceDTO GetParametrosSce(Constantes.TipoBanco tipoBancoOrigen);
    }
}
