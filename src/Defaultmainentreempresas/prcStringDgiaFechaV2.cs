/*
 * Builds a date from a string laid out with the year at characters 1 to 4, the month at 6 to 7 and
 * the day at 9 to 10, using 1-based positions. execute returns the date through an out parameter,
 * and executeUdp returns it directly. executeSubmit queues a separate instance on the thread pool.
 * Each entry point sets the input, resets the result to DateTime.MinValue, and calls initialize
 * and executePrivate. executePrivate also posts the input and each extracted piece to the message
 * list before it calls cleanup.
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
	public class prcstringdgiafechav2 : GXProcedure
	{
		public prcstringdgiafechav2( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Classic") ;
		}

		public prcstringdgiafechav2( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_fechaHoraString ,
                           out DateTime aP1_FechaHora )
		{
			this.AV8fechaHoraString = aP0_fechaHoraString;
			// The result starts at DateTime.MinValue and is replaced by the value from YMDToD.
			this.AV9FechaHora = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_FechaHora=this.AV9FechaHora;
		}

		public DateTime executeUdp( string aP0_fechaHoraString )
		{
			this.AV8fechaHoraString = aP0_fechaHoraString;
			this.AV9FechaHora = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_FechaHora=this.AV9FechaHora;
			return AV9FechaHora ;
		}

		public void executeSubmit( string aP0_fechaHoraString ,
                                 out DateTime aP1_FechaHora )
		{
			prcstringdgiafechav2 objprcstringdgiafechav2;
			objprcstringdgiafechav2 = new prcstringdgiafechav2();
			objprcstringdgiafechav2.AV8fechaHoraString = aP0_fechaHoraString;
			objprcstringdgiafechav2.AV9FechaHora = DateTime.MinValue ;
			objprcstringdgiafechav2.context.SetSubmitInitialConfig(context);
			objprcstringdgiafechav2.initialize();
			ThreadPool.QueueUserWorkItem( executePrivateCatch,objprcstringdgiafechav2);
			aP1_FechaHora=this.AV9FechaHora;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcstringdgiafechav2)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures on the pool thread are logged and then rethrown.
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
         // Every call adds four items to GX_msglist: the whole input followed by the year, month
         // and day substrings. These items are visible through the context that this procedure
         // runs in.
         GX_msglist.addItem(AV8fechaHoraString);
         GX_msglist.addItem(StringUtil.Substring( AV8fechaHoraString, 1, 4));
         GX_msglist.addItem(StringUtil.Substring( AV8fechaHoraString, 6, 2));
         GX_msglist.addItem(StringUtil.Substring( AV8fechaHoraString, 9, 2));
         // For example, "2024-03-07T10:15:00" gives Substring(1,4)="2024", (6,2)="03" and
         // (9,2)="07", which leads to YMDToD(2024, 3, 7). Characters 5 and 8 are skipped, so any
         // separator works, and everything after position 10, including a time, is dropped.
         AV9FechaHora = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV8fechaHoraString, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV8fechaHoraString, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV8fechaHoraString, 9, 2), ".")));
         cleanup();
      }

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance owns the context.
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

		private DateTime AV9FechaHora ;
		private string AV8fechaHoraString ;
		private DateTime aP1_FechaHora ;
   }
}
