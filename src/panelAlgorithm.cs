/*
 * Offers a choice between two selection algorithms and reports each selection change to
 * subscribers through AlgorithmChanged.
 */
using System;
using System.Windows.Forms;

namespace Seminar
{
    public delegate void AlgorithmChangedHandler(object source);

    public delegate void GenotypesChangedHandler(object source, int changedIndex);

    public partial class panelAlgorithm : UserControl
    {
        public event AlgorithmChangedHandler AlgorithmChanged;

        public panelAlgorithm()
        {
            InitializeComponent();
            // Insertion order fixes the indexes SetAlgorithm relies on: SteadyStateTournament is 0
            // and RouletteWheel is 1.
            comboBoxSelectAlg.Items.Add("SteadyStateTournament");
            comboBoxSelectAlg.Items.Add("RouletteWheel");
        }

        private void comboBoxSelectAlg_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passes the combo box, not the panel, as source, and does nothing when no handler is
            // subscribed.
            AlgorithmChanged?.Invoke(sender);
        }

        public void SetAlgorithm(String alg)
        {
            // Any other value, including null, selects SteadyStateTournament. Changing the
            // selection raises AlgorithmChanged when a handler is subscribed.
            if(alg == "RouletteWheel")
                comboBoxSelectAlg.SelectedIndex = 1;
            else
                comboBoxSelectAlg.SelectedIndex = 0;
        }

    }
}
