/*
 * Static facade over one shared ProtractorAPIClient that routes session, logon, principal and
 * report-service calls for the report manager. Session and security calls pass straight through to
 * the client. Report calls build a named request for the ReportServer target and the
 * ProtractorReportService service, add their parameters, and send it through the private Execute
 * helper. Execute turns invalid-session errors and server faults into a null reply, after asking
 * the registered form to reconnect or after showing a modal error box. Each report call then maps
 * a null reply to a null result, except GetReportList, which returns an empty collection.
 */
using System;
using System.Windows.Forms;
using Protractor.Client.ReportManager.API;
using Protractor.Common.Toolkit.Collection;
using Protractor.Common.Toolkit.Windows;
using Protractor.Server.ReportServer.Shared;
using Protractor.Shared.API;
using Protractor.Shared.Connection;
using Protractor.Shared.Security;


namespace Protractor.Client.ReportManager
{
	internal static class ProtractorReportAPI
	{
		public  const   string                     ReportServer            = "ReportServer";
		public  const   string                     ProtractorReportService = "ProtractorReportService";
		/// <summary>
		/// Created once by the static constructor and shared by every caller; volatile, so each
		/// read sees the latest write from any thread.
		/// </summary>
		private static  volatile ProtractorAPIClient _api;
		/// <summary>
		/// Stays null until a form is assigned through ReportManager; while it is null, an invalid
		/// session just gives a null reply with no reconnect.
		/// </summary>
		private static volatile ReportManagerForm  _reportManager;

		static ProtractorReportAPI()
		{
			_api = new ProtractorAPIClient( );
			_reportManager = null;
		}

		public static  ProtractorAPIClient API
		{
			get { return _api; }
		}

		public static ReportManagerForm ReportManager
		{
			get { return _reportManager; }
			set { _reportManager = value; }
		}

		public static bool InitiateSession(  Control owner, ConnectionCertificate connectionCertificate )
		{
			// Uses the same ReportServer target that the report requests below are built for.
			return( _api.InitiateSession( owner, connectionCertificate, ReportServer ) );
		}

		public static void TerminateSession( )
		{
			_api.TerminateSession( );
		}

		public static Principal LogonUser( Control owner, Credential credential )
		{
			return( _api.Security.LogonUser( owner, credential ) );
		}

		public static Principals PrincipalsGetByDomainForLogin( Control owner, string domain, string principalType )
		{
			return( _api.Security.PrincipalsGetByDomainForLogin( owner, domain, principalType ) );
		}

		public static Principals PrincipalsGetByDomain( Control owner, string domain, string principalType )
		{
			return( _api.Security.PrincipalsGetByDomain( owner, domain, principalType ) );
		}

		public static Identity IdentityGetByPrincipalID( Control owner, Guid principalID )
		{
			return( _api.Security.IdentityGetByPrincipalID( owner, principalID ) );
		}

		public static string[] GetCategories( Control owner )
		{
			ProtractorAPIRequest request = new ProtractorAPIRequest( ReportServer, ProtractorReportService, "GetCategories" );
			ProtractorAPIReply reply = Execute( owner, request );

			if ( reply == null )
				return( null );

			// The cast yields null when the reply's value is not a string array.
			return( reply[ "ReportCategories" ] as string[] );
		}

		public static ReportConfigurations GetReportList( Control owner, string reportCategory )
		{
			ProtractorAPIRequest request = new ProtractorAPIRequest( ReportServer, ProtractorReportService, "GetReportList" );
			request.Parameters[ "ReportCategory" ] = reportCategory;
			ProtractorAPIReply reply = Execute( owner, request );

			// Unlike the other report calls, this one never returns null: a failed call or a
			// missing or mistyped value both give an empty collection, so callers can enumerate
			// the result directly.
			if ( reply == null )
				return( new ReportConfigurations() );

			ReportConfigurations result = reply[ "ReportConfigurations" ] as ReportConfigurations;
			if ( result == null )
				return( new ReportConfigurations() );

			return( result );
		}

		public static ReportConfiguration GetReportConfiguration( Control owner, Guid reportID )
		{
			ProtractorAPIRequest request = new ProtractorAPIRequest( ReportServer, ProtractorReportService, "GetReportConfiguration" );
			request.Parameters[ "ReportID" ] = reportID;
			ProtractorAPIReply reply = Execute( owner, request );

			if ( reply == null )
				return( null );

			return( reply[ "ReportConfiguration" ] as ReportConfiguration );
		}

		public static NameValuePairs GetParameterValues( Control owner, Guid reportID, ReportParameter parameter )
		{
			ProtractorAPIRequest request = new ProtractorAPIRequest( ReportServer, ProtractorReportService, "GetParameterValues" );
			request.Parameters[ "ReportID" ] = reportID;
			request.Parameters[ "Parameter"  ] = parameter;
			ProtractorAPIReply reply = Execute( owner, request );

			if ( reply == null )
				return( null );

			return( reply[ "ParameterValues" ] as NameValuePairs );
		}

		public static ReportResultSet ExecuteReport( Control owner, Guid reportID, ReportParameters parameters )
		{
			ProtractorAPIRequest request = new ProtractorAPIRequest( ReportServer, ProtractorReportService, "ExecuteReport" );
			request.Parameters[ "ReportID"   ] = reportID;
			request.Parameters[ "Parameters" ] = parameters;
			ProtractorAPIReply reply = Execute( owner, request );

			if ( reply == null )
				return( null );

			return( reply[ "Result" ] as ReportResultSet );
		}

		private static ProtractorAPIReply Execute( Control owner, ProtractorAPIRequest request )
		{
			try
			{
				// Every report request goes through this single call, so the error handling below
				// covers them all.
				ProtractorAPIReply reply = _api.Execute( owner, request, null, 0, _api.APIExecutionWaitHandler );
				return( reply );
			}
			catch( ProtractorAPIException ex )
			{
				// For an invalid session, the form (if one is assigned) is asked to reconnect, and
				// null is returned so the caller gets no data instead of an exception.
				if ( ex.Code == "InvalidSession" )
				{
					if ( _reportManager != null )
						_reportManager.Reconnect( );
					return( null );
				}
				// Server faults are shown to the user and swallowed; any other
				// ProtractorAPIException propagates to the caller.
				if ( ex.IsServerFault )
				{
					string title   = "Communication Exception";
					// For example, code "Timeout" with message "expired" gives
					// "Operation:\n\nTimeout expired\n". Detail and call stack are appended only
					// when they are non-empty.
					string message = string.Format("Operation:\n\n{0} {1}\n",ex.Code,ex.Message);
					if ( ex.Detail.Length > 0 )
						message += string.Format("Detail: {0}\n",ex.Detail);
					if ( ex.RemoteCallStack.Length > 0 )
						message += string.Format("Call Stack:\n{0}\n",ex.RemoteCallStack);

					ModalMessageBox.Show( owner, message, title, MessageBoxButtons.OK, MessageBoxIcon.Hand );
					return( null );
				}
				else
					throw ex;
			}
		}
	}
}
