/*
 * Turns a DateTime into a string of digits: the year, then the month and the day, each padded to
 * two digits. execute returns the string through an out parameter, and executeUdp returns it
 * directly. executeSubmit sets up a separate instance and queues its run on the thread pool. Every
 * entry point stores the input in AV8Fecha and clears AV9StringFecha. It then calls initialize and
 * executePrivate, which builds the string and ends by calling cleanup.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.Forms;
using GeneXus.Globalization;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Themes;
using GeneXus.Web.Controls;
using GeneXus.Web.PocketGx;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.Threading;

namespace GeneXus.Programs {
	public class prcconvertirfechadateastringnum : GXProcedure
	{
		public prcconvertirfechadateastringnum( )
		{
			// The parameterless constructor creates and owns its own context, so it marks the
			// instance as main, and cleanup later closes the connections.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Classic") ;
		}

		public prcconvertirfechadateastringnum( IGxContext context )
		{
			// With a borrowed context IsMain is false, so cleanup leaves the caller's connections
			// open.
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( DateTime aP0_Fecha ,
                           out string aP1_StringFecha )
		{
			this.AV8Fecha = aP0_Fecha;
			this.AV9StringFecha = "" ;
			initialize();
			executePrivate();
			aP1_StringFecha=this.AV9StringFecha;
		}

		public string executeUdp( DateTime aP0_Fecha )
		{
			this.AV8Fecha = aP0_Fecha;
			this.AV9StringFecha = "" ;
			initialize();
			executePrivate();
			aP1_StringFecha=this.AV9StringFecha;
			return AV9StringFecha ;
		}

		public void executeSubmit( DateTime aP0_Fecha ,
                                 out string aP1_StringFecha )
		{
			prcconvertirfechadateastringnum objprcconvertirfechadateastringnum;
			objprcconvertirfechadateastringnum = new prcconvertirfechadateastringnum();
			objprcconvertirfechadateastringnum.AV8Fecha = aP0_Fecha;
			objprcconvertirfechadateastringnum.AV9StringFecha = "" ;
			// The new instance takes this instance's context settings, then runs on a pool thread
			// through executePrivateCatch.
			objprcconvertirfechadateastringnum.context.SetSubmitInitialConfig(context);
			objprcconvertirfechadateastringnum.initialize();
			ThreadPool.QueueUserWorkItem( executePrivateCatch,objprcconvertirfechadateastringnum);
			aP1_StringFecha=this.AV9StringFecha;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcconvertirfechadateastringnum)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// A failure on the pool thread is written to the event log and then rethrown, so
				// it is not silently swallowed.
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
         // Str pads to a width of 10 with no decimals; the padding is removed by the Trim in the
         // next assignment. The year itself is never zero-padded.
         AV9StringFecha = StringUtil.Str( (decimal)(DateTimeUtil.Year( AV8Fecha)), 10, 0);
         // Months 10 to 12 already have two digits; lower months get a leading "0". For example,
         // March becomes "03".
         if ( DateTimeUtil.Month( AV8Fecha) >= 10 )
         {
            AV9StringFecha = StringUtil.Trim( AV9StringFecha) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8Fecha)), 10, 0));
         }
         else
         {
            AV9StringFecha = StringUtil.Trim( AV9StringFecha) + "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( AV8Fecha)), 10, 0));
         }
         // The day is padded the same way. For example, 2024-03-07 gives "2024" + "03" + "07" =
         // "20240307".
         if ( DateTimeUtil.Day( AV8Fecha) >= 10 )
         {
            AV9StringFecha = StringUtil.Trim( AV9StringFecha) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8Fecha)), 10, 0));
         }
         else
         {
            AV9StringFecha = StringUtil.Trim( AV9StringFecha) + "0" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( AV8Fecha)), 10, 0));
         }
         // cleanup runs at the end of every path through executePrivate, whichever entry point
         // started it.
         cleanup();
      }

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created the context itself.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private DateTime AV8Fecha ;
		private string AV9StringFecha ;
		private string aP1_StringFecha ;
   }
}
