/*
 * Describes one line of an accounting entry, collected in ContabilidadDTO.DetallesContableDTO.
 * Most numeric fields are non-nullable decimals and the dates non-nullable DateTimes, so an unset
 * value reads 0 or DateTime.MinValue rather than null; only mtomcd, tipcam, nrofac and enlinea can
 * be null. The nested SceRelacionFtDTO and SceTranopeFtDTO objects sit beside two bool flags with
 * similar names, and nothing in this class keeps a flag and its object in step.
 */
using System;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class DetalleContableDTO
    {
        public string prtcli { get; set; }

        public decimal nroimp { get; set; }

        public decimal estado { get; set; }

        public string tipmcd { get; set; }

        public decimal idncta { get; set; }

        public string nemcta { get; set; }

        public string numcta { get; set; }

        public decimal codmon { get; set; }

        public string nemmon { get; set; }

        public decimal? mtomcd { get; set; }

        public string cod_dh { get; set; }

        public decimal numemb { get; set; }

        public decimal indcli { get; set; }

        public string prtbco { get; set; }

        public decimal indbco { get; set; }

        public string rutbco { get; set; }

        public string swibco { get; set; }

        public decimal codbco { get; set; }

        public string numcct { get; set; }

        public string numlin { get; set; }

        /// <summary>
        /// fecori, fecven and fecint are DateTime, not DateTime?, so a line with no such date still
        /// carries DateTime.MinValue, and any check for absence has to compare against that value.
        /// </summary>
        public DateTime fecori { get; set; }

        public DateTime fecven { get; set; }

        public DateTime fecint { get; set; }

        public bool tasfij { get; set; }

        public decimal mtotas { get; set; }

        public decimal ofides { get; set; }

        public decimal numpar { get; set; }

        public decimal tipmov { get; set; }

        public string nroref { get; set; }

        public decimal? tipcam { get; set; }

        public decimal nrotop { get; set; }

        public decimal indtop { get; set; }

        public bool intcit { get; set; }

        public bool intcvt { get; set; }

        public bool intcap { get; set; }

        public bool intctd { get; set; }

        public bool intpos { get; set; }

        public bool intcdr { get; set; }

        public bool mcdvig { get; set; }

        public int? enlinea { get; set; }

        public string rutais { get; set; }

        public decimal? nrofac { get; set; }

        public SceRelacionFtDTO sceRelacionFtDTO { get; set; }

        public SceTranopeFtDTO sceTranopeFtDTO { get; set; }

        public bool requiereRelacionft { get; set; }

        public bool requiereTranopeft { get; set; }
    }
}
