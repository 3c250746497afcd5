/*
 * Backs a panel holding crossover probability and selection pressure. Both properties parse their
 * text boxes on each read and return -1 when parsing fails; ToXml uses that to refuse the write
 * and otherwise appends crxprob and selpressure Entry children to the parent. FromXml accepts an
 * element named RouletteWheel and copies those entries' text back into the boxes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;

namespace Seminar
{
    /*
     * UserControl used for graphical interface when chosing which selection/crossover mechanism to be used
     */
    public partial class ControlRoulleteWheel : UserControl, xmlInterface
    {
        /// <summary>
        /// Serve only as out targets of the parsers, so they hold the last attempted parse, which
        /// TryParse sets to 0 on failure; callers get the getters' return value.
        /// </summary>
        int selectionPressure;
        double crossoverProbability;
        NumberFormatInfo numberInfo;//for decimal format
        public ControlRoulleteWheel()
        {
            InitializeComponent();
            numberInfo = new NumberFormatInfo();
            numberInfo.CurrencyDecimalSeparator = ".";
        }
        public int SelectionPressure
        {
            get
            {
                // Current-culture integer parse, so "-3" succeeds as -3 and, like a failed parse,
                // is below zero and refused by ToXml.
                if (Int32.TryParse(textBoxSelPressure.Text, out selectionPressure)) return selectionPressure;
                else return -1;
            }
        }
        public double CrossoverProbability
        {
            get
            {
                // AllowDecimalPoint without AllowLeadingSign means "0.8" parses but "-0.8" fails,
                // so a negative result only comes from the -1 failure value.
                if (double.TryParse(textBoxCrxProbability.Text, NumberStyles.AllowDecimalPoint, numberInfo, out crossoverProbability)) return crossoverProbability;
                else return -1;
            }
        }
        /*
         * Method for writing the control to an XML document
         */
        public bool ToXml(XmlDocument xmlDoc, XmlElement parent)
        {
            XmlElement crxElem = xmlDoc.CreateElement("Entry");
            XmlAttribute crxName = xmlDoc.CreateAttribute("key");
            crxName.Value = "crxprob";
            crxElem.SetAttributeNode(crxName);
            crxElem.InnerText = CrossoverProbability.ToString(numberInfo);

            // Checked after the crxprob entry is built but before anything is appended, so a false
            // return leaves parent unchanged.
            if (CrossoverProbability < 0||SelectionPressure<0) return false;
            parent.AppendChild(crxElem);

            XmlElement selElem = xmlDoc.CreateElement("Entry");
            XmlAttribute selName = xmlDoc.CreateAttribute("key");
            selName.Value = "selpressure";
            selElem.SetAttributeNode(selName);
            selElem.InnerText = SelectionPressure.ToString();

            parent.AppendChild(selElem);

            return true;
        }
        /*
         * Method for reading from an XML document the elements of this control and setting them accordingly
         */
        public bool FromXml(XmlElement elem)
        {
            if (elem.Name != "RouletteWheel") return false;
            // Nothing is reset first: a key absent from elem leaves its box as it was, and the
            // switch ignores unknown keys.
            foreach (XmlNode node in elem.ChildNodes)
            {
                if (!(node is XmlElement)) continue;
                string key = ((XmlElement)node).GetAttribute("key");
                switch (key)
                {
                    case "crxprob":
                        {
                            textBoxCrxProbability.Text = node.InnerText;
                        } break;
                    case "selpressure":
                        {
                            textBoxSelPressure.Text = node.InnerText;
                        } break;
                }
            }
            return true;
        }
    }
}
