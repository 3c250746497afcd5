using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Seminar.Tests
{
    public class PanelXmlTests
    {
        static void SetText(Control panel, string name, string text)
        {
            panel.Controls.Find(name, true).Single().Text = text;
        }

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
                SetText(binary, "textBoxLowerBound", "-5.12");
                SetText(binary, "textBoxUpperBound", "5.12");
                SetText(binary, "textBoxPrecision", "3");
                SetText(binary, "textBoxDimension", "2");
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
            ((CheckBox)tree.Controls.Find("checkBoxSimpleCrx", true).Single()).Checked = true;
            Assert.True(tree.FromXml(doc.DocumentElement));
            Assert.Equal(new[] { "x" }, tree.Terminators);
            Assert.True(tree.UseSimpleCrossover);
        }
    }
}
