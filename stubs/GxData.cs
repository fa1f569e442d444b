// Stand-in for the GeneXus .NET runtime's data layer (GxClasses), which no registry serves: the
// cursors run their SQL Server SQL on SQLite (in SQL Server's place) through Microsoft.Data.Sqlite.
using System;
using System.Globalization;
using GeneXus.Application;
using Microsoft.Data.Sqlite;

namespace GeneXus.Data
{
   public enum GxErrorMask
   {
      GX_NOMASK = 0, GX_MASKLOOPLOCK = 1
   }

   public interface IGxDataStore
   {
      SqliteCommand CreateCommand( string stmt ) ;
   }

   public interface IFieldGetter
   {
      long getLong( int i ) ;
      short getShort( int i ) ;
      decimal getDecimal( int i ) ;
      string getVarchar( int i ) ;
      DateTime getGXDateTime( int i ) ;
      bool wasNull( int i ) ;
   }

   public interface IFieldSetter
   {
      void SetParameter( int i, Object value ) ;
   }

   /* The Default data store: one connection with its transaction open. */
   public class GxDataStore : IGxDataStore
   {
      SqliteConnection connection ;
      SqliteTransaction transaction ;

      public GxDataStore( )
      {
         connection = new SqliteConnection( Environment.GetEnvironmentVariable( "GX_CONNECTION_DEFAULT" ) ?? "Data Source=mainentreempresas.db" ) ;
         connection.Open( ) ;
         transaction = connection.BeginTransaction( ) ;
      }

      public SqliteCommand CreateCommand( string stmt )
      {
         SqliteCommand cmd = connection.CreateCommand( ) ;
         cmd.CommandText = stmt ;
         cmd.Transaction = transaction ;
         return cmd ;
      }

      public void End( bool commit )
      {
         if ( commit )
         {
            transaction.Commit( ) ;
         }
         else
         {
            transaction.Rollback( ) ;
         }
         transaction = connection.BeginTransaction( ) ;
      }

      public void Close( ) => connection.Dispose( ) ;
   }
}

namespace GeneXus.Data.NTier
{
   public interface IDataStoreHelper
   {
      ICursor[] getCursors( ) ;
      void getResults( int cursor, IFieldGetter rslt, Object[] buf ) ;
      void setParameters( int cursor, IFieldSetter stmt, Object[] parms ) ;
   }

   /* The generated helpers' base class: none of its members is called here. */
   public class DataStoreHelperBase
   {
   }

   public class CursorDef
   {
      public string stmt ;
      public Object[] parmdefs ;

      public CursorDef( string name, string stmt, bool currentOf, GxErrorMask mask, bool hold, IDataStoreHelper parent, Object[] parmdefs, int blockSize, int cachingCategory, bool hasNested, bool isForFirst ) : this( name, stmt, mask, parmdefs )
      {
      }

      public CursorDef( string name, string stmt, GxErrorMask mask, Object[] parmdefs )
      {
         // SQLite has no table hints, so this stub removes " WITH (NOLOCK)" before running the SQL
         // Server statements. The name, caching and block-size arguments of the longer constructor
         // have no effect here.
         this.stmt = stmt.Replace( " WITH (NOLOCK)", "" ) ;
         this.parmdefs = parmdefs ;
      }
   }

   public interface ICursor
   {
      short status { get; }
      void execute( IGxDataStore ds, IDataStoreHelper helper, int cursor, Object[] parms, Object[] buf ) ;
      void readNext( IDataStoreHelper helper, int cursor, Object[] buf ) ;
      void close( ) ;
   }

   public class Cursor : ICursor, IFieldGetter, IFieldSetter
   {
      protected CursorDef def ;
      protected SqliteCommand cmd ;
      protected SqliteDataReader reader ;
      public short status { get; protected set; }

      public Cursor( CursorDef def )
      {
         this.def = def ;
      }

      public virtual void execute( IGxDataStore ds, IDataStoreHelper helper, int cursor, Object[] parms, Object[] buf )
      {
         close( ) ;
         cmd = ds.CreateCommand( def.stmt ) ;
         helper.setParameters( cursor, this, parms ) ;
      }

      public void readNext( IDataStoreHelper helper, int cursor, Object[] buf )
      {
         status = (short)(reader.Read( ) ? 0 : 101) ;
         if ( status == 0 )
         {
            helper.getResults( cursor, this, buf ) ;
         }
      }

      public void close( )
      {
         reader?.Dispose( ) ;
         cmd?.Dispose( ) ;
         reader = null ;
         cmd = null ;
      }

      public void SetParameter( int i, Object value ) => cmd.Parameters.AddWithValue( (string)((Object[])def.parmdefs[i - 1])[0], value ?? DBNull.Value ) ;

      Object value( int i ) => reader.IsDBNull( i - 1 ) ? null : reader.GetValue( i - 1 ) ;
      public long getLong( int i ) => Convert.ToInt64( value( i ), CultureInfo.InvariantCulture ) ;
      public short getShort( int i ) => Convert.ToInt16( value( i ), CultureInfo.InvariantCulture ) ;
      public decimal getDecimal( int i ) => Convert.ToDecimal( value( i ), CultureInfo.InvariantCulture ) ;
      public string getVarchar( int i ) => Convert.ToString( value( i ), CultureInfo.InvariantCulture ) ;
      public DateTime getGXDateTime( int i ) => reader.IsDBNull( i - 1 ) ? DateTime.MinValue : reader.GetDateTime( i - 1 ) ;
      public bool wasNull( int i ) => reader.IsDBNull( i - 1 ) ;
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( CursorDef def ) : base( def )
      {
      }

      public override void execute( IGxDataStore ds, IDataStoreHelper helper, int cursor, Object[] parms, Object[] buf )
      {
         base.execute( ds, helper, cursor, parms, buf ) ;
         reader = cmd.ExecuteReader( ) ;
         readNext( helper, cursor, buf ) ;
      }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base( def )
      {
      }

      /* status 1: the insert or update broke a key or another constraint. */
      public override void execute( IGxDataStore ds, IDataStoreHelper helper, int cursor, Object[] parms, Object[] buf )
      {
         base.execute( ds, helper, cursor, parms, buf ) ;
         try
         {
            cmd.ExecuteNonQuery( ) ;
            status = 0 ;
         }
         catch ( SqliteException e ) when ( e.SqliteErrorCode == SQLitePCL.raw.SQLITE_CONSTRAINT )
         {
            status = 1 ;
         }
      }
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor, Object[] parms ) ;
      void readNext( int cursor ) ;
      short getStatus( int cursor ) ;
      void close( int cursor ) ;
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      IGxContext context ;
      IDataStoreHelper helper ;
      Object[][] buffers ;
      ICursor[] cursors ;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context ;
         this.helper = helper ;
         this.buffers = buffers ;
         cursors = helper.getCursors( ) ;
      }

      public void execute( int cursor, Object[] parms ) => cursors[cursor].execute( context.GetDataStore( "Default" ), helper, cursor, parms, buffers[cursor] ) ;
      public void readNext( int cursor ) => cursors[cursor].readNext( helper, cursor, buffers[cursor] ) ;
      public short getStatus( int cursor ) => cursors[cursor].status ;
      public void close( int cursor ) => cursors[cursor].close( ) ;
   }
}
