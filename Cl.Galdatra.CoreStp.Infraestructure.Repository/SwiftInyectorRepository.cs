/*
 * Calls stored procedures of the swift database to inject outgoing messages, read encrypted and
 * decrypted MT103 acknowledgements, and record acknowledgement status. Each method opens its own
 * swiftEntities context inside a using block, so nothing is shared between calls. The injection
 * and the acknowledgement insert wrap failures in CargoAbonoException. The two read methods throw
 * a plain Exception whose message prefixes the inner one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Cl.Galdatra.CoreStp.AppCore.BusinessExceptions;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO.outputs;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Model;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Repository;
using Cl.Galdatra.CoreStp.Infraestructure.Repository.Helpers;

namespace Cl.Galdatra.CoreStp.Infraestructure.Repository
{
    public class SwiftInyectorRepository : ISwiftInyectorRepository
    {
        public void SetSwift(InsertSwiftDTO insertSwiftDTO)
        {
            try
            {
                using (swiftEntities entity = new swiftEntities())
                {
                    var codError = new System.Data.Entity.Core.Objects.ObjectParameter("cdg_error", typeof(string));
                    var dscError = new System.Data.Entity.Core.Objects.ObjectParameter("dsc_error", typeof(string));
                    var provider = new CultureInfo("en-US");
                    // The amount arrives as text with either decimal separator. Replacing commas
                    // with dots and parsing with en-US reads both "1500,75" and "1500.75" as
                    // 1500.75.
                    var cobrMto = Convert.ToDouble(insertSwiftDTO.cobr_mto.Replace(',', '.'), provider);
                    // flg_firma_auto must hold an integer string. If int.Parse fails here, or the
                    // amount fails to parse, the error ends up in the CargoAbonoException below.
                    var response = entity.sp_enrutador_casillla_unidad_de_mt_a_db(insertSwiftDTO.swf_bco, insertSwiftDTO.ref_galdatra, insertSwiftDTO.cobr_mnd, cobrMto, insertSwiftDTO.tipo_msg, insertSwiftDTO.mensaje, int.Parse(insertSwiftDTO.flg_firma_auto), insertSwiftDTO.canal, codError, dscError);

                    // Any count other than the one routed row means the message was not injected;
                    // dsc_error tells why, and the send is reported as a CargoAbonoException.
                    if (response != 1)
                    {
                        throw new Exception(dscError.Value?.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                throw new CargoAbonoException("Error al inyectar mensaje", ex);
            }
        }

        public List<ComprobanteSwift_Map> GetEncryptMt103Ack()
        {
            try
            {
                using (swiftEntities entity = new swiftEntities())
                {
                    var response = entity.sp_sel_mt103_ack_filenet();
                    // The result is materialised inside the using block, while the context is
                    // still open. A null or empty result counts as no messages.
                    var list = response?.ToList();
                    if (list?.Count > 0)
                        return list.Select(r => r.MapperTo<ComprobanteSwift_Map>())
                            .ToList();

                    // This exception is caught just below and rewrapped, so callers see only the
                    // combined message text.
                    throw new Exception("No existen en base de datos mensajes para procesar");
                }
            }
            catch (Exception e)
            {
                throw new Exception($@"Falló la obtención de mensajes MT103 ACK: {e.Message}");
            }
        }

        public void InsAckFilenet(string uetr, string reff, DateTime fecha, string status)
        {
            try
            {
                using (swiftEntities entity = new swiftEntities())
                {
                    // The procedure's return value is not checked, so only a thrown exception
                    // signals a failure.
                    entity.sp_ins_FilenetAck(uetr, reff, fecha, status);
                }
            }
            catch (Exception ex)
            {
                throw new CargoAbonoException("Error al inyectar mensaje", ex);
            }
        }

        public string GetDecryptedMt103Ack(ComprobanteSwift_Map comprobanteSwiftMap)
        {
            try
            {
                using (swiftEntities entity = new swiftEntities())
                {
                    var codError = new System.Data.Entity.Core.Objects.ObjectParameter("cdg_error", typeof(int));
                    var dscError = new System.Data.Entity.Core.Objects.ObjectParameter("dsc_error", typeof(string));

                    var response = entity.sp_sel_mt103_ack_filenet_desencriptado(codError, dscError, comprobanteSwiftMap.ClaveUetr).FirstOrDefault();

                    // cdg_error is typed as int but compared through its string form, so only a
                    // value of 0 passes. An unset output also throws, using dsc_error's text.
                    if (codError?.Value?.ToString() != "0")
                        throw new Exception(dscError?.Value?.ToString());

                    if (string.IsNullOrWhiteSpace(response))
                        throw new Exception("El mensaje se encuentra nulo, vacío o es un espacio en blanco");

                    return response;
                }
            }
            catch (Exception e)
            {
                throw new Exception($@"Falló la obtención del mensaje desencriptado: {e.Message}");
            }
        }
    }
}
