/*
 * Shows a numeric level as a row of sixteen fixed-size button segments placed 10 pixels apart.
 * Setting Minimum, Maximum or Value stores the number and at once recomputes which segments are
 * visible, so the three can be set in any order and the value is not clamped to the range.
 * UpdateLeds maps the value onto a sixteen-step scale, and UpdateLed shows or hides each button by
 * comparing that scale with the button's position.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RRCControls
{
	/// <summary>
	/// Sixteen segments left to right, ten green, two orange, four red.
	/// </summary>
	public class LedBar : System.Windows.Forms.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private int m_value;
		/// <summary>
		/// Segment count used only for scaling in UpdateLeds; the sixteen buttons are wired by
		/// hand, so changing this alone adds or removes no segments.
		/// </summary>
		private int m_numLeds = 16;
		private int m_max = 100;
		/// <summary>
		/// Defaults to zero, so with the default maximum of 100 the value reads as a percentage.
		/// </summary>
		private int m_min;
		private Button m_led1;
		private Button m_led2;
		private Button m_led4;
		private Button m_led3;
		private Button m_led8;
		private Button m_led7;
		private Button m_led6;
		private Button m_led5;
		private Button m_led16;
		private Button m_led15;
		private Button m_led14;
		private Button m_led13;
		private Button m_led12;
		private Button m_led11;
		private Button m_led10;
		private Button m_led9;

		public LedBar()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// Applies the initial zero value so the bar starts with every segment hidden.
			UpdateLeds();
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_led1 = new System.Windows.Forms.Button();
			this.m_led2 = new System.Windows.Forms.Button();
			this.m_led4 = new System.Windows.Forms.Button();
			this.m_led3 = new System.Windows.Forms.Button();
			this.m_led8 = new System.Windows.Forms.Button();
			this.m_led7 = new System.Windows.Forms.Button();
			this.m_led6 = new System.Windows.Forms.Button();
			this.m_led5 = new System.Windows.Forms.Button();
			this.m_led16 = new System.Windows.Forms.Button();
			this.m_led15 = new System.Windows.Forms.Button();
			this.m_led14 = new System.Windows.Forms.Button();
			this.m_led13 = new System.Windows.Forms.Button();
			this.m_led12 = new System.Windows.Forms.Button();
			this.m_led11 = new System.Windows.Forms.Button();
			this.m_led10 = new System.Windows.Forms.Button();
			this.m_led9 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// m_led1
			// 
			this.m_led1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.m_led1.ForeColor = System.Drawing.Color.Transparent;
			this.m_led1.Location = new System.Drawing.Point(0, 0);
			this.m_led1.Name = "m_led1";
			this.m_led1.FlatStyle = FlatStyle.Flat;
			this.m_led1.FlatAppearance.BorderSize = 0;
			this.m_led1.Size = new System.Drawing.Size(8, 18);
			this.m_led1.TabIndex = 0;
			this.m_led1.UseVisualStyleBackColor = false;
			this.m_led1.Enabled = false;
			// 
			// m_led2
			// 
			this.m_led2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.m_led2.ForeColor = System.Drawing.Color.Transparent;
			this.m_led2.Location = new System.Drawing.Point(10, 0);
			this.m_led2.Name = "m_led2";
			this.m_led2.FlatStyle = FlatStyle.Flat;
			this.m_led2.FlatAppearance.BorderSize = 0;
			this.m_led2.Size = new System.Drawing.Size(8, 18);
			this.m_led2.TabIndex = 1;
			this.m_led2.UseVisualStyleBackColor = false;
			this.m_led2.Enabled = false;
			// 
			// m_led4
			// 
			this.m_led4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.m_led4.ForeColor = System.Drawing.Color.Transparent;
			this.m_led4.Location = new System.Drawing.Point(30, 0);
			this.m_led4.Name = "m_led4";
			this.m_led4.FlatStyle = FlatStyle.Flat;
			this.m_led4.FlatAppearance.BorderSize = 0;
			this.m_led4.Size = new System.Drawing.Size(8, 18);
			this.m_led4.TabIndex = 3;
			this.m_led4.UseVisualStyleBackColor = false;
			this.m_led4.Enabled = false;
			// 
			// m_led3
			// 
			this.m_led3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.m_led3.ForeColor = System.Drawing.Color.Transparent;
			this.m_led3.Location = new System.Drawing.Point(20, 0);
			this.m_led3.Name = "m_led3";
			this.m_led3.FlatStyle = FlatStyle.Flat;
			this.m_led3.FlatAppearance.BorderSize = 0;
			this.m_led3.Size = new System.Drawing.Size(8, 18);
			this.m_led3.TabIndex = 2;
			this.m_led3.UseVisualStyleBackColor = false;
			this.m_led3.Enabled = false;
			// 
			// m_led8
			// 
			this.m_led8.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.m_led8.ForeColor = System.Drawing.Color.Transparent;
			this.m_led8.Location = new System.Drawing.Point(70, 0);
			this.m_led8.Name = "m_led8";
			this.m_led8.FlatStyle = FlatStyle.Flat;
			this.m_led8.FlatAppearance.BorderSize = 0;
			this.m_led8.Size = new System.Drawing.Size(8, 18);
			this.m_led8.TabIndex = 7;
			this.m_led8.UseVisualStyleBackColor = false;
			this.m_led8.Enabled = false;
			// 
			// m_led7
			// 
			this.m_led7.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.m_led7.ForeColor = System.Drawing.Color.Transparent;
			this.m_led7.Location = new System.Drawing.Point(60, 0);
			this.m_led7.Name = "m_led7";
			this.m_led7.FlatStyle = FlatStyle.Flat;
			this.m_led7.FlatAppearance.BorderSize = 0;
			this.m_led7.Size = new System.Drawing.Size(8, 18);
			this.m_led7.TabIndex = 6;
			this.m_led7.UseVisualStyleBackColor = false;
			this.m_led7.Enabled = false;
			// 
			// m_led6
			// 
			this.m_led6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.m_led6.ForeColor = System.Drawing.Color.Transparent;
			this.m_led6.Location = new System.Drawing.Point(50, 0);
			this.m_led6.Name = "m_led6";
			this.m_led6.FlatStyle = FlatStyle.Flat;
			this.m_led6.FlatAppearance.BorderSize = 0;
			this.m_led6.Size = new System.Drawing.Size(8, 18);
			this.m_led6.TabIndex = 5;
			this.m_led6.UseVisualStyleBackColor = false;
			this.m_led6.Enabled = false;
			// 
			// m_led5
			// 
			this.m_led5.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.m_led5.ForeColor = System.Drawing.Color.Transparent;
			this.m_led5.Location = new System.Drawing.Point(40, 0);
			this.m_led5.Name = "m_led5";
			this.m_led5.FlatStyle = FlatStyle.Flat;
			this.m_led5.FlatAppearance.BorderSize = 0;
			this.m_led5.Size = new System.Drawing.Size(8, 18);
			this.m_led5.TabIndex = 4;
			this.m_led5.UseVisualStyleBackColor = false;
			this.m_led5.Enabled = false;
			// 
			// m_led16
			// 
			this.m_led16.BackColor = System.Drawing.Color.Red;
			this.m_led16.ForeColor = System.Drawing.Color.Transparent;
			this.m_led16.Location = new System.Drawing.Point(150, 0);
			this.m_led16.Name = "m_led16";
			this.m_led16.FlatStyle = FlatStyle.Flat;
			this.m_led16.FlatAppearance.BorderSize = 0;
			this.m_led16.Size = new System.Drawing.Size(8, 18);
			this.m_led16.TabIndex = 15;
			this.m_led16.UseVisualStyleBackColor = false;
			this.m_led16.Enabled = false;
			// 
			// m_led15
			// 
			this.m_led15.BackColor = System.Drawing.Color.Red;
			this.m_led15.ForeColor = System.Drawing.Color.Transparent;
			this.m_led15.Location = new System.Drawing.Point(140, 0);
			this.m_led15.Name = "m_led15";
			this.m_led15.FlatStyle = FlatStyle.Flat;
			this.m_led15.FlatAppearance.BorderSize = 0;
			this.m_led15.Size = new System.Drawing.Size(8, 18);
			this.m_led15.TabIndex = 14;
			this.m_led15.UseVisualStyleBackColor = false;
			this.m_led15.Enabled = false;
			// 
			// m_led14
			// 
			this.m_led14.BackColor = System.Drawing.Color.Red;
			this.m_led14.ForeColor = System.Drawing.Color.Transparent;
			this.m_led14.Location = new System.Drawing.Point(130, 0);
			this.m_led14.Name = "m_led14";
			this.m_led14.FlatStyle = FlatStyle.Flat;
			this.m_led14.FlatAppearance.BorderSize = 0;
			this.m_led14.Size = new System.Drawing.Size(8, 18);
			this.m_led14.TabIndex = 13;
			this.m_led14.UseVisualStyleBackColor = false;
			this.m_led14.Enabled = false;
			// 
			// m_led13
			// 
			this.m_led13.BackColor = System.Drawing.Color.Red;
			this.m_led13.ForeColor = System.Drawing.Color.Transparent;
			this.m_led13.Location = new System.Drawing.Point(120, 0);
			this.m_led13.Name = "m_led13";
			this.m_led13.FlatStyle = FlatStyle.Flat;
			this.m_led13.FlatAppearance.BorderSize = 0;
			this.m_led13.Size = new System.Drawing.Size(8, 18);
			this.m_led13.TabIndex = 12;
			this.m_led13.UseVisualStyleBackColor = false;
			this.m_led13.Enabled = false;
			// 
			// m_led12
			// 
			this.m_led12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.m_led12.ForeColor = System.Drawing.Color.Transparent;
			this.m_led12.Location = new System.Drawing.Point(110, 0);
			this.m_led12.Name = "m_led12";
			this.m_led12.FlatStyle = FlatStyle.Flat;
			this.m_led12.FlatAppearance.BorderSize = 0;
			this.m_led12.Size = new System.Drawing.Size(8, 18);
			this.m_led12.TabIndex = 11;
			this.m_led12.UseVisualStyleBackColor = false;
			this.m_led12.Enabled = false;
			// 
			// m_led11
			// 
			this.m_led11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.m_led11.ForeColor = System.Drawing.Color.Transparent;
			this.m_led11.Location = new System.Drawing.Point(100, 0);
			this.m_led11.Name = "m_led11";
			this.m_led11.FlatStyle = FlatStyle.Flat;
			this.m_led11.FlatAppearance.BorderSize = 0;
			this.m_led11.Size = new System.Drawing.Size(8, 18);
			this.m_led11.TabIndex = 10;
			this.m_led11.UseVisualStyleBackColor = false;
			this.m_led11.Enabled = false;
			// 
			// m_led10
			// 
			this.m_led10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.m_led10.ForeColor = System.Drawing.Color.Transparent;
			this.m_led10.Location = new System.Drawing.Point(90, 0);
			this.m_led10.Name = "m_led10";
			this.m_led10.FlatStyle = FlatStyle.Flat;
			this.m_led10.FlatAppearance.BorderSize = 0;
			this.m_led10.Size = new System.Drawing.Size(8, 18);
			this.m_led10.TabIndex = 9;
			this.m_led10.UseVisualStyleBackColor = false;
			this.m_led10.Enabled = false;
			// 
			// m_led9
			// 
			this.m_led9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(192)), ((System.Byte)(0)));
			this.m_led9.ForeColor = System.Drawing.Color.Transparent;
			this.m_led9.Location = new System.Drawing.Point(80, 0);
			this.m_led9.Name = "m_led9";
			this.m_led9.FlatStyle = FlatStyle.Flat;
			this.m_led9.FlatAppearance.BorderSize = 0;
			this.m_led9.Size = new System.Drawing.Size(8, 18);
			this.m_led9.TabIndex = 8;
			this.m_led9.UseVisualStyleBackColor = false;
			this.m_led9.Enabled = false;
			// 
			// LedBar
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.m_led16);
			this.Controls.Add(this.m_led15);
			this.Controls.Add(this.m_led14);
			this.Controls.Add(this.m_led13);
			this.Controls.Add(this.m_led12);
			this.Controls.Add(this.m_led11);
			this.Controls.Add(this.m_led10);
			this.Controls.Add(this.m_led9);
			this.Controls.Add(this.m_led8);
			this.Controls.Add(this.m_led7);
			this.Controls.Add(this.m_led6);
			this.Controls.Add(this.m_led5);
			this.Controls.Add(this.m_led4);
			this.Controls.Add(this.m_led3);
			this.Controls.Add(this.m_led2);
			this.Controls.Add(this.m_led1);
			this.Name = "LedBar";
			this.Size = new System.Drawing.Size(162, 19);
			this.ResumeLayout(false);

		}
		#endregion

		public int Minimum
		{
			get { return m_min; }
			set { m_min = value; UpdateLeds(); }
		}

		public int Maximum
		{
			get { return m_max; }
			// A maximum below the minimum gives a negative span, so the bar fills as the value
			// falls toward the maximum: with min 0 and max -100, a value of -50 gives 0.5.
			set { m_max = value; UpdateLeds(); }
		}

		public int Value
		{
			get { return m_value; }
			set { m_value = value; UpdateLeds(); }
		}

		private void UpdateLeds()
		{
			// Fraction of the span, e.g. min 0, max 100, value 40 gives 0.4; equal min and max
			// divides by zero, giving infinity or NaN.
			double p =(double)(m_value-m_min)/(m_max-m_min);

			// Scaled to the segment count: 0.4 gives 6.4, so segments 1 to 6 show.
			double d = m_numLeds*(p);
			// Each button is passed its position from the left, which differs from the order in
			// which the fields are declared.
			UpdateLed( m_led1, 1, d );
			UpdateLed( m_led2, 2, d );
			UpdateLed( m_led3, 3, d );
			UpdateLed( m_led4, 4, d );
			UpdateLed( m_led5, 5, d );
			UpdateLed( m_led6, 6, d );
			UpdateLed( m_led7, 7, d );
			UpdateLed( m_led8, 8, d );
			UpdateLed( m_led9, 9, d );
			UpdateLed( m_led10, 10, d );
			UpdateLed( m_led11, 11, d );
			UpdateLed( m_led12, 12, d );
			UpdateLed( m_led13, 13, d );
			UpdateLed( m_led14, 14, d );
			UpdateLed( m_led15, 15, d );
			UpdateLed( m_led16, 16, d );
		}

		private void UpdateLed( Button led, int ledNumber, double v )
		{
			// A segment shows only when the level reaches its number; below the minimum none show,
			// above the maximum all sixteen show.
			led.Visible = v>=ledNumber;
		}
	}
}
