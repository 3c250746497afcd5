namespace Seminar
{
    partial class ControlBinary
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
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxUpperBound = new System.Windows.Forms.TextBox();
            this.textBoxLowerBound = new System.Windows.Forms.TextBox();
            this.textBoxPrecision = new System.Windows.Forms.TextBox();
            this.textBoxDimension = new System.Windows.Forms.TextBox();
            this.checkBoxMixingMutation = new System.Windows.Forms.CheckBox();
            this.checkBoxSimpleMutation = new System.Windows.Forms.CheckBox();
            this.checkBoxUniformCrossover = new System.Windows.Forms.CheckBox();
            this.checkBoxOnePointCrx = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Upper Bound";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Lower Bound";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Precision";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Dimension";
            // 
            // textBoxUpperBound
            // 
            this.textBoxUpperBound.Location = new System.Drawing.Point(104, 22);
            this.textBoxUpperBound.Name = "textBoxUpperBound";
            this.textBoxUpperBound.Size = new System.Drawing.Size(100, 20);
            this.textBoxUpperBound.TabIndex = 1;
            this.textBoxUpperBound.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxLowerBound
            // 
            this.textBoxLowerBound.Location = new System.Drawing.Point(104, 55);
            this.textBoxLowerBound.Name = "textBoxLowerBound";
            this.textBoxLowerBound.Size = new System.Drawing.Size(100, 20);
            this.textBoxLowerBound.TabIndex = 2;
            this.textBoxLowerBound.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxPrecision
            // 
            this.textBoxPrecision.Location = new System.Drawing.Point(104, 88);
            this.textBoxPrecision.Name = "textBoxPrecision";
            this.textBoxPrecision.Size = new System.Drawing.Size(100, 20);
            this.textBoxPrecision.TabIndex = 3;
            this.textBoxPrecision.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxDimension
            // 
            this.textBoxDimension.Location = new System.Drawing.Point(104, 121);
            this.textBoxDimension.Name = "textBoxDimension";
            this.textBoxDimension.Size = new System.Drawing.Size(100, 20);
            this.textBoxDimension.TabIndex = 4;
            this.textBoxDimension.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // checkBoxMixingMutation
            // 
            this.checkBoxMixingMutation.AutoSize = true;
            this.checkBoxMixingMutation.Location = new System.Drawing.Point(104, 215);
            this.checkBoxMixingMutation.Name = "checkBoxMixingMutation";
            this.checkBoxMixingMutation.Size = new System.Drawing.Size(100, 17);
            this.checkBoxMixingMutation.TabIndex = 8;
            this.checkBoxMixingMutation.Text = "Mixing Mutation";
            this.checkBoxMixingMutation.UseVisualStyleBackColor = true;
            // 
            // checkBoxSimpleMutation
            // 
            this.checkBoxSimpleMutation.AutoSize = true;
            this.checkBoxSimpleMutation.Location = new System.Drawing.Point(104, 192);
            this.checkBoxSimpleMutation.Name = "checkBoxSimpleMutation";
            this.checkBoxSimpleMutation.Size = new System.Drawing.Size(101, 17);
            this.checkBoxSimpleMutation.TabIndex = 7;
            this.checkBoxSimpleMutation.Text = "Simple Mutation";
            this.checkBoxSimpleMutation.UseVisualStyleBackColor = true;
            // 
            // checkBoxUniformCrossover
            // 
            this.checkBoxUniformCrossover.AutoSize = true;
            this.checkBoxUniformCrossover.Location = new System.Drawing.Point(104, 169);
            this.checkBoxUniformCrossover.Name = "checkBoxUniformCrossover";
            this.checkBoxUniformCrossover.Size = new System.Drawing.Size(112, 17);
            this.checkBoxUniformCrossover.TabIndex = 6;
            this.checkBoxUniformCrossover.Text = "Uniform Crossover";
            this.checkBoxUniformCrossover.UseVisualStyleBackColor = true;
            // 
            // checkBoxOnePointCrx
            // 
            this.checkBoxOnePointCrx.AutoSize = true;
            this.checkBoxOnePointCrx.Location = new System.Drawing.Point(104, 147);
            this.checkBoxOnePointCrx.Name = "checkBoxOnePointCrx";
            this.checkBoxOnePointCrx.Size = new System.Drawing.Size(123, 17);
            this.checkBoxOnePointCrx.TabIndex = 5;
            this.checkBoxOnePointCrx.Text = "One Point Crossover";
            this.checkBoxOnePointCrx.UseVisualStyleBackColor = true;
            // 
            // ControlBinary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxMixingMutation);
            this.Controls.Add(this.checkBoxSimpleMutation);
            this.Controls.Add(this.checkBoxUniformCrossover);
            this.Controls.Add(this.checkBoxOnePointCrx);
            this.Controls.Add(this.textBoxDimension);
            this.Controls.Add(this.textBoxPrecision);
            this.Controls.Add(this.textBoxLowerBound);
            this.Controls.Add(this.textBoxUpperBound);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "ControlBinary";
            this.Size = new System.Drawing.Size(243, 246);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxUpperBound;
        private System.Windows.Forms.TextBox textBoxLowerBound;
        private System.Windows.Forms.TextBox textBoxPrecision;
        private System.Windows.Forms.TextBox textBoxDimension;
        private System.Windows.Forms.CheckBox checkBoxMixingMutation;
        private System.Windows.Forms.CheckBox checkBoxSimpleMutation;
        private System.Windows.Forms.CheckBox checkBoxUniformCrossover;
        private System.Windows.Forms.CheckBox checkBoxOnePointCrx;
    }
}
