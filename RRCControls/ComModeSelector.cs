/*
 * A user control wrapping a drop-down list of six fixed communication mode entries, each entry's
 * text starting with its mode number. A selection can be made by index or by a text prefix through
 * Select. Every change of the list's index is forwarded as the control's SelectChanged event, and
 * GetSelected reads back the whole entry text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RRCControls
{
	public class ComModeSelector : UserControl
	{
		private System.ComponentModel.IContainer components = null;
		private ComboBox combo;
		private ToolTip toolTip;


		public ComModeSelector()
		{
			InitializeComponent();
			// Starts on the first entry, which also raises SelectChanged through OnChange.
			combo.SelectedIndex = 0;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.combo = new System.Windows.Forms.ComboBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			
			this.combo.DropDownStyle = ComboBoxStyle.DropDownList;
			this.combo.FormattingEnabled = true;
            this.combo.Items.AddRange(new object[] {"0 - Inactive", "1 - Char-by-Char (avoid this)", "2 - ICOM CI-V", "3 - Char-Timeout", "4 - Kenwood, Yaesu, Elecraft", "5 - User Defined"});
			this.combo.Location = new System.Drawing.Point(0, 0);
			this.combo.Margin = new System.Windows.Forms.Padding(0);
			this.combo.Name = "combo";
			this.combo.Size = new System.Drawing.Size(251, 21);
			this.combo.TabIndex = 1;
			this.combo.SelectedIndexChanged += new System.EventHandler(this.OnChange);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.combo);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ComModeSelector";
            this.Size = new System.Drawing.Size(256, 27);
			this.ResumeLayout(false);

		}

		public void Select( string s )
		{
			// FindString matches by prefix, so "2" picks "2 - ICOM CI-V"; an unmatched string
			// leaves the selection unchanged.
			int i = combo.FindString( s );
			if( i >= 0 ) combo.SelectedIndex = i;
		}


		public event System.EventHandler SelectChanged;
		/// <summary>
		/// Returns the full item text, or an empty string when nothing is selected.
		/// </summary>
		public string GetSelected()
		{
			if( combo.SelectedIndex >= 0 )
				return combo.Text;
			else
				return "";
		}
		/// <summary>
		/// Write-only; the same text is attached to both the control and the inner list, so
		/// hovering over either one shows it.
		/// </summary>
		public string ToolTip { set { toolTip.SetToolTip(this, value); toolTip.SetToolTip(combo,value); } }
		public int SelectedIndex 
        { 
            get { return combo.SelectedIndex; }
            // Values from 0 to 5 pick an entry and -1 clears the selection; any other value makes
            // the ComboBox throw.
            set { combo.SelectedIndex = value; }
        }

		private void OnChange(object sender, EventArgs e)
		{
			// Raised with null event arguments, so handlers must not read them.
			if( SelectChanged != null ) SelectChanged(this,null);
		}
	}
}
