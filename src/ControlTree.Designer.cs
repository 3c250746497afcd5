namespace Seminar
{
    partial class ControlTree
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonRemoveFunction = new System.Windows.Forms.Button();
            this.buttonAddFunction = new System.Windows.Forms.Button();
            this.comboBoxFunctions = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.listBoxFunctionSet = new System.Windows.Forms.ListBox();
            this.checkBoxSimpleCrx = new System.Windows.Forms.CheckBox();
            this.checkBoxPermutationMutation = new System.Windows.Forms.CheckBox();
            this.buttonRemoveTerminal = new System.Windows.Forms.Button();
            this.buttonAddTerminal = new System.Windows.Forms.Button();
            this.comboBoxTerminal = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.listBoxTerminalSet = new System.Windows.Forms.ListBox();
            this.textBoxMaxDepth = new System.Windows.Forms.TextBox();
            this.textBoxMinDepth = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Maximum Depth";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Miimum Depth";
            // 
            // buttonRemoveFunction
            // 
            this.buttonRemoveFunction.Location = new System.Drawing.Point(189, 226);
            this.buttonRemoveFunction.Name = "buttonRemoveFunction";
            this.buttonRemoveFunction.Size = new System.Drawing.Size(134, 23);
            this.buttonRemoveFunction.TabIndex = 6;
            this.buttonRemoveFunction.Text = "Remove";
            this.buttonRemoveFunction.UseVisualStyleBackColor = true;
            this.buttonRemoveFunction.Click += new System.EventHandler(this.buttonRemoveFunction_Click);
            // 
            // buttonAddFunction
            // 
            this.buttonAddFunction.Location = new System.Drawing.Point(18, 136);
            this.buttonAddFunction.Name = "buttonAddFunction";
            this.buttonAddFunction.Size = new System.Drawing.Size(165, 23);
            this.buttonAddFunction.TabIndex = 4;
            this.buttonAddFunction.Text = "Add to FunctionSet";
            this.buttonAddFunction.UseVisualStyleBackColor = true;
            this.buttonAddFunction.Click += new System.EventHandler(this.buttonAddFunction_Click);
            // 
            // comboBoxFunctions
            // 
            this.comboBoxFunctions.FormattingEnabled = true;
            this.comboBoxFunctions.Location = new System.Drawing.Point(18, 99);
            this.comboBoxFunctions.Name = "comboBoxFunctions";
            this.comboBoxFunctions.Size = new System.Drawing.Size(165, 21);
            this.comboBoxFunctions.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(186, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Used functions";
            // 
            // listBoxFunctionSet
            // 
            this.listBoxFunctionSet.FormattingEnabled = true;
            this.listBoxFunctionSet.Location = new System.Drawing.Point(189, 99);
            this.listBoxFunctionSet.Name = "listBoxFunctionSet";
            this.listBoxFunctionSet.Size = new System.Drawing.Size(134, 121);
            this.listBoxFunctionSet.TabIndex = 5;
            // 
            // checkBoxSimpleCrx
            // 
            this.checkBoxSimpleCrx.AutoSize = true;
            this.checkBoxSimpleCrx.Location = new System.Drawing.Point(43, 485);
            this.checkBoxSimpleCrx.Name = "checkBoxSimpleCrx";
            this.checkBoxSimpleCrx.Size = new System.Drawing.Size(107, 17);
            this.checkBoxSimpleCrx.TabIndex = 12;
            this.checkBoxSimpleCrx.Text = "Simple Crossover";
            this.checkBoxSimpleCrx.UseVisualStyleBackColor = true;
            // 
            // checkBoxPermutationMutation
            // 
            this.checkBoxPermutationMutation.AutoSize = true;
            this.checkBoxPermutationMutation.Location = new System.Drawing.Point(43, 462);
            this.checkBoxPermutationMutation.Name = "checkBoxPermutationMutation";
            this.checkBoxPermutationMutation.Size = new System.Drawing.Size(126, 17);
            this.checkBoxPermutationMutation.TabIndex = 11;
            this.checkBoxPermutationMutation.Text = "Permutation Mutation";
            this.checkBoxPermutationMutation.UseVisualStyleBackColor = true;
            // 
            // buttonRemoveTerminal
            // 
            this.buttonRemoveTerminal.Location = new System.Drawing.Point(189, 412);
            this.buttonRemoveTerminal.Name = "buttonRemoveTerminal";
            this.buttonRemoveTerminal.Size = new System.Drawing.Size(134, 23);
            this.buttonRemoveTerminal.TabIndex = 10;
            this.buttonRemoveTerminal.Text = "Remove";
            this.buttonRemoveTerminal.UseVisualStyleBackColor = true;
            this.buttonRemoveTerminal.Click += new System.EventHandler(this.buttonRemoveTerminal_Click);
            // 
            // buttonAddTerminal
            // 
            this.buttonAddTerminal.Location = new System.Drawing.Point(18, 322);
            this.buttonAddTerminal.Name = "buttonAddTerminal";
            this.buttonAddTerminal.Size = new System.Drawing.Size(165, 23);
            this.buttonAddTerminal.TabIndex = 8;
            this.buttonAddTerminal.Text = "Add to Terminal Set";
            this.buttonAddTerminal.UseVisualStyleBackColor = true;
            this.buttonAddTerminal.Click += new System.EventHandler(this.buttonAddTerminal_Click);
            // 
            // comboBoxTerminal
            // 
            this.comboBoxTerminal.FormattingEnabled = true;
            this.comboBoxTerminal.Location = new System.Drawing.Point(18, 285);
            this.comboBoxTerminal.Name = "comboBoxTerminal";
            this.comboBoxTerminal.Size = new System.Drawing.Size(165, 21);
            this.comboBoxTerminal.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(186, 269);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Terminal Set";
            // 
            // listBoxTerminalSet
            // 
            this.listBoxTerminalSet.FormattingEnabled = true;
            this.listBoxTerminalSet.Location = new System.Drawing.Point(189, 285);
            this.listBoxTerminalSet.Name = "listBoxTerminalSet";
            this.listBoxTerminalSet.Size = new System.Drawing.Size(134, 121);
            this.listBoxTerminalSet.TabIndex = 9;
            // 
            // textBoxMaxDepth
            // 
            this.textBoxMaxDepth.Location = new System.Drawing.Point(226, 22);
            this.textBoxMaxDepth.Name = "textBoxMaxDepth";
            this.textBoxMaxDepth.Size = new System.Drawing.Size(97, 20);
            this.textBoxMaxDepth.TabIndex = 1;
            this.textBoxMaxDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxMinDepth
            // 
            this.textBoxMinDepth.Location = new System.Drawing.Point(226, 48);
            this.textBoxMinDepth.Name = "textBoxMinDepth";
            this.textBoxMinDepth.Size = new System.Drawing.Size(97, 20);
            this.textBoxMinDepth.TabIndex = 2;
            this.textBoxMinDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ControlTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxMinDepth);
            this.Controls.Add(this.textBoxMaxDepth);
            this.Controls.Add(this.buttonRemoveTerminal);
            this.Controls.Add(this.buttonAddTerminal);
            this.Controls.Add(this.comboBoxTerminal);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.listBoxTerminalSet);
            this.Controls.Add(this.checkBoxSimpleCrx);
            this.Controls.Add(this.checkBoxPermutationMutation);
            this.Controls.Add(this.buttonRemoveFunction);
            this.Controls.Add(this.buttonAddFunction);
            this.Controls.Add(this.comboBoxFunctions);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.listBoxFunctionSet);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "ControlTree";
            this.Size = new System.Drawing.Size(373, 513);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonRemoveFunction;
        private System.Windows.Forms.Button buttonAddFunction;
        private System.Windows.Forms.ComboBox comboBoxFunctions;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox listBoxFunctionSet;
        private System.Windows.Forms.CheckBox checkBoxSimpleCrx;
        private System.Windows.Forms.CheckBox checkBoxPermutationMutation;
        private System.Windows.Forms.Button buttonRemoveTerminal;
        private System.Windows.Forms.Button buttonAddTerminal;
        private System.Windows.Forms.ComboBox comboBoxTerminal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ListBox listBoxTerminalSet;
        private System.Windows.Forms.TextBox textBoxMaxDepth;
        private System.Windows.Forms.TextBox textBoxMinDepth;
    }
}
