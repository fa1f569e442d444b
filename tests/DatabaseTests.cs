using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Application;
using GeneXus.Programs;
using Microsoft.Data.Sqlite;
using Xunit;

/* Every test that uses the database: a new SQLite file from src/mainentreempresas.sql each. */
public class DatabaseTests : IDisposable
{
   readonly string folder = Path.Combine( Path.GetTempPath( ), "mainentreempresas-" + Guid.NewGuid( ) ) ;
   readonly SqliteConnection db ;

   public DatabaseTests( )
   {
      Directory.CreateDirectory( Path.Combine( folder, "mails" ) ) ;
      Environment.SetEnvironmentVariable( "GX_CONNECTION_DEFAULT", "Data Source=" + Path.Combine( folder, "test.db" ) ) ;
      db = new SqliteConnection( Environment.GetEnvironmentVariable( "GX_CONNECTION_DEFAULT" ) ) ;
      db.Open( ) ;
      Sql( File.ReadAllText( Path.Combine( AppContext.BaseDirectory, "../../../../src/mainentreempresas.sql" ) ) ) ;
      Sql( "INSERT INTO Empresa VALUES (1, 'yo@empresa.uy'); INSERT INTO EmpresaParm VALUES (1, 'MAILSDIRECTORY', '" + Path.Combine( folder, "mails" ) + "')" ) ;
   }

   public void Dispose( )
   {
      db.Dispose( ) ;
      SqliteConnection.ClearAllPools( ) ;
      Directory.Delete( folder, true ) ;
   }

   void Sql( string sql )
   {
      using SqliteCommand cmd = new SqliteCommand( sql, db ) ;
      cmd.ExecuteNonQuery( ) ;
   }

   List<object[]> Rows( string sql )
   {
      List<object[]> rows = new List<object[]>( ) ;
      using SqliteCommand cmd = new SqliteCommand( sql, db ) ;
      using SqliteDataReader reader = cmd.ExecuteReader( ) ;
      while ( reader.Read( ) )
      {
         object[] row = new object[reader.FieldCount] ;
         reader.GetValues( row ) ;
         rows.Add( row ) ;
      }
      return rows ;
   }

   void Parm( string code, string value ) => Sql( "INSERT INTO EmpresaParm VALUES (1, '" + code + "', '" + value + "')" ) ;

   string Mail( string uid, bool end, params string[] files )
   {
      string dir = Path.Combine( folder, "mails", uid ) ;
      Directory.CreateDirectory( dir ) ;
      foreach ( string file in files )
      {
         File.WriteAllText( Path.Combine( dir, file ), file == "FechaHoraEnvio.txt" ? "05/03/2026 10:20:30" : "<" + file + ">" ) ;
      }
      if ( end )
      {
         File.WriteAllText( Path.Combine( dir, "EndSaveMail.txt" ), "" ) ;
      }
      return dir ;
   }

   [Fact]
   public void ImportStoresEachMailWithXmlOnce( )
   {
      Parm( "MAILSLEEDISCOCANT", "10" ) ;
      string dir = Mail( "4711", true, "MailFrom.txt", "FechaHoraEnvio.txt", "Subject.txt", "BodyHtml.txt", "cfe1.xml", "CFE2.XML" ) ;
      Mail( "4712", true, "Subject.txt" ) ;
      new prcleercorreos( ).execute( 1 ) ;
      new prcleercorreos( ).execute( 1 ) ;
      object[] mail = Assert.Single( Rows( "SELECT MailMensajeId, MailMensajeUniqueId, MailMensajeFrom, MailMensajeFechaHoraEnvio, MailMensajeEntradaSalida, MailMensajeProcesado, MailMensajeSubject, MailMensajeBodyHTML FROM MailMensaje" ) ) ;
      Assert.Equal( new object[] { 1L, "4711", "<MailFrom.txt>", "2026-03-05 10:20:30", "E", 0L, "<Subject.txt>", "<BodyHtml.txt>" }, mail ) ;
      List<object[]> adjuntos = Rows( "SELECT MailMensajeBodyAttachmentId, MailMensajeBodyAttachmentFile, MailMensajeBodyAttachmentFileName, MailMensajeBodyAttachmentFileType FROM MailMensajeAdjuntos ORDER BY 1" ) ;
      Assert.Equal( new object[] { 1L, Path.Combine( dir, "cfe1.xml" ), "CFE1", "XML" }, adjuntos[0] ) ;
      Assert.Equal( new object[] { 2L, Path.Combine( dir, "CFE2.XML" ), "CFE2", "XML" }, adjuntos[1] ) ;
      Assert.Equal( 2, adjuntos.Count ) ;
      Assert.True( Directory.Exists( dir ) ) ;
   }

   [Fact]
   public void BorrarDeletesOnlyEndedFolders( )
   {
      Parm( "MAILSLEEDISCOCANT", "10" ) ;
      Parm( "MAILSBORRAR", "1" ) ;
      string stored = Mail( "1", true, "a.xml" ), empty = Mail( "2", true, "Subject.txt" ), open = Mail( "3", false, "b.xml" ) ;
      new prcleercorreos( ).execute( 1 ) ;
      Assert.False( Directory.Exists( stored ) ) ;
      Assert.False( Directory.Exists( empty ) ) ;
      Assert.True( Directory.Exists( open ) ) ;
      Assert.Equal( 2, Rows( "SELECT * FROM MailMensaje" ).Count ) ;
   }

   [Fact]
   public void LeeDiscoCantLimitsTheFoldersRead( )
   {
      Parm( "MAILSLEEDISCOCANT", "1" ) ;
      Mail( "1", true, "a.xml" ) ;
      Mail( "2", true, "b.xml" ) ;
      new prcleercorreos( ).execute( 1 ) ;
      Assert.Equal( "1", Assert.Single( Rows( "SELECT MailMensajeUniqueId FROM MailMensaje" ) )[0] ) ;
   }

   [Fact]
   public void ScanKeyLoadsTheInvoiceOfTheKeyOnly( )
   {
      Sql( "INSERT INTO FacturaElectronica (EmpresaId, FEFechaAlta, FECabId, FEIDDocSerie, FEIDDocNro, FEIDDocFchEmis, FETOTMntTotal, FEPDFName, FEQRImageName, FEQRImageType) VALUES (1, '2026-12-01 00:00:00', 5, 'A', 1234, '2026-11-30 00:00:00', 1220.5, 'a.pdf', 'qr', 'png')" ) ;
      facturaelectronica_bc factura = new facturaelectronica_bc( new GxContext( ) ) ;
      factura.A1EmpresaId = 1 ;
      factura.A2FEFechaAlta = new DateTime( 2026, 12, 1 ) ;
      factura.A3FECabId = 5 ;
      factura.ScanKeyStart0173( ) ;
      Assert.Equal( 1, factura.RcdFound73 ) ;
      Assert.Equal( ("A", 1234L, new DateTime( 2026, 11, 30 ), 1220.5m, "a.pdf", "qr", "png"), (factura.A5FEIDDocSerie, factura.A6FEIDDocNro, factura.A7FEIDDocFchEmis, factura.A48FETOTMntTotal, factura.A421FEPDFName, factura.A314FEQRImage_Filename, factura.A314FEQRImage_Filetype) ) ;
      Assert.True( factura.n34FETOTTpoMoneda ) ;
      Assert.False( factura.n5FEIDDocSerie ) ;
      factura.A3FECabId = 6 ;
      factura.ScanKeyStart0173( ) ;
      Assert.Equal( 0, factura.RcdFound73 ) ;
   }

   [Fact]
   public void CargarArchivoTellsWhyAFileCannotBeRead( )
   {
      new prccargararchivo( new GxContext( ) ).execute( Path.Combine( folder, "none.txt" ), out string texto, out string feError, out bool error ) ;
      Assert.True( error ) ;
      Assert.Contains( "none.txt", feError ) ;
   }
}
