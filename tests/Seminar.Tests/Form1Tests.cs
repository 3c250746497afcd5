using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Seminar.Tests
{
    public class Form1Tests
    {
        static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        static string[] TabTitles(TabControl tabs)
        {
            return tabs.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray();
        }

        [Fact]
        public void ChromosomeEntriesAndAlgorithmGetTheirOptionPanels()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                ComboBox algorithms = Find<ComboBox>(form, "comboBoxSelectAlg");
                Control roulette = Find<Control>(form, "controlRoulleteWheel1");
                Assert.False(roulette.Visible);
                algorithms.SelectedItem = "RouletteWheel";
                Assert.True(roulette.Visible);
                algorithms.SelectedItem = "SteadyStateTournament";
                Assert.False(roulette.Visible);

                Control chromosome = Find<Control>(form, "controlGenotype1");
                ComboBox genotypes = Find<ComboBox>(chromosome, "comboBoxGenotypes");
                Button add = Find<Button>(chromosome, "buttonAddGenotype");
                Button remove = Find<Button>(chromosome, "buttonRemove");
                TabControl tabs = Find<TabControl>(form, "tabControlGenotypes");
                add.PerformClick();
                Assert.Equal(0, tabs.TabCount);
                foreach (string name in new[] { "BitString", "Binary", "Tree", "BitString" })
                {
                    genotypes.SelectedItem = name;
                    add.PerformClick();
                }
                Assert.Equal(new[] { "BitString", "Binary", "Tree", "BitString" }, TabTitles(tabs));
                Assert.IsType<ControlBinary>(tabs.TabPages[1].Controls[0]);
                Find<TextBox>(tabs.TabPages[0], "textBoxSize").Text = "20";
                Find<TextBox>(tabs.TabPages[3], "textBoxSize").Text = "30";

                remove.PerformClick();
                Assert.Equal(4, tabs.TabCount);
                Find<ListBox>(chromosome, "listBox1").SelectedIndex = 1;
                remove.PerformClick();

                Assert.Equal(new[] { "BitString", "Tree", "BitString" }, TabTitles(tabs));
                Assert.IsType<ControlTree>(tabs.TabPages[1].Controls[0]);
                Assert.Equal("20", Find<TextBox>(tabs.TabPages[0], "textBoxSize").Text);
                Assert.Equal("30", Find<TextBox>(tabs.TabPages[2], "textBoxSize").Text);
            }
        }
    }
}
