namespace Seminar
{
    partial class Form1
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelAlgorithm1 = new Seminar.panelAlgorithm();
            this.controlRoulleteWheel1 = new Seminar.ControlRoulleteWheel();
            this.controlGenotype1 = new Seminar.controlGenotype();
            this.tabControlGenotypes = new System.Windows.Forms.TabControl();
            this.SuspendLayout();
            // 
            // panelAlgorithm1
            // 
            this.panelAlgorithm1.Location = new System.Drawing.Point(12, 41);
            this.panelAlgorithm1.Name = "panelAlgorithm1";
            this.panelAlgorithm1.Size = new System.Drawing.Size(300, 50);
            this.panelAlgorithm1.TabIndex = 3;
            this.panelAlgorithm1.AlgorithmChanged += new Seminar.AlgorithmChangedHandler(this.panelAlgorithm1_AlgorithmChanged);
            // 
            // controlRoulleteWheel1
            // 
            this.controlRoulleteWheel1.Location = new System.Drawing.Point(12, 97);
            this.controlRoulleteWheel1.Name = "controlRoulleteWheel1";
            this.controlRoulleteWheel1.Size = new System.Drawing.Size(340, 105);
            this.controlRoulleteWheel1.TabIndex = 4;
            // 
            // controlGenotype1
            // 
            this.controlGenotype1.Location = new System.Drawing.Point(12, 208);
            this.controlGenotype1.Name = "controlGenotype1";
            this.controlGenotype1.Size = new System.Drawing.Size(420, 260);
            this.controlGenotype1.TabIndex = 5;
            this.controlGenotype1.GenotypesChanged += new Seminar.GenotypesChangedHandler(this.controlGenotype1_GenotypesChanged);
            // 
            // tabControlGenotypes
            // 
            this.tabControlGenotypes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlGenotypes.Location = new System.Drawing.Point(440, 12);
            this.tabControlGenotypes.Name = "tabControlGenotypes";
            this.tabControlGenotypes.SelectedIndex = 0;
            this.tabControlGenotypes.Size = new System.Drawing.Size(470, 626);
            this.tabControlGenotypes.TabIndex = 6;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(922, 650);
            this.Controls.Add(this.tabControlGenotypes);
            this.Controls.Add(this.controlGenotype1);
            this.Controls.Add(this.controlRoulleteWheel1);
            this.Controls.Add(this.panelAlgorithm1);
            this.Name = "Form1";
            this.Text = "Seminar";
            this.ResumeLayout(false);

        }

        #endregion

        private Seminar.panelAlgorithm panelAlgorithm1;
        private Seminar.ControlRoulleteWheel controlRoulleteWheel1;
        private Seminar.controlGenotype controlGenotype1;
        private System.Windows.Forms.TabControl tabControlGenotypes;
    }
}
