using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Seminar
{
    public partial class ControlTree : UserControl, xmlInterface
    {
        /// <summary>
        /// Options panel for tree genotypes. Its settings round-trip through a Tree element whose
        /// Entry children are told apart by their key attribute.
        /// </summary>
        public ControlTree()
        {
            InitializeComponent();
            // These strings are written verbatim into the space-separated function set, so none
            // may contain a space.
            comboBoxFunctions.Items.Add("sin");
            comboBoxFunctions.Items.Add("cos");
            comboBoxFunctions.Items.Add("+");
            comboBoxFunctions.Items.Add("-");
            comboBoxFunctions.Items.Add("*");
            comboBoxFunctions.Items.Add("/");

            comboBoxTerminal.Items.Add("x");

        }

        public int MaxDepth
        {
            get
            {
                int result;
                // Empty or non-numeric text reads as 0, which ToXml rejects as a maximum depth.
                if (Int32.TryParse(textBoxMaxDepth.Text, out result))
                    return result;

                return 0;
            }
        }

        public int MinDepth
        {
            get
            {
                int result;
                // Empty or non-numeric text reads as 0, so MinDepth never blocks a save on its
                // own.
                if (Int32.TryParse(textBoxMinDepth.Text, out result))
                    return result;

                return 0;
            }
        }

        public bool UseSimpleCrossover
        {
            get { return checkBoxSimpleCrx.Checked; }
        }

        public bool UsePermutationMutation
        {
            get { return checkBoxPermutationMutation.Checked; }
        }



        private void buttonAddGenotype_Click(object sender, EventArgs e)
        {
            if (comboBoxFunctions.SelectedItem == null) return;
            if(!listBoxFunctionSet.Items.Contains(comboBoxFunctions.SelectedItem))
                listBoxFunctionSet.Items.Add(comboBoxFunctions.SelectedItem);
        }


        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (listBoxFunctionSet.SelectedIndex == -1)
                return;

            listBoxFunctionSet.Items.RemoveAt(listBoxFunctionSet.SelectedIndex);
        }

        public List<String> Functions
        {
            get
            {
                List<String> genos = new List<string>();
                foreach (String geno in listBoxFunctionSet.Items)
                {
                    genos.Add(geno);
                }
                return genos;
            }
        }
        public List<String> Terminators
        {
            get
            {
                List<String> genos = new List<string>();
                foreach (String geno in listBoxTerminalSet.Items)
                {
                    genos.Add(geno);
                }
                return genos;
            }
        }

        private void buttonAddTerminal_Click(object sender, EventArgs e)
        {
            if (comboBoxTerminal.SelectedItem == null) return;
            if(!listBoxTerminalSet.Items.Contains(comboBoxTerminal.SelectedItem))
                listBoxTerminalSet.Items.Add(comboBoxTerminal.SelectedItem);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (listBoxTerminalSet.SelectedIndex == -1)
                return;

            listBoxTerminalSet.Items.RemoveAt(listBoxTerminalSet.SelectedIndex);
        }

        #region xmlInterface Members

        public bool ToXml(XmlDocument xmlDoc, XmlElement parent)
        {
            XmlElement elem = xmlDoc.CreateElement("Entry");
            XmlAttribute attr = xmlDoc.CreateAttribute("key");
            attr.Value = "maxdepth";
            elem.SetAttributeNode(attr);
            elem.InnerText = MaxDepth.ToString(); 
            
            XmlElement elem2 = xmlDoc.CreateElement("Entry");
            attr = xmlDoc.CreateAttribute("key");
            attr.Value = "mindepth";
            elem2.SetAttributeNode(attr);
            elem2.InnerText = MinDepth.ToString();

            // Nothing has been appended yet, so a rejected save leaves parent untouched. For
            // example, max 5 and min 7, or an empty terminal set, returns false.
            if (MaxDepth == 0 || MaxDepth < MinDepth || Functions.Count == 0 || Terminators.Count == 0)
                return false;
            if (Functions.Count != 0)
            {         
                    XmlElement funcNode = xmlDoc.CreateElement("Entry");
                attr = xmlDoc.CreateAttribute("key");
                attr.Value = "functionset";
                funcNode.SetAttributeNode(attr);
                // The list is joined with single spaces, e.g. sin, + and x give "sin + x". FromXml
                // splits on the same character.
                funcNode.InnerText = listBoxFunctionSet.Items[0] as String;

                for (int i = 1; i < listBoxFunctionSet.Items.Count; i++)
                {
                    funcNode.InnerText += " " + (listBoxFunctionSet.Items[i] as String);
                }
                parent.AppendChild(funcNode);
            }

            if (listBoxTerminalSet.Items.Count != 0)
            {
                XmlElement TerminalNode = xmlDoc.CreateElement("Entry");
                attr = xmlDoc.CreateAttribute("key");
                // This key is written as is, and FromXml accepts it alongside "terminalset".
                attr.Value = "terminalnset";
                TerminalNode.SetAttributeNode(attr);
                TerminalNode.InnerText = listBoxTerminalSet.Items[0] as String;

                for (int i = 1; i < listBoxTerminalSet.Items.Count; i++)
                {
                    TerminalNode.InnerText += " " + (listBoxTerminalSet.Items[i] as String);
                }
                parent.AppendChild(TerminalNode);
            }

            if (UsePermutationMutation)
            {
                XmlElement PermutatationNode = xmlDoc.CreateElement("Entry");
                attr = xmlDoc.CreateAttribute("key");
                attr.Value = "mut.permutation";
                PermutatationNode.SetAttributeNode(attr);
                PermutatationNode.InnerText = "1";

                parent.AppendChild(PermutatationNode);
            }
            if (UseSimpleCrossover)
            {
                XmlElement crxsimpleNode = xmlDoc.CreateElement("Entry");
                attr = xmlDoc.CreateAttribute("key");
                attr.Value = "crx.simple";
                crxsimpleNode.SetAttributeNode(attr);
                crxsimpleNode.InnerText = "1";

                parent.AppendChild(crxsimpleNode);
            }


           // The depth entries are appended after the sets and flags.
           parent.AppendChild(elem);
           parent.AppendChild(elem2);
            return true;
        }

        public bool FromXml(XmlElement elem)
        {
            if (elem.Name != "Tree")
                return false;
            // ToXml leaves unchecked options out, so both start unchecked here.
            checkBoxPermutationMutation.Checked = checkBoxSimpleCrx.Checked = false;

            foreach (XmlNode child in elem.ChildNodes)
            {
                // Whitespace and comment nodes between entries are skipped.
                if (!(child is XmlElement)) 
                    continue;
                
                String key = (child as XmlElement).GetAttribute("key");
                if (key == null) continue;
                // Unknown keys are ignored, so extra entries do not fail the load.
                switch (key)
                {
                    case "maxdepth":
                        textBoxMaxDepth.Text = child.InnerText;
                        break;

                    case "mindepth":
                        textBoxMinDepth.Text = child.InnerText;
                        break;

                    case "functionset":
                        // Split items replace whatever the list held before.
                        String[] funcs = child.InnerText.Split(' ');
                        listBoxFunctionSet.Items.Clear();
                        listBoxFunctionSet.Items.AddRange(funcs);
                        break;

                    case "terminalset":
                    case "terminalnset":
                        String[] terminators = child.InnerText.Split(' ');
                        listBoxTerminalSet.Items.Clear();
                        listBoxTerminalSet.Items.AddRange(terminators);
                        break;

                    case "mut.permutation":
                        // Only "1" checks the box.
                        if (child.InnerText == "1")
                            checkBoxPermutationMutation.Checked = true;
                        break;

                    case "crx.simple":
                        if (child.InnerText == "1")
                            checkBoxSimpleCrx.Checked = true;
                        break;
                }
            }
            // Returns false only for a wrong element name. Individual entries are never rejected.
            return true;
        }

        #endregion
    }
}
