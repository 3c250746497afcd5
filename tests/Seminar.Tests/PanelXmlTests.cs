using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Seminar.Tests
{
    public class PanelXmlTests
    {
        static string Entry(XmlElement parent, string key)
        {
            return ((XmlElement)parent.SelectSingleNode("Entry[@key='" + key + "']")).InnerText;
        }

        [Fact]
        public void BinaryBoundsAreWrittenWithAPointWhateverTheCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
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
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void TreeReadsItsOwnTerminalKeyBackAndFlagsAreOnlyEverSet()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml("<Tree><Entry key=\"terminalnset\">x</Entry><Entry key=\"crx.simple\">0</Entry></Tree>");
            ControlTree tree = new ControlTree();
            Form1Tests.Find<CheckBox>(tree, "checkBoxSimpleCrx").Checked = true;
            Assert.True(tree.FromXml(doc.DocumentElement));
            Assert.Equal(new[] { "x" }, tree.Terminators);
            Assert.True(tree.UseSimpleCrossover);
        }
    }
}
