/*
 * Checks whether a currency code is one of the values of the domain
 * gxdomaincfe_dgi_gub_uytipmontype, and reports an error flag that is true when it is not. execute
 * returns the flag through an out parameter, and executeUdp returns it directly. executeSubmit
 * queues a separate instance on the thread pool. Each entry point resets the flag to false, calls
 * initialize, and then calls executePrivate, which ends with cleanup.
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
	public class prcmonedavalida : GXProcedure
	{
		public prcmonedavalida( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Classic") ;
		}

		/// <summary>
		/// An instance built with a borrowed context is not main, so cleanup leaves that context's
		/// connections open.
		/// </summary>
		public prcmonedavalida( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_tpoMoneda ,
                           out bool aP1_error )
		{
			this.AV8tpoMoneda = aP0_tpoMoneda;
			// The flag starts at false and is always overwritten by executePrivate.
			this.AV9error = false ;
			initialize();
			executePrivate();
			aP1_error=this.AV9error;
		}

		public bool executeUdp( string aP0_tpoMoneda )
		{
			this.AV8tpoMoneda = aP0_tpoMoneda;
			this.AV9error = false ;
			initialize();
			executePrivate();
			aP1_error=this.AV9error;
			return AV9error ;
		}

		public void executeSubmit( string aP0_tpoMoneda ,
                                 out bool aP1_error )
		{
			prcmonedavalida objprcmonedavalida;
			objprcmonedavalida = new prcmonedavalida();
			objprcmonedavalida.AV8tpoMoneda = aP0_tpoMoneda;
			objprcmonedavalida.AV9error = false ;
			objprcmonedavalida.context.SetSubmitInitialConfig(context);
			objprcmonedavalida.initialize();
			ThreadPool.QueueUserWorkItem( executePrivateCatch,objprcmonedavalida);
			aP1_error=this.AV9error;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((prcmonedavalida)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions on the pool thread are logged and then rethrown.
				GXUtil.SaveToEventLog( "Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
         // Only trailing blanks are removed before the lookup, so a code with leading blanks, such
         // as " X", will not match "X". IndexOf returns -1 when the code is absent, which sets the
         // error flag.
         if ( gxdomaincfe_dgi_gub_uytipmontype.getValues().IndexOf(StringUtil.RTrim( AV8tpoMoneda))>=0 )
         {
            AV9error = false;
         }
         else
         {
            AV9error = true;
         }
         cleanup();
      }

		public void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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

		private bool AV9error ;
		private string AV8tpoMoneda ;
		private bool aP1_error ;
   }
}
