namespace Seminar
{
    partial class panelAlgorithm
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelAlg = new System.Windows.Forms.Label();
            this.comboBoxSelectAlg = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelAlg);
            this.panel1.Controls.Add(this.comboBoxSelectAlg);
            this.panel1.Location = new System.Drawing.Point(0, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(247, 187);
            this.panel1.TabIndex = 2;
            // 
            // labelAlg
            // 
            this.labelAlg.AutoSize = true;
            this.labelAlg.Location = new System.Drawing.Point(3, 21);
            this.labelAlg.Name = "labelAlg";
            this.labelAlg.Size = new System.Drawing.Size(83, 13);
            this.labelAlg.TabIndex = 1;
            this.labelAlg.Text = "Select Algorithm";
            // 
            // comboBoxSelectAlg
            // 
            this.comboBoxSelectAlg.FormattingEnabled = true;
            this.comboBoxSelectAlg.Location = new System.Drawing.Point(113, 13);
            this.comboBoxSelectAlg.Name = "comboBoxSelectAlg";
            this.comboBoxSelectAlg.Size = new System.Drawing.Size(121, 21);
            this.comboBoxSelectAlg.TabIndex = 0;
            this.comboBoxSelectAlg.SelectedIndexChanged += new System.EventHandler(this.comboBoxSelectAlg_SelectedIndexChanged);
            // 
            // panelAlgorithm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "panelAlgorithm";
            this.Size = new System.Drawing.Size(247, 194);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelAlg;
        private System.Windows.Forms.ComboBox comboBoxSelectAlg;

    }
}
