using System;

namespace Cl.Galdatra.CoreStp.AppCore.Entidades.DTO
{
    //     •	   , fecpli                          DATE
    //     •	   , fecact                          DATE
    //     •	   , codanu  						VARCHAR2(1)
    //     •	   , estado  				NUMBER(1)
    //     •	   , codoper  						VARCHAR2(2)
    //     •	   , plzbcc  				NUMBER(3)
    //     •	   , indnom  				NUMBER(1)
    //     •	   , inddir  				NUMBER(1)
    //     •	   , codoci  				NUMBER(4)
    //     •	   , tippln  				NUMBER(3)
    //     •	   , codcom  						VARCHAR2(4)
    //     •	   , concep  						VARCHAR2(200)
    //     •	   , anunum  						VARCHAR2(18)
    //     •	   , anufec                          DATE
    //     •	   , anupbc  				NUMBER(2)
    //     •	   , apctip  						VARCHAR2(4)
    //     •	   , apcnum  						VARCHAR2(18)
    //     •	   , apcfec                          DATE
    //     •	   , apcpbc  				NUMBER(2)
    //     •	   , motivo  						VARCHAR2(50)
    //     •	   , numacu  				NUMBER(4)
    //     •	   , desacu  						VARCHAR2(166)
    //     •	   , codpai  				NUMBER(3)
    //     •	   , codmnd  				NUMBER(3)
    //     •	   , codmndbc  				NUMBER(3)
    //     •	   , mtoope  				NUMBER(15,3)
    //     •	   , mtopar  				NUMBER(15,3)
    //     •	   , mtodol  				NUMBER(15,3)
    //     •	   , tipcam  				NUMBER(15,9)
    //     •	   , mtonac  				NUMBER(15,3)
    //     •	   , dienum  						VARCHAR2(18)
    //     •	   , diefec                          DATE
    //     •	   , diepbc  				NUMBER(2)
    //     •	   , numdec  						VARCHAR2(18)
    //     •	   , fecdec                          DATE
    //     •	   , codadn  				NUMBER(1)
    //     •	   , fecdeb                          DATE
    //     •	   , docnac  						VARCHAR2(12)
    //     •	   , docext  						VARCHAR2(12)
    //     •	   , bcoext  				NUMBER(4)
    //     •	   , numcre  				NUMBER(10)
    //     •	   , feccre                          DATE
    //     •	   , mndcre  				NUMBER(3)
    //     •	   , mtocre  				NUMBER(15,2)
    //     •	   , codacu  						VARCHAR2(1)
    //     •	   , regacu  						VARCHAR2(3)
    //     •	   , rutacu  						VARCHAR2(10)
    //     •	   , obspli  						VARCHAR2(172)
    //     •	   , codeor  						VARCHAR2(4)
    //     •	   , datimp  				NUMBER(3)
    //     •	   , fecins                          DATE
    //     •	   , nomfin  						VARCHAR2(35)
    //     •	   , venOfi                           DATE
    //     •	   , numcon  				NUMBER(8)
    //     •	   , fecsus                          DATE
    //     •	   , venOd                            DATE
    //     •	   , insuti  				NUMBER(3)
    //     •	   , partip  				NUMBER(3)
    //     •	   , arecon  				NUMBER(3)
    //     •	   , zonfra                          NUMBER(2)
    //     •	   , secben  				NUMBER(4)
    //     •	   , secfin  				NUMBER(4)
    //     •	   , prcpar  				NUMBER(15,6)
    //     •	   , numpli                          VARCHAR2(9)
    /// <summary>
    /// DTO 
    /// </summary>
    public class PlanillaDTO
    {
        /// <summary>
        /// Every column is nullable, so unset columns stay null instead of taking default values.
        /// </summary>
        public DateTime? fecpli { get; set; }
        public DateTime? fecact { get; set; }
        public string codanu { get; set; }
        public decimal? estado { get; set; }
        public string codoper { get; set; }
        public decimal? plzbcc { get; set; }
        public decimal? indnom { get; set; }
        public decimal? inddir { get; set; }
        public decimal? codoci { get; set; }
        public decimal? tippln { get; set; }
        public string codcom { get; set; }
        public string concep { get; set; }
        public string anunum { get; set; }
        public DateTime? anufec { get; set; }
        public decimal? anupbc { get; set; }
        public string apctip { get; set; }
        public string apcnum { get; set; }
        public DateTime? apcfec { get; set; }
        public decimal? apcpbc { get; set; }
        public string motivo { get; set; }
        public decimal? numacu { get; set; }
        public string desacu { get; set; }
        public decimal? codpai { get; set; }
        public decimal? codmnd { get; set; }
        public decimal? codmndbc { get; set; }
        /// <summary>
        /// The column listing above gives mtoope, mtopar, mtodol and mtonac as NUMBER(15,3), and
        /// tipcam as NUMBER(15,9), so tipcam keeps more decimal places.
        /// </summary>
        public decimal? mtoope { get; set; }
        public decimal? mtopar { get; set; }
        public decimal? mtodol { get; set; }
        public decimal? tipcam { get; set; }
        public decimal? mtonac { get; set; }
        public string dienum { get; set; }
        public DateTime? diefec { get; set; }
        public decimal? diepbc { get; set; }
        public string numdec { get; set; }
        public DateTime? fecdec { get; set; }
        public decimal? codadn { get; set; }
        public DateTime? fecdeb { get; set; }
        public string docnac { get; set; }
        public string docext { get; set; }
        public decimal? bcoext { get; set; }
        public decimal? numcre { get; set; }
        /// <summary>
        /// Nullable&lt;DateTime&gt; is the same type as DateTime? used by the other date members.
        /// </summary>
        public Nullable<DateTime> feccre { get; set; }
        public decimal? mndcre { get; set; }
        /// <summary>
        /// mtocre is listed as NUMBER(15,2), two decimal places instead of the three used by the
        /// other amounts.
        /// </summary>
        public decimal? mtocre { get; set; }
        public string codacu { get; set; }
        public string regacu { get; set; }
        public string rutacu { get; set; }
        public string obspli { get; set; }
        public string codeor { get; set; }
        public decimal? datimp { get; set; }
        public DateTime? fecins { get; set; }
        public string nomfin { get; set; }
        public DateTime? venOfi { get; set; }
        public decimal? numcon { get; set; }
        public DateTime? fecsus { get; set; }
        public DateTime? venOd { get; set; }
        public decimal? insuti { get; set; }
        public decimal? partip { get; set; }
        public decimal? arecon { get; set; }
        /// <summary>
        /// zonfra is mapped as bool? although the column listing gives it as NUMBER(2).
        /// </summary>
        public bool? zonfra { get; set; }
        public decimal? secben { get; set; }
        public decimal? secfin { get; set; }
        public decimal? prcpar { get; set; }
        public string numpli { get; set; }

    }
}
