/*
 * Output shape in which each property carries a MapTo attribute naming the trans_ field it pairs
 * with.
 */
using static Cl.Galdatra.CoreStp.AppCore.Entidades.Enum.Constantes;
using Cl.Galdatra.CoreStp.AppCore.Entidades.Helpers;
using System;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO.outputs
{
	public class ComprobanteSwift_Map
    {
		[MapTo("trans_dsc_ref_mensaje")]
		public string NumeroReferencia { get; set; }

		/// <summary>
		/// Non-nullable, so when unset it reads DateTime.MinValue.
		/// </summary>
		[MapTo("trans_fch_carga")]
		public DateTime FechaCarga { get; set; }

		[MapTo("trans_dsc_uetr")]
		public string ClaveUetr { get; set; }
	}
}
