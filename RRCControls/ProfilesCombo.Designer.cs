namespace RRCControls
{
  partial class ProfilesCombo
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
      this.comboBoxProfile = new System.Windows.Forms.ComboBox();
      this.SuspendLayout();
      //
      // comboBoxProfile
      //
      this.comboBoxProfile.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
      this.comboBoxProfile.BackColor = System.Drawing.Color.Lavender;
      this.comboBoxProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.comboBoxProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.comboBoxProfile.ForeColor = System.Drawing.Color.MidnightBlue;
      this.comboBoxProfile.FormattingEnabled = true;
      this.comboBoxProfile.Location = new System.Drawing.Point(3, 3);
      this.comboBoxProfile.Name = "comboBoxProfile";
      this.comboBoxProfile.Size = new System.Drawing.Size(271, 21);
      this.comboBoxProfile.Sorted = true;
      this.comboBoxProfile.TabIndex = 36;
      this.comboBoxProfile.DropDown += new System.EventHandler(this.comboBoxProfile_DropDown);
      this.comboBoxProfile.SelectedIndexChanged += new System.EventHandler(this.comboBoxProfile_SelectedIndexChanged);
      //
      // ProfilesCombo
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoSize = true;
      this.Controls.Add(this.comboBoxProfile);
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "ProfilesCombo";
      this.Size = new System.Drawing.Size(278, 28);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.ComboBox comboBoxProfile;
  }
}
