/*
 * Shows the wait cursor while an instance lives and puts the earlier cursor back when it is
 * disposed, so it fits a using block. It can target a form, a single control, or, when given null
 * or nothing, the app-wide Cursor.Current. Each constructor saves the current cursor before
 * changing it. Dispose restores whichever target was set.
 */
using System;
using System.Windows.Forms;

namespace Protractor.Common.Toolkit.Windows
{
    public class WaitCursor : IDisposable
    {
        private Control _control = null;
        private Form _form = null;
        private Cursor _oldCursor = Cursors.Default;
        private bool _isDisposed = false;

        /// <summary>
        /// The cast is needed because a bare null would match both the Form and Control
        /// constructors and fail to compile. This picks the form overload, which then falls to the
        /// Cursor.Current branch.
        /// </summary>
        public WaitCursor() : this((Form)null)
        {
        }

        public WaitCursor(Form form)
        {
            _form = form;

            if (_form != null)
            {
                _oldCursor = _form.Cursor;

                if (_form.Cursor != Cursors.WaitCursor)
                {
                    _form.Cursor = Cursors.WaitCursor;
                }

                // UseWaitCursor also shows the wait cursor over the form's child controls, not
                // just the form itself. Dispose clears it again.
                _form.UseWaitCursor = true;
            }
            else
            {
                _oldCursor = Cursor.Current;

                if (Cursor.Current != Cursors.WaitCursor)
                {
                    Cursor.Current = Cursors.WaitCursor;
                }
            }
        }

        public WaitCursor(Control control)
        {
            _control = control;

            if (_control != null)
            {
                _oldCursor = _control.Cursor;

                if (_control.Cursor != Cursors.WaitCursor)
                {
                    _control.Cursor = Cursors.WaitCursor;
                }
            }
            else
            {
                _oldCursor = Cursor.Current;

                if (Cursor.Current != Cursors.WaitCursor)
                {
                    Cursor.Current = Cursors.WaitCursor;
                }
            }
        }

        public void Dispose()
        {
            // A second Dispose returns here, so a restore done by hand after the first call is not
            // undone.
            if (_isDisposed)
            {
                return;
            }

            // When a control was given but its cursor already matches the saved one, control flow
            // falls through. No later branch applies, because _form is null and the last branch
            // needs _control to be null.
            if (_control != null && _control.Cursor != _oldCursor)
            {
                _control.Cursor = _oldCursor;
            }
            else if (_form != null)
            {
                if (_form.Cursor != _oldCursor)
                {
                    _form.Cursor = _oldCursor;
                }

                if (_form.UseWaitCursor)
                {
                    _form.UseWaitCursor = false;
                }
            }
            else if (_control == null && _form == null && Cursor.Current != _oldCursor)
            {
                Cursor.Current = _oldCursor;
            }

            this._isDisposed = true;

            GC.SuppressFinalize(this);
        }
    }
}
