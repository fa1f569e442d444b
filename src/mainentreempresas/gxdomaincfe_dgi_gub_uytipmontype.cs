/*
 * Gives the fixed list of currency codes allowed by DGI's CFE TipMonType. The codes are split once
 * into a shared static array, and each call copies them into a new collection.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   public class gxdomaincfe_dgi_gub_uytipmontype
   {
      /* TipMonType of DGI's CFE schema (DGITypes.xsd), in file order. */
      private static readonly string[] domain = "AED AFN ALL AMD ANG AOA ARS AUD AWG AZM BAM BBD BDT BGN BHD BIF BMD BND BOB BOV BRL BSD BTN BWP BYR BZD CAD CDF CHF CLF CLP CNY COP COU CRC CSD CUP CUC CVE CYP CZK DJF DKK DOP DZD EEK EGP ERN ETB EUR FJD FKP GBP GEL GHS GIP GMD GNF GTQ GYD HKD HNL HRK HTG HUF IDR ILS INR IQD IRR ISK JMD JOD JPY KES KGS KHR KMF KPW KRW KWD KYD KZT LAK LBP LKR LRD LSL LTL LVL LYD MAD MDL MGA MKD MMK MNT MOP MRO MTL MUR MVR MWK MXN MXV MYR MZN NAD NGN NIO NOK NPR NZD OMR PAB PEN PGK PHP PKR PLN PYG QAR RON RUB RWF SAR SBD SCR SDG SEK SGD SHP SKK SLL SOS SRD STD SYP SZL THB TJS TMT TND TOP TRY TTD TWD TZS UAH UGX USD UYU UZS VEF VND VUV WST XAF XAG XAU XBA XBB XBC XBD XCD XDR XFO XFU XOF XPD XPF XPT XTS YER ZAR ZMK ZWL UYI UYR AZN BYN CHE CHW MRU RSD SSP STN VES XSU XUA ZMW".Split( ' ' ) ;

      /// <summary>
      /// Each call returns a new collection, so a caller that changes it does not change the shared
      /// array or what later callers get.
      /// </summary>
      public static GxSimpleCollection<string> getValues( )
      {
         // The codes keep the order of the source string. For example, USD comes before UYU, and
         // UYI is near the end.
         GxSimpleCollection<string> value = new GxSimpleCollection<string>( ) ;
         value.AddRange( domain ) ;
         return value ;
      }
   }
}
