/*
 * Wraps user32 calls and Windows Forms members into static helpers that animate, raise, focus,
 * close and dispose controls and forms. Animate builds AnimateWindow flags from an effect and an
 * angle through two lookup tables, then flips the control's Visible state once the call succeeds.
 * The Begin variants queue work on the form's message loop with BeginInvoke. ActivateForm,
 * CloseForm and CloseAndDisposeForm re-invoke themselves on the form's thread when called from
 * another thread. DisableRedraw suppresses painting until ResumeRedraw re-enables it and repaints,
 * so the two bracket bulk changes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Protractor.Common.Toolkit.Windows
{
    public static class ControlHelper
    {
        #region AnimateWindow
        /// <summary>
        /// The values index _animateWindowEffectMap, so their order must match that table.
        /// </summary>
        public enum AnimateWindowEffect
        {
            Roll,
            Slide,
            Center,
            Blend,
        }

        [Flags]
        enum AnimateWindowFlags
        {
            AW_ACTIVATE = 0x00020000,
            AW_BLEND = 0x00080000,
            AW_CENTER = 0x00000010,
            AW_HIDE = 0x00010000,
            AW_HOR_POSITIVE = 0x00000001,
            AW_HOR_NEGATIVE = 0x00000002,
            AW_SLIDE = 0x00040000,
            AW_VER_POSITIVE = 0x00000004,
            AW_VER_NEGATIVE = 0x00000008,
        }

        /// <summary>
        /// Direction flags indexed by angle / 45, going round in 45-degree steps: index 0 is
        /// AW_HOR_POSITIVE, index 2 (90 degrees) is AW_VER_POSITIVE, and index 7 (315 degrees) is
        /// AW_VER_NEGATIVE with AW_HOR_POSITIVE.
        /// </summary>
        private static int[] _animateWindowDirectionMap =
        {
            (int)AnimateWindowFlags.AW_HOR_POSITIVE,
            (int)(AnimateWindowFlags.AW_VER_POSITIVE | AnimateWindowFlags.AW_HOR_POSITIVE),
            (int)AnimateWindowFlags.AW_VER_POSITIVE,
            (int)(AnimateWindowFlags.AW_VER_POSITIVE | AnimateWindowFlags.AW_HOR_NEGATIVE),
            (int)AnimateWindowFlags.AW_HOR_NEGATIVE,
            (int)(AnimateWindowFlags.AW_VER_NEGATIVE | AnimateWindowFlags.AW_HOR_NEGATIVE),
            (int)AnimateWindowFlags.AW_VER_NEGATIVE,
            (int)(AnimateWindowFlags.AW_VER_NEGATIVE | AnimateWindowFlags.AW_HOR_POSITIVE),
        };

        /// <summary>
        /// Effect flags in the same order as AnimateWindowEffect. The zero entry for Roll adds no
        /// effect flag, which leaves AnimateWindow's default roll animation.
        /// </summary>
        private static int[] _animateWindowEffectMap =
        {
            0,
            (int)AnimateWindowFlags.AW_SLIDE,
            (int)AnimateWindowFlags.AW_CENTER,
            (int)AnimateWindowFlags.AW_BLEND,
        };

        [DllImport("user32.dll", EntryPoint = "AnimateWindow")]
        static extern bool AnimateWindow(IntPtr handle, int msec, int flags);
        #endregion
        #region GetWindow
        /// <summary>
        /// Command values for the uCmd argument of GetWindow.
        /// </summary>
        public const uint GW_HWNDFIRST = 0;
        public const uint GW_HWNDLAST = 1;
        public const uint GW_HWNDNEXT = 2;
        public const uint GW_HWNDPREV = 3;
        public const uint GW_OWNER = 4;
        public const uint GW_CHILD = 5;
        public const uint GW_ENABLEDPOPUP = 6;

        [DllImport("User32.dll", EntryPoint = "GetWindow")]
        public static extern IntPtr GetWindow(IntPtr hWnd, uint uCmd);
        
        [DllImport("user32.dll", EntryPoint = "GetLastActivePopup")]
        public static extern IntPtr GetLastActivePopup(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "WindowFromPoint")]
        public static extern IntPtr WindowFromPoint(Point point);

        [DllImport("user32.dll", EntryPoint = "ChildWindowFromPoint")]
        public static extern IntPtr ChildWindowFromPoint(IntPtr hWndParent, Point Point);

        [DllImport("user32.dll", EntryPoint = "GetAncestor")]
        public static extern IntPtr GetAncestor(IntPtr hwnd, uint flags);

        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        public static extern IntPtr FindWindow(string lpClassName, string lpWindowName);

        [DllImport("user32.dll", EntryPoint = "GetForegroundWindow")]
        public static extern IntPtr GetForegroundWindow();

        [DllImport("user32.dll", EntryPoint = "SetWindowPos")]
        public static extern bool SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        static extern bool SetForegroundWindow(IntPtr handle);

        private static readonly IntPtr HWND_TOPMOST = new IntPtr(-1);
        private static readonly IntPtr HWND_NOTOPMOST = new IntPtr(-2);

        /// <summary>
        /// Flag values for the flags argument of GetAncestor.
        /// </summary>
        public const uint GA_PARENT = 1;
        public const uint GA_ROOT = 2;
        public const uint GA_ROOTOWNER = 3;

        public const string ClassDialogBox = "#32770";

        private const uint SWP_NOSIZE = 0x0001;
        private const uint SWP_NOMOVE = 0x0002;
        private const uint SWP_SHOWWINDOW = 0x0040;

        private const int EM_SETCUEBANNER = 0x1501;
        #endregion

        /// <summary>
        /// Shows a hidden control or hides a visible one, animating for interval milliseconds. A
        /// top-level control that is being shown is also activated, while a child control being
        /// shown with Blend raises ArgumentException.
        /// </summary>
        public static void Animate(Control control, AnimateWindowEffect effect, int interval, int angle)
        {
            int flags = _animateWindowEffectMap[(int)effect];
            if(control.Visible)
            {
                flags |= (int)AnimateWindowFlags.AW_HIDE;
                angle += 180;//逆方向
            }
            else
            {
                if(control.TopLevelControl==control)
                {
                    flags |= (int)AnimateWindowFlags.AW_ACTIVATE;
                }
                else if(effect==AnimateWindowEffect.Blend)//Blend通常不用于child control
                {
                    throw new ArgumentException();
                }
            }
            // The angle wraps at 360 and rounds down to a 45-degree step. For example, 100 gives
            // 100 / 45 = 2, which is AW_VER_POSITIVE. A visible control at angle 0 becomes 180,
            // which is index 4, AW_HOR_NEGATIVE.
            flags |= _animateWindowDirectionMap[(angle % 360) / 45];

            // A false return throws before Visible is touched, so the control keeps its state when
            // the animation fails.
            if (!AnimateWindow(control.Handle, interval, flags))
            {
                throw new System.Exception("Animation failed");
            }
            // Flips the Windows Forms Visible property to match the shown or hidden state the
            // animation left the window in.
            control.Visible = !control.Visible;
        }

        public static void BringWindowToFront(IntPtr hWnd)
        {
            try
            {
                // HWND_TOP (zero) with no move and no size raises the window in the z-order without
                // pinning it above others. Failures are ignored.
                SetWindowPos(hWnd, IntPtr.Zero, 0, 0, 0, 0, SWP_SHOWWINDOW | SWP_NOMOVE | SWP_NOSIZE);
            }
            catch { }
        }

        /// <summary>
        /// Calls SetForegroundWindow on the current process's main window handle, rather than
        /// reordering a given handle.
        /// </summary>
        public static void BringWindowToFront()
        {
            Process p = Process.GetCurrentProcess();
            if (p != null)
            {
                SetForegroundWindow(p.MainWindowHandle);
            }
        }

        public static void SetCueText(Control control, string text)
        {
            SetCueText(control, text, true);
        }

        /// <summary>
        /// Sends EM_SETCUEBANNER with wParam 1 when the cue should stay visible while the control
        /// has focus, and 0 when it should disappear on focus. Any exception is swallowed.
        /// </summary>
        public static void SetCueText(Control control, string text, bool drawWhenFocused)
        {
            try
            {
                if (drawWhenFocused)
                {
                    WindowsMessages.SendMessage(control.Handle, EM_SETCUEBANNER, 1, text);
                }
                else
                {
                    WindowsMessages.SendMessage(control.Handle, EM_SETCUEBANNER, 0, text);
                }
            }
            catch { }
        }

        /// <summary>
        /// Sending an empty cue string removes the banner.
        /// </summary>
        public static void ClearCueText(Control control)
        {
            SetCueText(control, string.Empty, false);
        }

        /// <summary>
        /// WM_SETREDRAW with false stops the control from painting, and it stays unpainted until
        /// ResumeRedraw is called.
        /// </summary>
        public static void DisableRedraw(Control control)
        {
            WindowsMessages.SendMessage(control.Handle, (int)WindowsMessages.Constants.WM_SETREDRAW, false, 0);
        }

        public static void ResumeRedraw(Control control)
        {
            WindowsMessages.SendMessage(control.Handle, (int)WindowsMessages.Constants.WM_SETREDRAW, true, 0);
            // Changes made while redraw was off were never painted, so a full repaint is forced
            // here.
            control.Refresh();
        }

        /// <summary>
        /// Returns Form.ActiveForm, or that form's active MDI child when it is an MDI container
        /// that has one. Returns null when the application has no active form.
        /// </summary>
        public static Form GetActiveForm()
        {
            Form af = Form.ActiveForm;
            if (af != null && af.IsMdiContainer && af.ActiveMdiChild != null)
            {
                af = af.ActiveMdiChild;
            }
            return af;
        }

        /// <summary>
        /// When the control sits on a form, focusing is queued through the form's BeginInvoke so it
        /// runs after the current message is handled; otherwise the control is focused at once.
        /// Exceptions are swallowed.
        /// </summary>
        public static void BeginFocusControl(Control control)
        {
            try
            {
                Form form = control.FindForm();
                if (form != null)
                {
                    form.BeginInvoke(new FocusControlDelegate(FocusControl), new object[] { control });
                    return;
                }
                FocusControl(control);
            }
            catch { }
        }

        /// <summary>
        /// Null controls and controls that cannot take focus are ignored.
        /// </summary>
        public static void FocusControl(Control control)
        {
            if (control == null) return;
            if (control.CanFocus)
            {
                control.Focus();
            }
        }

        public static void SelectControl(Control control)
        {
            if (control == null) return;
            if (control.CanSelect)
            {
                control.Select();
            }
        }

        /// <summary>
        /// Calls Focus and then Select, each behind its own null check and its own CanFocus or
        /// CanSelect check.
        /// </summary>
        public static void FocusSelectControl(Control control)
        {
            FocusControl(control);
            SelectControl(control);
        }

        /// <summary>
        /// Showing is skipped when the control is already visible, while hiding always assigns
        /// false.
        /// </summary>
        public static void SetControlVisible(Control control, bool visible)
        {
            if (visible)
            {
                if (!control.Visible)
                {
                    control.Visible = true;
                }
            }
            else
            {
                control.Visible = false;
            }
        }

        /// <summary>
        /// Disposes every descendant depth-first, so grandchildren go before their parent, and then
        /// empties the collection.
        /// </summary>
        public static void ClearAndDisposeChildren(Control control)
        {
            if (control.Controls.Count > 0)
            {
                // Iterates over a copy so the loop does not depend on the Controls collection
                // while children are being disposed.
                Control[] children = new Control[control.Controls.Count];
                control.Controls.CopyTo(children, 0);
                foreach (Control c in children)
                {
                    ClearAndDisposeChildren(c);
                    c.Dispose();
                }
                control.Controls.Clear();
            }
        }

        /// <summary>
        /// Queues ActivateForm on the form's thread and returns at once; exceptions from queuing
        /// are swallowed.
        /// </summary>
        public static void BeginActivateForm(Form form)
        {
            try
            {
                form.BeginInvoke(new ActivateFormDelegate(ActivateForm), new object[] { form });
            }
            catch { }
        }

        /// <summary>
        /// When called from another thread, it re-enters itself on the form's thread through a
        /// blocking Invoke before activating.
        /// </summary>
        public static void ActivateForm(Form form)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new ActivateFormDelegate(ActivateForm), new object[] { form });
                return;
            }

            try
            {
                form.Activate();
            }
            catch { }
        }

        /// <summary>
        /// Queues CloseForm on the form's thread and returns at once, swallowing exceptions from
        /// queuing.
        /// </summary>
        public static void BeginCloseForm(Form form)
        {
            try
            {
                form.BeginInvoke(new CloseFormDelegate(CloseForm), new object[] { form });
            }
            catch { }
        }

        /// <summary>
        /// Marshals to the form's thread in the same way as ActivateForm; exceptions from Close are
        /// ignored.
        /// </summary>
        public static void CloseForm(Form form)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new CloseFormDelegate(CloseForm), new object[] { form });
                return;
            }

            try
            {
                form.Close();
            }
            catch { }
        }

        /// <summary>
        /// Closes the form and then disposes it only if it is not already disposed, because Close
        /// can dispose it. Each step swallows its own exceptions, so a failed Close still reaches
        /// Dispose.
        /// </summary>
        public static void CloseAndDisposeForm(Form form)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new CloseFormDelegate(CloseAndDisposeForm), new object[] { form });
                return;
            }

            try
            {
                try
                {
                    form.Close();
                }
                catch { }

                try
                {
                    if (!form.IsDisposed)
                    {
                        form.Dispose();
                    }
                }
                catch { }
            }
            catch { }
        }

        /// <summary>
        /// Walks up the Parent chain and returns true if this control or any ancestor has a Site in
        /// design mode; a null control ends the walk with false. For example, an unsited child on a
        /// form that is sited in a designer is reported as designer hosted.
        /// </summary>
        public static bool IsControlDesignerHosted(Control control)
        {
            if (control != null)
            {
                if (control.Site != null)
                {
                    if (control.Site.DesignMode)
                    {
                        return true;
                    }
                    if (IsControlDesignerHosted(control.Parent))
                    {
                        return true;
                    }
                    return false;
                }
                if (IsControlDesignerHosted(control.Parent))
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Delegate types that let the helpers be passed to Invoke and BeginInvoke.
        /// </summary>
        private delegate void ActivateFormDelegate(Form form);
        private delegate void CloseFormDelegate(Form form);
        private delegate void FocusControlDelegate(Control control);
    }
}
