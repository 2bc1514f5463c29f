/*
 * Loads the CVD product's parameter rows for the "Proyecto STP" grouping from
 * sp_sel_parametros_comex into an in-memory list when the repository is built, then hands that
 * list out to callers. The constructor runs the query, so creating the repository needs the
 * database. It throws CargoAbonoException if loading fails.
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
    public class TablonRepository : ITablonRepository
    {
        private readonly StpContext stpContext;

        public List<TablonDTO> Tablon { get; set; }
        protected ILogger Log { get; }

        public TablonRepository(StpContext context, ILogger log) 
        {
            this.stpContext = context;
            this.Log = log;
            this.Tablon = new List<TablonDTO>();
            this.SetTablon();
        }

        /// <summary>
        /// Each call appends to Tablon without clearing it, so calling it again after construction
        /// duplicates every row.
        /// </summary>
        public void SetTablon()
        {
            try
            {
                using (Entities entities = new Entities())
                {
                    var idError = new System.Data.Entity.Core.Objects.ObjectParameter("cdg_error", typeof(string));
                    var msgError = new System.Data.Entity.Core.Objects.ObjectParameter("dsc_error", typeof(string));
                    var response = entities.sp_sel_parametros_comex(Constantes.Producto.CVD.ToString(),
                        "Proyecto STP", null, null, null, idError, msgError, 1);
                    // Rows are copied into TablonDTO objects inside the using block, while the
                    // context that produced them is still open.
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
                throw new Cl.Galdatra.CoreStp.AppCore.BusinessExceptions.CargoAbonoException("Error al generar tablon ", e);
            }
        }

        /// <summary>
        /// Returns the same list instance, not a copy, so changes made by one caller are seen by
        /// every later caller.
        /// </summary>
        public List<TablonDTO> GeTablon()
        {
            return this.Tablon;
        }
    }
}
