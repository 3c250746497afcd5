using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Seminar
{
    /*
     * Main window: joins the algorithm and chromosome panels to their option panels, saves and opens
     * the parameter file, and opens the log viewer
     */
    public partial class Form1 : Form
    {
        // The root element that SaveConfiguration writes and OpenConfiguration reads.
        const string RootName = "Parameters";
        string algorithm;

        public Form1()
        {
            InitializeComponent();
            // AlgorithmChanged is subscribed in InitializeComponent, before this first selection.
            panelAlgorithm1.SetAlgorithm("SteadyStateTournament");
        }

        private void panelAlgorithm1_AlgorithmChanged(object source)
        {
            algorithm = (string)((ComboBox)source).SelectedItem;
            controlRoulleteWheel1.Visible = algorithm == "RouletteWheel";
        }

        /*
         * One tab page per chromosome entry, in the order of the list box, each holding the entry's option panel
         */
        private void controlGenotype1_GenotypesChanged(object source, int changedIndex)
        {
            if (controlGenotype1.Genotypes.Count > tabControlGenotypes.TabPages.Count)
            {
                string name = controlGenotype1.Genotypes[changedIndex];
                AddGenotypePanel(name, CreateGenotypePanel(name));
            }
            else
            {
                TabPage page = tabControlGenotypes.TabPages[changedIndex];
                tabControlGenotypes.TabPages.Remove(page);
                page.Dispose();
            }
        }

        private static UserControl CreateGenotypePanel(string name)
        {
            switch (name)
            {
                case "BitString": return new ControlBitString();
                case "Binary": return new ControlBinary();
                case "Tree": return new ControlTree();
            }
            return null;
        }

        private void AddGenotypePanel(string name, UserControl panel)
        {
            TabPage page = new TabPage(name);
            page.AutoScroll = true;
            page.Controls.Add(panel);
            tabControlGenotypes.TabPages.Add(page);
            tabControlGenotypes.SelectedTab = page;
        }

        /*
         * Writes the algorithm and the chromosome to fileName; nothing is written if a panel refuses its settings
         */
        public bool SaveConfiguration(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement(RootName);
            doc.AppendChild(root);

            XmlElement algorithmElem = doc.CreateElement("Algorithm");
            root.AppendChild(algorithmElem);
            XmlElement selected = doc.CreateElement(algorithm);
            algorithmElem.AppendChild(selected);
            if (algorithm == "RouletteWheel" && !controlRoulleteWheel1.ToXml(doc, selected))
            {
                MessageBox.Show("The RouletteWheel settings are not valid. Nothing was saved.");
                return false;
            }

            XmlElement genotypeElem = doc.CreateElement("Genotype");
            root.AppendChild(genotypeElem);
            for (int i = 0; i < tabControlGenotypes.TabPages.Count; i++)
            {
                TabPage page = tabControlGenotypes.TabPages[i];
                XmlElement entry = doc.CreateElement(page.Text);
                if (!((xmlInterface)page.Controls[0]).ToXml(doc, entry))
                {
                    MessageBox.Show("The settings of chromosome entry " + (i + 1) + " (" + page.Text + ") are not valid. Nothing was saved.");
                    return false;
                }
                genotypeElem.AppendChild(entry);
            }

            doc.Save(fileName);
            return true;
        }

        /*
         * Reads a file written by SaveConfiguration: selects its algorithm and adds its genotypes to the chromosome
         */
        public bool OpenConfiguration(string fileName)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(fileName);
            }
            catch (XmlException e)
            {
                MessageBox.Show("Cannot open " + fileName + ": " + e.Message);
                return false;
            }

            // Every genotype gets its panel before anything changes, so a refused file leaves the window as it was.
            XmlNodeList genotypes = doc.SelectNodes("/" + RootName + "/Genotype/*");
            List<UserControl> panels = new List<UserControl>();
            foreach (XmlElement elem in genotypes)
            {
                UserControl panel = CreateGenotypePanel(elem.Name);
                if (panel == null || !((xmlInterface)panel).FromXml(elem))
                {
                    MessageBox.Show("No panel accepts the genotype " + elem.Name + ". Nothing was opened.");
                    return false;
                }
                panels.Add(panel);
            }

            XmlElement selected = doc.SelectSingleNode("/" + RootName + "/Algorithm/*") as XmlElement;
            panelAlgorithm1.SetAlgorithm(selected == null ? null : selected.Name);
            if (selected != null) controlRoulleteWheel1.FromXml(selected);

            for (int i = 0; i < panels.Count; i++)
            {
                controlGenotype1.AddGenotype(genotypes[i].Name);
                AddGenotypePanel(genotypes[i].Name, panels[i]);
            }
            return true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialogConfiguration.ShowDialog() == DialogResult.OK)
                SaveConfiguration(saveFileDialogConfiguration.FileName);
        }

        private void buttonOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialogConfiguration.ShowDialog() == DialogResult.OK)
                OpenConfiguration(openFileDialogConfiguration.FileName);
        }

        private void buttonViewLog_Click(object sender, EventArgs e)
        {
            if (openFileDialogLog.ShowDialog() != DialogResult.OK)
                return;
            // On a failed load the viewer has already told the user and closed itself.
            FormLogViewer viewer = new FormLogViewer(openFileDialogLog.FileName);
            if (viewer.Success)
                viewer.Show();
        }
    }
}
