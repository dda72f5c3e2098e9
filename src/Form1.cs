/*
 * Main window of a trade planner: it fills its lists from Erinn, shows the selected town's goods
 * with a price for each destination, and ranks every possible commerce run. Choosing a town or
 * server downloads prices through Web and merges them into each Item's Profits map. Editing a
 * price writes to that map and marks the destination in Item.Touched. Calculate collects and
 * clears those marks, uploads them on a background thread, then builds one CommerceRun for each
 * eligible item, other town and available transport. The runs list, the runView rows and the
 * transport dropdown entries are kept in matching order, and most handlers find the current town
 * again by matching townList's selected name against Erinn.Towns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MabiCommerce
{
    public class Form1 : Form
    {
        #region Fields
        /// <summary>
        /// Win32 hit-test message and two of its results; answering HTCAPTION makes Windows treat a
        /// drag at that point as moving the window.
        /// </summary>
        private const int WM_NCHITTEST = 0x0084, HTCLIENT = 1, HTCAPTION = 2;
        /// <summary>
        /// Results of the last calculation, in the same order as the rows of runView, so a selected
        /// row index is also an index into this list.
        /// </summary>
        private List<CommerceRun> runs;
        /// <summary>
        /// Wraps uploadToServer so calculateBtn_Click can start the upload with BeginInvoke and
        /// carry on without waiting for the network.
        /// </summary>
        private Action<Dictionary<string, Dictionary<string, int>>, string, string> uploader;
        /// <summary>
        /// True while itemBox_SelectedIndexChanged builds the price boxes; nud_ValueChanged then
        /// only recolours, so loading stored values is not taken for a user edit and not marked for
        /// upload.
        /// </summary>
        private volatile bool profitPanelUpdating;
        #endregion
        #region CTOR
        public Form1()
        {
            InitializeComponent();
            uploader = new Action<Dictionary<string, Dictionary<string, int>>, string, string>(
                uploadToServer);
        }
        #endregion
        #region Overrides
        protected override void OnLoad(System.EventArgs e)
        {
            // Erinn's towns, transports and routes are read by everything below, so it is
            // initialised before any list is filled.
            Erinn.Initialize();
            foreach (Town t in Erinn.Towns)
                townList.Items.Add(t.Name);

            foreach (Transport t in Erinn.AllTransports)
            {
                // Icons are keyed by transport name; updateAvailableTransportList looks them up
                // with IndexOfKey for each dropdown entry.
                transportImages.Images.Add(t.Name, Image.FromFile("data/icons/transports/" + 
                    t.Name + ".png"));

                // Required transports start available with their box checked; Checked is set
                // before the handler is attached, so loading adds each one only here.
                if (t.Required)
                {
                    Erinn.AvailableTransports.Add(t);
                }

                CheckBox cb = new CheckBox();
                cb.Size = new System.Drawing.Size(90, 15);
                cb.BackColor = System.Drawing.Color.Transparent;
                cb.ForeColor = System.Drawing.Color.White;
                cb.Checked = t.Required;
                cb.Name = t.Name;
                cb.Text = t.Name;
                cb.CheckedChanged += new System.EventHandler(c_CheckedChanged);
                iHavePanel.Controls.Add(cb);
            }

            updateAvailableTransportList();
            // Order matters: the dropdown selection sizes the weight bar through its handler, and
            // serverName is set before townList because its handler reruns the town handler, which
            // returns early while no town is selected; setting the town last downloads prices
            // once, with a server already chosen.
            transportDropDown.SelectedIndex = 0;
            serverName.SelectedIndex = 0;
            townList.SelectedIndex = 0;

            base.OnLoad(e);
        }

        protected override void WndProc(ref Message m)
        {
            // The base call fills m.Result with the default hit-test answer, which the code below
            // may override.
            base.WndProc(ref m);

            // Start of moving form by clicking on black region
            if (m.Msg == Form1.WM_NCHITTEST && (int)m.Result == Form1.HTCLIENT)
            {
                int x, y;
                Point p;
                // LParam holds the screen position, x in the low 16 bits and y in the high 16; the
                // short casts keep negative coordinates on monitors left of or above the main one.
                // For example 0x00C80064 gives x 100, y 200.
                x = (short)(m.LParam.ToInt32() & 0xFFFF);
                y = (short)((m.LParam.ToInt32() & 0xFFFF0000) >> 16);
                p = this.PointToClient(new Point(x, y));
                // A point in the band x 13–800, y 70–91 is reported as caption so dragging there
                // moves the borderless window; above y 70 the answer becomes 0 (HTNOWHERE), so
                // that area belongs to no part of the window.
                if( p.X >= 13 && p.X <= 800 && p.Y >= 70 && p.Y <= 91 )
                {
                    m.Result = (IntPtr)Form1.HTCAPTION;
                } else if( p.Y < 70 ) {
                    m.Result = (IntPtr) 0;
                }
            }
        }
        #endregion
        #region Event Handlers
        private void c_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            Transport t = Erinn.AllTransports.Find(
                (delegate(Transport tport)
                {
                    return tport.Name.Equals(cb.Name);
                }));
            // A required transport cannot be unchecked: checking the box again raises this handler
            // once more before the lines below run.
            if (t.Required && !cb.Checked)
            {
                cb.Checked = true;
            }

            if (cb.Checked)
            {   
                Erinn.AvailableTransports.Add( t );
            }
            else
            {
                Erinn.AvailableTransports.Remove( t );
            }
            updateAvailableTransportList();
            // Clearing the items loses the selection, so index 0 is chosen again, which resets the
            // weight bar through transportDropDown_SelectedIndexChanged.
            transportDropDown.SelectedIndex = 0;
        }

        private void updateAvailableTransportList()
        {
            transportDropDown.Items.Clear();
            // Every transport is listed, not only available ones, so dropdown positions equal
            // positions in Erinn.AllTransports; availability only changes the background, the
            // available colour matching the dropdown's own BackColor.
            foreach (Transport t in Erinn.AllTransports)
            {
                ComboBoxExItem item = new ComboBoxExItem();
                item.ImageIndex = transportImages.Images.IndexOfKey(t.Name);
                item.Text = t.Name;
                item.Background = Erinn.AvailableTransports.Contains( t ) ?
                    Color.FromArgb(157, 142, 104) : Color.DarkGray;
                transportDropDown.Items.Add(item);
            }
        }

        private void townList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (townList.SelectedItem == null) return;

            // Runs from the previous town no longer apply, so the view stays empty until Calculate
            // is pressed again.
            runView.Items.Clear();

            // Update the town's icon and item list
            townIcon.Load("data/icons/towns/" + townList.SelectedItem + ".png");
            Town theTown = Erinn.Towns.Find(
                (delegate(Town t)
                {
                    return t.Name.Equals(townList.SelectedItem);
                }));
            // Items are shown before the download so the list appears even when no prices come
            // back and the method returns early.
            updateItemDisplay(theTown);

            // Download and update the prices in Erinn with those from the server
            Dictionary<string, Dictionary<string, int>> profits;
            // "Auto" calls the IP-based lookup with only the town name; any other entry is passed
            // to GetFromServer as the server name.
            if ((String)serverName.SelectedItem == "Auto")
            {
                profits = Web.GetFromIP((String)townList.SelectedItem);
            }
            else
            {
                profits = Web.GetFromServer((String)serverName.SelectedItem, 
                    (String)townList.SelectedItem);
            }

            // With no data, the local prices, unsent edits included, are kept.
            if ( profits == null ) return;

            // Update the server prices
            foreach (KeyValuePair<string, Dictionary<string, int>> itemEntry in profits)
            {
                // The response maps item name to destination name to price. An item name not found
                // in this town leaves curItem null and the outer catch skips that item; a failure
                // on one destination is caught inside and skips only that entry.
                try
                {
                    Item curItem = theTown.Items.Find(
                        delegate(Item i) { return i.Name.Equals(itemEntry.Key); });
                    foreach (KeyValuePair<string, int> townProfit in itemEntry.Value)
                    {
                        try
                        {
                            Town endTown = Erinn.Towns.Find(
                                delegate(Town t) { return t.Name.Equals(townProfit.Key); });
                            curItem.Profits[endTown] = townProfit.Value;
                        }
                        catch { }
                    }
                }
                catch { }
            }

            // Redraw with updated profits
            updateItemDisplay(theTown);
        }

        private void updateItemDisplay(Town theTown)
        {
            // Remake the item icon names
            itemBox.BeginUpdate();
            itemBox.Items.Clear();
            itemImages.Images.Clear();
            foreach (Item i in theTown.Items)
            {
                itemImages.Images.Add(i.Name, Image.FromFile(
                    "data/icons/items/" + i.Name + ".png"));
                ListViewItem li = new ListViewItem();
                // Name and ImageKey both hold the item name: merchRatingUD_ValueChanged finds rows
                // by Name, and itemBox_SelectedIndexChanged reads the name back from sub-item 1.
                li.ImageKey = li.Name = i.Name;
                // Sub-item 0 is the row text, left empty so the first column shows only the icon;
                // sub-item 1 is the name, sub-item 2 the status text rewritten by
                // merchRatingUD_ValueChanged.
                li.SubItems.Add(i.Name);
                // With rating 3, an item needing 5 is greyed and reads "Merchant rating needed:
                // 5"; one needing exactly 3 counts as usable, as in calculateCommerceRuns.
                if (merchRatingUD.Value < i.MerchantRating)
                {
                    li.BackColor = Color.Silver;
                    li.SubItems.Add("Merchant rating needed: " + i.MerchantRating);
                }
                else
                {
                    li.BackColor = itemBox.BackColor;
                    li.SubItems.Add("Weight: " + i.Weight);
                }
                itemBox.Items.Add(li);
            }
            itemBox.EndUpdate();
            // Selecting the first row fires itemBox_SelectedIndexChanged, which fills the price
            // panel for it.
            itemBox.Items[0].Selected = true;
        }

        private void merchRatingUD_ValueChanged(object sender, EventArgs e)
        {
            // Blanket update on necessity
            Town theTown = Erinn.Towns.Find(
                (delegate(Town t)
                {
                    return t.Name.Equals(townList.SelectedItem);
                }));

            // Rows are updated in place with the same threshold as updateItemDisplay, so the
            // selection and price panel stay as they are.
            foreach (Item i in theTown.Items)
            {
                ListViewItem li = itemBox.Items.Find(i.Name, false)[0];
                if (i.MerchantRating > merchRatingUD.Value)
                {
                    li.BackColor = Color.Silver;
                    li.SubItems[2].Text = "Merchant rating needed: " + i.MerchantRating;
                }
                else
                {
                    li.BackColor = itemBox.BackColor;
                    li.SubItems[2].Text = "Weight: " + i.Weight;
                }
            }
        }

        private void minimizeBtn_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void itemBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event can fire while nothing is selected, such as when the old row is
            // deselected; that call is ignored.
            if (itemBox.SelectedIndices.Count == 0) return;

            // Lets the itemprofit NUD's know to not send events
            profitPanelUpdating = true;
            
            // Update the Item display region
            Town theTown = Erinn.Towns.Find(
                (delegate(Town t)
                {
                    return t.Name.Equals(townList.SelectedItem);
                }));
            Item theItem = theTown.Items.Find(
                (delegate(Item i)
                {
                    return i.Name.Equals(itemBox.SelectedItems[0].SubItems[1].Text);
                }));
            itemName.Text = theItem.Name;
            weightLabel.Text = "Weight: " + theItem.Weight;
            inventoryLabel.Text = "Inventory: " + theItem.NumberAvailable;

            // Clear the prices
            foreach( Control c in new System.Collections.ArrayList(profitPanel.Controls) )
            {
                profitPanel.Controls.Remove(c);
                c.Dispose();
            }
            profitPanel.Controls.Clear();

            // Set the prices
            int yPos = 4;
            foreach (KeyValuePair<Town, int> profit in theItem.Profits)
            {
                Label townName = new Label();
                townName.AutoSize = true;
                townName.ForeColor = Color.FromArgb(78, 53, 10);
                townName.Text = profit.Key.Name;
                townName.Location = new System.Drawing.Point(4, yPos);

                NumericUpDown priceValue = new NumericUpDown();
                priceValue.Size = new System.Drawing.Size(50, 10);
                // The full int range lets any stored profit, negative ones included, be shown, and
                // keeps the (int) cast in nud_ValueChanged in range.
                priceValue.Minimum = int.MinValue;
                priceValue.Maximum = int.MaxValue;
                priceValue.Location = new System.Drawing.Point(120, yPos);
                // Encodes "destination|item", which nud_ValueChanged splits on '|'; town and item
                // names must therefore not contain '|'.
                priceValue.Name = profit.Key.Name + "|" + theItem.Name;

                profitPanel.Controls.Add(townName);
                profitPanel.Controls.Add(priceValue);
                // Rows stack downward: the first at y 4, each next one the box's height lower.
                yPos += priceValue.Size.Height;

                // Allow text text input
                priceValue.Enter  += new EventHandler(nud_GotFocus);
                // Handlers are attached before Value is set so the initial value is coloured;
                // profitPanelUpdating stops that same call from writing back.
                priceValue.ValueChanged += new EventHandler(nud_ValueChanged);
                priceValue.Value = profit.Value;
            }

            profitPanelUpdating = false;
        }

        private void nud_GotFocus(object sender, EventArgs e)
        {
            NumericUpDown nud = (NumericUpDown)sender;
            // Selecting all the text on entry makes typed digits replace the old price instead of
            // joining it.
            nud.Select(0, nud.Text.Length);
        }

        private void nud_ValueChanged(object sender, EventArgs e)
        {
            // Color the text red for profitable and blue for costly
            NumericUpDown nud = (NumericUpDown)sender;

            // Zero shows in black; colouring comes before the profitPanelUpdating check so loaded
            // values are coloured too.
            if (nud.Value == 0) nud.ForeColor = Color.Black;
            else if (nud.Value > 0) nud.ForeColor = Color.Red;
            else nud.ForeColor = Color.Blue;

            if (profitPanelUpdating) return;

            // Change the profit map for the modified item
            String[] parts = nud.Name.Split('|');
            // The current town is the one whose item the panel shows, since changing town rebuilds
            // the panel through the first-row selection.
            Town theTown = Erinn.Towns.Find(
                    (delegate(Town t)
                    {
                        return t.Name.Equals(townList.SelectedItem);
                    }));
            Item theItem = theTown.Items.Find(
                    (delegate(Item i)
                    {
                        return i.Name.Equals(parts[1]);
                    }));
            Town endTown = Erinn.Towns.Find(
                    (delegate(Town t)
                    {
                        return t.Name.Equals(parts[0]);
                    }));
            // The stored price changes at once; the destination joins Touched only if absent, so
            // getTouchedPrices never meets it twice.
            theItem.Profits[endTown] = (int)nud.Value;
            if (!theItem.Touched.Contains(endTown) )
            {
                theItem.Touched.Add(endTown);
            }
        }

        private void transportDropDown_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the transport by the entry's text, the name set in
            // updateAvailableTransportList.
            Transport t = Erinn.AllTransports.Find(
                (delegate(Transport tport)
                {
                    return tport.Name.Equals( ((ComboBoxExItem)transportDropDown.SelectedItem).Text );
                }));

            // The bar is rescaled to this transport's capacity and the label reset to zero load;
            // runView_SelectedIndexChanged fills in a run's load afterwards.
            currentWeightBar.Maximum = t.MaxWeight;
            currentWeightLabel.Text = "0/" + t.MaxWeight;
        }

        private void Form1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void calculateCommerceRuns()
        {
            runs = new List<CommerceRun>();

            Town currentTown = Erinn.Towns.Find(
                (delegate(Town t)
                {
                    return t.Name.Equals(townList.SelectedItem);
                }));
            foreach (Item item in currentTown.Items)
            {
                // Items above the chosen rating are left out, matching the greyed rows.
                if (item.MerchantRating <= merchRatingUD.Value)
                {
                    foreach (Town endTown in Erinn.Towns)
                    {
                        if (endTown != currentTown)
                        {
                            // The first route whose EndTowns holds both towns; Find gives null
                            // when none does, and that null goes into CommerceRun.
                            Route route = Erinn.Routes.Find(
                                (delegate(Route rt)
                                 {
                                     return rt.EndTowns.Contains(currentTown) &&
                                         rt.EndTowns.Contains(endTown);
                                 }));
                            // One run per eligible item, other town and available transport: 3
                            // usable items, 5 towns and 2 transports give 3 × 4 × 2 = 24 runs.
                            foreach (Transport t in Erinn.AvailableTransports)
                            {
                                runs.Add(new CommerceRun(route, t, item));
                            }
                        }
                    }
                }
            }
            // Sort uses the order CommerceRun defines; Reverse puts the highest-ranked run first.
            runs.Sort();
            runs.Reverse();

            updateRunDisplay();
        }

        private void updateRunDisplay()
        {
            runView.BeginUpdate();
            runView.Items.Clear();
            foreach (CommerceRun r in runs)
            {
                // Sub-items follow the designer's runView columns: destination, profit per second,
                // item, quantity, transport, total profit, total time.
                ListViewItem l = new ListViewItem(r.destTown.Name);
                l.SubItems.Add(r.ProfitPerSecond.ToString());
                l.SubItems.Add(r.TheItem.Name);
                l.SubItems.Add(r.NumberOfItems.ToString());
                l.SubItems.Add(r.TransportMode.Name);
                l.SubItems.Add(r.Profit.ToString("n"));
                l.SubItems.Add(r.TotalTime.ToString());
                runView.Items.Add(l);
            }
            runView.EndUpdate();

            // Selecting the first run fires runView_SelectedIndexChanged, which shows its
            // transport and load.
            runView.Items[0].Selected = true;
        }

        private void calculateBtn_Click(object sender, EventArgs e)
        {
            // Grab all the new values from the region we travelled through and upload them to the
            // server.  Only the stuff that was changed.
            Dictionary<string, Dictionary<string, int>> profits = getTouchedPrices();
            // Touched prices are gathered, and their marks cleared, on the UI thread; the server
            // and town names are read here too and passed in, so the background call does not read
            // the controls.
            uploader.BeginInvoke(profits, (String)serverName.SelectedItem, 
                townList.SelectedItem.ToString(), null, null);

            // Calculate the commerce routes
            calculateCommerceRuns();
        }

        private void uploadToServer(Dictionary<string, Dictionary<string, int>> profits, 
            String server, String town)
        {
            Control.CheckForIllegalCrossThreadCalls = false;
            // Runs on a thread-pool thread; "Auto" picks the IP-based post, as in the download.
            if (server.Equals("Auto"))
            {
                Web.PostToIP(town, profits);
            }
            else
            {
                Web.PostToServer(server, town, profits);
            }
        }

        private Dictionary<string, Dictionary<string, int>> getTouchedPrices()
        {
            // Uses the same shape the download returns: item name, then destination name, then
            // price. Only the selected town's items are included, as the upload is filed under
            // that town; other towns keep their marks until their own upload.
            Dictionary<string, Dictionary<string, int>> profits = 
                new Dictionary<string, Dictionary<string, int>>();
            foreach (Town t in Erinn.Towns.FindAll(
                delegate(Town town) { return town.Name.Equals(townList.SelectedItem); }))
            {
                foreach (Item i in t.Items)
                {
                    if (i.Touched.Count != 0)
                    {
                        Dictionary<String, int> p = new Dictionary<String, int>();
                        // Grab the touched profits
                        foreach (Town touchedTown in i.Touched)
                        {
                            // The price sent is the one stored when Calculate was pressed.
                            p.Add(touchedTown.Name, i.Profits[touchedTown]);
                        }
                        // Marks are cleared once copied, so each edit is uploaded once; a later
                        // edit marks the destination again. With nothing touched, an empty
                        // dictionary is still returned and uploaded.
                        i.Touched.Clear();
                        profits.Add(i.Name, p);
                    }
                }
            }
            return profits;
        }

        private void runView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (runView.SelectedIndices.Count == 0) return;
            
            CommerceRun run = runs[runView.SelectedIndices[0]];
            // Valid because the dropdown lists every transport in Erinn.AllTransports order. This
            // fires transportDropDown_SelectedIndexChanged, which sets the bar's Maximum before
            // Value is set below.
            transportDropDown.SelectedIndex = Erinn.AllTransports.IndexOf(run.TransportMode);
            // The load is weight times quantity: 20 items of weight 5 show "100/" and the
            // capacity, with the bar filled to 100.
            currentWeightLabel.Text = run.TheItem.Weight * run.NumberOfItems +
                "/" + run.TransportMode.MaxWeight;
            currentWeightBar.Value = run.TheItem.Weight * run.NumberOfItems;
        }

        private void mapitBtn_Click(object sender, EventArgs e)
        {
            if (runView.SelectedIndices.Count == 0)
            {
                MessageBox.Show("You need to select a route before you can map it!", 
                    "Please select a route", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Map gets the chosen run with the currently selected town and opens where this form
            // sits.
            CommerceRun run = runs[runView.SelectedIndices[0]];
            Town townSelected = Erinn.Towns.Find(
                (delegate(Town t)
                {
                    return t.Name.Equals(townList.SelectedItem);
                }));

            Map m = new Map(run, townSelected);
            m.Location = this.Location;
            m.Show();
        }
        private void serverName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching server reloads the current town's prices from the new source by reusing
            // the town handler, which ignores its sender and arguments.
            townList_SelectedIndexChanged(null, null);
        }
        #endregion
        #region Designer generated
        private PictureBox townIcon;
        private ComboBox townList;
        private Label merchRatingLabel;
        private NumericUpDown merchRatingUD;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel townAndGoods;
        private Panel townPanel;
        private TransparentListView itemBox;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ImageList itemImages;
        private ColumnHeader columnHeader3;
        private Panel panel1;
        private Button closeBtn;
        private Button minimizeBtn;
        private Panel itemInfo;
        private Label sepTextBottom;
        private Label marketPriceText;
        private Label inventoryLabel;
        private Label weightLabel;
        private Label itemName;
        private Label sepTextTop;
        private Label programNameLabel;
        private Label creditLabel;
        private System.Windows.Forms.Panel profitPanel;
        private System.Windows.Forms.GroupBox iHaveBox;
        private System.Windows.Forms.FlowLayoutPanel iHavePanel;
        private Panel transportPanel;
        private ComboBoxEx transportDropDown;
        private ImageList transportImages;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Its Maximum is set per transport and its Value per selected run.
        /// </summary>
        private ProgressBarEx currentWeightBar;
        private System.Windows.Forms.Label currentWeightLabel;
        private System.Windows.Forms.Button calculateBtn;
        private System.Windows.Forms.ListView runView;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        /// <summary>
        /// The first entry, "Auto", is handled specially in both download and upload; any other
        /// entry is sent as a server name.
        /// </summary>
        private System.Windows.Forms.ComboBox serverName;
        private System.Windows.Forms.Button mapitBtn;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the two ImageLists created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.townList = new System.Windows.Forms.ComboBox();
            this.merchRatingLabel = new System.Windows.Forms.Label();
            this.merchRatingUD = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.mapitBtn = new System.Windows.Forms.Button();
            this.runView = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.calculateBtn = new System.Windows.Forms.Button();
            this.transportPanel = new System.Windows.Forms.Panel();
            this.currentWeightLabel = new System.Windows.Forms.Label();
            this.currentWeightBar = new MabiCommerce.ProgressBarEx();
            this.transportDropDown = new MabiCommerce.ComboBoxEx();
            this.transportImages = new System.Windows.Forms.ImageList(this.components);
            this.townAndGoods = new System.Windows.Forms.Panel();
            this.itemBox = new MabiCommerce.TransparentListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.itemImages = new System.Windows.Forms.ImageList(this.components);
            this.townPanel = new System.Windows.Forms.Panel();
            this.townIcon = new System.Windows.Forms.PictureBox();
            this.itemInfo = new System.Windows.Forms.Panel();
            this.iHaveBox = new System.Windows.Forms.GroupBox();
            this.iHavePanel = new System.Windows.Forms.FlowLayoutPanel();
            this.profitPanel = new System.Windows.Forms.Panel();
            this.sepTextBottom = new System.Windows.Forms.Label();
            this.marketPriceText = new System.Windows.Forms.Label();
            this.inventoryLabel = new System.Windows.Forms.Label();
            this.weightLabel = new System.Windows.Forms.Label();
            this.itemName = new System.Windows.Forms.Label();
            this.sepTextTop = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.programNameLabel = new System.Windows.Forms.Label();
            this.creditLabel = new System.Windows.Forms.Label();
            this.minimizeBtn = new System.Windows.Forms.Button();
            this.closeBtn = new System.Windows.Forms.Button();
            this.serverName = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.merchRatingUD)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.transportPanel.SuspendLayout();
            this.townAndGoods.SuspendLayout();
            this.townPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.townIcon)).BeginInit();
            this.itemInfo.SuspendLayout();
            this.iHaveBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // townList
            // 
            this.townList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.townList.FormattingEnabled = true;
            this.townList.Location = new System.Drawing.Point(59, 4);
            this.townList.Name = "townList";
            this.townList.Size = new System.Drawing.Size(132, 21);
            this.townList.TabIndex = 1;
            this.townList.SelectedIndexChanged += new System.EventHandler(this.townList_SelectedIndexChanged);
            // 
            // merchRatingLabel
            // 
            this.merchRatingLabel.AutoSize = true;
            this.merchRatingLabel.Location = new System.Drawing.Point(59, 34);
            this.merchRatingLabel.Name = "merchRatingLabel";
            this.merchRatingLabel.Size = new System.Drawing.Size(132, 13);
            this.merchRatingLabel.TabIndex = 2;
            this.merchRatingLabel.Text = "My Merchant Rating Level";
            // 
            // merchRatingUD
            // 
            this.merchRatingUD.Location = new System.Drawing.Point(197, 32);
            this.merchRatingUD.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.merchRatingUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.merchRatingUD.Name = "merchRatingUD";
            this.merchRatingUD.Size = new System.Drawing.Size(30, 20);
            this.merchRatingUD.TabIndex = 3;
            this.merchRatingUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.merchRatingUD.ValueChanged += new System.EventHandler(this.merchRatingUD_ValueChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.84211F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.9371F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.09243F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.townAndGoods, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.itemInfo, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(779, 368);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.mapitBtn);
            this.panel2.Controls.Add(this.runView);
            this.panel2.Controls.Add(this.calculateBtn);
            this.panel2.Controls.Add(this.transportPanel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(531, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(245, 362);
            this.panel2.TabIndex = 9;
            // 
            // mapitBtn
            // 
            this.mapitBtn.BackgroundImage = global::MabiCommerce.Properties.Resources.calculate;
            this.mapitBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mapitBtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.mapitBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mapitBtn.ForeColor = System.Drawing.Color.White;
            this.mapitBtn.Location = new System.Drawing.Point(9, 324);
            this.mapitBtn.Name = "mapitBtn";
            this.mapitBtn.Size = new System.Drawing.Size(105, 35);
            this.mapitBtn.TabIndex = 5;
            this.mapitBtn.Text = "Map It!";
            this.mapitBtn.UseVisualStyleBackColor = true;
            this.mapitBtn.Click += new System.EventHandler(this.mapitBtn_Click);
            // 
            // runView
            // 
            this.runView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader10,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.runView.FullRowSelect = true;
            this.runView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.runView.HideSelection = false;
            this.runView.Location = new System.Drawing.Point(4, 101);
            this.runView.Name = "runView";
            this.runView.Size = new System.Drawing.Size(238, 217);
            this.runView.TabIndex = 4;
            this.runView.UseCompatibleStateImageBehavior = false;
            this.runView.View = System.Windows.Forms.View.Details;
            this.runView.SelectedIndexChanged += new System.EventHandler(this.runView_SelectedIndexChanged);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Destination";
            this.columnHeader4.Width = 70;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Profit/Second";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Item";
            this.columnHeader6.Width = 63;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Quantity";
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Transportation";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Total Profit";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Total Time";
            // 
            // calculateBtn
            // 
            this.calculateBtn.BackgroundImage = global::MabiCommerce.Properties.Resources.calculate;
            this.calculateBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.calculateBtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.calculateBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calculateBtn.ForeColor = System.Drawing.Color.White;
            this.calculateBtn.Location = new System.Drawing.Point(137, 324);
            this.calculateBtn.Name = "calculateBtn";
            this.calculateBtn.Size = new System.Drawing.Size(105, 35);
            this.calculateBtn.TabIndex = 3;
            this.calculateBtn.Text = "Calculate";
            this.calculateBtn.UseVisualStyleBackColor = true;
            this.calculateBtn.Click += new System.EventHandler(this.calculateBtn_Click);
            // 
            // transportPanel
            // 
            this.transportPanel.Controls.Add(this.currentWeightLabel);
            this.transportPanel.Controls.Add(this.currentWeightBar);
            this.transportPanel.Controls.Add(this.transportDropDown);
            this.transportPanel.Location = new System.Drawing.Point(3, 3);
            this.transportPanel.Name = "transportPanel";
            this.transportPanel.Size = new System.Drawing.Size(242, 92);
            this.transportPanel.TabIndex = 2;
            // 
            // currentWeightLabel
            // 
            this.currentWeightLabel.Location = new System.Drawing.Point(3, 62);
            this.currentWeightLabel.Name = "currentWeightLabel";
            this.currentWeightLabel.Size = new System.Drawing.Size(236, 14);
            this.currentWeightLabel.TabIndex = 2;
            this.currentWeightLabel.Text = "label2";
            this.currentWeightLabel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // currentWeightBar
            // 
            this.currentWeightBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(205)))), ((int)(((byte)(239)))));
            this.currentWeightBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(143)))), ((int)(((byte)(167)))));
            this.currentWeightBar.Location = new System.Drawing.Point(1, 77);
            this.currentWeightBar.Name = "currentWeightBar";
            this.currentWeightBar.Size = new System.Drawing.Size(242, 12);
            this.currentWeightBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.currentWeightBar.TabIndex = 1;
            // 
            // transportDropDown
            // 
            this.transportDropDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(142)))), ((int)(((byte)(104)))));
            this.transportDropDown.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.transportDropDown.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.transportDropDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.transportDropDown.ForeColor = System.Drawing.Color.White;
            this.transportDropDown.FormattingEnabled = true;
            this.transportDropDown.ImageList = this.transportImages;
            this.transportDropDown.ItemHeight = 50;
            this.transportDropDown.Location = new System.Drawing.Point(3, 4);
            this.transportDropDown.Name = "transportDropDown";
            this.transportDropDown.Size = new System.Drawing.Size(239, 56);
            this.transportDropDown.TabIndex = 0;
            this.transportDropDown.SelectedIndexChanged += new System.EventHandler(this.transportDropDown_SelectedIndexChanged);
            // 
            // transportImages
            // 
            this.transportImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.transportImages.ImageSize = new System.Drawing.Size(50, 50);
            this.transportImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // townAndGoods
            // 
            this.townAndGoods.BackColor = System.Drawing.Color.Transparent;
            this.townAndGoods.Controls.Add(this.itemBox);
            this.townAndGoods.Controls.Add(this.townPanel);
            this.townAndGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.townAndGoods.Location = new System.Drawing.Point(3, 3);
            this.townAndGoods.Name = "townAndGoods";
            this.townAndGoods.Size = new System.Drawing.Size(281, 362);
            this.townAndGoods.TabIndex = 0;
            // 
            // itemBox
            // 
            this.itemBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(170)))), ((int)(((byte)(114)))));
            this.itemBox.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.itemBox.FullRowSelect = true;
            this.itemBox.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.itemBox.HideSelection = false;
            this.itemBox.Location = new System.Drawing.Point(3, 66);
            this.itemBox.MultiSelect = false;
            this.itemBox.Name = "itemBox";
            this.itemBox.Size = new System.Drawing.Size(275, 296);
            this.itemBox.SmallImageList = this.itemImages;
            this.itemBox.TabIndex = 6;
            this.itemBox.UseCompatibleStateImageBehavior = false;
            this.itemBox.View = System.Windows.Forms.View.Details;
            this.itemBox.SelectedIndexChanged += new System.EventHandler(this.itemBox_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "";
            this.columnHeader2.Width = 136;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.Width = 67;
            // 
            // itemImages
            // 
            this.itemImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.itemImages.ImageSize = new System.Drawing.Size(50, 50);
            this.itemImages.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // townPanel
            // 
            this.townPanel.AutoSize = true;
            this.townPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.townPanel.Controls.Add(this.townIcon);
            this.townPanel.Controls.Add(this.townList);
            this.townPanel.Controls.Add(this.merchRatingUD);
            this.townPanel.Controls.Add(this.merchRatingLabel);
            this.townPanel.Location = new System.Drawing.Point(3, 3);
            this.townPanel.Name = "townPanel";
            this.townPanel.Size = new System.Drawing.Size(230, 57);
            this.townPanel.TabIndex = 5;
            // 
            // townIcon
            // 
            this.townIcon.Location = new System.Drawing.Point(3, 4);
            this.townIcon.Name = "townIcon";
            this.townIcon.Size = new System.Drawing.Size(50, 50);
            this.townIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.townIcon.TabIndex = 0;
            this.townIcon.TabStop = false;
            // 
            // itemInfo
            // 
            this.itemInfo.Controls.Add(this.iHaveBox);
            this.itemInfo.Controls.Add(this.profitPanel);
            this.itemInfo.Controls.Add(this.sepTextBottom);
            this.itemInfo.Controls.Add(this.marketPriceText);
            this.itemInfo.Controls.Add(this.inventoryLabel);
            this.itemInfo.Controls.Add(this.weightLabel);
            this.itemInfo.Controls.Add(this.itemName);
            this.itemInfo.Controls.Add(this.sepTextTop);
            this.itemInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemInfo.Location = new System.Drawing.Point(290, 3);
            this.itemInfo.Name = "itemInfo";
            this.itemInfo.Size = new System.Drawing.Size(235, 362);
            this.itemInfo.TabIndex = 1;
            // 
            // iHaveBox
            // 
            this.iHaveBox.Controls.Add(this.iHavePanel);
            this.iHaveBox.ForeColor = System.Drawing.Color.White;
            this.iHaveBox.Location = new System.Drawing.Point(11, 254);
            this.iHaveBox.Name = "iHaveBox";
            this.iHaveBox.Size = new System.Drawing.Size(210, 98);
            this.iHaveBox.TabIndex = 7;
            this.iHaveBox.TabStop = false;
            this.iHaveBox.Text = "I have a.....";
            // 
            // iHavePanel
            // 
            this.iHavePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iHavePanel.Location = new System.Drawing.Point(3, 16);
            this.iHavePanel.Name = "iHavePanel";
            this.iHavePanel.Size = new System.Drawing.Size(204, 79);
            this.iHavePanel.TabIndex = 0;
            // 
            // profitPanel
            // 
            this.profitPanel.AutoScroll = true;
            this.profitPanel.Location = new System.Drawing.Point(11, 100);
            this.profitPanel.Name = "profitPanel";
            this.profitPanel.Size = new System.Drawing.Size(211, 121);
            this.profitPanel.TabIndex = 6;
            // 
            // sepTextBottom
            // 
            this.sepTextBottom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(165)))), ((int)(((byte)(134)))));
            this.sepTextBottom.Location = new System.Drawing.Point(0, 215);
            this.sepTextBottom.Name = "sepTextBottom";
            this.sepTextBottom.Size = new System.Drawing.Size(235, 18);
            this.sepTextBottom.TabIndex = 5;
            this.sepTextBottom.Text = "____________________________________";
            this.sepTextBottom.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // marketPriceText
            // 
            this.marketPriceText.Location = new System.Drawing.Point(0, 77);
            this.marketPriceText.Name = "marketPriceText";
            this.marketPriceText.Size = new System.Drawing.Size(235, 18);
            this.marketPriceText.TabIndex = 3;
            this.marketPriceText.Text = "Current market price of each town";
            this.marketPriceText.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // inventoryLabel
            // 
            this.inventoryLabel.Location = new System.Drawing.Point(0, 36);
            this.inventoryLabel.Name = "inventoryLabel";
            this.inventoryLabel.Size = new System.Drawing.Size(235, 18);
            this.inventoryLabel.TabIndex = 2;
            this.inventoryLabel.Text = "label2";
            this.inventoryLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // weightLabel
            // 
            this.weightLabel.Location = new System.Drawing.Point(0, 22);
            this.weightLabel.Name = "weightLabel";
            this.weightLabel.Size = new System.Drawing.Size(235, 18);
            this.weightLabel.TabIndex = 1;
            this.weightLabel.Text = "label2";
            this.weightLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // itemName
            // 
            this.itemName.Location = new System.Drawing.Point(0, 9);
            this.itemName.Name = "itemName";
            this.itemName.Size = new System.Drawing.Size(235, 18);
            this.itemName.TabIndex = 0;
            this.itemName.Text = "label2";
            this.itemName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // sepTextTop
            // 
            this.sepTextTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(165)))), ((int)(((byte)(134)))));
            this.sepTextTop.Location = new System.Drawing.Point(0, 87);
            this.sepTextTop.Name = "sepTextTop";
            this.sepTextTop.Size = new System.Drawing.Size(235, 18);
            this.sepTextTop.TabIndex = 4;
            this.sepTextTop.Text = "____________________________________";
            this.sepTextTop.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(18, 147);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(779, 368);
            this.panel1.TabIndex = 5;
            // 
            // programNameLabel
            // 
            this.programNameLabel.AutoSize = true;
            this.programNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.programNameLabel.ForeColor = System.Drawing.Color.White;
            this.programNameLabel.Location = new System.Drawing.Point(339, 100);
            this.programNameLabel.Name = "programNameLabel";
            this.programNameLabel.Size = new System.Drawing.Size(137, 13);
            this.programNameLabel.TabIndex = 0;
            this.programNameLabel.Text = "Mabinogi Commerce Helper";
            // 
            // creditLabel
            // 
            this.creditLabel.AutoSize = true;
            this.creditLabel.BackColor = System.Drawing.Color.Transparent;
            this.creditLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.creditLabel.ForeColor = System.Drawing.Color.Transparent;
            this.creditLabel.Location = new System.Drawing.Point(307, 122);
            this.creditLabel.Name = "creditLabel";
            this.creditLabel.Size = new System.Drawing.Size(200, 13);
            this.creditLabel.TabIndex = 8;
            this.creditLabel.Text = "By Author One and Author Two";
            // 
            // minimizeBtn
            // 
            this.minimizeBtn.BackColor = System.Drawing.Color.Transparent;
            this.minimizeBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.minimizeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.minimizeBtn.ForeColor = System.Drawing.Color.Black;
            this.minimizeBtn.Image = global::MabiCommerce.Properties.Resources.Minimize;
            this.minimizeBtn.Location = new System.Drawing.Point(755, 73);
            this.minimizeBtn.Name = "minimizeBtn";
            this.minimizeBtn.Size = new System.Drawing.Size(19, 17);
            this.minimizeBtn.TabIndex = 7;
            this.minimizeBtn.UseVisualStyleBackColor = true;
            this.minimizeBtn.Click += new System.EventHandler(this.minimizeBtn_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.BackColor = System.Drawing.Color.Transparent;
            this.closeBtn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.closeBtn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.closeBtn.ForeColor = System.Drawing.Color.Black;
            this.closeBtn.Image = global::MabiCommerce.Properties.Resources.Close;
            this.closeBtn.Location = new System.Drawing.Point(778, 73);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(19, 17);
            this.closeBtn.TabIndex = 6;
            this.closeBtn.UseVisualStyleBackColor = true;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // serverName
            // 
            this.serverName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.serverName.FormattingEnabled = true;
            this.serverName.Items.AddRange(new object[] {
            "Auto",
            "Alexina",
            "Mari",
            "Ruairi",
            "Tarlach"});
            this.serverName.Location = new System.Drawing.Point(38, 118);
            this.serverName.Name = "serverName";
            this.serverName.Size = new System.Drawing.Size(119, 21);
            this.serverName.TabIndex = 9;
            this.serverName.SelectedIndexChanged += new System.EventHandler(this.serverName_SelectedIndexChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.HotPink;
            this.BackgroundImage = global::MabiCommerce.Properties.Resources.Main;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(814, 540);
            this.Controls.Add(this.serverName);
            this.Controls.Add(this.creditLabel);
            this.Controls.Add(this.programNameLabel);
            this.Controls.Add(this.minimizeBtn);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "MabiCommerce";
            this.TransparencyKey = System.Drawing.Color.HotPink;
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.merchRatingUD)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.transportPanel.ResumeLayout(false);
            this.townAndGoods.ResumeLayout(false);
            this.townAndGoods.PerformLayout();
            this.townPanel.ResumeLayout(false);
            this.townPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.townIcon)).EndInit();
            this.itemInfo.ResumeLayout(false);
            this.iHaveBox.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        #endregion
    }
}
