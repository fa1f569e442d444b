using System;
using System.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

public class ProcedureTests
{
   [Theory]
   [InlineData( 2026, 3, 5, "20260305" )]
   [InlineData( 2026, 12, 11, "20261211" )]
   public void FechaIsYearMonthDayPadded( int year, int month, int day, string expected )
   {
      new prcconvertirfechadateastringnum( ).execute( new DateTime( year, month, day ), out string fecha ) ;
      Assert.Equal( expected, fecha ) ;
   }

   [Fact]
   public void DgiTextGivesItsDateAndMessages( )
   {
      GxContext context = new GxContext( ) ;
      new prcstringdgiafechav2( context ).execute( "2026-12-11T10:20:30-03:00", out DateTime fecha ) ;
      Assert.Equal( new DateTime( 2026, 12, 11 ), fecha ) ;
      Assert.Equal( new[] { "2026-12-11T10:20:30-03:00", "2026", "12", "11" }, context.GX_msglist.Select( m => m.gxTpr_Description ) ) ;
   }

   [Fact]
   public void InvalidDgiTextGivesEmptyDate( )
   {
      new prcstringdgiafechav2( ).execute( "2026-02-30", out DateTime fecha ) ;
      Assert.Equal( DateTime.MinValue, fecha ) ;
   }

   [Theory]
   [InlineData( "USD", false )]
   [InlineData( "UYU  ", false )]
   [InlineData( "XYZ", true )]
   public void MonedaIsValidOnlyForTipMonType( string code, bool expected )
   {
      new prcmonedavalida( ).execute( code, out bool error ) ;
      Assert.Equal( expected, error ) ;
   }
}
