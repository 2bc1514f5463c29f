/*
 * Copies property values from any object into a new TSalida by reflection. Each output property is
 * matched to an input property by its own name, or by its MapTo attribute.
 */
using System.Linq;
using System.Reflection;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Helpers;

namespace Cl.Galdatra.CoreStp.Infraestructure.Repository.Helpers
{
    public static class ObjectMapper
    {
        public static TSalida MapperTo<TSalida>(this object objetopEntrada) where TSalida : class, new()
        {
            TSalida entidadSalida = new TSalida();
            var propertiesInput = objetopEntrada.GetType().GetProperties();

            foreach (var propertySalida in typeof(TSalida).GetProperties())
            {
                MapTo attributo = propertySalida.GetCustomAttribute<MapTo>();

                // A MapTo Nombre overrides the name, so an output property Total marked with
                // Nombre "monto" reads the input property monto. Output properties with no match
                // keep their default value.
                string nombreEntrada = attributo?.Nombre ?? propertySalida.Name;
                var propertyEntrada = propertiesInput.FirstOrDefault(p => p.Name == nombreEntrada);

                if (propertyEntrada == null)
                    continue;

                var value = propertyEntrada.GetValue(objetopEntrada);
                propertySalida.SetValue(entidadSalida, value);
            }

            return entidadSalida;
        }
    }
}
