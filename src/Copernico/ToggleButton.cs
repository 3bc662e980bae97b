/*
 * A Windows Forms button that flips a checked flag on each click and shows it through its
 * background colour, with an optional tooltip. Setting Checked, CheckedColor or UncheckedColor
 * repaints at once through setCkColor, and HintMessage passes its text to a tooltip created in
 * InitializeComponent, so the constructor must run that first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Copernico
{
	public class ToggleButton : System.Windows.Forms.Button
	{
		private System.Windows.Forms.ToolTip toolTip1;

		private bool _checked=false;
		private Color _checkedColor=Color.FromArgb(255,255,192);
		private Color _uncheckedColor=SystemColors.Control;
		private string hintText = "";
		private System.ComponentModel.IContainer components = null;

		public ToggleButton()
		{
			InitializeComponent();

			if (_checked) this.BackColor=_checkedColor;
			else this.BackColor=_uncheckedColor;
		}

		private void setCkColor()
		{
			if (_checked) this.BackColor=_checkedColor;
			else this.BackColor=_uncheckedColor;
			this.Refresh ();
		}
		protected override void OnPaint (PaintEventArgs pe)
		{
			base.OnPaint (pe);
		}

		protected override void OnClick (EventArgs e)
		{
			// The flag is flipped and the colour updated before base.OnClick, so Click handlers
			// already read the new Checked value.
			_checked=!_checked;
			setCkColor();
			base.OnClick (e);
		}

		public bool Checked {get {return _checked;} set {_checked=value; setCkColor();}}
		public Color CheckedColor {get {return _checkedColor;} set {_checkedColor=value; setCkColor();}}
		public Color UncheckedColor {get {return _uncheckedColor;} set {_uncheckedColor=value; setCkColor();}}
		
		public string HintMessage {
			get{
				return hintText;
			}
			set{
				hintText=value;
				toolTip1.SetToolTip(this,hintText);
			}
		}
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The tooltip is created inside components, so Dispose releases it along with the
		/// container.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// toolTip1
			// 
			this.toolTip1.ShowAlways = true;
			this.ResumeLayout(false);
		}
	}
}
