namespace Seminar
{
    partial class ControlBitString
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
            this.textBoxSize = new System.Windows.Forms.TextBox();
            this.checkBoxOnePointCrx = new System.Windows.Forms.CheckBox();
            this.checkBoxUniformCrossover = new System.Windows.Forms.CheckBox();
            this.checkBoxSimpleMutation = new System.Windows.Forms.CheckBox();
            this.checkBoxMixingMutation = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(27, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Size";
            // 
            // textBoxSize
            // 
            this.textBoxSize.Location = new System.Drawing.Point(87, 15);
            this.textBoxSize.Name = "textBoxSize";
            this.textBoxSize.Size = new System.Drawing.Size(88, 20);
            this.textBoxSize.TabIndex = 1;
            this.textBoxSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // checkBoxOnePointCrx
            // 
            this.checkBoxOnePointCrx.AutoSize = true;
            this.checkBoxOnePointCrx.Location = new System.Drawing.Point(87, 51);
            this.checkBoxOnePointCrx.Name = "checkBoxOnePointCrx";
            this.checkBoxOnePointCrx.Size = new System.Drawing.Size(123, 17);
            this.checkBoxOnePointCrx.TabIndex = 1;
            this.checkBoxOnePointCrx.Text = "One Point Crossover";
            this.checkBoxOnePointCrx.UseVisualStyleBackColor = true;
            // 
            // checkBoxUniformCrossover
            // 
            this.checkBoxUniformCrossover.AutoSize = true;
            this.checkBoxUniformCrossover.Location = new System.Drawing.Point(87, 73);
            this.checkBoxUniformCrossover.Name = "checkBoxUniformCrossover";
            this.checkBoxUniformCrossover.Size = new System.Drawing.Size(112, 17);
            this.checkBoxUniformCrossover.TabIndex = 3;
            this.checkBoxUniformCrossover.Text = "Uniform Crossover";
            this.checkBoxUniformCrossover.UseVisualStyleBackColor = true;
            // 
            // checkBoxSimpleMutation
            // 
            this.checkBoxSimpleMutation.AutoSize = true;
            this.checkBoxSimpleMutation.Location = new System.Drawing.Point(87, 96);
            this.checkBoxSimpleMutation.Name = "checkBoxSimpleMutation";
            this.checkBoxSimpleMutation.Size = new System.Drawing.Size(101, 17);
            this.checkBoxSimpleMutation.TabIndex = 4;
            this.checkBoxSimpleMutation.Text = "Simple Mutation";
            this.checkBoxSimpleMutation.UseVisualStyleBackColor = true;
            // 
            // checkBoxMixingMutation
            // 
            this.checkBoxMixingMutation.AutoSize = true;
            this.checkBoxMixingMutation.Location = new System.Drawing.Point(87, 119);
            this.checkBoxMixingMutation.Name = "checkBoxMixingMutation";
            this.checkBoxMixingMutation.Size = new System.Drawing.Size(100, 17);
            this.checkBoxMixingMutation.TabIndex = 5;
            this.checkBoxMixingMutation.Text = "Mixing Mutation";
            this.checkBoxMixingMutation.UseVisualStyleBackColor = true;
            // 
            // ControlBitString
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxMixingMutation);
            this.Controls.Add(this.checkBoxSimpleMutation);
            this.Controls.Add(this.checkBoxUniformCrossover);
            this.Controls.Add(this.checkBoxOnePointCrx);
            this.Controls.Add(this.textBoxSize);
            this.Controls.Add(this.label1);
            this.Name = "ControlBitString";
            this.Size = new System.Drawing.Size(231, 160);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxSize;
        private System.Windows.Forms.CheckBox checkBoxOnePointCrx;
        private System.Windows.Forms.CheckBox checkBoxUniformCrossover;
        private System.Windows.Forms.CheckBox checkBoxSimpleMutation;
        private System.Windows.Forms.CheckBox checkBoxMixingMutation;
    }
}
