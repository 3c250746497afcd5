/*
 * Lets the user set tree parameters: depth limits typed into two text boxes, function and terminal
 * sets built by copying combo box picks into list boxes, and two operator check boxes. The public
 * properties read the controls again on every access, so they reflect what is on screen. ToXml
 * validates those values and appends keyed Entry elements to a parent supplied by the caller.
 * FromXml expects an element named Tree holding such entries and writes them back into the
 * controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Seminar
{
    public partial class ControlTree : UserControl, xmlInterface
    {
        /// <summary>
        /// The combo boxes hold the only choices offered; the list boxes start empty until the user
        /// adds items or FromXml fills them.
        /// </summary>
        public ControlTree()
        {
            InitializeComponent();
            comboBoxFunctions.Items.Add("sin");
            comboBoxFunctions.Items.Add("cos");
            comboBoxFunctions.Items.Add("+");
            comboBoxFunctions.Items.Add("-");
            comboBoxFunctions.Items.Add("*");
            comboBoxFunctions.Items.Add("/");

            comboBoxTerminal.Items.Add("x");

        }

        /// <summary>
        /// Text that fails to parse, such as an empty box, letters or a number beyond int range,
        /// yields 0, which ToXml rejects as a maximum; negative numbers parse and pass through.
        /// </summary>
        public int MaxDepth
        {
            get
            {
                int result;
                if (Int32.TryParse(textBoxMaxDepth.Text, out result))
                    return result;

                return 0;
            }
        }

        /// <summary>
        /// Falls back to 0 like MaxDepth, but ToXml accepts 0 here as long as it does not exceed
        /// the maximum.
        /// </summary>
        public int MinDepth
        {
            get
            {
                int result;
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



        private void buttonAddFunction_Click(object sender, EventArgs e)
        {
            if (comboBoxFunctions.SelectedItem == null) return;
            // Skipping items already present keeps each function in the set once; FromXml adds its
            // items without this check.
            if(!listBoxFunctionSet.Items.Contains(comboBoxFunctions.SelectedItem))
                listBoxFunctionSet.Items.Add(comboBoxFunctions.SelectedItem);
        }


        private void buttonRemoveFunction_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when no row is selected, and RemoveAt(-1) would throw.
            if (listBoxFunctionSet.SelectedIndex == -1)
                return;

            listBoxFunctionSet.Items.RemoveAt(listBoxFunctionSet.SelectedIndex);
        }

        /// <summary>
        /// Builds a new list on each read, so editing the result leaves the list box untouched; the
        /// foreach casts every item to String.
        /// </summary>
        public List<String> Functions
        {
            get
            {
                List<String> functions = new List<string>();
                foreach (String function in listBoxFunctionSet.Items)
                {
                    functions.Add(function);
                }
                return functions;
            }
        }
        /// <summary>
        /// Same copying read as Functions, over the terminal list box.
        /// </summary>
        public List<String> Terminals
        {
            get
            {
                List<String> terminals = new List<string>();
                foreach (String terminal in listBoxTerminalSet.Items)
                {
                    terminals.Add(terminal);
                }
                return terminals;
            }
        }

        private void buttonAddTerminal_Click(object sender, EventArgs e)
        {
            if (comboBoxTerminal.SelectedItem == null) return;
            if(!listBoxTerminalSet.Items.Contains(comboBoxTerminal.SelectedItem))
                listBoxTerminalSet.Items.Add(comboBoxTerminal.SelectedItem);
        }

        private void buttonRemoveTerminal_Click(object sender, EventArgs e)
        {
            if (listBoxTerminalSet.SelectedIndex == -1)
                return;

            listBoxTerminalSet.Items.RemoveAt(listBoxTerminalSet.SelectedIndex);
        }

        #region xmlInterface Members

        /// <summary>
        /// Returns false and appends nothing when the maximum depth is 0 or unparsable, is below
        /// the minimum, or either set is empty. Otherwise it appends the function set, the terminal
        /// set, any checked operator flags, then both depths. Example: max 5, min 2, functions sin
        /// and +, terminal x, nothing checked gives functionset "sin +", terminalnset "x", maxdepth
        /// "5", mindepth "2".
        /// </summary>
        public bool ToXml(XmlDocument xmlDoc, XmlElement parent)
        {
            // The depth entries are built before validation but attached only at the end, after
            // the other entries.
            XmlElement maxDepthElem = xmlDoc.CreateElement("Entry");
            XmlAttribute attr = xmlDoc.CreateAttribute("key");
            attr.Value = "maxdepth";
            maxDepthElem.SetAttributeNode(attr);
            maxDepthElem.InnerText = MaxDepth.ToString(); 
            
            XmlElement minDepthElem = xmlDoc.CreateElement("Entry");
            attr = xmlDoc.CreateAttribute("key");
            attr.Value = "mindepth";
            minDepthElem.SetAttributeNode(attr);
            minDepthElem.InnerText = MinDepth.ToString();

            if (MaxDepth == 0 || MaxDepth < MinDepth || Functions.Count == 0 || Terminals.Count == 0)
                return false;
            if (Functions.Count != 0)
            {         
                    XmlElement funcNode = xmlDoc.CreateElement("Entry");
                attr = xmlDoc.CreateAttribute("key");
                attr.Value = "functionset";
                funcNode.SetAttributeNode(attr);
                // Items are joined with single spaces, matching the Split(' ') in FromXml.
                funcNode.InnerText = listBoxFunctionSet.Items[0] as String;

                for (int i = 1; i < listBoxFunctionSet.Items.Count; i++)
                {
                    funcNode.InnerText += " " + (listBoxFunctionSet.Items[i] as String);
                }
                parent.AppendChild(funcNode);
            }

            if (listBoxTerminalSet.Items.Count != 0)
            {
                XmlElement terminalNode = xmlDoc.CreateElement("Entry");
                attr = xmlDoc.CreateAttribute("key");
                // This key is written as terminalnset; FromXml accepts it as well as terminalset.
                attr.Value = "terminalnset";
                terminalNode.SetAttributeNode(attr);
                terminalNode.InnerText = listBoxTerminalSet.Items[0] as String;

                for (int i = 1; i < listBoxTerminalSet.Items.Count; i++)
                {
                    terminalNode.InnerText += " " + (listBoxTerminalSet.Items[i] as String);
                }
                parent.AppendChild(terminalNode);
            }

            // An unchecked option produces no entry at all rather than a 0.
            if (UsePermutationMutation)
            {
                XmlElement permutationNode = xmlDoc.CreateElement("Entry");
                attr = xmlDoc.CreateAttribute("key");
                attr.Value = "mut.permutation";
                permutationNode.SetAttributeNode(attr);
                permutationNode.InnerText = "1";

                parent.AppendChild(permutationNode);
            }
            if (UseSimpleCrossover)
            {
                XmlElement crxSimpleNode = xmlDoc.CreateElement("Entry");
                attr = xmlDoc.CreateAttribute("key");
                attr.Value = "crx.simple";
                crxSimpleNode.SetAttributeNode(attr);
                crxSimpleNode.InnerText = "1";

                parent.AppendChild(crxSimpleNode);
            }


           parent.AppendChild(maxDepthElem);
           parent.AppendChild(minDepthElem);
            return true;
        }

        /// <summary>
        /// Returns false only when the element is not named Tree. Otherwise each child entry is
        /// applied in document order, so with a repeated key the last one wins, and unknown keys
        /// are ignored.
        /// </summary>
        public bool FromXml(XmlElement elem)
        {
            if (elem.Name != "Tree")
                return false;
            // ToXml leaves unchecked options out, so both start unchecked here.
            checkBoxPermutationMutation.Checked = checkBoxSimpleCrx.Checked = false;

            foreach (XmlNode child in elem.ChildNodes)
            {
                // Skips text, comment and whitespace nodes among the children.
                if (!(child is XmlElement)) 
                    continue;
                
                String key = (child as XmlElement).GetAttribute("key");
                // An element without a key attribute matches no case below and changes nothing.
                if (key == null) continue;
                switch (key)
                {
                    case "maxdepth":
                        // Depth text is copied as is; parsing happens only when MaxDepth or
                        // MinDepth is read.
                        textBoxMaxDepth.Text = child.InnerText;
                        break;

                    case "mindepth":
                        textBoxMinDepth.Text = child.InnerText;
                        break;

                    // An empty entry splits into one empty string, which becomes a blank list
                    // item.
                    case "functionset":
                        // Split items replace whatever the list held before.
                        String[] funcs = child.InnerText.Split(' ');
                        listBoxFunctionSet.Items.Clear();
                        listBoxFunctionSet.Items.AddRange(funcs);
                        break;

                    case "terminalset":
                    case "terminalnset":
                        String[] terminals = child.InnerText.Split(' ');
                        listBoxTerminalSet.Items.Clear();
                        listBoxTerminalSet.Items.AddRange(terminals);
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
            return true;
        }

        #endregion
    }
}
