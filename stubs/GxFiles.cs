// Stand-in for the GeneXus .NET runtime's file and directory types (GxClasses), which no registry
// serves. Name filters ignore case as on Windows; folders and files come in name order.
using System;
using System.IO;
using System.Linq;

namespace GeneXus.Utils
{
   public class GxDirectory
   {
      string basePath ;
      string path ;

      public GxDirectory( string basePath )
      {
         this.basePath = basePath ;
      }

      public string Source
      {
         set => path = Path.Combine( basePath, value ) ;
      }

      public bool Exists( ) => Directory.Exists( path ) ;
      public string GetName( ) => Path.GetFileName( Path.TrimEndingDirectorySeparator( path ) ) ;
      public void Delete( ) => Directory.Delete( path ) ;

      public GxDirectoryCollection GetDirectories( )
      {
         GxDirectoryCollection items = new GxDirectoryCollection( ) ;
         items.AddRange( Directory.GetDirectories( path ).Order( StringComparer.OrdinalIgnoreCase ).Select( d => new GxDirectory( path ) { Source = d } ) ) ;
         return items ;
      }

      /* "" gives every file. */
      public GxFileCollection GetFiles( string filter )
      {
         GxFileCollection items = new GxFileCollection( ) ;
         EnumerationOptions options = new EnumerationOptions { MatchCasing = MatchCasing.CaseInsensitive } ;
         items.AddRange( Directory.GetFiles( path, filter == "" ? "*" : filter, options ).Order( StringComparer.OrdinalIgnoreCase ).Select( f => new GxFile( path ) { Source = f } ) ) ;
         return items ;
      }
   }

   public class GxFile
   {
      string basePath ;
      string path ;
      public int ErrCode ;
      public string ErrDescription = "" ;

      public GxFile( string basePath )
      {
         this.basePath = basePath ;
      }

      public string Source
      {
         set => path = Path.Combine( basePath, value ) ;
      }

      public string GetAbsoluteName( ) => Path.GetFullPath( path ) ;
      public string GetName( ) => Path.GetFileName( path ) ;
      public void Delete( ) => File.Delete( path ) ;
      /// <summary>
      /// The encoding argument is ignored in this stub, so File.AppendAllText writes UTF-8. In
      /// GeneXus, the file is written in the given encoding.
      /// </summary>
      public void AppendAllText( string text, string encoding ) => File.AppendAllText( path, text ) ;

      /* As GeneXus does, an error is told in ErrCode and ErrDescription, not thrown. */
      public string ReadAllText( string encoding )
      {
         try
         {
            ErrCode = 0 ;
            return File.ReadAllText( path ) ;
         }
         catch ( Exception e )
         {
            ErrCode = 1 ;
            ErrDescription = e.Message ;
            return "" ;
         }
      }
   }

   public class GxDirectoryCollection : GxSimpleCollection<GxDirectory>
   {
   }

   public class GxFileCollection : GxSimpleCollection<GxFile>
   {
   }

   public class GXBCLevelCollection<T> : GxSimpleCollection<T>
   {
      /* Index 0 adds the item at the end. */
      public void Add( T item, int index ) => Insert( index == 0 ? Count : index - 1, item ) ;
   }
}
