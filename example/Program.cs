/*
 * Reads the FileNet and mail settings from App.config, builds a LightInject container from
 * StpComposite and opens one scope, then runs exactly one service call chosen by the first
 * argument together with the argument count, and prints its result to the console. The FileNet
 * settings and their per-flow document properties go to the FileNet service, and the mail settings
 * go to the notification service. The exit code is 0 on success, 1 when a lookup finds nothing or
 * a call throws, and 2 when no command matches.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO.outputs;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Enum;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Model;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Repository;
using Cl.Galdatra.CoreStp.AppCore.Interfaces.Service;
using Cl.Galdatra.CoreStp.Dependency;
using LightInject;

namespace Cl.Galdatra.CoreStp.Ejemplo
{
    /// <summary>
    /// Example host: composes the container from StpComposite, reads the settings of App.config and
    /// calls one service for the command word it is given.
    /// </summary>
    public static class Program
    {
        private const string Uso = @"uso: dotnet run --project example -- <comando>
  buscar <referencia>
  subir <referencia> <carpeta> <archivo>
  inyectar <swf_bco> <referencia> <moneda> <monto> <tipo_msg> <flg_firma_auto> <canal> <archivo-mensaje>
  acks | mensaje <uetr> | registrar <uetr> <estado>
  tablon | sce <TipoBanco>
  correo <destinatario>";

        public static int Main(string[] args)
        {
            NameValueCollection settings = ConfigurationManager.AppSettings;
            // AppSettings gives null for a missing key, so an absent FileNet key reaches the
            // service as null instead of failing here.
            var fileNet = new FileNetConfigurationModel
            {
                ServiceUrl = settings["ServiceUrl"],
                Username = settings["Username"],
                Password = settings["Password"],
                RepositoryId = settings["RepositoryId"],
                PropiertiesOPGE = Propiedades(settings, "OPGE"),
                PropiertiesOPC = Propiedades(settings, "OPEC")
            };
            // These parses run before the try below, so a missing or malformed Port or EnableSSL
            // ends the program with an unhandled exception rather than exit code 1.
            var correo = new EmailConfigurationModel
            {
                Server = settings["Server"],
                Port = int.Parse(settings["Port"]),
                EnableSSL = bool.Parse(settings["EnableSSL"]),
                Sender = settings["Sender"],
                Subject = settings["Subject"],
                Body = settings["Body"]
            };

            using (var container = new ServiceContainer())
            {
                container.RegisterFrom<StpComposite>();
                // Every service is resolved inside this one scope, which is disposed before the
                // container.
                using (container.BeginScope())
                {
                    try
                    {
                        // The key joins the command word and the total argument count, so "buscar
                        // ABC" gives "buscar/2". A known word with the wrong number of arguments
                        // falls to the usage text. With no arguments, FirstOrDefault gives null
                        // and the key is "/0". Matching is case-sensitive.
                        switch (args.FirstOrDefault() + "/" + args.Length)
                        {
                            case "buscar/2":
                                // GetAwaiter().GetResult() blocks until the task ends and rethrows
                                // its exception unwrapped, not as an AggregateException, so the
                                // catch below prints the real message.
                                ResponseFilenet encontrado = container.GetInstance<IFileNetService>().FindByReferenceNumber(fileNet, args[1]).GetAwaiter().GetResult();
                                Console.WriteLine(encontrado.Code);
                                // Only the code is printed when the lookup returns no metadata.
                                if (encontrado.Data != null)
                                {
                                    MetaData d = encontrado.Data;
                                    Console.WriteLine($"Flujo={d.Flujo} RutCliente={d.RutCliente} NombreCliente={d.NombreCliente} EmailCliente={d.EmailCliente} EmailEjecutivo={d.EmailEjecutivo} Monto={d.Monto} Oficina={d.Oficina} Path={d.Path} NumeroReferencia={d.NumeroReferencia}");
                                }
                                break;
                            case "subir/4":
                                IFileNetService servicio = container.GetInstance<IFileNetService>();
                                ResponseFilenet referencia = servicio.FindByReferenceNumber(fileNet, args[1]).GetAwaiter().GetResult();
                                // The upload needs the metadata of an existing reference, so the
                                // lookup's response is checked here and then passed on to
                                // UploadDocument.
                                if (referencia.Code != "200")
                                {
                                    Console.WriteLine(referencia.Code + ": no se encontró la referencia " + args[1]);
                                    return 1;
                                }
                                // The document takes the file-name part of the path as its name.
                                // The whole file is read into memory and sent as Base64.
                                ResponseFilenet subido = servicio.UploadDocument(fileNet, args[2], Path.GetFileName(args[3]), Convert.ToBase64String(File.ReadAllBytes(args[3])), referencia).GetAwaiter().GetResult();
                                Console.WriteLine($"{subido.Code} DocumentId={subido.Data.DocumentId} ValDocumentName={subido.Data.ValDocumentName}");
                                break;
                            case "inyectar/9":
                                // Arguments 1 to 7 fill the DTO in the order of the usage text;
                                // the eighth is a path, and the file's text becomes the message.
                                container.GetInstance<IInyectorSwiftService>().SetSwift(new InsertSwiftDTO
                                {
                                    swf_bco = args[1], ref_galdatra = args[2], cobr_mnd = args[3], cobr_mto = args[4], tipo_msg = args[5],
                                    flg_firma_auto = args[6], canal = args[7], mensaje = File.ReadAllText(args[8])
                                });
                                Console.WriteLine("inyectado " + args[2]);
                                break;
                            case "acks/1":
                                // Each entry prints its UETR, its reference number and its load
                                // time.
                                foreach (ComprobanteSwift_Map ack in container.GetInstance<IInyectorSwiftService>().GetEncryptMt103Ack())
                                {
                                    Console.WriteLine($"{ack.ClaveUetr} {ack.NumeroReferencia} {ack.FechaCarga:yyyy-MM-dd HH:mm:ss}");
                                }
                                break;
                            case "mensaje/2":
                                // Only ClaveUetr is set on the map passed in.
                                Console.WriteLine(container.GetInstance<IInyectorSwiftService>().GetDecryptedMt103Ack(new ComprobanteSwift_Map { ClaveUetr = args[1] }));
                                break;
                            case "registrar/3":
                                IInyectorSwiftService swift = container.GetInstance<IInyectorSwiftService>();
                                // The UETR must match exactly one of the entries
                                // GetEncryptMt103Ack lists; the first match is used. With no
                                // match, nothing is written and the exit code is 1.
                                ComprobanteSwift_Map pendiente = swift.GetEncryptMt103Ack().FirstOrDefault(a => a.ClaveUetr == args[1]);
                                if (pendiente == null)
                                {
                                    Console.WriteLine("no hay un MT103 ACK pendiente con UETR " + args[1]);
                                    return 1;
                                }
                                // The local current time is recorded together with the state given
                                // as the third argument.
                                swift.InsAckFilenet(pendiente.ClaveUetr, pendiente.NumeroReferencia, DateTime.Now, args[2]);
                                Console.WriteLine($"registrado {pendiente.ClaveUetr} {pendiente.NumeroReferencia} {args[2]}");
                                break;
                            case "tablon/1":
                                foreach (TablonDTO fila in container.GetInstance<ITablonRepository>().GeTablon())
                                {
                                    Console.WriteLine($"{fila.trans_nmb_agrupacion_2} | {fila.trans_nmb_agrupacion_3} | {fila.trans_nmb_agrupacion_4} | {fila.trans_vlr_parametro} | {fila.trans_dsc_parametro}");
                                }
                                break;
                            case "sce/2":
                                // Enum.Parse ignores case and also accepts a number, so "sce 5"
                                // passes even if 5 is not a defined member. An unknown name throws
                                // ArgumentException, which the catch turns into exit code 1.
                                var tipoBanco = (Constantes.TipoBanco)Enum.Parse(typeof(Constantes.TipoBanco), args[1], true);
                                Console.WriteLine(container.GetInstance<IParametrosSceRepository>().GetParametrosSce(tipoBanco).CodigoFuncion);
                                break;
                            case "correo/2":
                                container.GetInstance<INotificacionesServices>().EnviarCorreo(correo, args[1]);
                                Console.WriteLine("correo enviado a " + args[1]);
                                break;
                            default:
                                // The usage text goes to standard error, and the exit code 2 tells
                                // it apart from a failed call.
                                Console.Error.WriteLine(Uso);
                                return 2;
                        }
                    }
                    catch (Exception e)
                    {
                        // Only the message and the first inner exception's message are printed,
                        // with no stack trace.
                        Console.Error.WriteLine(e.Message);
                        if (e.InnerException != null)
                        {
                            Console.Error.WriteLine(e.InnerException.Message);
                        }
                        return 1;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Builds the document properties of one flow from keys prefixed with its name. For
        /// example, "OPEC" reads "OPEC.Rut" and "OPEC.DocumentalClass". A missing key leaves that
        /// property null.
        /// </summary>
        private static FileNetConfigurationModel.CustomProperty Propiedades(NameValueCollection settings, string flujo)
        {
            return new FileNetConfigurationModel.CustomProperty
            {
                DocumentalClass = settings[flujo + ".DocumentalClass"],
                Rut = settings[flujo + ".Rut"],
                ReferenceNumber = settings[flujo + ".ReferenceNumber"],
                DocumentTittle = settings[flujo + ".DocumentTittle"],
                DocumentTittleValue = settings[flujo + ".DocumentTittleValue"]
            };
        }
    }
}
