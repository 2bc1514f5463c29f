using System.Collections.Generic;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;

namespace Cl.Galdatra.CoreStp.AppCore.Interfaces.Repository
{
    /// <summary>
    /// The COMEX parameter table of the STP project.
    /// </summary>
    public interface ITablonRepository
    {
        void SetTablon();

        List<TablonDTO> GeTablon();
    }
}
