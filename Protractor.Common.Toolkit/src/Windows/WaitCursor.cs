using System;
using System.Windows.Forms;

namespace Protractor.Common.Toolkit.Windows
{
	/// <summary>
	/// A class helper for showing the wait cursor.
	/// </summary>
	public class WaitCursor : IDisposable
	{
		/// <summary>
		/// At most one of _control and _form is set; when neither is, the application cursor
		/// Cursor.Current is switched instead.
		/// </summary>
		private Control _control;
		private Form _form;
		private Cursor _oldCursor = Cursors.Default;
		private bool _isDisposed;

		/// <summary>
		/// A default constructor that switches the main application to wait cursor.
		/// </summary>
		public WaitCursor() : this((Form)null)
		{
		}

		/// <summary>
		/// The constructor used to override the cursor of a Form, or the main application cursor if no Form is given.
		/// </summary>
		/// <param name="form">The Form object.</param>
		public WaitCursor(Form form)
		{
			_form = form;

			if (_form != null)
			{
				_oldCursor = _form.Cursor;

				if (_form.Cursor != Cursors.WaitCursor)
					_form.Cursor = Cursors.WaitCursor;

				// UseWaitCursor also makes child controls show the wait cursor, which setting
				// Form.Cursor alone does not.
				_form.UseWaitCursor = true;
			}
			else
			{
				// Cursor.Current stays changed only until the message loop next resets it, so this
				// suits work done on the UI thread.
				_oldCursor = Cursor.Current;

				if (Cursor.Current != Cursors.WaitCursor)
					Cursor.Current = Cursors.WaitCursor;
			}
		}

		/// <summary>
		/// a contructor used to override the cursor of a Form or Control.
		/// </summary>
		/// <param name="control">The Control object.</param>
		public WaitCursor(Control control)
		{
			_control = control;

			if (_control != null)
			{
				_oldCursor = _control.Cursor;
				if (_control.Cursor != Cursors.WaitCursor)
					_control.Cursor = Cursors.WaitCursor;
			}
			else
			{
				_oldCursor = Cursor.Current;

				if (Cursor.Current != Cursors.WaitCursor)
					Cursor.Current = Cursors.WaitCursor;
			}
		}

		/// <summary>
		/// Dispose and switch back to the previous cursor.
		/// </summary>
		public void Dispose()
		{
			// A second Dispose is a no-op, so the saved cursor is restored only once.
			if (_isDisposed)
				return;

			// The control is checked first; it is only set by the Control constructor.
			if (_control != null)
			{
				if (_control.Cursor != _oldCursor)
					_control.Cursor = _oldCursor;
			}
			else if (_form != null)
			{
				if (_form.Cursor != _oldCursor)
					_form.Cursor = _oldCursor;

				if (_form.UseWaitCursor)
					_form.UseWaitCursor = false;
			}
			else
			{
				if (_control == null && _form == null && Cursor.Current != _oldCursor)
					Cursor.Current = _oldCursor;
			}

			_isDisposed = true;
			GC.SuppressFinalize(this);
		}
	}
}
