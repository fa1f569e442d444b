/*
 * Reads a whole text file, named relative to the context's physical path, and returns its text
 * together with an error message and flag. execute stores the name, initialize resets the outputs
 * and creates the GxFile, and executePrivate then does the read. That order is required, because
 * the file object only exists after initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prccargararchivo : GXProcedure
   {
      public prccargararchivo(IGxContext context)
      {
         this.context = context;
         IsMain = false;
      }

      public void execute(string aP0_FileName, out string aP1_Texto, out string aP2_FEError, out bool aP3_error)
      {
         this.AV8FileName = aP0_FileName;
         // initialize clears the three outputs on every call, so a failure left over from an
         // earlier call is not returned again.
         initialize();
         executePrivate();
         aP1_Texto = this.AV9Texto;
         aP2_FEError = this.AV10FEError;
         aP3_error = this.AV11error;
      }

      void executePrivate()
      {
         AV12File.Source = AV8FileName;
         AV9Texto = AV12File.ReadAllText("");
         // A nonzero ErrCode marks a failed read. The message then joins the requested name with
         // the file object's own ErrDescription.
         if (AV12File.ErrCode != 0)
         {
            AV10FEError = "No se pudo leer " + AV8FileName + ": " + AV12File.ErrDescription;
            AV11error = true;
         }
         cleanup();
      }

      public void cleanup()
      {
         exitApplication();
      }

      public override void initialize()
      {
         AV9Texto = "";
         AV10FEError = "";
         AV11error = false;
         AV12File = new GxFile(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private bool AV11error;
      private string AV8FileName;
      private string AV9Texto;
      private string AV10FEError;
      private GxFile AV12File;
   }
}
