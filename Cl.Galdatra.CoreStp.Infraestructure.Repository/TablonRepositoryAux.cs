/*
 * Same parameter loading as TablonRepository, but built without a context or logger and with the
 * third filter set to "LoginEndPoint". It therefore holds only that subgroup's rows of the CVD
 * "Proyecto STP" parameters. Loading runs in the constructor, and a failure surfaces as a
 * CargoAbonoException thrown from new.
 */
using System;
using System.Collections.Generic;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Enum;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Helpers;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Model;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Repository;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Service;
using Cl.Galdatra.CoreStp.Infraestructure.Repository.Data;

namespace Cl.Galdatra.CoreStp.Infraestructure.Repository
{
    public class TablonRepositoryAux : ITablonRepository
    {

        public List<TablonDTO> Tablon { get; set; }
        /// <summary>
        /// Never assigned in this class, so it stays null.
        /// </summary>
        protected ILogger Log { get; }

        public TablonRepositoryAux()
        {
            this.Tablon = new List<TablonDTO>();
            this.SetTablon();
        }

        /// <summary>
        /// Every call adds rows to the existing list, so a second call leaves each row in it twice.
        /// </summary>
        public void SetTablon()
        {
            try
            {
                using (Entities entities = new Entities())
                {
                    var idError = new System.Data.Entity.Core.Objects.ObjectParameter("cdg_error", typeof(string));
                    var msgError = new System.Data.Entity.Core.Objects.ObjectParameter("dsc_error", typeof(string));
                    // The last argument, 1, and the null filters match the call in
                    // TablonRepository; only the third filter differs.
                    var response = entities.sp_sel_parametros_comex(Constantes.Producto.CVD.ToString(),
                        "Proyecto STP", "LoginEndPoint", null, null, idError, msgError, 1);
                    foreach (sp_sel_parametros_comex_Result item in response)
                    {
                        Tablon.Add(new TablonDTO
                        {
                            trans_nmb_agrupacion_2 = item.trans_nmb_agrupacion_2,
                            trans_nmb_agrupacion_3 = item.trans_nmb_agrupacion_3,
                            trans_nmb_agrupacion_4 = item.trans_nmb_agrupacion_4,
                            trans_vlr_parametro = item.trans_vlr_parametro,
                            trans_dsc_parametro = item.trans_dsc_parametro
                        });
                    }

                }
            }
            catch (Exception e)
            {
                throw new Cl.Galdatra.CoreStp.AppCore.BusinessExceptions.CargoAbonoException("Error al generar tablon " , e);
            }
        }

        /// <summary>
        /// Hands back the cached list itself, so edits made by one caller are visible to the
        /// others.
        /// </summary>
        public List<TablonDTO> GeTablon()
        {
            return this.Tablon;
        }
    }
}
