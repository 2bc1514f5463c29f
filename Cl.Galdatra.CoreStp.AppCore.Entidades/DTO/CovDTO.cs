/*
 * Property bag in which every member can be null: decimals, DateTimes and bools use Nullable types
 * and the rest are strings. A fresh instance therefore reads null everywhere, so a caller can tell
 * an unset field such as fecdec or tipcam apart from zero, false or DateTime.MinValue.
 */
using System;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    public class CovDTO
    {
        public decimal? nrocor { get; set; }

        public decimal? estado { get; set; }

        public string tipcov { get; set; }

        public decimal? codpai { get; set; }

        public decimal? codmnd { get; set; }

        public decimal? mtocov { get; set; }

        public decimal? mtopes { get; set; }

        public decimal? mtopar { get; set; }
        
        public string codtcp { get; set; }

        public decimal? codoci { get; set; }
        
        public string ingegr { get; set; }

        public bool? conven { get; set; }
        
        public string numdec { get; set; }

        public DateTime? fecdec { get; set; }
        
        public decimal? codadn { get; set; }

        public string dienum { get; set; }

        public DateTime? diefec { get; set; }
        
        public decimal? diepbc { get; set; }

        public bool? inddec { get; set; }

        public DateTime? fecdeb { get; set; }

        public string docnac { get; set; }

        public string docext { get; set; }
        
        public decimal? tipcam { get; set; }
    }
}
