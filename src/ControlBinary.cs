/*
 * Backs a settings panel for the Binary genotype, where four text boxes hold upper bound, lower
 * bound, precision and dimension, and four check boxes choose crossover and mutation operators.
 * The properties re-parse the box text on every read, so no parsed value is cached and each read
 * reflects the text at that moment. ToXml validates the numbers, then appends key/value Entry
 * children to a parent element the caller supplies. FromXml takes an element named Binary and
 * copies the Entry values back into the boxes, where the properties parse them again.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;

namespace Seminar
{
    public partial class ControlBinary : UserControl, xmlInterface
    {
        /// <summary>
        /// Built in the constructor and shared by the bound parsers and the bound ToString calls in
        /// ToXml, so bounds are read and written with "." as the decimal separator, whatever the
        /// current culture.
        /// </summary>
        NumberFormatInfo numberInfo;//for decimal format
        public ControlBinary()
        {
            InitializeComponent();
            numberInfo = new NumberFormatInfo();
            numberInfo.CurrencyDecimalSeparator = ".";
        }
        public double UpperBound
        {
            get
            {
                double ubound;
                // Only a leading sign and a decimal point are accepted: "-2.5" gives -2.5, while
                // "1e3", "1,000" or text with spaces fails and yields NaN, which ToXml refuses.
                if (double.TryParse(textBoxUpperBound.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, numberInfo, out ubound)) return ubound;
                else return double.NaN;
            }
        }

        public double LowerBound
        {
            get
            {
                double lbound;
                // Same styles as UpperBound; NaN marks text that did not parse.
                if (double.TryParse(textBoxLowerBound.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, numberInfo, out lbound)) return lbound;
                else return double.NaN;
            }
        }

        public double Precision
        {
            get
            {
                double precision;
                // Unlike the bounds, this parse uses the current culture and default number
                // styles; a failed parse returns 0, the same as a typed 0, and ToXml refuses both.
                if (double.TryParse(textBoxPrecision.Text, out precision)) return precision;
                else return 0;
            }
        }

        public int Dimension
        {
            get
            {
                int dimension;
                // A failed parse also gives 0, so empty text and "0" look alike to ToXml, which
                // refuses a zero dimension.
                if (Int32.TryParse(textBoxDimension.Text,out dimension))return dimension;
                else return 0;
            }
        }

        //These will define which type of crossover and mutation will be performed for the type of genotype Binary
        public bool UseOnePointCrossover
        {
            get { return checkBoxOnePointCrx.Checked; }
        }

        public bool UseUniformCrossover
        {
            get { return checkBoxUniformCrossover.Checked; }
        }

        public bool UseSimpleMutation
        {
            get { return checkBoxSimpleMutation.Checked; }
        }

        public bool UseMixingMutation
        {
            get { return checkBoxMixingMutation.Checked; }
        }

        /*
         * Method for writing information about the Binary genotype into a XML file,stored as a child element of parent
         */
        public bool ToXml(XmlDocument xmlDoc, XmlElement parent)
        {
            // The bound entries are built before the validation below; when it fails they are
            // never appended, so parent receives nothing.
            XmlElement lbound = xmlDoc.CreateElement("Entry");
            XmlAttribute lBoundName = xmlDoc.CreateAttribute("key");
            lBoundName.Value = "lbound";
            lbound.SetAttributeNode(lBoundName);
            // Formatting with numberInfo keeps "." as the separator, which LowerBound can parse
            // again once FromXml puts this text back in the box.
            lbound.InnerText = LowerBound.ToString(numberInfo);

            XmlElement ubound = xmlDoc.CreateElement("Entry");
            XmlAttribute uBoundName = xmlDoc.CreateAttribute("key");
            uBoundName.Value = "ubound";
            ubound.SetAttributeNode(uBoundName);
            ubound.InnerText = UpperBound.ToString(numberInfo);

            // This check comes before any AppendChild, so a false return leaves parent with no
            // entries from this panel. A bound that does not parse (NaN) is refused too.
            if (UpperBound == LowerBound || double.IsNaN(UpperBound) || double.IsNaN(LowerBound) || Dimension == 0 || Precision == 0) return false;

            XmlElement precision = xmlDoc.CreateElement("Entry");
            XmlAttribute precisionName = xmlDoc.CreateAttribute("key");
            precisionName.Value = "precision";
            precision.SetAttributeNode(precisionName);
            // Precision and Dimension are written with the current culture, the same culture their
            // getters parse with.
            precision.InnerText = Precision.ToString();

            XmlElement dimension = xmlDoc.CreateElement("Entry");
            XmlAttribute dimensionName = xmlDoc.CreateAttribute("key");
            dimensionName.Value = "dimension";
            dimension.SetAttributeNode(dimensionName);
            dimension.InnerText = Dimension.ToString();

            // Entries go in as ubound, lbound, precision, dimension, then one Entry with text 1
            // for each ticked box; FromXml matches by key, so reading back does not depend on this
            // order.
            parent.AppendChild(ubound);
            parent.AppendChild(lbound);
            parent.AppendChild(precision);
            parent.AppendChild(dimension);

            // An unticked option writes no entry at all, which is why FromXml clears every box
            // before reading.
            if (checkBoxMixingMutation.Checked)
            {
                XmlElement mutMix = xmlDoc.CreateElement("Entry");
                XmlAttribute mutMixName = xmlDoc.CreateAttribute("key");
                mutMixName.Value = "mut.mix";
                mutMix.SetAttributeNode(mutMixName);
                mutMix.InnerText = "1";
                parent.AppendChild(mutMix);
            }
            if (checkBoxSimpleMutation.Checked)
            {
                XmlElement mutSimple = xmlDoc.CreateElement("Entry");
                XmlAttribute mutSimpleName = xmlDoc.CreateAttribute("key");
                mutSimpleName.Value = "mut.simple";
                mutSimple.SetAttributeNode(mutSimpleName);
                mutSimple.InnerText = "1";
                parent.AppendChild(mutSimple);
            }
            if (checkBoxOnePointCrx.Checked)
            {
                XmlElement crxOnePoint = xmlDoc.CreateElement("Entry");
                XmlAttribute crxOnePointName = xmlDoc.CreateAttribute("key");
                crxOnePointName.Value = "crx.onepoint";
                crxOnePoint.SetAttributeNode(crxOnePointName);
                crxOnePoint.InnerText = "1";
                parent.AppendChild(crxOnePoint);
            }
            if (checkBoxUniformCrossover.Checked)
            {
                XmlElement crxUniform = xmlDoc.CreateElement("Entry");
                XmlAttribute crxUniformName = xmlDoc.CreateAttribute("key");
                crxUniformName.Value = "crx.uniform";
                crxUniform.SetAttributeNode(crxUniformName);
                crxUniform.InnerText = "1";
                parent.AppendChild(crxUniform);
            }
            return true;
        }

        public bool FromXml(XmlElement elem)
        {
            // Any other element name is refused before a single control changes.
            if (elem.Name != "Binary") return false;
            // ToXml leaves unchecked options out, so every option starts unchecked here.
            checkBoxSimpleMutation.Checked = checkBoxMixingMutation.Checked = checkBoxOnePointCrx.Checked = checkBoxUniformCrossover.Checked = false;

            // Only element children count, each matched on its key attribute; unknown keys are
            // ignored, a repeated key leaves its last value, and a box whose key is missing keeps
            // its previous text.
            foreach (XmlNode node in elem.ChildNodes)
            {
                if (!(node is XmlElement)) continue;
                string key = ((XmlElement)node).GetAttribute("key");
                // Text is copied without checking; the properties decide on the next read whether
                // it parses.
                if (key == "lbound") textBoxLowerBound.Text = node.InnerText;
                if (key == "ubound") textBoxUpperBound.Text = node.InnerText;
                if (key == "precision") textBoxPrecision.Text = node.InnerText;
                if (key == "dimension") textBoxDimension.Text = node.InnerText;
                // A flag entry ticks its checkbox when its text is "1".
                if (key == "mut.simple") if (node.InnerText == "1") checkBoxSimpleMutation.Checked = true;
                if (key == "mut.mix") if (node.InnerText == "1") checkBoxMixingMutation.Checked = true;
                if (key == "crx.onepoint") if (node.InnerText == "1") checkBoxOnePointCrx.Checked = true;
                if (key == "crx.uniform") if (node.InnerText == "1") checkBoxUniformCrossover.Checked = true;
            }

            // Always true once the name matches, even if no entry was found.
            return true;
        }
    }
}
