/*
 * Strips the Server, X-AspNet-Version and X-Powered-By headers from every response of the
 * application the module is attached to. Init keeps the application and hooks
 * PreSendRequestHeaders, so removal happens just before headers are sent.
 */
using System;
using System.Collections.Generic;

using System.Web;

namespace lorrevia.com.Bridge.HttpModule
{
	public class RemoveHeader : System.Web.IHttpModule
    {
		#region -- Init --
		private System.Web.HttpApplication m_HttpApplication = null;

		public void Init(System.Web.HttpApplication inHttpApplication)
        {
			this.m_HttpApplication = inHttpApplication;

			this.m_HttpApplication.PreSendRequestHeaders += new EventHandler(this.OnPreSendRequestHeaders);
		}

		#endregion

		#region -- Dispose --
		public void Dispose()
		{
		}

		#endregion

		#region -- OnPreSendRequestHeaders --

		private void OnPreSendRequestHeaders(object sender, EventArgs e)
		{
			try
			{
				if (this.m_HttpApplication == null)
				{
					return;
				}

				// Without a current context there is no response to edit.
				if (this.m_HttpApplication.Context == null)
				{
					return;
				}

				System.Web.HttpResponse resp = this.m_HttpApplication.Response;

				resp.Headers.Remove("Server");
				resp.Headers.Remove("X-AspNet-Version");
				resp.Headers.Remove("X-Powered-By");
			}
			catch (Exception ex)
			{
				// Failures are only logged at debug level and not rethrown, so the response still
				// goes out.
				Common.BRGLogWriter.FirstBRGLogWriter.WriteLogDebugMessage("Remove Header Exception" + System.Environment.NewLine + System.Environment.NewLine + Common.UserException.GetExceptionMessage(ex));
			}
		}

		#endregion
	}
}
