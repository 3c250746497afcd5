/*
 * Drives Form1 as a user would and through its public calls: choosing an algorithm shows or hides
 * the roulette panel, adding and removing chromosome entries keeps one tab per entry, an opened
 * XML configuration saves back unchanged, and a refused file or setting leaves the window and the
 * disk as they were. Controls are looked up by name, so renaming one in a designer breaks these
 * tests.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Seminar.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Searches the whole subtree under root; Single throws when the name matches no control or
        /// more than one, so each name must be unique under root.
        /// </summary>
        internal static T Find<T>(Control root, string name) where T : Control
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
                // A child's Visible reads false while its form is hidden, so the form is shown
                // before the roulette panel's visibility is checked.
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
                // Nothing is picked in the genotype box yet, so the test expects no entry and
                // therefore no tab.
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

                // No entry is selected in the list yet, so this click is expected to remove
                // nothing.
                remove.PerformClick();
                Assert.Equal(4, tabs.TabCount);
                // Removing entry 1 (Binary) must drop only tab 1: the sizes typed into the two
                // BitString tabs stay with their pages, which are now at indexes 0 and 2.
                Find<ListBox>(chromosome, "listBoxUsedGenotypes").SelectedIndex = 1;
                remove.PerformClick();

                Assert.Equal(new[] { "BitString", "Tree", "BitString" }, TabTitles(tabs));
                Assert.IsType<ControlTree>(tabs.TabPages[1].Controls[0]);
                Assert.Equal("20", Find<TextBox>(tabs.TabPages[0], "textBoxSize").Text);
                Assert.Equal("30", Find<TextBox>(tabs.TabPages[2], "textBoxSize").Text);
            }
        }

        /// <summary>
        /// The saved file is compared with this string as text, so its element and Entry order must
        /// match the order in which Form1 and the panels write them.
        /// </summary>
        const string Configuration =
            "<Parameters>" +
            "<Algorithm><RouletteWheel><Entry key=\"crxprob\">0.8</Entry><Entry key=\"selpressure\">4</Entry></RouletteWheel></Algorithm>" +
            "<Genotype>" +
            "<BitString><Entry key=\"size\">20</Entry><Entry key=\"mut.simple\">1</Entry><Entry key=\"crx.onepoint\">1</Entry></BitString>" +
            "<Binary><Entry key=\"ubound\">5.12</Entry><Entry key=\"lbound\">-5.12</Entry><Entry key=\"precision\">3</Entry>" +
            "<Entry key=\"dimension\">2</Entry><Entry key=\"crx.uniform\">1</Entry></Binary>" +
            "<Tree><Entry key=\"functionset\">sin +</Entry><Entry key=\"terminalnset\">x</Entry><Entry key=\"crx.simple\">1</Entry>" +
            "<Entry key=\"maxdepth\">5</Entry><Entry key=\"mindepth\">2</Entry></Tree>" +
            "</Genotype>" +
            "</Parameters>";

        internal static string TempFile(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void OpenedConfigurationIsSavedAgainWithTheSameEntries()
        {
            // GetTempFileName creates the file; deleting it leaves a free path, so a file found
            // there later can only have come from SaveConfiguration.
            string saved = Path.GetTempFileName();
            File.Delete(saved);
            using (Form1 form = new Form1())
            {
                form.Show();
                Assert.True(form.OpenConfiguration(TempFile(Configuration)));
                TabControl tabs = Find<TabControl>(form, "tabControlGenotypes");
                Assert.Equal(new[] { "BitString", "Binary", "Tree" }, TabTitles(tabs));
                Assert.Equal(new[] { "BitString", "Binary", "Tree" }, Find<controlGenotype>(form, "controlGenotype1").Genotypes);
                Assert.Equal("-5.12", Find<TextBox>(tabs.TabPages[1], "textBoxLowerBound").Text);
                Assert.True(Find<Control>(form, "controlRoulleteWheel1").Visible);
                Assert.True(form.SaveConfiguration(saved));
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(saved);
            Assert.Equal(Configuration, doc.DocumentElement.OuterXml);
        }

        [Fact]
        public void RefusedSettingsOrFilesChangeNothing()
        {
            string saved = Path.GetTempFileName();
            File.Delete(saved);
            using (Form1 form = new Form1())
            {
                form.Show();
                TabControl tabs = Find<TabControl>(form, "tabControlGenotypes");
                // Plain text makes XmlDocument.Load throw, and Graph has no panel in
                // CreateGenotypePanel; each case shows exactly one message and returns before any
                // tab is added.
                Assert.Equal(1, Dialogs.CloseWhile(() => Assert.False(form.OpenConfiguration(TempFile("3 Motor stalled")))));
                Assert.Equal(1, Dialogs.CloseWhile(() => Assert.False(form.OpenConfiguration(TempFile(Configuration.Replace("Tree", "Graph"))))));
                Assert.Equal(0, tabs.TabCount);

                Assert.True(form.OpenConfiguration(TempFile(Configuration)));
                // The test expects the tree panel to refuse a minimum depth of 7 beside the file's
                // maximum of 5, so SaveConfiguration returns before doc.Save and no file appears.
                Find<TextBox>(tabs.TabPages[2], "textBoxMinDepth").Text = "7";
                Assert.Equal(1, Dialogs.CloseWhile(() => Assert.False(form.SaveConfiguration(saved))));
                Assert.False(File.Exists(saved));
            }
        }
    }
}
