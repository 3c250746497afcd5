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
            this.buttonOpen = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonViewLog = new System.Windows.Forms.Button();
            this.panelAlgorithm1 = new Seminar.panelAlgorithm();
            this.controlRoulleteWheel1 = new Seminar.ControlRoulleteWheel();
            this.controlGenotype1 = new Seminar.controlGenotype();
            this.tabControlGenotypes = new System.Windows.Forms.TabControl();
            this.openFileDialogConfiguration = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogConfiguration = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogLog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // buttonOpen
            // 
            this.buttonOpen.Location = new System.Drawing.Point(12, 12);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(75, 23);
            this.buttonOpen.TabIndex = 0;
            this.buttonOpen.Text = "Open...";
            this.buttonOpen.UseVisualStyleBackColor = true;
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(93, 12);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 1;
            this.buttonSave.Text = "Save...";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonViewLog
            // 
            this.buttonViewLog.Image = global::Seminar.Properties.Resources.LookingGlass2;
            this.buttonViewLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonViewLog.Location = new System.Drawing.Point(174, 12);
            this.buttonViewLog.Name = "buttonViewLog";
            this.buttonViewLog.Size = new System.Drawing.Size(90, 23);
            this.buttonViewLog.TabIndex = 2;
            this.buttonViewLog.Text = "View log";
            this.buttonViewLog.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.buttonViewLog.UseVisualStyleBackColor = true;
            this.buttonViewLog.Click += new System.EventHandler(this.buttonViewLog_Click);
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
            // openFileDialogConfiguration
            // 
            this.openFileDialogConfiguration.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            // 
            // saveFileDialogConfiguration
            // 
            this.saveFileDialogConfiguration.DefaultExt = "xml";
            this.saveFileDialogConfiguration.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
            // 
            // openFileDialogLog
            // 
            this.openFileDialogLog.Filter = "Log files (*.log;*.txt;*.xml)|*.log;*.txt;*.xml|All files (*.*)|*.*";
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
            this.Controls.Add(this.buttonViewLog);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonOpen);
            this.Name = "Form1";
            this.Text = "Seminar";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonOpen;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonViewLog;
        private Seminar.panelAlgorithm panelAlgorithm1;
        private Seminar.ControlRoulleteWheel controlRoulleteWheel1;
        private Seminar.controlGenotype controlGenotype1;
        private System.Windows.Forms.TabControl tabControlGenotypes;
        private System.Windows.Forms.OpenFileDialog openFileDialogConfiguration;
        private System.Windows.Forms.SaveFileDialog saveFileDialogConfiguration;
        private System.Windows.Forms.OpenFileDialog openFileDialogLog;
    }
}
