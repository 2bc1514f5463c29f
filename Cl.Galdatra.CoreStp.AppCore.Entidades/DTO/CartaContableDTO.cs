/*
 * Property bag that groups string, decimal and date fields with a nested SceDTO; FechMov is a
 * non-nullable DateTime, so it reads DateTime.MinValue until assigned.
 */
using System;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class CartaContableDTO
    {
        public string codtab { get; set; }

        public decimal corlin { get; set; }

        public string linmem { get; set; }

        public decimal nrocor { get; set; }

        public decimal coddoc { get; set; }

        public SceDTO DatosSce { get; set; }

        public DateTime FechMov { get; set; }

        public long cvd_cdg_idrequest_comex { get; set; }
    }
}
