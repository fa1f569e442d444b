/*
 * Appends one line of text to a log file named after the trimmed program name, placed under the
 * context's physical path. The file is created on first use and grows with every call.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcdebugfile : GXProcedure
   {
      public prcdebugfile(IGxContext context)
      {
         this.context = context;
         IsMain = false;
      }

      public void execute(string aP0_Pgmname, string aP1_Texto)
      {
         this.AV8Pgmname = aP0_Pgmname;
         this.AV9Texto = aP1_Texto;
         initialize();
         executePrivate();
      }

      void executePrivate()
      {
         // Spaces around the name are removed, so " prcX " writes to "prcX.log".
         AV10File.Source = StringUtil.Trim(AV8Pgmname) + ".log";
         // A newline follows each text, so successive calls give one entry per line.
         AV10File.AppendAllText(AV9Texto + StringUtil.NewLine(), "");
         cleanup();
      }

      public void cleanup()
      {
         exitApplication();
      }

      public override void initialize()
      {
         AV10File = new GxFile(context.GetPhysicalPath());
         context.Gx_err = 0;
      }

      private string AV8Pgmname;
      private string AV9Texto;
      private GxFile AV10File;
   }
}
