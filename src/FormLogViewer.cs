/*
 * Loads a log file into a list of level-and-text messages, then shows them in a list view with one
 * background colour per level. Reading starts with plain "level text" lines; when a line
 * containing "<log>" appears, the whole file is re-read as XML. ShowMessages rebuilds the list
 * from the loaded messages each time the level box, filter text or a level colour changes. The
 * five colours live in msgColors, are read from a "Colors" file before anything is listed and are
 * written back when the form closes.
 */
namespace Seminar
{
    using System;
    using System.IO;
    using System.Xml;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing;
    using System.Windows.Forms;


    public class FormLogViewer : Form
    {
        List<LogMessage> messages;
        /// <summary>
        /// Index i holds the colour for level i + 1, so the array always has five entries.
        /// </summary>
        List<LogMessage> messagesToDisplay;
        Color[] msgColors;
        /// <summary>
        /// True only after the file is parsed and listed; on failure the constructor closes the
        /// form and leaves this false, so the caller can check it after construction.
        /// </summary>
        public bool Success;

        private ListViewItem convertToListViewItem(LogMessage msg)
        {
            ListViewItem item = new ListViewItem();
            item.Text = msg.Level.ToString();
            // Levels must run 1 to 5: level 1 takes msgColors[0] and level 5 takes msgColors[4];
            // any other level throws here, and the constructor reports it as a failed load.
            item.BackColor = msgColors[msg.Level - 1];
            item.SubItems.Add(msg.Message);
            item.ToolTipText = msg.Message;
            return item;
        }


        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormLogViewer(string logFileName)
        {

            Success = false;
            InitializeComponent();

            LoadColors();

            messages = new List<LogMessage>();

            listView1.Columns.Add("Level");
            listView1.Columns.Add("Message");
            listView1.FullRowSelect = true;

            // buttonLv_Click unboxes Tag as an int, which would fail on the empty string the
            // designer gives these buttons.
            buttonLv1.Tag = 1;
            buttonLv2.Tag = 2;
            buttonLv3.Tag = 3;
            buttonLv4.Tag = 4;
            buttonLv5.Tag = 5;

            // NumericUpDown starts at 0, so this raises ValueChanged and runs FilterChanged over
            // the still-empty message list; the call to ShowMessages below does the real fill.
            numericUpDownLevel.Value = 5;

            // Any read or parse failure, such as a non-numeric level or a level below 1, shows one
            // message and closes the form.
            try
            {
                getMessagesFromFile(logFileName);
                ShowMessages(5, null);
                Success = true;
            }
            catch (Exception)
            {
                MessageBox.Show("Cannot open log");
                // Returning here skips the context menu and the first layout pass.
                this.Close();
                return;
            }
            ContextMenu menu = new ContextMenu();
            MenuItem copy = new MenuItem("Copy");
            copy.Click += listViewContextMenuClicked;
            menu.MenuItems.Add(copy);
            listView1.ContextMenu = menu;

            // Applies the resize layout once, so the message column fills the list before the
            // first user resize.
            FormLogViewer_Resize(null, null);

        }


        private void ShowMessages(int level, string searchString)
        {

            listView1.Items.Clear();
            foreach (LogMessage msg in messages)
            {
                // A maximum of 3 shows levels 1, 2 and 3; a maximum of 0 shows nothing for levels
                // 1 to 5.
                if (msg.Level <= level)
                {
                    // A null or empty search string lets every message within the level through;
                    // otherwise the text must contain it exactly, with case counted.
                    if ((searchString != null && searchString != "" && msg.Message.Contains(searchString)) ||
                        searchString == null || searchString == "")
                    {
                        listView1.Items.Add(convertToListViewItem(msg));
                    }
                }
            }
        }

        /// <summary>
        /// Appends to messages and does not clear it first.
        /// </summary>
        private void getMessagesFromFile(string filepath)
        {
            TextReader textReader = new StreamReader(filepath);
            string message;
            bool newStyle = false;

            // The reader is closed even when a line fails to parse.
            try
            {
                while ((message = textReader.ReadLine()) != null)
                {
                    if (message == "")
                        continue;

                    // Plain lines read before this one stay in messages, and the XML messages are
                    // appended after them.
                    if (message.Contains("<log>"))
                    {
                        newStyle = true;
                        break;
                    }

                    // "3 Disk full" gives level 3 and text "Disk full"; a line with no space makes
                    // IndexOf return -1 and Substring throw, failing the load.
                    int level = int.Parse(message.Substring(0, message.IndexOf(' ')));
                    messages.Add(new LogMessage(level, message.Substring(message.IndexOf(' ') + 1)));
                }
            }
            finally
            {
                textReader.Close();
            }

            if (newStyle)
            {
                // Reads the file again from the start, not from the line where plain reading
                // stopped.
                getMessagesFromXmlFile(filepath);
            }
        }

        private void getMessagesFromXmlFile(string filepath)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, external DTDs or entities referenced by the file are not fetched.
            doc.XmlResolver = null;
            TextReader textReader = new StreamReader(filepath);
            string xml = textReader.ReadToEnd();
            textReader.Close();
            // Removing every log tag and wrapping the text in one new pair gives the document a
            // single root, whether the file holds one block, several blocks or an unclosed block.
            xml = xml.Replace("<log>", "");
            xml = xml.Replace("</log>", "");
            xml = "<log>" + xml + "</log>";
            doc.LoadXml(xml);

            // Matches only message elements that are direct children of the root; deeper ones are
            // skipped.
            XmlNodeList nodes = doc.SelectNodes("*/message");

            int level;
            foreach (XmlNode node in nodes)
            {
                if (!(node is XmlElement))
                    continue;

                // A missing logLevel attribute gives an empty string, which int.Parse rejects, so
                // the whole load fails.
                level = int.Parse((node as XmlElement).GetAttribute("logLevel"));
                messages.Add(new LogMessage(level, node.InnerText));
            }
        }

        private void FilterChanged(object sender, EventArgs e)
        {

            // Bound to both the filter box and the level box; buttonLv_Click also calls it with
            // null arguments to repaint rows in new colours.
            ShowMessages((int)numericUpDownLevel.Value, textBoxFilter.Text);
        }

        private void listViewContextMenuClicked(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
                return;

            // Sub-item 1 is the message column; only the first selected row is copied.
            Clipboard.SetText(listView1.SelectedItems[0].SubItems[1].Text);
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void buttonLv_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() != DialogResult.OK)
                return;

            // The button tagged 3 sets msgColors[2], the colour of level 3 rows.
            msgColors[(int)((Control)sender).Tag - 1] = colorDialog1.Color;

            // Rows keep the colour they were built with, so the list is rebuilt under the current
            // filter to show the new one.
            this.FilterChanged(null, null);

            (sender as Control).BackColor = colorDialog1.Color;
        }

        private void FormLogViewer_Resize(object sender, EventArgs e)
        {

            // Sizes come from the outer form size, so the list and the bottom row of level buttons
            // and labels follow every resize.
            listView1.Size = new Size(this.Size.Width - 40, this.Size.Height - 125);

            buttonLv1.Location = new Point(buttonLv1.Location.X, this.Size.Height - 70);
            buttonLv2.Location = new Point(buttonLv2.Location.X, this.Size.Height - 70);
            buttonLv3.Location = new Point(buttonLv3.Location.X, this.Size.Height - 70);
            buttonLv4.Location = new Point(buttonLv4.Location.X, this.Size.Height - 70);
            buttonLv5.Location = new Point(buttonLv5.Location.X, this.Size.Height - 70);

            label3.Location = new Point(label3.Location.X, this.Size.Height - 70);
            label4.Location = new Point(label4.Location.X, this.Size.Height - 70);
            label5.Location = new Point(label5.Location.X, this.Size.Height - 70);
            label6.Location = new Point(label6.Location.X, this.Size.Height - 70);
            label7.Location = new Point(label7.Location.X, this.Size.Height - 70);

            // A width of -2 makes the last column fill the space the list has left. Under Mono this
            // also runs inside InitializeComponent, before the constructor adds the columns.
            if (listView1.Columns.Count > 0)
                listView1.Columns[listView1.Columns.Count - 1].Width = -2;
        }

        private void FormLogViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The file name has no directory, so it resolves against the current working
            // directory. It holds five 4-byte ARGB values in level order, 20 bytes, the layout
            // LoadColors reads back.
            FileStream fs = new FileStream("Colors", FileMode.Create);
            BinaryWriter wr = new BinaryWriter(fs);
            // Writes all five colours even when none was changed.
            for (int i = 0; i < msgColors.Length; i++)
                wr.Write(msgColors[i].ToArgb());
            wr.Close();
            fs.Close();
        }

        /// <summary>
        /// Fills every slot with Aquamarine first, so a missing, unopenable or short file leaves
        /// those defaults and the buttons keep their designer colour.
        /// </summary>
        private void LoadColors()
        {
            msgColors = new Color[5];
            for (int i = 0; i < msgColors.Length; i++)
            {
                msgColors[i] = Color.Aquamarine;
            }

            FileStream fs;
            try
            {
                fs = new FileStream("Colors", FileMode.Open);
            }
            catch (Exception)
            {
                return;
            }
            // A file shorter than the five values, such as one cut off while written, is ignored.
            if (fs.Length < msgColors.Length * 4)
            {
                fs.Close();
                return;
            }
            BinaryReader br = new BinaryReader(fs);
            for (int i = 0; i < msgColors.Length; i++)
                msgColors[i] = Color.FromArgb(br.ReadInt32());

            // Buttons are recoloured only when a full set was read from the file.
            buttonLv1.BackColor = msgColors[0];
            buttonLv2.BackColor = msgColors[1];
            buttonLv3.BackColor = msgColors[2];
            buttonLv4.BackColor = msgColors[3];
            buttonLv5.BackColor = msgColors[4];

            br.Close();
            fs.Close();
        }

        /// <summary>
        /// Liberare le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which holds the two binding sources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBoxFilter = new System.Windows.Forms.TextBox();
            this.numericUpDownLevel = new System.Windows.Forms.NumericUpDown();
            this.listView1 = new System.Windows.Forms.ListView();
            this.bindingSourceMessages = new System.Windows.Forms.BindingSource(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.buttonLv5 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonLv1 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.buttonLv2 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.buttonLv3 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonLv4 = new System.Windows.Forms.Button();
            this.logMessageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMessages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logMessageBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxFilter
            // 
            this.textBoxFilter.Location = new System.Drawing.Point(47, 25);
            this.textBoxFilter.Name = "textBoxFilter";
            this.textBoxFilter.Size = new System.Drawing.Size(121, 20);
            this.textBoxFilter.TabIndex = 0;
            this.textBoxFilter.TextChanged += new System.EventHandler(this.FilterChanged);
            // 
            // numericUpDownLevel
            // 
            this.numericUpDownLevel.Location = new System.Drawing.Point(279, 25);
            this.numericUpDownLevel.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDownLevel.Name = "numericUpDownLevel";
            this.numericUpDownLevel.Size = new System.Drawing.Size(55, 20);
            this.numericUpDownLevel.TabIndex = 1;
            this.numericUpDownLevel.ValueChanged += new System.EventHandler(this.FilterChanged);
            // 
            // listView1
            // 
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(10, 51);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(322, 239);
            this.listView1.TabIndex = 3;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Filter";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(186, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Max level";
            // 
            // buttonLv5
            // 
            this.buttonLv5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLv5.Location = new System.Drawing.Point(320, 303);
            this.buttonLv5.Name = "buttonLv5";
            this.buttonLv5.Size = new System.Drawing.Size(11, 11);
            this.buttonLv5.TabIndex = 12;
            this.buttonLv5.Tag = "";
            this.buttonLv5.Text = "button6";
            this.buttonLv5.UseVisualStyleBackColor = true;
            this.buttonLv5.Click += new System.EventHandler(this.buttonLv_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(282, 302);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 13;
            this.label3.Text = "Lv 5";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 302);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Lv 1";
            // 
            // buttonLv1
            // 
            this.buttonLv1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLv1.Location = new System.Drawing.Point(61, 303);
            this.buttonLv1.Name = "buttonLv1";
            this.buttonLv1.Size = new System.Drawing.Size(11, 11);
            this.buttonLv1.TabIndex = 14;
            this.buttonLv1.Tag = "";
            this.buttonLv1.Text = "button1";
            this.buttonLv1.UseVisualStyleBackColor = true;
            this.buttonLv1.Click += new System.EventHandler(this.buttonLv_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(82, 302);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Lv 2";
            // 
            // buttonLv2
            // 
            this.buttonLv2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLv2.Location = new System.Drawing.Point(120, 303);
            this.buttonLv2.Name = "buttonLv2";
            this.buttonLv2.Size = new System.Drawing.Size(11, 11);
            this.buttonLv2.TabIndex = 16;
            this.buttonLv2.Tag = "";
            this.buttonLv2.Text = "button2";
            this.buttonLv2.UseVisualStyleBackColor = true;
            this.buttonLv2.Click += new System.EventHandler(this.buttonLv_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(148, 302);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(28, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "Lv 3";
            // 
            // buttonLv3
            // 
            this.buttonLv3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLv3.Location = new System.Drawing.Point(186, 303);
            this.buttonLv3.Name = "buttonLv3";
            this.buttonLv3.Size = new System.Drawing.Size(11, 11);
            this.buttonLv3.TabIndex = 18;
            this.buttonLv3.Tag = "";
            this.buttonLv3.Text = "button3";
            this.buttonLv3.UseVisualStyleBackColor = true;
            this.buttonLv3.Click += new System.EventHandler(this.buttonLv_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(210, 302);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(28, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "Lv 4";
            // 
            // buttonLv4
            // 
            this.buttonLv4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLv4.Location = new System.Drawing.Point(248, 303);
            this.buttonLv4.Name = "buttonLv4";
            this.buttonLv4.Size = new System.Drawing.Size(11, 11);
            this.buttonLv4.TabIndex = 20;
            this.buttonLv4.Tag = "";
            this.buttonLv4.Text = "button4";
            this.buttonLv4.UseVisualStyleBackColor = true;
            this.buttonLv4.Click += new System.EventHandler(this.buttonLv_Click);
            // 
            // logMessageBindingSource
            // 
            this.logMessageBindingSource.DataSource = typeof(Seminar.LogMessage);
            // 
            // FormLogViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 346);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.buttonLv4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.buttonLv3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buttonLv2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.buttonLv1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonLv5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.numericUpDownLevel);
            this.Controls.Add(this.textBoxFilter);
            this.Name = "FormLogViewer";
            this.Text = "Log Viewer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormLogViewer_FormClosed);
            this.Resize += new System.EventHandler(this.FormLogViewer_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMessages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logMessageBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private TextBox textBoxFilter;
        private NumericUpDown numericUpDownLevel;
        private ListView listView1;
        private System.Windows.Forms.BindingSource bindingSourceMessages;
        private BindingSource logMessageBindingSource;
        private Label label1;
        private Label label2;
        private ColorDialog colorDialog1;
        private Button buttonLv5;
        private Label label3;
        private Label label4;
        private Button buttonLv1;
        private Label label5;
        private Button buttonLv2;
        private Label label6;
        private Button buttonLv3;
        private Label label7;
        private Button buttonLv4;

    }
}
