namespace RRCControls
{
  partial class ComPortSelector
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
      this.components = new System.ComponentModel.Container();
      this.combo = new System.Windows.Forms.ComboBox();
      this.toolTip = new System.Windows.Forms.ToolTip(this.components);
      this.SuspendLayout();
      //
      // combo
      //
      this.combo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.combo.FormattingEnabled = true;
      this.combo.Location = new System.Drawing.Point(0, 0);
      this.combo.Margin = new System.Windows.Forms.Padding(0);
      this.combo.Name = "combo";
      this.combo.Size = new System.Drawing.Size(251, 21);
      this.combo.TabIndex = 1;
      this.combo.SelectedIndexChanged += new System.EventHandler(this.OnSelectChanged);
      //
      // ComPortSelector
      //
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.combo);
      this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Margin = new System.Windows.Forms.Padding(0);
      this.Name = "ComPortSelector";
      this.Size = new System.Drawing.Size(251, 23);
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.ComboBox combo;
    private System.Windows.Forms.ToolTip toolTip;

  }
}
