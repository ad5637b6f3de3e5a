/*
 * Shows help pages in a single shared, non-modal browser window that remembers its size and
 * position. ShowHelp reuses the static instance, or builds a new one once the old window has been
 * disposed, then navigates it and shows it. ChangeFormi18n switches the thread cultures and
 * reapplies localized texts on the UI thread.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using Protractor.Client.ReportManager.i18n;
using Protractor.Client.ReportManager.Properties;

using Protractor.Common.Toolkit.Windows;


namespace Protractor.Client.ReportManager
{
  public partial class HelpForm : Form, Ii18nizableForm
  {
    /// <summary>
    /// Created once with the type; ShowHelp replaces it after the window has been closed and
    /// disposed.
    /// </summary>
    public static HelpForm _helpForm = new HelpForm();

    private PersistentFormState _persistentFormState;

    public HelpForm()
    {
      this.InitializeComponent();

      i18nHelper.i18nForm(this);

      _persistentFormState = new PersistentFormState(this, Settings.Default.PersistentFormStateRegistryKey);
    }

    /// <summary>
    /// Returns null for every name.
    /// </summary>
    public object GetComponent(string name)
    {
      return null;
    }

    public void ChangeFormi18n(CultureInfo cultureInfo)
    {
      if (this.InvokeRequired == true)
      {
        this.Invoke(new ChangeFormi18nDelegate(this.ChangeFormi18n), new object[] { cultureInfo });
      }
      else
      {
        // Neutral cultures are not set as CurrentCulture, though they are still set as the UI
        // culture below.
        if (Thread.CurrentThread.CurrentCulture.Name != cultureInfo.Name &&
            cultureInfo.IsNeutralCulture == false)
        {
          Thread.CurrentThread.CurrentCulture = cultureInfo;
        }
        if (Thread.CurrentThread.CurrentUICulture.Name != cultureInfo.Name)
        {
          Thread.CurrentThread.CurrentUICulture = cultureInfo;
        }

        i18nHelper.i18nForm(this);
      }
    }

    private void HelpForm_Load(object sender, EventArgs e)
    {
      // Restores the state saved by FormClosed under the registry key from settings.
      _persistentFormState.RestoreFormState(PersistentFormState.Area.All);
    }

    private void HelpForm_FormClosed(object sender, FormClosedEventArgs e)
    {
      _persistentFormState.SaveFormState();
    }

    public static void ShowHelp()
    {
      HelpForm.ShowHelp(Settings.Default.HelpURL);
    }

    public static void ShowHelp(string url)
    {
      if (_helpForm == null)
      {
        _helpForm = new HelpForm();
      }
      // A closed non-modal form is disposed and cannot be shown again, so a new one is built.
      if (_helpForm.IsDisposed == true)
      {
        _helpForm = new HelpForm();
      }
      _helpForm.Navigate(url);
      _helpForm.Show();
    }

    protected void Navigate(string url)
    {
      this.controlBrowser.Navigate(url);
    }
  }
}
