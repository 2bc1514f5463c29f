/*
 * Attribute allowed only on properties; it records one name string, readable through Nombre.
 */
using System;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.Helpers
{
    [AttributeUsage(AttributeTargets.Property)]
    public class MapTo : Attribute
    {
        public string Nombre { get; }

        public MapTo(string nombre)
        {
            Nombre = nombre;
        }
    }
}
