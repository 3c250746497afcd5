/*
 * Backs the settings panel for the BitString genotype, where one text box gives the string size
 * and four check boxes choose crossover and mutation operators. SizeBits re-parses the box on each
 * read. ToXml refuses a zero size and otherwise appends a size Entry plus one Entry per ticked
 * option to the caller's parent. FromXml accepts only an element named BitString and loads those
 * keys back into the controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Seminar
{
    public partial class ControlBitString : UserControl, xmlInterface
    {
        public ControlBitString()
        {
            InitializeComponent();
        }
        public int SizeBits
        {
            get
            {
                int size;
                // Int32.TryParse with the current culture allows surrounding spaces and a sign, so
                // " 16 " gives 16; text that fails, such as "16.5", returns 0.
                if (Int32.TryParse(textBoxSize.Text, out size)) return size;
                else return 0;
            }
        }

        //These will define which type of crossover and mutation will be performed for the type of genotype BitString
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
         * Method for writing this control to the XML document
         */
        public bool ToXml(XmlDocument xmlDoc, XmlElement parent)
        {
            // The entry is built before the check below; a zero size, whether typed or from a
            // failed parse, returns false with parent left untouched.
            XmlElement size = xmlDoc.CreateElement("Entry");
            XmlAttribute sizeName = xmlDoc.CreateAttribute("key");
            sizeName.Value = "size";
            size.SetAttributeNode(sizeName);
            size.InnerText = SizeBits.ToString();

            if (SizeBits == 0) return false;

            // Appended order is size, mut.mix, mut.simple, crx.onepoint, crx.uniform; FromXml
            // looks up keys, so reading back does not rely on it.
            parent.AppendChild(size);
            // Each ticked option adds an Entry with text 1; an unticked one adds nothing.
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
        /*
         * Method for reading this control from the XML document
         */
        public bool FromXml(XmlElement elem)
        {
            // A wrong element name returns false before any control is touched.
            if (elem.Name != "BitString") return false;
            // ToXml leaves unchecked options out, so every option starts unchecked here.
            checkBoxSimpleMutation.Checked = checkBoxMixingMutation.Checked = checkBoxOnePointCrx.Checked = checkBoxUniformCrossover.Checked = false;

            // Non-element children such as comments or whitespace are skipped, and entries are
            // matched by their key attribute alone.
            foreach (XmlNode node in elem.ChildNodes)
            {
                if (!(node is XmlElement)) continue;
                string key = ((XmlElement)node).GetAttribute("key");
                // Keys not listed fall through with no default, so unknown entries are ignored; a
                // repeated size key leaves the last value in the box.
                switch (key)
                {
                    case "size":
                        {
                            // Copied as raw text that SizeBits parses when next read; with no size
                            // entry the box keeps whatever it held.
                            textBoxSize.Text = node.InnerText;
                        } break;
                    case "mut.simple":
                        {
                            // A flag entry ticks its checkbox when its text is "1".
                            if(node.InnerText=="1")checkBoxSimpleMutation.Checked = true;
                        }break;
                    case "mut.mix":
                        {
                            if(node.InnerText=="1")checkBoxMixingMutation.Checked = true;
                        }break;
                    case "crx.onepoint":
                        {
                            if (node.InnerText == "1") checkBoxOnePointCrx.Checked = true;
                        }break;
                    case "crx.uniform":
                        {
                            if (node.InnerText == "1") checkBoxUniformCrossover.Checked =true;
                        } break;
                }
            }

            // Returns true once the name matches, whether or not any entry was read.
            return true;
        }
    }
}
