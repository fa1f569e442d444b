/*
 * The caller fills the gxTpr properties and the Adjuntos collection, then calls Save and reads
 * Success and GetMessages. Save runs three cursors from SdtMailMensaje__default on one provider:
 * index 0 finds the company's highest MailMensajeId, index 1 inserts the mail, and index 2 inserts
 * each attachment. A constraint failure on an insert becomes a message, not an exception.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /* The MailMensaje business component: Save inserts the mail with the company's next
      MailMensajeId and, once the mail is in, one MailMensajeAdjuntos row per item of Adjuntos. */
   public class SdtMailMensaje
   {
      public SdtMailMensaje(IGxContext context)
      {
         this.context = context;
         // There is one buffer per cursor index. Only cursor 0 returns a value, into
         // BC002C2_A282MailMensajeId; the two insert cursors need empty buffers.
         pr_default = new DataStoreProvider(context, new SdtMailMensaje__default(),
             new Object[][] {
                 new Object[] {
                BC002C2_A282MailMensajeId
                }
                , new Object[] {
                }
                , new Object[] {
                }
            }
         );
      }

      public long gxTpr_Empresaid { get; set; }
      public string gxTpr_Mailmensajefrom { get; set; }
      public string gxTpr_Mailmensajeto { get; set; }
      public DateTime gxTpr_Mailmensajefechahoraenvio { get; set; }
      public DateTime gxTpr_Mailmensajefechahorarecepcion { get; set; }
      public string gxTpr_Mailmensajeentradasalida { get; set; }
      public short gxTpr_Mailmensajeprocesado { get; set; }
      public string gxTpr_Mailmensajesubject { get; set; }
      public string gxTpr_Mailmensajebodyhtml { get; set; }
      public string gxTpr_Mailmensajeuniqueid { get; set; }
      /// <summary>
      /// The collection starts empty, so a Save with no attachments inserts only the mail row.
      /// </summary>
      public GXBCLevelCollection<SdtMailMensaje_Adjuntos> gxTpr_Adjuntos { get; } = new GXBCLevelCollection<SdtMailMensaje_Adjuntos>();

      public void Save()
      {
         // Both are reset at the start, so Success and GetMessages describe only the latest Save.
         AnyError = 0;
         messages = new msglist();
         /* Using cursor BC002C2 */
         pr_default.execute(0, new Object[] { gxTpr_Empresaid });
         // The new id is the company's highest id plus one. For a company whose mails go up to 7,
         // this mail gets 8.
         A282MailMensajeId = BC002C2_A282MailMensajeId[0] + 1;
         // Cursor 0 is closed before the inserts run on the same provider.
         pr_default.close(0);
         /* Using cursor BC002C3 */
         pr_default.execute(1, new Object[] { gxTpr_Empresaid, A282MailMensajeId, gxTpr_Mailmensajeuniqueid, gxTpr_Mailmensajefrom, gxTpr_Mailmensajeto, gxTpr_Mailmensajefechahoraenvio, gxTpr_Mailmensajefechahorarecepcion, gxTpr_Mailmensajeentradasalida, gxTpr_Mailmensajeprocesado, gxTpr_Mailmensajesubject, gxTpr_Mailmensajebodyhtml });
         // Status 1 from the insert, a broken key or constraint, adds a message and sets AnyError.
         CheckInsert(1, "MailMensaje");
         if (AnyError == 1)
         {
            // When the mail row fails, no attachment rows are attempted, since they would point at
            // a mail that is not stored.
            return;
         }
         // Each attachment row takes the mail's EmpresaId and new MailMensajeId as its key prefix,
         // plus the item's own attachment id. A failing attachment adds a message but does not
         // stop the loop.
         foreach (SdtMailMensaje_Adjuntos AV1Adjunto in gxTpr_Adjuntos)
         {
            /* Using cursor BC002C4 */
            pr_default.execute(2, new Object[] { gxTpr_Empresaid, A282MailMensajeId, AV1Adjunto.gxTpr_Mailmensajebodyattachmentid, AV1Adjunto.gxTpr_Mailmensajebodyattachmentfile, AV1Adjunto.gxTpr_Mailmensajebodyattachmentfilename, AV1Adjunto.gxTpr_Mailmensajebodyattachmentfiletype });
            CheckInsert(2, "MailMensajeAdjuntos");
         }
      }

      /// <summary>
      /// Only status 1 counts as an error; any other status passes. The message names the table,
      /// for example "El registro ya existe (MailMensaje)".
      /// </summary>
      protected void CheckInsert(int cursor, string table)
      {
         if ((pr_default.getStatus(cursor) == 1))
         {
            messages.addItem("El registro ya existe (" + table + ")");
            AnyError = 1;
         }
      }

      /// <summary>
      /// This is true only when no insert in the latest Save returned status 1.
      /// </summary>
      public bool Success() => AnyError == 0;
      public msglist GetMessages() => messages;

      private short AnyError;
      /// <summary>
      /// This holds the id assigned by the latest Save; no property exposes it.
      /// </summary>
      private long A282MailMensajeId;
      private msglist messages = new msglist();
      private IGxContext context;
      private IDataStoreProvider pr_default;
      /// <summary>
      /// This is a one-slot buffer that getResults of cursor 0 fills with the MAX value read before
      /// the insert.
      /// </summary>
      private long[] BC002C2_A282MailMensajeId = new long[1];
   }

   public class SdtMailMensaje_Adjuntos
   {
      /// <summary>
      /// The context argument is unused; each attachment is a plain set of properties saved by
      /// SdtMailMensaje.Save.
      /// </summary>
      public SdtMailMensaje_Adjuntos(IGxContext context)
      {
      }

      public short gxTpr_Mailmensajebodyattachmentid { get; set; }
      public string gxTpr_Mailmensajebodyattachmentfile { get; set; }
      public string gxTpr_Mailmensajebodyattachmentfilename { get; set; }
      public string gxTpr_Mailmensajebodyattachmentfiletype { get; set; }
   }

   /// <summary>
   /// The position in the array is the cursor index Save uses: 0 is the MAX query read as a
   /// ForEachCursor, and 1 and 2 are the inserts run as UpdateCursors. The definitions are static
   /// and built once.
   /// </summary>
   public class SdtMailMensaje__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors()
      {
         cursorDefinitions();
         return new Cursor[]{ new ForEachCursor(def[0])
            ,new UpdateCursor(def[1])
            ,new UpdateCursor(def[2])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions()
      {
         if (def == null)
         {
            Object[] prmBC002C2;
            prmBC002C2 = new Object[] {
            new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0}
            };
            Object[] prmBC002C3;
            prmBC002C3 = new Object[] {
            new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
            new Object[] {"@MailMensajeId",SqlDbType.Decimal,18,0} ,
            new Object[] {"@MailMensajeUniqueId",SqlDbType.Char,200,0} ,
            new Object[] {"@MailMensajeFrom",SqlDbType.VarChar,200,0} ,
            new Object[] {"@MailMensajeTo",SqlDbType.VarChar,200,0} ,
            new Object[] {"@MailMensajeFechaHoraEnvio",SqlDbType.DateTime,8,5} ,
            new Object[] {"@MailMensajeFechaHoraRecepcion",SqlDbType.DateTime,8,5} ,
            new Object[] {"@MailMensajeEntradaSalida",SqlDbType.Char,1,0} ,
            new Object[] {"@MailMensajeProcesado",SqlDbType.SmallInt,1,0} ,
            new Object[] {"@MailMensajeSubject",SqlDbType.VarChar,2097152,0} ,
            new Object[] {"@MailMensajeBodyHTML",SqlDbType.VarChar,2097152,0}
            };
            Object[] prmBC002C4;
            prmBC002C4 = new Object[] {
            new Object[] {"@EmpresaId",SqlDbType.Decimal,18,0} ,
            new Object[] {"@MailMensajeId",SqlDbType.Decimal,18,0} ,
            new Object[] {"@MailMensajeBodyAttachmentId",SqlDbType.SmallInt,4,0} ,
            new Object[] {"@MailMensajeBodyAttachmentFile",SqlDbType.VarChar,1024,0} ,
            new Object[] {"@MailMensajeBodyAttachmentFileName",SqlDbType.VarChar,200,0} ,
            new Object[] {"@MailMensajeBodyAttachmentFileType",SqlDbType.Char,20,0}
            };
            // Each parameter list must follow the value order of the matching execute call in
            // Save. For example, the third value of the mail insert, gxTpr_Mailmensajeuniqueid,
            // binds to @MailMensajeUniqueId.
            def= new CursorDef[] {
                new CursorDef("BC002C2", "SELECT MAX([MailMensajeId]) FROM [MailMensaje] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId ",true, GxErrorMask.GX_NOMASK, false, this,prmBC002C2,1, 0,true,false )
               ,new CursorDef("BC002C3", "INSERT INTO [MailMensaje]([EmpresaId], [MailMensajeId], [MailMensajeUniqueId], [MailMensajeFrom], [MailMensajeTo], [MailMensajeFechaHoraEnvio], [MailMensajeFechaHoraRecepcion], [MailMensajeEntradaSalida], [MailMensajeProcesado], [MailMensajeSubject], [MailMensajeBodyHTML]) VALUES(@EmpresaId, @MailMensajeId, @MailMensajeUniqueId, @MailMensajeFrom, @MailMensajeTo, @MailMensajeFechaHoraEnvio, @MailMensajeFechaHoraRecepcion, @MailMensajeEntradaSalida, @MailMensajeProcesado, @MailMensajeSubject, @MailMensajeBodyHTML)", GxErrorMask.GX_NOMASK,prmBC002C3)
               ,new CursorDef("BC002C4", "INSERT INTO [MailMensajeAdjuntos]([EmpresaId], [MailMensajeId], [MailMensajeBodyAttachmentId], [MailMensajeBodyAttachmentFile], [MailMensajeBodyAttachmentFileName], [MailMensajeBodyAttachmentFileType]) VALUES(@EmpresaId, @MailMensajeId, @MailMensajeBodyAttachmentId, @MailMensajeBodyAttachmentFile, @MailMensajeBodyAttachmentFileName, @MailMensajeBodyAttachmentFileType)", GxErrorMask.GX_NOMASK,prmBC002C4)
            };
         }
      }

      /// <summary>
      /// Only cursor 0 produces rows, so the single long column always goes into the first buffer's
      /// slot 0.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         ((long[]) buf[0])[0] = rslt.getLong(1);
      }

      /* Every cursor takes its parameters in the order of its list. */
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Binding is 1-based, so parms[0] goes to the first definition, parms[1] to the second,
         // and so on.
         for (int i = 0; i < parms.Length; i++)
         {
            stmt.SetParameter(i + 1, parms[i]);
         }
      }
   }
}
