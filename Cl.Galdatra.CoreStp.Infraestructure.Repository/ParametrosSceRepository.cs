/*
 * Repository for SceDTO that inherits the generic CRUD methods. It adds a lookup of SCE parameters
 * from the originating bank type, worked out in code without any database query.
 */
using System;
using Cl.Galdatra.CoreStp.AppCore.BusinessExceptions;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Helpers;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Repository;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Service;
using Cl.Galdatra.CoreStp.Infraestructure.Repository.Data;

namespace Cl.Galdatra.CoreStp.Infraestructure.Repository
{
    public class ParametrosSceRepository : BaseRepository<SceDTO>, IParametrosSceRepository
    {
        private readonly StpContext stpContext;

        public ParametrosSceRepository(StpContext context, ILogger log) : base(context, log)
        {
            // The context is kept in a field of its own, since the base class holds its own
            // private copy.
            stpContext = context;
        }

        /// <summary>
        /// Maps the originating bank to a function code: CVI and GALDATRA give "CVI", BCI and FTC
        /// give "FTC".
        /// </summary>
        public ParametrosSceDTO
            GetParametrosSce(AppCore.Entidades.Enum.Constantes.TipoBanco tipoBancoOrigen)
        {
            // For any bank type outside the two pairs, CodigoFuncion is never assigned, and the
            // DTO comes back with whatever value its constructor leaves.
            ParametrosSceDTO parametrosSceDto = new ParametrosSceDTO();
            try
            {
                if (tipoBancoOrigen == AppCore.Entidades.Enum.Constantes.TipoBanco.CVI ||
                    tipoBancoOrigen == AppCore.Entidades.Enum.Constantes.TipoBanco.GALDATRA)
                {
                    parametrosSceDto.CodigoFuncion = "CVI";
                }
                else if (tipoBancoOrigen == AppCore.Entidades.Enum.Constantes.TipoBanco.BCI ||
                    tipoBancoOrigen == AppCore.Entidades.Enum.Constantes.TipoBanco.FTC)
                {
                    parametrosSceDto.CodigoFuncion = "FTC";
                }
            }
            catch (Exception e)
            {
                // Any exception is rethrown as a CompraVentaException that carries only the
                // original message, not the original exception.
                throw new CompraVentaException("Error al buscar los parametros del SCE: " + e.Message);
            }

            return parametrosSceDto;

        }

    }
}
