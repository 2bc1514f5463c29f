/*
 * Gives database-first Entity Framework access to the stored procedure sp_sel_parametros_comex.
 * The context is built from the connection string named Entities and refuses code-first model
 * building, so the model has to come from the metadata that this connection string names. The
 * wrapper turns each argument into an ObjectParameter, and EF maps the result rows onto
 * sp_sel_parametros_comex_Result.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.Model
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Core.Objects;
    
    public class Entities : DbContext
    {
        public Entities()
            : base("name=Entities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // UnintentionalCodeFirstException stops EF from inferring a model by convention. If
            // the connection string lacks model metadata, the first use of the context fails here.
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual ObjectResult<sp_sel_parametros_comex_Result> sp_sel_parametros_comex(string trans_cdg_idproducto, string trans_nmb_agrupacion_1, string trans_nmb_agrupacion_2, string trans_nmb_agrupacion_3, string trans_nmb_agrupacion_4, ObjectParameter cdg_error, ObjectParameter dsc_error, Nullable<long> cdg_idrequest_comex)
        {
            // A null argument becomes a typed parameter with no value, which is sent as a database
            // NULL. For example, trans_nmb_agrupacion_2 = null yields a string-typed parameter
            // named trans_nmb_agrupacion_2 whose Value is null.
            var trans_cdg_idproductoParameter = trans_cdg_idproducto != null ?
                new ObjectParameter("trans_cdg_idproducto", trans_cdg_idproducto) :
                new ObjectParameter("trans_cdg_idproducto", typeof(string));
    
            var trans_nmb_agrupacion_1Parameter = trans_nmb_agrupacion_1 != null ?
                new ObjectParameter("trans_nmb_agrupacion_1", trans_nmb_agrupacion_1) :
                new ObjectParameter("trans_nmb_agrupacion_1", typeof(string));
    
            var trans_nmb_agrupacion_2Parameter = trans_nmb_agrupacion_2 != null ?
                new ObjectParameter("trans_nmb_agrupacion_2", trans_nmb_agrupacion_2) :
                new ObjectParameter("trans_nmb_agrupacion_2", typeof(string));
    
            var trans_nmb_agrupacion_3Parameter = trans_nmb_agrupacion_3 != null ?
                new ObjectParameter("trans_nmb_agrupacion_3", trans_nmb_agrupacion_3) :
                new ObjectParameter("trans_nmb_agrupacion_3", typeof(string));
    
            var trans_nmb_agrupacion_4Parameter = trans_nmb_agrupacion_4 != null ?
                new ObjectParameter("trans_nmb_agrupacion_4", trans_nmb_agrupacion_4) :
                new ObjectParameter("trans_nmb_agrupacion_4", typeof(string));
    
            var cdg_idrequest_comexParameter = cdg_idrequest_comex.HasValue ?
                new ObjectParameter("cdg_idrequest_comex", cdg_idrequest_comex) :
                new ObjectParameter("cdg_idrequest_comex", typeof(long));
    
            // cdg_error and dsc_error are the caller's own output parameters and must be named to
            // match the procedure. Their Value is set only after the returned ObjectResult has
            // been fully enumerated, and that result can be enumerated just once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_sel_parametros_comex_Result>("sp_sel_parametros_comex", trans_cdg_idproductoParameter, trans_nmb_agrupacion_1Parameter, trans_nmb_agrupacion_2Parameter, trans_nmb_agrupacion_3Parameter, trans_nmb_agrupacion_4Parameter, cdg_error, dsc_error, cdg_idrequest_comexParameter);
        }
    }
}
