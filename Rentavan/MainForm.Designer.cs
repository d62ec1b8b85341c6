namespace Rentavan
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            this.profilesCombo = new RRCControls.ProfilesCombo();
            this.comPortSelector = new RRCControls.ComPortSelector();
            this.comModeSelector = new RRCControls.ComModeSelector();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonPTT = new System.Windows.Forms.Button();
            this.labelMic = new System.Windows.Forms.Label();
            this.ledBarMic = new RRCControls.LedBar();
            this.labelSpeaker = new System.Windows.Forms.Label();
            this.ledBarSpeaker = new RRCControls.LedBar();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.meterTimer = new System.Windows.Forms.Timer(this.components);
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // profilesCombo
            //
            this.profilesCombo.Location = new System.Drawing.Point(9, 9);
            this.profilesCombo.Name = "profilesCombo";
            this.profilesCombo.TabIndex = 0;
            this.profilesCombo.SelectChanged += new System.EventHandler<RRCControls.ProfileComboArguments>(this.profilesCombo_SelectChanged);
            //
            // comPortSelector
            //
            this.comPortSelector.Location = new System.Drawing.Point(12, 42);
            this.comPortSelector.Name = "comPortSelector";
            this.comPortSelector.TabIndex = 1;
            this.comPortSelector.SelectChanged += new System.EventHandler(this.comPortSelector_SelectChanged);
            //
            // comModeSelector
            //
            this.comModeSelector.Location = new System.Drawing.Point(12, 72);
            this.comModeSelector.Name = "comModeSelector";
            this.comModeSelector.TabIndex = 2;
            this.comModeSelector.SelectChanged += new System.EventHandler(this.comModeSelector_SelectChanged);
            //
            // buttonConnect
            //
            this.buttonConnect.Location = new System.Drawing.Point(12, 104);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(100, 25);
            this.buttonConnect.TabIndex = 3;
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            //
            // buttonPTT
            //
            this.buttonPTT.Location = new System.Drawing.Point(124, 104);
            this.buttonPTT.Name = "buttonPTT";
            this.buttonPTT.Size = new System.Drawing.Size(100, 25);
            this.buttonPTT.TabIndex = 4;
            this.buttonPTT.Text = "PTT";
            this.buttonPTT.Click += new System.EventHandler(this.buttonPTT_Click);
            //
            // labelMic
            //
            this.labelMic.Location = new System.Drawing.Point(12, 140);
            this.labelMic.Name = "labelMic";
            this.labelMic.Size = new System.Drawing.Size(70, 19);
            this.labelMic.Text = "Mic";
            //
            // ledBarMic
            //
            this.ledBarMic.Location = new System.Drawing.Point(90, 140);
            this.ledBarMic.Name = "ledBarMic";
            //
            // labelSpeaker
            //
            this.labelSpeaker.Location = new System.Drawing.Point(12, 166);
            this.labelSpeaker.Name = "labelSpeaker";
            this.labelSpeaker.Size = new System.Drawing.Size(70, 19);
            this.labelSpeaker.Text = "Speaker";
            //
            // ledBarSpeaker
            //
            this.ledBarSpeaker.Location = new System.Drawing.Point(90, 166);
            this.ledBarSpeaker.Name = "ledBarSpeaker";
            //
            // statusStrip
            //
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel});
            this.statusStrip.Name = "statusStrip";
            //
            // statusLabel
            //
            this.statusLabel.Name = "statusLabel";
            //
            // meterTimer
            //
            this.meterTimer.Interval = AudioPacketSizeMs;
            this.meterTimer.Tick += new System.EventHandler(this.meterTimer_Tick);
            //
            // MainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 220);
            this.Controls.Add(this.profilesCombo);
            this.Controls.Add(this.comPortSelector);
            this.Controls.Add(this.comModeSelector);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.buttonPTT);
            this.Controls.Add(this.labelMic);
            this.Controls.Add(this.ledBarMic);
            this.Controls.Add(this.labelSpeaker);
            this.Controls.Add(this.ledBarSpeaker);
            this.Controls.Add(this.statusStrip);
            this.Icon = RRCControls.Resources.mb;
            this.Name = "MainForm";
            this.Text = "Rentavan";
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RRCControls.ProfilesCombo profilesCombo;
        private RRCControls.ComPortSelector comPortSelector;
        private RRCControls.ComModeSelector comModeSelector;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Button buttonPTT;
        private System.Windows.Forms.Label labelMic;
        private RRCControls.LedBar ledBarMic;
        private System.Windows.Forms.Label labelSpeaker;
        private RRCControls.LedBar ledBarSpeaker;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusLabel;
        private System.Windows.Forms.Timer meterTimer;
    }
}
