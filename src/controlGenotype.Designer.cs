namespace Seminar
{
    partial class controlGenotype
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
            this.panelGenotype = new System.Windows.Forms.Panel();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.buttonAddGenotype = new System.Windows.Forms.Button();
            this.comboBoxGenotypes = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.listBoxUsedGenotypes = new System.Windows.Forms.ListBox();
            this.panelGenotype.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelGenotype
            // 
            this.panelGenotype.Controls.Add(this.buttonRemove);
            this.panelGenotype.Controls.Add(this.buttonAddGenotype);
            this.panelGenotype.Controls.Add(this.comboBoxGenotypes);
            this.panelGenotype.Controls.Add(this.label1);
            this.panelGenotype.Controls.Add(this.listBoxUsedGenotypes);
            this.panelGenotype.Location = new System.Drawing.Point(-17, 10);
            this.panelGenotype.Name = "panelGenotype";
            this.panelGenotype.Size = new System.Drawing.Size(365, 203);
            this.panelGenotype.TabIndex = 3;
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(191, 165);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(134, 23);
            this.buttonRemove.TabIndex = 4;
            this.buttonRemove.Text = "Remove from Genotypes";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // buttonAddGenotype
            // 
            this.buttonAddGenotype.Location = new System.Drawing.Point(20, 75);
            this.buttonAddGenotype.Name = "buttonAddGenotype";
            this.buttonAddGenotype.Size = new System.Drawing.Size(165, 23);
            this.buttonAddGenotype.TabIndex = 2;
            this.buttonAddGenotype.Text = "Add to Chromosome";
            this.buttonAddGenotype.UseVisualStyleBackColor = true;
            this.buttonAddGenotype.Click += new System.EventHandler(this.buttonAddGenotype_Click);
            // 
            // comboBoxGenotypes
            // 
            this.comboBoxGenotypes.FormattingEnabled = true;
            this.comboBoxGenotypes.Location = new System.Drawing.Point(20, 38);
            this.comboBoxGenotypes.Name = "comboBoxGenotypes";
            this.comboBoxGenotypes.Size = new System.Drawing.Size(165, 21);
            this.comboBoxGenotypes.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(188, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Used genotypes";
            // 
            // listBoxUsedGenotypes
            // 
            this.listBoxUsedGenotypes.FormattingEnabled = true;
            this.listBoxUsedGenotypes.Location = new System.Drawing.Point(191, 38);
            this.listBoxUsedGenotypes.Name = "listBoxUsedGenotypes";
            this.listBoxUsedGenotypes.Size = new System.Drawing.Size(134, 121);
            this.listBoxUsedGenotypes.TabIndex = 3;
            // 
            // controlGenotype
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelGenotype);
            this.Name = "controlGenotype";
            this.Size = new System.Drawing.Size(357, 218);
            this.panelGenotype.ResumeLayout(false);
            this.panelGenotype.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelGenotype;
        private System.Windows.Forms.Button buttonAddGenotype;
        private System.Windows.Forms.ComboBox comboBoxGenotypes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listBoxUsedGenotypes;
        private System.Windows.Forms.Button buttonRemove;
    }
}
