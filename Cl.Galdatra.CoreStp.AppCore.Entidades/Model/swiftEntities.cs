/*
 * Entity Framework 6 context that exposes stored procedures as methods instead of entity sets.
 * Each wrapper turns its arguments into ObjectParameter objects, using a typed, value-less
 * parameter for a null argument, and hands them to ObjectContext.ExecuteFunction by procedure
 * name. The two MT procedures share seven arguments and report errors through caller-created
 * cdg_error and dsc_error parameters. The FileNet procedures either return rows as ObjectResult or
 * write one record and return an int.
 */
namespace Cl.Galdatra.CoreStp.AppCore.Entidades.Model
{

    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;

    /// <summary>
    /// DbContext implements IDisposable, so an instance should be disposed after use, and any
    /// ObjectResult from its methods must be read before that.
    /// </summary>
    public class swiftEntities : DbContext
    {
        /// <summary>
        /// The name= form makes EF6 look up the swiftEntities connection string in configuration
        /// and throw if it is absent, instead of treating the text as a database name.
        /// </summary>
        public swiftEntities()
            : base("name=swiftEntities")
        {
        }

        /// <summary>
        /// Throws if EF attempts code-first model building, so the mapping must come from the
        /// metadata named in the connection string.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Returns the int from ExecuteFunction, the affected-row count EF reports. cdg_error and
        /// dsc_error are passed through untouched, so the caller creates them and reads their Value
        /// after the call.
        /// </summary>
        public virtual int sp_ins_mtxxx(string swf_bco, string ref_galdatra, string cobr_mnd, Nullable<double> cobr_mto, string tipo_msg, string mensaje, Nullable<int> flg_firma_auto, ObjectParameter cdg_error, ObjectParameter dsc_error)
        {
            // A null string becomes a parameter that carries only a type, so the procedure still
            // receives the argument as a typed null; every later string argument follows this
            // pattern.
            var swf_bcoParameter = swf_bco != null ?
                new ObjectParameter("swf_bco", swf_bco) :
                new ObjectParameter("swf_bco", typeof(string));
    
            var ref_galdatraParameter = ref_galdatra != null ?
                new ObjectParameter("ref_galdatra", ref_galdatra) :
                new ObjectParameter("ref_galdatra", typeof(string));
    
            var cobr_mndParameter = cobr_mnd != null ?
                new ObjectParameter("cobr_mnd", cobr_mnd) :
                new ObjectParameter("cobr_mnd", typeof(string));
    
            // Nullable numbers use HasValue: a cobr_mto of 150.5 is sent as that double, and null
            // yields a typed empty double parameter.
            var cobr_mtoParameter = cobr_mto.HasValue ?
                new ObjectParameter("cobr_mto", cobr_mto) :
                new ObjectParameter("cobr_mto", typeof(double));
    
            var tipo_msgParameter = tipo_msg != null ?
                new ObjectParameter("tipo_msg", tipo_msg) :
                new ObjectParameter("tipo_msg", typeof(string));
    
            var mensajeParameter = mensaje != null ?
                new ObjectParameter("mensaje", mensaje) :
                new ObjectParameter("mensaje", typeof(string));
    
            var flg_firma_autoParameter = flg_firma_auto.HasValue ?
                new ObjectParameter("flg_firma_auto", flg_firma_auto) :
                new ObjectParameter("flg_firma_auto", typeof(int));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_ins_mtxxx", swf_bcoParameter, ref_galdatraParameter, cobr_mndParameter, cobr_mtoParameter, tipo_msgParameter, mensajeParameter, flg_firma_autoParameter, cdg_error, dsc_error);
        }
    
        /// <summary>
        /// Takes the same arguments and error parameters as sp_ins_mtxxx plus canal, placed between
        /// flg_firma_auto and cdg_error; the procedure name string must stay exactly as written to
        /// match the function import.
        /// </summary>
        public virtual int sp_enrutador_casillla_unidad_de_mt_a_db(string swf_bco, string ref_galdatra, string cobr_mnd, Nullable<double> cobr_mto, string tipo_msg, string mensaje, Nullable<int> flg_firma_auto, string canal, ObjectParameter cdg_error, ObjectParameter dsc_error)
        {
            var swf_bcoParameter = swf_bco != null ?
                new ObjectParameter("swf_bco", swf_bco) :
                new ObjectParameter("swf_bco", typeof(string));
    
            var ref_galdatraParameter = ref_galdatra != null ?
                new ObjectParameter("ref_galdatra", ref_galdatra) :
                new ObjectParameter("ref_galdatra", typeof(string));
    
            var cobr_mndParameter = cobr_mnd != null ?
                new ObjectParameter("cobr_mnd", cobr_mnd) :
                new ObjectParameter("cobr_mnd", typeof(string));
    
            var cobr_mtoParameter = cobr_mto.HasValue ?
                new ObjectParameter("cobr_mto", cobr_mto) :
                new ObjectParameter("cobr_mto", typeof(double));
    
            var tipo_msgParameter = tipo_msg != null ?
                new ObjectParameter("tipo_msg", tipo_msg) :
                new ObjectParameter("tipo_msg", typeof(string));
    
            var mensajeParameter = mensaje != null ?
                new ObjectParameter("mensaje", mensaje) :
                new ObjectParameter("mensaje", typeof(string));
    
            var flg_firma_autoParameter = flg_firma_auto.HasValue ?
                new ObjectParameter("flg_firma_auto", flg_firma_auto) :
                new ObjectParameter("flg_firma_auto", typeof(int));
    
            var canalParameter = canal != null ?
                new ObjectParameter("canal", canal) :
                new ObjectParameter("canal", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_enrutador_casillla_unidad_de_mt_a_db", swf_bcoParameter, ref_galdatraParameter, cobr_mndParameter, cobr_mtoParameter, tipo_msgParameter, mensajeParameter, flg_firma_autoParameter, canalParameter, cdg_error, dsc_error);
        }
    
        /// <summary>
        /// Returns sp_sel_mt103_ack_filenet_Result rows as an ObjectResult, which can be enumerated
        /// only once and must be consumed while this context is open.
        /// </summary>
        public virtual ObjectResult<sp_sel_mt103_ack_filenet_Result> sp_sel_mt103_ack_filenet()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<sp_sel_mt103_ack_filenet_Result>("sp_sel_mt103_ack_filenet");
        }
    
        /// <summary>
        /// Returns one string per row; here the caller-owned cdg_error and dsc_error come first in
        /// the signature and trans_dsc_uetr last, with a null trans_dsc_uetr sent as a typed null.
        /// </summary>
        public virtual ObjectResult<string> sp_sel_mt103_ack_filenet_desencriptado(ObjectParameter cdg_error, ObjectParameter dsc_error, string trans_dsc_uetr)
        {
            var trans_dsc_uetrParameter = trans_dsc_uetr != null ?
                new ObjectParameter("trans_dsc_uetr", trans_dsc_uetr) :
                new ObjectParameter("trans_dsc_uetr", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<string>("sp_sel_mt103_ack_filenet_desencriptado", cdg_error, dsc_error, trans_dsc_uetrParameter);
        }
    
        /// <summary>
        /// Writes through sp_ins_FilenetAck with four arguments and takes no error parameters, so
        /// only the int result or an exception shows the outcome.
        /// </summary>
        public virtual int sp_ins_FilenetAck(string trans_dsc_uetr, string trans_dsc_ref_mensaje, Nullable<System.DateTime> trans_fch_carga, string trans_status)
        {
            var trans_dsc_uetrParameter = trans_dsc_uetr != null ?
                new ObjectParameter("trans_dsc_uetr", trans_dsc_uetr) :
                new ObjectParameter("trans_dsc_uetr", typeof(string));
    
            var trans_dsc_ref_mensajeParameter = trans_dsc_ref_mensaje != null ?
                new ObjectParameter("trans_dsc_ref_mensaje", trans_dsc_ref_mensaje) :
                new ObjectParameter("trans_dsc_ref_mensaje", typeof(string));
    
            // An absent trans_fch_carga is sent as a typed DateTime null, not as
            // DateTime.MinValue.
            var trans_fch_cargaParameter = trans_fch_carga.HasValue ?
                new ObjectParameter("trans_fch_carga", trans_fch_carga) :
                new ObjectParameter("trans_fch_carga", typeof(System.DateTime));
    
            var trans_statusParameter = trans_status != null ?
                new ObjectParameter("trans_status", trans_status) :
                new ObjectParameter("trans_status", typeof(string));

            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("sp_ins_FilenetAck", trans_dsc_uetrParameter, trans_dsc_ref_mensajeParameter, trans_fch_cargaParameter, trans_statusParameter);
        }
    }
}
