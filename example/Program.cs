/*
 * Runs one GeneXus procedure or business component, chosen by the first argument, and prints what
 * it returns. The second and later arguments are that command's inputs. If there are fewer than
 * two arguments, even a known command word falls to the usage line and exit code 1. Otherwise the
 * program returns 0.
 */
using System;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;

// The example caller: dotnet run --project example -- fecha 2026-03-05 | dgi 2026-12-11T10:20:30-03:00 | moneda USD | leercorreos 1
//    | factura 1 2026-12-01 5
switch ( args.Length > 1 ? args[0] : "" )
{
   case "fecha" :
      // The invariant culture makes a date such as "2026-03-05" parse the same way on any machine
      // locale.
      new prcconvertirfechadateastringnum( ).execute( DateTime.Parse( args[1], CultureInfo.InvariantCulture ), out string fecha ) ;
      Console.WriteLine( fecha ) ;
      break ;
   case "dgi" :
      // The context is kept in a variable so that, after the call, the messages the procedure
      // added to its GX_msglist can be printed.
      GxContext context = new GxContext( ) ;
      new prcstringdgiafechav2( context ).execute( args[1], out DateTime fechaHora ) ;
      Console.WriteLine( fechaHora.ToString( "yyyy-MM-dd", CultureInfo.InvariantCulture ) ) ;
      foreach ( SdtMessages_Message message in context.GX_msglist )
      {
         Console.WriteLine( message.gxTpr_Description ) ;
      }
      break ;
   case "moneda" :
      new prcmonedavalida( ).execute( args[1], out bool error ) ;
      // An output of true means the code was rejected, so the wording is inverted from the flag.
      Console.WriteLine( error ? args[1] + " is no DGI currency code" : args[1] + " is a DGI currency code" ) ;
      break ;
   case "leercorreos" :
      new prcleercorreos( ).execute( long.Parse( args[1] ) ) ;
      Console.WriteLine( "mails imported for company " + args[1] ) ;
      break ;
   case "factura" :
      facturaelectronica_bc factura = new facturaelectronica_bc( new GxContext( ) ) ;
      factura.A1EmpresaId = long.Parse( args[1] ) ;
      factura.A2FEFechaAlta = DateTime.Parse( args[2], CultureInfo.InvariantCulture ) ;
      factura.A3FECabId = long.Parse( args[3] ) ;
      // All three key fields must be set before ScanKeyStart0173. The invoice fields are printed
      // only when RcdFound73 is 1 after the scan.
      factura.ScanKeyStart0173( ) ;
      Console.WriteLine( "RcdFound73 " + factura.RcdFound73 ) ;
      if ( factura.RcdFound73 == 1 )
      {
         Console.WriteLine( $"{factura.A5FEIDDocSerie} {factura.A6FEIDDocNro} {factura.A34FETOTTpoMoneda} {factura.A48FETOTMntTotal} {factura.A28FERECRznSocRecep}" ) ;
      }
      break ;
   default :
      Console.Error.WriteLine( "usage: fecha YYYY-MM-DD | dgi YYYY-MM-DD... | moneda CODE | leercorreos EmpresaId | factura EmpresaId FEFechaAlta FECabId" ) ;
      return 1 ;
}
return 0 ;
