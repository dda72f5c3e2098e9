/*
 * Drives the main window through its controls, as a user would, and checks the goods list, the
 * price boxes, the transports and the computed runs. Controls are looked up by name anywhere in
 * the form. The window is rebuilt for each test, and that also rereads the world.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// The world and the price server's address are static, and so shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MabiCommerce
{
    /// <summary>
    /// Each job of the main window, driven as a user would through the form Program starts.
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh window, which
        /// Dispose releases.
        /// </summary>
        private Form1 form = StartForm("http://localhost:18643/");

        /// <summary>
        /// Shows a new main window that downloads its prices from server.
        /// </summary>
        public static Form1 StartForm(string server)
        {
            // Relative paths such as data/erinn.txt and data/map.png resolve against the working
            // directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // Web.Server is read by every Web call, so it must be set before the window is made.
            Web.Server = server;
            Form1 form = new Form1();
            // Show returns at once, so the test can keep driving the window on its own thread.
            form.Show();
            return form;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // The true argument searches nested panels too. Indexing [0] throws when no control
            // has the name, and the cast throws when the control has another type.
            return (T)form.Controls.Find(name, true)[0];
        }

        private T find<T>(string name) where T : Control
        {
            return Find<T>(form, name);
        }

        private static Item item(string name)
        {
            // Single throws unless exactly one good in the world has the name.
            return Erinn.Towns.SelectMany(t => t.Items).Single(i => i.Name == name);
        }

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void StartFillsTownsAndTransportsAndShowsTheFirstTown()
        {
            Assert.Equal(new[] { "Tir Chonaill", "Dunbarton", "Bangor", "Emain Macha", "Tara",
                "Belvast" }, find<ComboBox>("townList").Items.Cast<string>());
            Assert.Equal("Tir Chonaill", find<ComboBox>("townList").SelectedItem);
            Assert.Equal(3, find<ListView>("itemBox").Items.Count);
            Assert.Equal(new[] { "Backpack", "Handcart", "Wagon", "Elephant" },
                find<FlowLayoutPanel>("iHavePanel").Controls.Cast<CheckBox>().Select(c => c.Text));
            Assert.Equal(4, find<ComboBox>("transportDropDown").Items.Count);
        }

        [Fact]
        public void ChoosingATownShowsItsGoodsGreyingThoseAboveTheRating()
        {
            // Setting SelectedItem raises the selection event, just as the user's choice would.
            find<ComboBox>("townList").SelectedItem = "Bangor";

            ListView itemBox = find<ListView>("itemBox");
            // A usable good shows its weight. A good whose rating is above the current one shows
            // the rating it needs instead and is greyed.
            Assert.Equal(new[] { "Iron Ore|Weight: 10", "Coal|Weight: 8",
                "Silver Ingot|Merchant rating needed: 5" }, itemBox.Items.Cast<ListViewItem>()
                .Select(li => li.SubItems[1].Text + "|" + li.SubItems[2].Text));
            Assert.Equal(Color.Silver, itemBox.Items[2].BackColor);
            Assert.Equal("Iron Ore", find<Label>("itemName").Text);
        }

        [Fact]
        public void SelectingAGoodShowsItAndOnePriceBoxForEachOtherTown()
        {
            // itemBox still lists the first town's goods here.
            find<ListView>("itemBox").Items[1].Selected = true;

            Assert.Equal("Dried Herbs", find<Label>("itemName").Text);
            Assert.Equal("Weight: 2", find<Label>("weightLabel").Text);
            Assert.Equal("Inventory: 80", find<Label>("inventoryLabel").Text);
            List<NumericUpDown> prices = find<Panel>("profitPanel").Controls
                .OfType<NumericUpDown>().ToList();
            // Each price box is named "town|good", one for each town except the good's own. All
            // start at 0, as Initialize leaves them.
            Assert.Equal(new[] { "Dunbarton|Dried Herbs", "Bangor|Dried Herbs",
                "Emain Macha|Dried Herbs", "Tara|Dried Herbs", "Belvast|Dried Herbs" },
                prices.Select(p => p.Name));
            Assert.All(prices, p => Assert.Equal(0, p.Value));
            Assert.All(prices, p => Assert.Equal(Color.Black, p.ForeColor));
        }

        [Fact]
        public void EditingAPriceStoresItMarksTheTownOnceAndColoursIt()
        {
            NumericUpDown tara = find<NumericUpDown>("Tara|Wool Yarn");
            Town taraTown = Erinn.Towns.Find(t => t.Name == "Tara");

            // A positive price shows in red and a negative one in blue. Editing the same box twice
            // still lists Tara in Touched only once.
            tara.Value = 30;
            Assert.Equal(30, item("Wool Yarn").Profits[taraTown]);
            Assert.Equal(Color.Red, tara.ForeColor);
            tara.Value = -4;
            Assert.Equal(-4, item("Wool Yarn").Profits[taraTown]);
            Assert.Equal(Color.Blue, tara.ForeColor);
            Assert.Equal(new[] { taraTown }, item("Wool Yarn").Touched);
        }

        [Fact]
        public void TheMerchantRatingGreysAndUngreysGoods()
        {
            NumericUpDown rating = find<NumericUpDown>("merchRatingUD");
            ListViewItem spiderSilk = find<ListView>("itemBox").Items.Find("Spider Silk", false)[0];

            // Spider Silk needs rating 3. At 3 it takes the list's own BackColor, and at 2 it is
            // greyed and shows what it needs.
            rating.Value = 3;
            Assert.Equal(find<ListView>("itemBox").BackColor, spiderSilk.BackColor);
            Assert.Equal("Weight: 6", spiderSilk.SubItems[2].Text);
            rating.Value = 2;
            Assert.Equal(Color.Silver, spiderSilk.BackColor);
            Assert.Equal("Merchant rating needed: 3", spiderSilk.SubItems[2].Text);
        }

        [Fact]
        public void TickingTransportsKeepsTheRequiredOneAndColoursTheDropDown()
        {
            FlowLayoutPanel iHave = find<FlowLayoutPanel>("iHavePanel");
            CheckBox backpack = (CheckBox)iHave.Controls["Backpack"];
            CheckBox handcart = (CheckBox)iHave.Controls["Handcart"];
            ComboBox dropDown = find<ComboBox>("transportDropDown");

            // The Backpack is required, so unticking it leaves it ticked.
            backpack.Checked = false;
            Assert.True(backpack.Checked);
            Assert.Equal(new[] { "Backpack" }, Erinn.AvailableTransports.Select(t => t.Name));
            handcart.Checked = true;
            Assert.Equal(new[] { "Backpack", "Handcart" },
                Erinn.AvailableTransports.Select(t => t.Name));
            // An owned transport's entry gets this tan fill, and one not owned gets DarkGray.
            Assert.Equal(Color.FromArgb(157, 142, 104), ((ComboBoxExItem)dropDown.Items[1]).Background);
            handcart.Checked = false;
            Assert.Equal(new[] { "Backpack" }, Erinn.AvailableTransports.Select(t => t.Name));
            Assert.Equal(Color.DarkGray, ((ComboBoxExItem)dropDown.Items[1]).Background);

            // Index 2 is the Wagon. Nothing is loaded yet, so the label shows 0 of its 1200.
            dropDown.SelectedIndex = 2;
            Assert.Equal("0/1200", find<Label>("currentWeightLabel").Text);
        }

        [Fact]
        public void CalculateListsTheRunsBestFirstAndSelectingOneShowsItsLoad()
        {
            // Prices one good of each kind and ticks the Handcart, so Calculate has two goods and
            // two transports to combine.
            find<NumericUpDown>("Dunbarton|Wool Yarn").Value = 20;
            find<ListView>("itemBox").Items[1].Selected = true;
            find<NumericUpDown>("Belvast|Dried Herbs").Value = 15;
            ((CheckBox)find<FlowLayoutPanel>("iHavePanel").Controls["Handcart"]).Checked = true;

            find<Button>("calculateBtn").PerformClick();

            ListView runView = find<ListView>("runView");
            // Two usable goods, five other towns and two transports.
            Assert.Equal(20, runView.Items.Count);
            // 60 in stock of weight 4 fit in 400; 60 * 20 earned in 4800 / 50 seconds.
            Assert.Equal(new[] { "Dunbarton", 12.5.ToString(), "Wool Yarn", "60", "Handcart",
                1200.ToString("n"), "96" }, runView.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>()
                .Select(s => s.Text));
            // After Calculate the top run is selected. The drop-down and weight label follow it:
            // 60 × 4 = 240 of the Handcart's 400.
            Assert.Equal("Handcart", ((ComboBoxExItem)find<ComboBox>("transportDropDown")
                .SelectedItem).Text);
            Assert.Equal("240/400", find<Label>("currentWeightLabel").Text);

            ListViewItem second = runView.Items[1];
            Assert.Equal("Wool Yarn", second.SubItems[2].Text);
            // Clears the selection so the second row becomes the only selected run.
            runView.SelectedItems.Clear();
            second.Selected = true;
            Assert.Equal("Backpack", ((ComboBoxExItem)find<ComboBox>("transportDropDown")
                .SelectedItem).Text);
            // The Backpack takes 120 / 4 = 30 Wool Yarn, filling all of its 120.
            Assert.Equal("120/120", find<Label>("currentWeightLabel").Text);
            Assert.Equal(120, find<ProgressBar>("currentWeightBar").Value);

            // An edit is uploaded with its own town only.
            find<NumericUpDown>("Tara|Dried Herbs").Value = 25;
            find<ComboBox>("townList").SelectedItem = "Bangor";
            find<Button>("calculateBtn").PerformClick();
            // Belvast, edited before the first Calculate, is no longer in Touched, so only the
            // Tara edit is left.
            Assert.Equal(new[] { "Tara" }, item("Dried Herbs").Touched.Select(t => t.Name));
        }

        [Fact]
        public void MapItOpensTheMapOfTheSelectedRun()
        {
            // Only the Backpack is owned at start, so the run carries 120 / 4 = 30 Wool Yarn to
            // Tara.
            find<NumericUpDown>("Tara|Wool Yarn").Value = 50;
            find<Button>("calculateBtn").PerformClick();

            find<Button>("mapitBtn").PerformClick();

            // Single throws unless exactly one Map is open. Closing the map keeps later tests from
            // finding it.
            Map map = Application.OpenForms.OfType<Map>().Single();
            Assert.Equal("Tir Chonaill to Tara: 30 Wool Yarn by Backpack", map.Text);
            map.Close();
        }

        [Fact]
        public void TheCloseButtonClosesTheWindow()
        {
            // The button disposes the form itself. Dispose then calls Dispose on it again at the
            // end of the test.
            find<Button>("closeBtn").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
