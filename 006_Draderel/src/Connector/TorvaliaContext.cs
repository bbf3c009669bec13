/*
 * Runs the program as a tray icon whose menu opens the overview or the settings, or ends the
 * program. The constructor builds the icon and menu, then either asks for a login and ends after
 * the settings dialog, or announces the background run and starts the TinyCore. ExitThreadCore,
 * reached from the exit item or after the login dialog, stops the core, removes the icon and ends
 * the application.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Draderel.Common.Database.Unicorn;
using Draderel.Torvalia.Properties;

namespace Draderel.Torvalia
{
    public class TorvaliaContext : ApplicationContext
    {
        private IContainer components;

        private NotifyIcon notifyIcon;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem displayOverview;
        private ToolStripMenuItem displaySettings;
        private ToolStripMenuItem exitApplication;

        /// <summary>
        /// The core is created before the login check, so ExitThreadCore can stop it even when
        /// Start never ran.
        /// </summary>
        private readonly TinyCore core;

        public TorvaliaContext()
        {
            components = new Container();
            notifyIcon = new NotifyIcon(components)
            {
                Icon = Resources.draderel,
                Text = @"TORVALIA V2.0 Unicorn",
                Visible = true
            };

            contextMenu = new ContextMenuStrip();
            displayOverview = new ToolStripMenuItem();
            displaySettings = new ToolStripMenuItem();
            exitApplication = new ToolStripMenuItem();

            core = new TinyCore();

            notifyIcon.ContextMenuStrip = contextMenu;
            
            displayOverview.Text = @"Übersicht";
            displayOverview.Click += mDisplayOverview_Click;
            contextMenu.Items.Add(displayOverview);

            displaySettings.Text = @"Einstellungen";
            displaySettings.Click += mDisplaySettings_Click;
            contextMenu.Items.Add(displaySettings);

            exitApplication.Text = @"Beenden";
            exitApplication.Click += mExitApplication_Click;
            contextMenu.Items.Add(exitApplication);

            // Without a login, the settings form is shown modally and the program then ends, so
            // the core is not started in this run. When the form's allowed flag is false, neither
            // the dialog nor the exit happens, and the tray icon stays up without a running core.
            if (!CheckRegistry())
            {
                MessageBoxUnicorn.Show("Bitte loggen Sie sich ein");
                FormEinstellungen ef = new FormEinstellungen();
                if (ef?.allowed == true)
                {
                    ef.ShowDialog();
                    ExitThreadCore();
                }    
            }
            else
            {
                notifyIcon.BalloonTipText = "Anwendung läuft im Hintergrund";
                // The balloon timeout is given in milliseconds.
                notifyIcon.ShowBalloonTip(50);
                StartCore();
            }   
        }

        private void mDisplayOverview_Click(object sender, EventArgs e)
        {
            FormOverview fo = new FormOverview();
            // The overview opens non-modally, and each click creates a new form, so several can be
            // open at once.
            if (fo?.allowed == true)
            {
                fo.Show();
            }      
        }

        private void mDisplaySettings_Click(object sender, EventArgs e)
        {
            FormEinstellungen ef = new FormEinstellungen();
            // The settings form opens modally, so the tray's thread waits until it is closed.
            if (ef?.allowed == true)
            {
                ef.ShowDialog();
            }      
        }

        private void mExitApplication_Click(object sender, EventArgs e)
        {
            ExitThreadCore();
        }

        private void StartCore()
        {
            core.Start();
        }

        protected override void ExitThreadCore()
        {
            // The core is stopped before the icon goes away and the message loop ends.
            core.Stop();
            notifyIcon.Visible = false; // the icon goes with the program (left to Mono's finalizer, it hung the end)
            notifyIcon.Dispose();
            base.ExitThreadCore();
            Application.Exit(); // also when called before Application.Run (after the first login): the program ends
        }

        private bool CheckRegistry()
        {
            try
            {
                // A login counts as present when a UnicornLogin can be constructed; any exception
                // from its constructor means there is none.
                var model = new UnicornLogin();
                return true;
            }
            catch { }

            return false;
        }
    }
}
