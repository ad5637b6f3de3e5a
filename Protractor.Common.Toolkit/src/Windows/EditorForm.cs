using System;
using System.Windows.Forms;

namespace Protractor.Common.Toolkit.Windows
{
    /// <summary>
    /// Base form that restores its persisted state when loaded and saves it when closed, if
    /// PersistFormState is set and the derived form created _persistentFormState.
    /// </summary>
    public class EditorForm : Form
    {
        protected PersistentFormState _persistentFormState;

        public bool PersistFormState { get; set; }

        public PersistentFormState.Area PersistentFormStateArea { get; set; } = PersistentFormState.Area.All;

        protected override void OnLoad(EventArgs e)
        {
            if (PersistFormState && _persistentFormState != null)
            {
                RestoreFormState();
            }
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (PersistFormState && _persistentFormState != null)
            {
                SaveFormState();
            }
            base.OnFormClosed(e);
        }

        /// <summary>
        /// Sets up the form's display; derived forms call it when they load.
        /// </summary>
        protected virtual void InitializeUI()
        {
        }

        protected virtual void RestoreFormState()
        {
            _persistentFormState.RestoreFormState(PersistentFormStateArea);
        }

        protected virtual void SaveFormState()
        {
            _persistentFormState.SaveFormState();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _persistentFormState != null)
            {
                _persistentFormState.Dispose();
                _persistentFormState = null;
            }
            base.Dispose(disposing);
        }
    }
}
