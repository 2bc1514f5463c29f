/*
 * Opens a DotCMIS session to a FileNet repository over the AtomPub binding, using the URL, user,
 * password and repository ID from the connection settings. The new session is returned and also
 * kept in a field, which Dispose only clears. Connection failures are rethrown with the cause's
 * message appended, but the cause is not kept as an inner exception.
 */
using Cl.Galdatra.CoreStp.AppCore.Entidades.DTO;
using DotCMIS;
using DotCMIS.Client;
using DotCMIS.Client.Impl;
using DotCMIS.Data.Impl;
using System;
using System.Collections.Generic;

namespace Cl.Galdatra.CoreStp.Infraestructure.Service
{
    public class FileNetSession : IDisposable
    {
        private ISession session;

        public ISession Connect(FilenetConnection conn)
        {
            try
            {
                Dictionary<string, string> parameters = new Dictionary<string, string>
                {
                    //Tipo de Consulta
                    { SessionParameter.BindingType, BindingType.AtomPub },

                    // La URL de la celda de FileNet
                    { SessionParameter.AtomPubUrl, conn.URL },

                    //Nombre de Usuario y Contraseña
                    { SessionParameter.User, conn.UserName },
                    { SessionParameter.Password, conn.Password },

                    // Repositorio e Identificador
                    { SessionParameter.RepositoryId, conn.RepositoryID },
                };

                // Every Connect call builds a new factory and session, so no earlier session is
                // reused.
                SessionFactory factory = SessionFactory.NewInstance();
                session = factory.CreateSession(parameters);

                return session;
            }
            catch (Exception e)
            {
                throw new Exception("No se pudo conectar con FileNet por el siguiente motivo: " + e.Message);
            }
        }


        public void Dispose()
        {
            this.session = null;
        }
    }
}
