/*
 * Exercises the option panels' XML directly, without Form1: number formatting under another
 * culture, refusing a bad bound without writing anything, loads that replace earlier state instead
 * of adding to it, and panels used with nothing chosen or no handler attached.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Seminar.Tests
{
    public class PanelXmlTests
    {
        /// <summary>
        /// Reads the text of parent's Entry child whose key attribute equals key; when that entry
        /// is missing the cast yields null and InnerText throws.
        /// </summary>
        static string Entry(XmlElement parent, string key)
        {
            return ((XmlElement)parent.SelectSingleNode("Entry[@key='" + key + "']")).InnerText;
        }

        [Fact]
        public void BinaryBoundsAreWrittenWithAPointWhateverTheCultureAndABoundThatIsNotANumberIsRefused()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // German culture writes 5,12 with a comma, so getting -5.12 back shows the bounds are
            // written without regard to culture; the thread's culture is restored in finally.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                ControlBinary binary = new ControlBinary();
                Form1Tests.Find<TextBox>(binary, "textBoxLowerBound").Text = "-5.12";
                Form1Tests.Find<TextBox>(binary, "textBoxUpperBound").Text = "5.12";
                Form1Tests.Find<TextBox>(binary, "textBoxPrecision").Text = "3";
                Form1Tests.Find<TextBox>(binary, "textBoxDimension").Text = "2";
                XmlDocument doc = new XmlDocument();
                XmlElement elem = doc.CreateElement("Binary");
                Assert.True(binary.ToXml(doc, elem));
                Assert.Equal("-5.12", Entry(elem, "lbound"));
                Assert.Equal("5.12", Entry(elem, "ubound"));

                // Once a bound is refused, the test requires the element to stay empty, with no
                // half-written settings.
                Form1Tests.Find<TextBox>(binary, "textBoxLowerBound").Text = "abc";
                elem = doc.CreateElement("Binary");
                Assert.False(binary.ToXml(doc, elem));
                Assert.False(elem.HasChildNodes);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TreeLoadReplacesItsSetsAndFlagsAndReadsItsOwnTerminalKeyBack()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<Tree><Entry key=\"functionset\">sin +</Entry><Entry key=\"terminalnset\">x</Entry><Entry key=\"crx.simple\">0</Entry></Tree>");
            ControlTree tree = new ControlTree();
            // Both boxes start checked; the file sets crx.simple to 0 and leaves permutation
            // mutation out, so both must end unchecked.
            Form1Tests.Find<CheckBox>(tree, "checkBoxSimpleCrx").Checked = true;
            Form1Tests.Find<CheckBox>(tree, "checkBoxPermutationMutation").Checked = true;
            // Loading twice checks that the second load replaces the function and terminal sets
            // instead of appending to them, so each item must appear only once.
            Assert.True(tree.FromXml(doc.DocumentElement));
            Assert.True(tree.FromXml(doc.DocumentElement));
            // The function set text sin + is split on the space into two entries.
            Assert.Equal(new[] { "sin", "+" }, tree.Functions);
            Assert.Equal(new[] { "x" }, tree.Terminals);
            Assert.False(tree.UseSimpleCrossover);
            Assert.False(tree.UsePermutationMutation);
        }

        [Fact]
        public void BinaryAndBitStringLoadsUncheckTheOptionsTheFileLeavesOut()
        {
            XmlDocument doc = new XmlDocument();
            // Each panel gets one child of this document; the option checked beforehand is absent
            // from its element and must come back unchecked.
            doc.LoadXml("<Genotype><Binary><Entry key=\"crx.uniform\">1</Entry></Binary><BitString><Entry key=\"mut.mix\">1</Entry></BitString></Genotype>");
            ControlBinary binary = new ControlBinary();
            Form1Tests.Find<CheckBox>(binary, "checkBoxSimpleMutation").Checked = true;
            Assert.True(binary.FromXml((XmlElement)doc.DocumentElement.ChildNodes[0]));
            Assert.False(binary.UseSimpleMutation);
            Assert.True(binary.UseUniformCrossover);

            ControlBitString bitString = new ControlBitString();
            Form1Tests.Find<CheckBox>(bitString, "checkBoxOnePointCrx").Checked = true;
            Assert.True(bitString.FromXml((XmlElement)doc.DocumentElement.ChildNodes[1]));
            Assert.False(bitString.UseOnePointCrossover);
            Assert.True(bitString.UseMixingMutation);
        }

        [Fact]
        public void PanelsWorkWithNothingChosenOrNoHandlerSubscribed()
        {
            // These panels stand alone with no handler attached, and choosing, adding and clicking
            // must still work.
            panelAlgorithm algorithm = new panelAlgorithm();
            algorithm.SetAlgorithm("RouletteWheel");
            Assert.Equal("RouletteWheel", Form1Tests.Find<ComboBox>(algorithm, "comboBoxSelectAlg").SelectedItem);

            controlGenotype chromosome = new controlGenotype();
            Form1Tests.Find<ComboBox>(chromosome, "comboBoxGenotypes").SelectedItem = "Tree";
            Form1Tests.Find<Button>(chromosome, "buttonAddGenotype").PerformClick();
            Assert.Equal(new[] { "Tree" }, chromosome.Genotypes);

            ControlTree tree = new ControlTree();
            // Both add buttons are clicked with empty inputs, and the lists must stay empty.
            Form1Tests.Find<Button>(tree, "buttonAddFunction").PerformClick();
            Form1Tests.Find<Button>(tree, "buttonAddTerminal").PerformClick();
            Assert.Empty(tree.Functions);
            Assert.Empty(tree.Terminals);
        }
    }
}
