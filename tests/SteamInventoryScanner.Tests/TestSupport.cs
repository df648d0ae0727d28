using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Steam_Inventory_Scanner;
using Steam_Inventory_Scanner.Core;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Steam_Inventory_Scanner.Tests
{
    /// <summary>
    /// Runs every test on one UI thread, with the program's state set up as Program.Main sets it up
    /// and the Steam Community stand-in reached through http_proxy, as the program reaches it.
    /// </summary>
    public static class App
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static App()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            SteamCommunity.StandIn.Start(port);
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
            // The stand-in answers https with its own self-signed certificate, which the test host trusts.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) =>
            {
                SecureHost = ((HttpWebRequest)sender).Host;
                return certificate.GetCertHashString() == SteamCommunity.StandIn.Certificate.GetCertHashString();
            };

            Thread ui = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) { a(); } }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        public static string Dir { get { return Application.StartupPath; } }

        /// <summary>
        /// The host of the last https request whose certificate was checked.
        /// </summary>
        public static string SecureHost;

        /// <summary>
        /// Runs the test on the UI thread, after the files beside the program are removed and the
        /// managers are loaded again as at start-up.
        /// </summary>
        public static void Run(Action test)
        {
            Exception failure = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                work.Add(() =>
                {
                    try
                    {
                        foreach (Form open in Application.OpenForms.Cast<Form>().ToArray()) { open.Dispose(); }
                        Reset();
                        test();
                    }
                    catch (Exception e) { failure = e; }
                    done.Set();
                });
                done.WaitOne();
            }
            if (failure != null) { throw new Exception(failure.Message, failure); }
        }

        private static void Reset()
        {
            foreach (string folder in new[] { "Cache", "Exports", "Languages", "links" })
            {
                if (Directory.Exists(Path.Combine(Dir, folder))) { Directory.Delete(Path.Combine(Dir, folder), true); }
            }
            foreach (string file in Directory.GetFiles(Dir, "olvDat.dat").Concat(Directory.GetFiles(Dir, "settings.xml")).Concat(Directory.GetFiles(Dir, "SessionLog *.txt")))
            {
                File.Delete(file);
            }
            lock (ErrorLogger.SessionLog) { ErrorLogger.SessionLog.Clear(); }
            Program.RELEASE_VER = 1;
            Start();
            Program.Settings.Config.CheckForUpdatesOnStartup = false;
            Program.Settings.Config.DelayBetweenGetAttempts = 0;
        }

        /// <summary>
        /// What Program.Main does before it runs the main window.
        /// </summary>
        public static void Start()
        {
            Program.Settings = new SettingsManager();
            Program.Localization = new LocalizationManager();
            Program.Localization.GetLocalLanguages();
            Program.Settings.LoadSettings();
        }

        public static Form1 MainWindow()
        {
            Form1 main = new Form1();
            main.Show();
            return main;
        }

        public static T Get<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public) == null) { type = type.BaseType; }
            return (T)type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Click(object owner, string name)
        {
            object control = Get<object>(owner, name);
            if (control is ToolStripItem) { ((ToolStripItem)control).PerformClick(); }
            else if (control is LinkLabel)
            {
                LinkLabel link = (LinkLabel)control;
                typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            }
            else { ((Button)control).PerformClick(); }
        }

        public static void Type(object owner, string name, string text)
        {
            Get<Control>(owner, name).Text = text;
        }

        public static void Pump(Func<bool> until)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!until() && DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
            for (int i = 0; i < 20; i++) { Application.DoEvents(); }
        }

        /// <summary>
        /// Clicks Scan (or runs the given menu item) and waits for the background scan to end.
        /// </summary>
        public static void Scan(Form1 main, string button = "btnScan")
        {
            Click(main, button);
            Pump(() => !Get<System.ComponentModel.BackgroundWorker>(main, "backgroundScannerWorker").IsBusy);
        }

        /// <summary>
        /// The rows a list shows, as the given column's text without indent and marker.
        /// </summary>
        public static List<string> Rows(ListView list, int column = 0)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text.Trim().Replace("[+] ", "").Replace("[-] ", "")).ToList();
        }

        /// <summary>
        /// Clicks the cell of the row whose model is given, in the given column, as a user would.
        /// </summary>
        public static void ClickCell(ListView list, object model, int column, MouseButtons button = MouseButtons.Left)
        {
            ListViewItem item = list.Items.Cast<ListViewItem>().First(i => i.Tag == model);
            int x = item.Bounds.Left + list.Columns.Cast<ColumnHeader>().Where(c => c.DisplayIndex < list.Columns[column].DisplayIndex).Sum(c => c.Width) + 5;
            MouseEventArgs e = new MouseEventArgs(button, 1, x, item.Bounds.Top + 2, 0);
            string handler = button == MouseButtons.Left ? "OnMouseClick" : "OnMouseUp";
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { e });
        }

        /// <summary>
        /// Makes a page address openable: under Mono, Process.Start(address) runs the file that the
        /// address names under the current folder, so a small script there records that it was opened.
        /// </summary>
        public static string Page(string address)
        {
            string links = Path.Combine(Dir, "links");
            Environment.CurrentDirectory = Directory.CreateDirectory(links).FullName;
            string path = Path.Combine(links, address.Replace("//", "/"));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "#!/bin/sh\ntouch \"$0.opened\"\n");
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("chmod", "+x \"" + path + "\"") { UseShellExecute = false }).WaitForExit();
            return path + ".opened";
        }

        public static bool Opened(string marker)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!File.Exists(marker) && DateTime.Now < end) { Thread.Sleep(20); }
            return File.Exists(marker);
        }
    }

    /// <summary>
    /// Answers the modal windows that open while it lives: message boxes get MessageAnswer and their
    /// text is kept; other windows get the first action given for their type, once, run after the timer's tick
    /// (Mono does not tick a timer again while its handler runs, so nested dialogs are answered too).
    /// A failure inside an action closes that window and is thrown again on Dispose.
    /// </summary>
    public sealed class Dialogs : IDisposable
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 30 };
        private readonly List<Func<Form, bool>> handlers = new List<Func<Form, bool>>();
        private readonly HashSet<Form> handled = new HashSet<Form>();
        public readonly List<string> Messages = new List<string>();
        public DialogResult MessageAnswer = DialogResult.OK;
        private Exception failure;

        public Dialogs()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!form.Visible || !form.Modal || handled.Contains(form)) { continue; }
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        handled.Add(form);
                        Messages.Add(App.Get<string>(form, "msgbox_text"));
                        form.DialogResult = MessageAnswer;
                    }
                    else
                    {
                        Func<Form, bool> used = handlers.FirstOrDefault(h => h(form));
                        if (used != null) { handlers.Remove(used); handled.Add(form); }
                    }
                }
            };
            timer.Start();
        }

        public Dialogs On<T>(Action<T> act) where T : Form
        {
            handlers.Add(f => { if (!(f is T)) { return false; } Later(f, () => act((T)f)); return true; });
            return this;
        }

        /// <summary>
        /// Picks the given file in the next open-file dialog.
        /// </summary>
        public Dialogs OnFileDialog(string path)
        {
            handlers.Add(f =>
            {
                if (f.GetType().Name != "DialogForm") { return false; }
                FileDialog dialog = App.Get<FileDialog>(f, "owner");
                Later(f, () =>
                {
                    App.Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                    App.Get<Button>(dialog, "openSaveButton").PerformClick();
                });
                return true;
            });
            return this;
        }

        private void Later(Form form, Action act)
        {
            form.BeginInvoke(new Action(() =>
            {
                try { act(); }
                catch (Exception e) { failure = failure ?? e; form.Close(); }
            }));
        }

        public void Dispose()
        {
            timer.Dispose();
            if (failure != null) { throw new Exception(failure.Message, failure); }
        }
    }
}
