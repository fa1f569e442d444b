/*
 * Looks up the value of one company parameter by company id and parameter code, and returns ""
 * when no row matches. executePrivate runs cursor 0, which the helper class
 * prcgetempresaparm__default defines. On each fetch the DataStoreProvider passes the string buffer
 * to the helper's getResults. Only the first matching row is used, and the cursor is closed before
 * cleanup.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcgetempresaparm : GXProcedure
   {
      public prcgetempresaparm(IGxContext context)
      {
         this.context = context;
         IsMain = false;
      }

      public void execute(long aP0_EmpresaId, string aP1_EmpresaParmCodigo, out string aP2_EmpresaParmValor)
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9EmpresaParmCodigo = aP1_EmpresaParmCodigo;
         // The output starts empty and stays so when the query finds no row, because the loop body
         // never runs.
         this.AV10EmpresaParmValor = "";
         initialize();
         executePrivate();
         aP2_EmpresaParmValor = this.AV10EmpresaParmValor;
      }

      void executePrivate()
      {
         /* Using cursor P002B2 */
         pr_default.execute(0, new Object[] { AV8EmpresaId, AV9EmpresaParmCodigo });
         // Status 101 means no row is left. When there is a row, the loop reads it once and
         // breaks, giving at most one value.
         while ((pr_default.getStatus(0) != 101))
         {
            // The helper's getResults has already copied the current row's column into element 0
            // of this buffer.
            AV10EmpresaParmValor = P002B2_AEmpresaParmValor[0];
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // The cursor is closed whether or not a row was found, releasing its reader and command
         // before the procedure exits.
         pr_default.close(0);
         cleanup();
      }

      public void cleanup()
      {
         exitApplication();
      }

      public override void initialize()
      {
         // The provider receives this same array as the buffer of cursor 0. getResults writes into
         // it, and executePrivate reads from it, so both must refer to one object.
         P002B2_AEmpresaParmValor = new string[] { "" };
         pr_default = new DataStoreProvider(context, new prcgetempresaparm__default(),
             new Object[][] {
                 new Object[] {
                P002B2_AEmpresaParmValor
                }
            }
         );
         context.Gx_err = 0;
      }

      private long AV8EmpresaId;
      private string AV9EmpresaParmCodigo;
      private string AV10EmpresaParmValor;
      private IDataStoreProvider pr_default;
      private string[] P002B2_AEmpresaParmValor;
   }

   /// <summary>
   /// Defines the single SELECT cursor and maps its parameters and result column. The definitions
   /// are kept in a static field, so every instance shares them.
   /// </summary>
   public class prcgetempresaparm__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors()
      {
         cursorDefinitions();
         return new Cursor[]{ new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions()
      {
         // The definitions are built on the first getCursors call and reused afterwards.
         if (def == null)
         {
            Object[] prmP002B2;
            prmP002B2 = new Object[] {
            new Object[] {"@AV8EmpresaId",SqlDbType.Decimal,18,0} ,
            new Object[] {"@AV9EmpresaParmCodigo",SqlDbType.Char,40,0}
            };
            // The parameter list (company id, then code) follows the value order that
            // executePrivate passes, which setParameters binds by position.
            def= new CursorDef[] {
                new CursorDef("P002B2", "SELECT [EmpresaParmValor] FROM [EmpresaParm] WITH (NOLOCK) WHERE [EmpresaId] = @AV8EmpresaId and [EmpresaParmCodigo] = @AV9EmpresaParmCodigo ORDER BY [EmpresaId], [EmpresaParmCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002B2,1, 0,false,true )
            };
         }
      }

      /// <summary>
      /// Only column 1, EmpresaParmValor, is read. It goes into slot 0 of the first buffer, the
      /// array created in initialize.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         ((string[]) buf[0])[0] = rslt.getVarchar(1);
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // parms[0] must be a long and parms[1] a string, as executePrivate supplies them; any
         // other type makes the cast throw.
         stmt.SetParameter(1, (long)parms[0]);
         stmt.SetParameter(2, (string)parms[1]);
      }
   }

}
