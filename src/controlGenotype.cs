using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Seminar
{
    public partial class controlGenotype : UserControl
    {
        GenotypesChangedHandler genotypesChanged;
        List<String> usedGenotypes;
        public controlGenotype()
        {
            InitializeComponent();
            usedGenotypes = new List<string>();
            // These names are offered in the combo box. The same name can be added more than once.
            comboBoxGenotypes.Items.Add("BitString");
            comboBoxGenotypes.Items.Add("Binary");
            comboBoxGenotypes.Items.Add("Tree");
        }
        //Event raised when the Add to Chromosome button is clicked
        private void buttonAddGenotype_Click(object sender, EventArgs e)
        {
            if (comboBoxGenotypes.SelectedItem == null) return;
            listBoxUsedGenotypes.Items.Add(comboBoxGenotypes.SelectedItem);
            // Rebuilt from the list box so it keeps the same order and count.
            usedGenotypes.Clear();
            foreach (object o in listBoxUsedGenotypes.Items)
            {
                usedGenotypes.Add((string)o);
            }
            // Handlers get the index of the item just appended.
            genotypesChanged?.Invoke(sender, listBoxUsedGenotypes.Items.Count-1);
        }
        //List of genotypes currently held by the chromosome
        public List<String> Genotypes
        {
            // Returns the live list, so callers see later adds and removes.
            get { return usedGenotypes; }
        }
        /*
         * Method for adding a new genotype to the used genotypes
         */
        public void AddGenotype(string gen)
        {
            // The list box and usedGenotypes change here; no event is raised.
            listBoxUsedGenotypes.Items.Add(gen);
            usedGenotypes.Add(gen);
        }

        public event GenotypesChangedHandler GenotypesChanged
        {
            add { genotypesChanged += value; }
            remove { genotypesChanged -= value; }
        }
        /*
         * Event raised when the Remove from Genotypes is clicked
         */
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            int index = listBoxUsedGenotypes.SelectedIndex;
            if (index == -1) return;
            listBoxUsedGenotypes.Items.RemoveAt(index);
            usedGenotypes.Clear();
            foreach (object o in listBoxUsedGenotypes.Items)
            {
                usedGenotypes.Add((string)o);
            }
            // Handlers get the index the item had before removal.
            genotypesChanged?.Invoke(sender, index);
        }
    }
}
