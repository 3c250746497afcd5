namespace Seminar
{
    partial class ControlRoulleteWheel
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
            this.textBoxCrxProbability = new System.Windows.Forms.TextBox();
            this.textBoxSelPressure = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Crossover Probability";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Selection Pressure";
            // 
            // textBoxCrxProbability
            // 
            this.textBoxCrxProbability.Location = new System.Drawing.Point(166, 21);
            this.textBoxCrxProbability.Name = "textBoxCrxProbability";
            this.textBoxCrxProbability.Size = new System.Drawing.Size(100, 20);
            this.textBoxCrxProbability.TabIndex = 1;
            this.textBoxCrxProbability.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxSelPressure
            // 
            this.textBoxSelPressure.Location = new System.Drawing.Point(166, 47);
            this.textBoxSelPressure.Name = "textBoxSelPressure";
            this.textBoxSelPressure.Size = new System.Drawing.Size(100, 20);
            this.textBoxSelPressure.TabIndex = 2;
            this.textBoxSelPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ControlRoulleteWheel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textBoxSelPressure);
            this.Controls.Add(this.textBoxCrxProbability);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "ControlRoulleteWheel";
            this.Size = new System.Drawing.Size(285, 90);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxCrxProbability;
        private System.Windows.Forms.TextBox textBoxSelPressure;
    }
}
