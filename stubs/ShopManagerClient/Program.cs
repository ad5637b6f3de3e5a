// Stand-in for the shop manager client program (Protractor.Client.ShopManager.exe) that the
// launcher installs from the update server and starts with "/cert=<connection file>". The client
// itself is not in this source: this tiny window only shows the arguments it was started with and
// the folder it runs from. The update server stand-in packages it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ShopManagerClient
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            TextBox text = new TextBox { Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical };
            text.Text = "Arguments:\r\n" + string.Join("\r\n", args) + "\r\n\r\nFolder:\r\n" + AppDomain.CurrentDomain.BaseDirectory;
            Form form = new Form { Text = "Shop Manager (stand-in)", ClientSize = new Size(480, 200) };
            form.Controls.Add(text);
            Application.Run(form);
        }
    }
}
