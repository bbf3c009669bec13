// Stands in for Torvalia's overview form, which the first commit lacks; written from its callers (TorvaliaContext).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Draderel.Common.Database;
using Draderel.Common.Database.Unicorn;
using Draderel.Common.Logging;

namespace Draderel.Torvalia
{
    /// <summary>
    ///     The labels Torvalia made (tLabel), newest first. Without a login that reaches the Unicorn the form is not
    ///     <see cref="allowed"/>: the user is asked to log in.
    /// </summary>
    public class FormOverview : FormPopupTemplate
    {
        /// <summary>Whether the labels could be read, so that the form may be shown.</summary>
        public bool allowed;

        private readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
            BackgroundColor = SystemColors.Window
        };

        public FormOverview()
        {
            Text = "Übersicht";
            ClientSize = new Size(900, 500);
            StartPosition = FormStartPosition.CenterScreen;

            grid.Columns.Add("Shop", "Shop");
            grid.Columns.Add("Versand", "Versand");
            grid.Columns.Add("Status", "Status");
            grid.Columns.Add("Info", "Info");
            grid.Columns.Add("Changed", "Geändert");
            grid.Columns["Info"].FillWeight = 250;
            Controls.Add(grid);

            List<ULabel> labels;
            Dictionary<int, string> shops;
            try
            {
                using (DatabaseConnector unicorn = new DatabaseConnector())
                {
                    unicorn.Connect(new UnicornLogin(), false);
                    labels = unicorn.Select<ULabel>().OrderBy(new Column("dGeaendert"), true).Execute();
                    shops = unicorn.Select<UShop>().Execute().ToDictionary(shop => shop.Id, shop => shop.Name);
                }
            }
            catch (Exception e)
            {
                Log.Warning(e);
                MessageBoxUnicorn.Show("Bitte loggen Sie sich ein");
                return;
            }

            foreach (ULabel label in labels)
            {
                string shop = shops.TryGetValue(label.Shop, out string name) ? name : label.Shop.ToString();
                grid.Rows.Add(shop, label.Versand, label.Status, label.Info, label.Changed.ToString("dd.MM.yyyy HH:mm"));
            }
            allowed = true;
        }
    }
}
