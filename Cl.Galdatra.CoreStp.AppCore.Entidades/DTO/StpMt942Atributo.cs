using System;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    /// <summary>
    /// Atributo personalizado que guarda la informacion de la serializacion
    /// de campos en formato Mt942InfoAdicionalDTO
    /// </summary>
    public class StpMt942Atributo : Attribute
    {
        private int posicion;
        private int largo;
        private string valor;

        /// <summary>
        /// posicion sets the field's place in the record. largo is the field's width, to which
        /// Serializar pads or cuts the value.
        /// </summary>
        public StpMt942Atributo(int posicion, int largo)
        {
            this.posicion = posicion;
            this.largo = largo;
        }
        /// <summary>
        /// Read-only; the value is fixed when the attribute is applied.
        /// </summary>
        public virtual int Posicion
        {
            get { return posicion; }
        }
        public virtual int Largo
        {
            get { return largo; }
        }

    }
}
