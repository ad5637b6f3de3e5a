/*
 * Shows web help in one shared WebBrowser on a lazily built form: ShowWebHelp appends a command
 * fragment to the base URL and passes it to ShowHelpURL, which navigates, shows and activates the
 * window.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;


namespace RoboHelp
{
	public static class HelpAPI
    {
		
		#region Private Member Variables
		private static volatile System.Windows.Forms.WebBrowser _webBrowser = new System.Windows.Forms.WebBrowser();
		#endregion
	
		#region ShowWebHelp()
		public static void ShowWebHelp(string baseUrl)
		{
			ShowWebHelp(baseUrl, "Page", 0);
		}
		public static void ShowWebHelp(string baseUrl, string command)
		{
			ShowWebHelp(baseUrl, command, 0);
		}
		public static void ShowWebHelp(string baseUrl, string command, int data)
		{            
			// Each command appends its fragment, then jumps to Page to display it; e.g. Context
			// with data 42 adds "#<id=42". Only Context uses data, and any other or null command
			// throws.
			switch (command)
			{
				case "Context":
					baseUrl += "#<id=" + data.ToString();
					goto case "Page";

				case "Index":
					baseUrl += "#<cmd=idx";
					goto case "Page";

				case "Search":
					baseUrl += "#<cmd=fts";
					goto case "Page";

				case "TOC":
					baseUrl += "#<cmd=toc";
					goto case "Page";

				case "Page":
                    ShowHelpURL(baseUrl);
                    break;

				default:
					throw new System.ArgumentOutOfRangeException("command");
			}
		}
		#endregion

		#region ShowHelp (.chm)
		public static void ShowHelpURL(string url)
		{
            if (_webBrowser == null)
            {
                _webBrowser = new WebBrowser();
            }

            // No parent means no host form yet; because a user close only hides the form, the
            // browser keeps its parent and the form is built just once.
            if (_webBrowser.Parent == null)
            {
                Form helpForm = new Form();
                helpForm.Size = new System.Drawing.Size(600, 800);
                _webBrowser.Dock = DockStyle.Fill;
                helpForm.Controls.Add(_webBrowser);
                helpForm.FormClosing += (s, e) => { if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; ((Form)s).Hide(); } };
            }

            _webBrowser.ScriptErrorsSuppressed = true;
            _webBrowser.Navigate(url);
            _webBrowser.Size = new System.Drawing.Size(600, 800);
            _webBrowser.Show();
            // FindForm returns the hosting form, so repeat calls bring the hidden window back to
            // the front.
            _webBrowser.FindForm().Show();
            _webBrowser.FindForm().Activate();
		}
		#endregion
    }

}
