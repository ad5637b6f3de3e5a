/*
 * Drives security administration in the online client. It covers creating, updating and deleting
 * users, building a role through the permission wizard, and assigning a role and a scanned card.
 * It also covers exporting a card's barcode, viewing consolidated permissions, the Windows account
 * browser, and the Security button a plain user cannot use. The Admin helper logs on as admin and
 * opens Application Report Options, then Security, then the principal list, which it hands to the
 * test's job. Every other dialog goes to the test's answer callback. Results are checked in the
 * list and in the server's Principals.xml, read through Admin.Stored.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Protractor.Client.ReportManager.i18n;
using Protractor.Client.ReportManager.Security;
using Protractor.Common.Toolkit.Security;
using Protractor.Shared.Security;
using Xunit;

namespace Protractor.Tests.ReportManager
{
    [Collection("ReportManager Online")]
    public class OnlineSecurityTests
    {
        private readonly OnlineServer _server;

        public OnlineSecurityTests(OnlineServer server)
        {
            _server = server;
        }

        [Fact]
        public void ANewUserIsSavedWithItsPassword()
        {
            // New User opens the editor, which the second callback fills and confirms, and only
            // after that does the list show the new name.
            Admin.PrincipalList(_server, "Users", list =>
            {
                Admin.Tool(list, "New User");
                Assert.Contains("Parts Clerk", Admin.Items(list));
            }, editor =>
            {
                Admin.Fill(editor, "Parts Clerk", "clerk", "Clerk#2026");
                Online.Call(editor, "buttonOK_Click", null, EventArgs.Empty);
            });
            // The stored user must hold exactly one password credential, whose hash matches the
            // one computed from the same user name and password.
            PasswordCredential password = Admin.Stored(_server, "Parts Clerk").Credentials.ItemCollection.Cast<Credential>().Select(c => c.Item).OfType<PasswordCredential>().Single();
            Assert.Equal(Cryptography.GetProtractorPasswordHash("clerk", "Clerk#2026"), password.PasswordHash);
        }

        [Fact]
        public void ANewRoleGetsPermissionsThroughTheWizardsThreeBrowsers()
        {
            // One permission type for each pass through the wizard, in the order the three
            // browsers are exercised; the queue also decides how many times Add is pressed.
            var targets = new System.Collections.Generic.Queue<string>(new[] { "ReportCategory", "Report", "ReportLocation" });
            Admin.PrincipalList(_server, "Roles", list => Admin.Tool(list, "New Role"), dialog =>
            {
                if (dialog is ProtractorPrincipalEditorForm)
                {
                    ((Control)Online.Get(dialog, "textName")).Text = "Counter Staff";
                    // Each Add opens the wizard, and the wizard's answer dequeues one type, so the
                    // loop ends after three Adds.
                    while (targets.Count > 0)
                    {
                        Online.Call(dialog, "buttonPermissinoAdd_Click", null, EventArgs.Empty);
                    }
                    Online.Call(dialog, "buttonOK_Click", null, EventArgs.Empty);
                    return;
                }
                // The wizard: the next permission type in the list, its target, the first value.
                string next = targets.Dequeue();
                UltraListView types = (UltraListView)Online.Get(dialog, "listPermissions");
                // The item's Tag carries the permission type, and Single fails if the name is
                // missing or listed twice.
                UltraListViewItem item = types.Items.Cast<UltraListViewItem>().Single(i => ((PermissionType)i.Tag).Permission.Name == next);
                types.SelectedItems.Add(item);
                Online.Call(dialog, "buttonNext_Click", null, EventArgs.Empty);
                // The first Next puts the browser for the chosen type into the target panel; the
                // wait lets it finish creating before its tree or combo is used.
                Control browser = ((Control)Online.Get(dialog, "panelPermissionTarget")).Controls[0];
                Assert.True(UiThread.WaitFor(() => browser.Created));
                if (browser is SecurityPermissionReportCategoryBrowser)
                {
                    UltraTree tree = (UltraTree)Online.Get(browser, "treeReportCategories");
                    // The category tree has a root node whose children are the top-level
                    // categories.
                    tree.Nodes[0].Nodes.Cast<UltraTreeNode>().First(n => n.Text == "Sales").Selected = true;
                }
                else if (browser is SecurityPermissionReportBrowser)
                {
                    UltraTree tree = (UltraTree)Online.Get(browser, "treeReport");
                    UltraTreeNode sales = tree.Nodes.Cast<UltraTreeNode>().First(n => n.Text == "Sales");
                    // Reports under a category appear only after it is expanded, and the first one
                    // is expected to be Invoice Summary, as asserted below.
                    sales.Expanded = true;
                    sales.Nodes.Cast<UltraTreeNode>().First().Selected = true;
                }
                else
                {
                    ((UltraComboEditor)Online.Get(browser, "comboReportLocation")).SelectedIndex = 0;
                }
                // The second Next moves to the value page, where the first option is chosen; the
                // last Next finishes the wizard and adds the permission.
                Online.Call(dialog, "buttonNext_Click", null, EventArgs.Empty);
                ((UltraOptionSet)Online.Get(dialog, "optionSetPermissionValue")).CheckedIndex = 0;
                Online.Call(dialog, "buttonNext_Click", null, EventArgs.Empty);
            });
            Principal role = Admin.Stored(_server, "Counter Staff");
            // Each permission is flattened to name:target=value so all three can be compared in
            // order.
            string[] saved = role.Permissions.ItemCollection.Cast<Permission>().Select(p => p.Name + ":" + p.TargetDisplayText + "=" + p.Value).ToArray();
            Assert.Equal(new[] { "ReportCategory:Sales=Allow", "Report:Invoice Summary=Allow", "ReportLocation:Main Street=Allow" }, saved);
        }

        [Fact]
        public void AUsersRoleAndScannedCardAreSavedAndTheCardHasItsBarcode()
        {
            // Records whether a barcode picture is shown once the fields are filled in.
            bool barcode = false;
            Admin.PrincipalList(_server, "Users", list => Admin.Tool(list, "New User"), dialog =>
            {
                if (dialog is ProtractorPrincipalEditorForm)
                {
                    Admin.Fill(dialog, "Night Clerk", "night", "Night#2026");
                    barcode = ((PictureBox)Online.Get(dialog, "pictureBarcode")).Image != null;
                    // Add Role opens the role list and Scan opens the scanner dialog, each
                    // answered by the branches below before the editor's OK saves.
                    Online.Call(dialog, "buttonRoleAdd_Click", null, EventArgs.Empty);
                    Online.Call(dialog, "buttonScannerScan_Click", null, EventArgs.Empty);
                    Online.Call(dialog, "buttonOK_Click", null, EventArgs.Empty);
                }
                else if (dialog is ProtractorRoleListForm)
                {
                    UltraListView roles = (UltraListView)Online.Get(dialog, "listRoles");
                    // The role with IsAdministrators set is added, and the ID asserted below is
                    // the one the test expects for that role.
                    roles.SelectedItems.Add(roles.Items.Cast<UltraListViewItem>().Single(i => ((Principal)i.Tag).IsAdministrators));
                    Online.Call(dialog, "buttonOK_Click", null, EventArgs.Empty);
                }
                else
                {
                    // Any other dialog here is the scanner capture, so the card number is typed
                    // key by key and ends with a carriage return.
                    Control scanner = (Control)Online.Get(dialog, "keyboardScannerInput");
                    foreach (char c in "SHOP-CARD-0042\r")
                    {
                        Online.Call(scanner, "OnKeyPress", new KeyPressEventArgs(c));
                    }
                }
            });
            Assert.True(barcode);
            Identity stored = Admin.StoredIdentity(_server, "Night Clerk");
            Assert.Equal(new Guid("00000000-0000-0000-0000-000000000001"), stored.Roles.ItemCollection.Cast<Principal>().Single().ID);
            Assert.Equal("SHOP-CARD-0042", stored.Principal.Credentials.ItemCollection.Cast<Credential>().Select(c => c.Item).OfType<ScannedCredential>().Single().Data);
        }

        [Fact]
        public void TheBarcodeOfAUsersCardIsExported()
        {
            // Unique bitmap path in the temp folder, typed into the file dialog that the export
            // opens.
            string path = Path.Combine(Path.GetTempPath(), "barcode-" + Guid.NewGuid().ToString("N") + ".bmp");
            string message = null;
            Admin.PrincipalList(_server, "Users", list =>
            {
                Admin.Select(list, "Service Writer");
                Admin.Tool(list, "Update Principal");
            }, dialog =>
            {
                if (dialog is ProtractorPrincipalEditorForm)
                {
                    // Export opens a save file dialog and then a message box reporting success;
                    // the editor itself is cancelled so nothing is changed.
                    Online.Call(dialog, "buttonScannerBarCodeExport_Click", null, EventArgs.Empty);
                    dialog.DialogResult = DialogResult.Cancel;
                }
                else if (!StartTests.TypeFileName(dialog, path))
                {
                    // A dialog that is not a file dialog is the message box reporting the result.
                    message = (string)Online.Get(dialog, "msgbox_text");
                    dialog.DialogResult = DialogResult.OK;
                }
            });
            // The image is opened and disposed before the file is deleted, because Image.FromFile
            // keeps the file locked while the image lives.
            using (System.Drawing.Image image = System.Drawing.Image.FromFile(path))
            {
                Assert.Equal(50, image.Height);
            }
            File.Delete(path);
            Assert.Equal(string.Format(Messages.Barcode_Export_Success, Path.GetFileName(path)), message);
        }

        [Fact]
        public void AnUpdatedUserIsSavedAndRefreshShowsIt()
        {
            string shown = null;
            Admin.PrincipalList(_server, "Users", list =>
            {
                Admin.Select(list, "Service Writer");
                Admin.Tool(list, "Update Principal");
                // Refresh reloads the list, so the description read next reflects what was saved
                // rather than the edited row.
                Admin.Tool(list, "Refresh Principals");
                shown = Admin.Item(list, "Service Writer").SubItems["Description"].Text;
            }, editor =>
            {
                ((Control)Online.Get(editor, "textDescription")).Text = "Front desk, sales reports only";
                Online.Call(editor, "buttonOK_Click", null, EventArgs.Empty);
            });
            Assert.Equal("Front desk, sales reports only", shown);
            Assert.Equal("Front desk, sales reports only", Admin.Stored(_server, "Service Writer").Description);
        }

        [Fact]
        public void ADeletedUserIsGoneFromTheServer()
        {
            string[] left = null;
            Admin.PrincipalList(_server, "Users", list =>
            {
                Admin.Tool(list, "New User");
                // Delete Principal raises a confirmation, which the second callback answers Yes,
                // and the list is read afterwards.
                Admin.Tool(list, "Delete Principal");
                left = Admin.Items(list);
            }, dialog =>
            {
                if (dialog is ProtractorPrincipalEditorForm)
                {
                    Admin.Fill(dialog, "Temporary Help", "temp", "Temp#2026");
                    Online.Call(dialog, "buttonOK_Click", null, EventArgs.Empty);
                }
                else
                {
                    dialog.DialogResult = DialogResult.Yes;
                }
            });
            Assert.DoesNotContain("Temporary Help", left);
            // Stored gives null when Principals.xml has no identity with that name.
            Assert.Null(Admin.Stored(_server, "Temporary Help"));
        }

        [Fact]
        public void TheConsolidatedListShowsTheUsersPermissions()
        {
            string[] listed = null;
            Admin.PrincipalList(_server, "Users", list =>
            {
                Admin.Select(list, "Service Writer");
                Admin.Tool(list, "Update Principal");
            }, dialog =>
            {
                if (dialog is ProtractorPrincipalEditorForm)
                {
                    // The consolidated view opens as its own dialog, which the else branch reads
                    // and closes; the editor is then cancelled.
                    Online.Call(dialog, "buttonViewConsolidatedPermissions_Click", null, EventArgs.Empty);
                    dialog.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    listed = ((UltraListView)Online.Get(dialog, "listPermissions")).Items.Cast<UltraListViewItem>().Select(i => i.Text).ToArray();
                    dialog.DialogResult = DialogResult.OK;
                }
            });
            // Service Writer's only consolidated permission is expected to be the Sales report
            // category, shown with the localized permission label.
            Assert.Equal(new[] { UserInterface.Permission_Report_Server_ReportCategory + ": Sales" }, listed);
        }

        // Under Mono there is no Windows directory: the account named cannot be verified, so the
        // browser refuses it and the user gets no Windows account.
        [Fact]
        public void WithoutAWindowsDirectoryTheAccountBrowserRefusesTheName()
        {
            string message = null;
            string sid = null;
            Admin.PrincipalList(_server, "Users", list =>
            {
                Admin.Select(list, "Service Writer");
                Admin.Tool(list, "Update Principal");
            }, dialog =>
            {
                if (dialog is ProtractorPrincipalEditorForm)
                {
                    Online.Call(dialog, "buttonWindowsAccountBrowse_Click", null, EventArgs.Empty);
                    // Read after the browser has closed; the SID stays empty because the name was
                    // refused.
                    sid = ((Control)Online.Get(dialog, "labelWindowsAccountSIDValue")).Text;
                    dialog.DialogResult = DialogResult.Cancel;
                }
                else if (dialog is WindowsAccountBrowserForm)
                {
                    ((Control)Online.Get(dialog, "textAccountName")).Text = "SHOP\\writer";
                    // OK brings up the refusal message box, and the browser is then cancelled so
                    // no account is set.
                    Online.Call(dialog, "buttonOK_Click", null, EventArgs.Empty);
                    dialog.DialogResult = DialogResult.Cancel;
                }
                else
                {
                    // Mono's message box keeps its text here.
                    message = (string)Online.Get(dialog, "msgbox_text");
                    dialog.DialogResult = DialogResult.OK;
                }
            });
            Assert.Equal(Messages.Invalid_Windows_Account_Name_Message, message);
            Assert.Equal("", sid);
        }

        [Fact]
        public void APlainUserCannotOpenSecurityAdministration()
        {
            bool? enabled = null;
            Online.Run(_server, "writer", "Writer#2026", form =>
            {
                using (UiThread.Answer(f =>
                {
                    // Only the Security button's state is read, and the options form is cancelled
                    // without opening it.
                    enabled = ((Control)Online.Get(f, "buttonSecurityOptions")).Enabled;
                    f.DialogResult = DialogResult.Cancel;
                }))
                {
                    Online.Click(form, "Application Report Options");
                }
            });
            // Assert.False on a bool? also fails when the callback never ran and left it null.
            Assert.False(enabled);
        }
    }

    // Security administration as the administrator: Options, Security, the principal list.
    internal static class Admin
    {
        /// <summary>
        /// First failure from any Later action during one PrincipalList run; it is static, so
        /// PrincipalList clears it at the start of each run.
        /// </summary>
        private static Exception _error;

        // Runs the action from the message loop, so that a dialog it opens does not hold up the
        // answering of the next one; a failure is kept for the test and cancels the dialog.
        public static void Later(Form form, Action action)
        {
            // BeginInvoke queues the action on the form's thread, so the answer callback returns
            // at once.
            form.BeginInvoke(new Action(() =>
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    // Keeps only the earliest failure, since cancelling one dialog may make the
                    // ones around it fail as well.
                    _error = _error ?? ex;
                    form.DialogResult = DialogResult.Cancel;
                }
            }));
        }

        // Opens the principal list showing "Users" or "Roles" and gives it to the job; the
        // dialogs that open from there go to answer (called later, from the message loop).
        public static void PrincipalList(OnlineServer server, string type, Action<Form> job, Action<Form> answer)
        {
            // Copied out of the Run callback and rethrown after Run returns, wrapping the first
            // failure.
            Exception error = null;
            Online.Run(server, "admin", "Admin#2026", form =>
            {
                _error = null;
                using (UiThread.Answer(f =>
                {
                    // The options form is matched by type name. Its Security button opens the
                    // principal list, and the options form is cancelled once that call returns.
                    if (f.GetType().Name == "ReportManagerOptionsForm")
                    {
                        Later(f, () =>
                        {
                            Online.Call(f, "buttonSecurityOptions_Click", null, EventArgs.Empty);
                            f.DialogResult = DialogResult.Cancel;
                        });
                    }
                    else if (f is ProtractorPrincipalListForm)
                    {
                        Later(f, () =>
                        {
                            ((UltraExplorerBar)Online.Get(f, "explorerBarPrincipalType")).Groups["Principals"].Items[type].Checked = true;
                            // Checking the group item switches the list to Users or Roles before
                            // the job runs, and the list is cancelled when the job is done.
                            job(f);
                            f.DialogResult = DialogResult.Cancel;
                        });
                    }
                    else
                    {
                        // Every other dialog, such as an editor, a wizard, a message box or a file
                        // dialog, goes to the test's answer callback.
                        Later(f, () => answer(f));
                    }
                }))
                {
                    Online.Click(form, "Application Report Options");
                }
                error = _error;
            });
            if (error != null)
            {
                throw new Exception("Security administration failed: " + error.Message, error);
            }
        }

        public static void Tool(Form list, string key)
        {
            UltraToolbarsManager toolbar = (UltraToolbarsManager)Online.Get(list, "toolbarPrincipalList");
            // Calls the list's toolbar handler directly with event args for the tool under that
            // key, instead of clicking the toolbar.
            Online.Call(list, "toolbarPrincipalList_ToolClick", toolbar, new ToolClickEventArgs(toolbar.Tools[key]));
        }

        public static string[] Items(Form list)
        {
            return ((UltraListView)Online.Get(list, "listPrincipals")).Items.Cast<UltraListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Sets the name and the password credential, with the confirmation matching the new
        /// password.
        /// </summary>
        public static void Fill(Form editor, string name, string user, string password)
        {
            ((Control)Online.Get(editor, "textName")).Text = name;
            ((Control)Online.Get(editor, "textPasswordUserName")).Text = user;
            ((Control)Online.Get(editor, "textPasswordNewPassword")).Text = password;
            ((Control)Online.Get(editor, "textPasswordConfirmPassword")).Text = password;
        }

        public static void Select(Form list, string name)
        {
            ((UltraListView)Online.Get(list, "listPrincipals")).SelectedItems.Add(Item(list, name));
        }

        /// <summary>
        /// Single fails unless exactly one row has that text.
        /// </summary>
        public static UltraListViewItem Item(Form list, string name)
        {
            return ((UltraListView)Online.Get(list, "listPrincipals")).Items.Cast<UltraListViewItem>().Single(i => i.Text == name);
        }

        public static Identity StoredIdentity(OnlineServer server, string name)
        {
            // Reads the server's principals file straight from its data folder; FirstOrDefault
            // gives null when no identity has that principal name.
            using (FileStream stream = File.OpenRead(Path.Combine(server.DataFolder, "Principals.xml")))
            {
                return Identities.DeserializeXml(stream).ItemCollection.Cast<Identity>().FirstOrDefault(i => i.Principal.Name == name);
            }
        }

        // The principal as the server keeps it in its principals file.
        public static Principal Stored(OnlineServer server, string name)
        {
            Identity identity = StoredIdentity(server, name);
            return identity == null ? null : identity.Principal;
        }
    }
}
