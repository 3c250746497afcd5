using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Seminar
{
    /*
     * Main window: joins the algorithm and chromosome panels to their option panels
     */
    public partial class Form1 : Form
    {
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
    }
}
