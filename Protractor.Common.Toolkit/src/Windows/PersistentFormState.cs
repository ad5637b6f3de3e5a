/*
 * Saves and restores a form's position, size and window state, plus a dictionary of extra named
 * values, under a per-user registry key built from a path and a name. SaveFormState writes the
 * bounds only in the normal window state, so a maximized form keeps its last normal bounds. It
 * then stores the dictionary under Data and flushes. RestoreFormState reads the values back,
 * clamps them and applies the requested areas. It reports which areas it set and replaces the
 * dictionary when a stored one exists.
 */
using System;
using System.Windows.Forms;
using Protractor.Common.Toolkit.Collection;
using Protractor.Common.Toolkit.Application;
using System.Drawing;

namespace Protractor.Common.Toolkit.Windows
{
    public class PersistentFormState : IDisposable
    {
        /// <summary>
        /// Flags that select what RestoreFormState applies; several names are aliases for the same
        /// bit combinations.
        /// </summary>
        [Flags]
        public enum Area
        {
            None = 0,
            Position = 1,
            Size = 2,
            WindowState = 4,
            Typical = Position | Size,
            All = Position | Size | WindowState,
            Location = Position,
            LocationAndSize = Position | Size,
            SizePosition = Position | Size,
            SizeAndState = Size | WindowState,
            LocationSizeWindowState = All,
        }

        private Form _form;
        private ApplicationSettingsRegistryProvider _settingsProvider;
        /// <summary>
        /// Extra values, read and written through the indexer and saved under Data.
        /// </summary>
        private Dictionary2<string, object> _settings = new Dictionary2<string, object>();

        /// <summary>
        /// Uses the form's Name as the last part of the registry path.
        /// </summary>
        public PersistentFormState(Form form, string registryPath)
            : this(form, registryPath, form.Name)
        {
        }

        public PersistentFormState(Form form, string registryPath, string name)
        {
            // Ensures exactly one separator between path and name, so a path Settings and a name
            // Main yield Settings\Main.
            if (!registryPath.EndsWith("\\"))
            {
                registryPath += "\\";
            }
            registryPath += name;

            _form = form;
            _settingsProvider = new ApplicationSettingsRegistryProvider(ApplicationSettingsRegistryProvider.RegistryRoot.CurrentUser, registryPath);
        }

        /// <summary>
        /// The values set here persist only when SaveFormState runs.
        /// </summary>
        public object this[string name]
        {
            get
            {
                return _settings[name];
            }
            set
            {
                _settings[name] = value;
            }
        }

        public ApplicationSettingsProvider Provider
        {
            get
            {
                return _settingsProvider;
            }
        }

        /// <summary>
        /// Exceptions while writing are swallowed, so a failed save gives no signal to the caller.
        /// </summary>
        public void SaveFormState()
        {
            if (_settingsProvider == null)
            {
                return;
            }

            try
            {
                if (_form != null)
                {
                    int left = _form.Left;
                    int top = _form.Top;
                    int width = _form.Width;
                    int height = _form.Height;
                    int windowState = (int)_form.WindowState;

                    // The bounds of a maximized or minimized form are not its normal bounds, so
                    // only the normal state overwrites the stored ones. The state itself is saved
                    // in every case.
                    if (windowState == (int)FormWindowState.Normal)
                    {
                        _settingsProvider.SetSetting("Left", left);
                        _settingsProvider.SetSetting("Top", top);
                        _settingsProvider.SetSetting("Width", width);
                        _settingsProvider.SetSetting("Height", height);
                    }
                    _settingsProvider.SetSetting("WindowState", windowState);
                }
                // An empty dictionary stores null under Data.
                if (_settings.Count > 0)
                {
                    _settingsProvider.SetSetting("Data", _settings);
                }
                else
                {
                    _settingsProvider.SetSetting("Data", null);
                }
                _settingsProvider.Flush();
            }
            catch { }
        }

        /// <summary>
        /// Returns the Area flags actually applied, which can be fewer than requested. On an
        /// exception it returns the flags applied up to that point.
        /// </summary>
        public Area RestoreFormState(Area area)
        {
            Area restore = Area.None;

            if (_settingsProvider == null)
            {
                return restore;
            }

            try
            {
                if (_form != null)
                {
                    int left = 0;
                    int top = 0;
                    int width = 100;
                    int height = 100;
                    int windowState = (int)FormWindowState.Normal;

                    // Missing values come back as -1, and the checks below treat -1 as absent.
                    left = (int)_settingsProvider.GetSetting("Left", typeof(int), -1);
                    top = (int)_settingsProvider.GetSetting("Top", typeof(int), -1);
                    width = (int)_settingsProvider.GetSetting("Width", typeof(int), -1);
                    height = (int)_settingsProvider.GetSetting("Height", typeof(int), -1);
                    windowState = (int)_settingsProvider.GetSetting("WindowState", typeof(int), -1);

                    // Stored sizes from 1 to 10 are raised to 10, while 0 and -1 pass through
                    // unchanged.
                    if (width > 0 && width <= 10)
                    {
                        width = 10;
                    }
                    if (height > 0 && height <= 10)
                    {
                        height = 10;
                    }

                    // Position is restored only when both stored coordinates are non-negative and
                    // Position was requested, so a stored left of -5 skips it.
                    if (left >= 0 && top >= 0 && ((area & Area.Position) > 0))
                    {
                        Point location = new Point(left, top);
                        Screen scr = Screen.FromPoint(location);

                        if (scr == null)
                        {
                            left = 0;
                            top = 0;
                        }
                        // A point that lies outside the bounds of the screen returned by
                        // Screen.FromPoint is moved to that screen's top-left corner.
                        if(!scr.Bounds.Contains(location))
                        {
                            left = scr.Bounds.Left;
                            top = scr.Bounds.Top;
                        }

                        _form.Left = left;
                        _form.Top = top;
                        restore = restore | Area.Position;
                    }

                    // Size and window state are restored only for sizable border styles, so a
                    // fixed-border form keeps its designed size and state.
                    if (_form.FormBorderStyle == FormBorderStyle.Sizable || _form.FormBorderStyle == FormBorderStyle.SizableToolWindow)
                    {
                        if (width >= 0 && height >= 0 && ((area & Area.Size) > 0))
                        {
                            // Stored sizes smaller than the form's MinimumSize are raised to that
                            // minimum.
                            if (width < _form.MinimumSize.Width)
                            {
                                width = _form.MinimumSize.Width;
                            }
                            if (height < _form.MinimumSize.Height)
                            {
                                height = _form.MinimumSize.Height;
                            }

                            _form.Width = width;
                            _form.Height = height;
                            restore = restore | Area.Size;
                        }

                        if (windowState >= 0 && ((area & Area.WindowState) > 0))
                        {
                            if (windowState == (int)FormWindowState.Normal)
                            {
                                _form.WindowState = FormWindowState.Normal;
                                restore = restore | Area.WindowState;
                            }
                            else if (windowState == (int)FormWindowState.Maximized)
                            {
                                _form.WindowState = FormWindowState.Maximized;
                                restore = restore | Area.WindowState;
                            }
                            else if (windowState == (int)FormWindowState.Minimized)
                            {
                                _form.WindowState = FormWindowState.Normal;
                                restore = restore | Area.WindowState;//暂不支持最小化自动恢复的情况
                            }
                        }
                    }
                }

                // A stored dictionary replaces the current one; if none is stored, the current
                // values stay.
                Dictionary2<string, object> dict = _settingsProvider.GetSetting("Data", _settings.GetType(), null) as Dictionary2<string, object>;
                if (dict != null)
                {
                    _settings = dict;
                }

                return restore;
            }
            catch
            {
                return restore;
            }
        }

        /// <summary>
        /// Clears only the in-memory extra values; the registry changes at the next SaveFormState.
        /// </summary>
        public void Reset()
        {
            _settings.Clear();
        }

        public void Dispose()
        {
            _settingsProvider.Dispose();
        }
    }
}
