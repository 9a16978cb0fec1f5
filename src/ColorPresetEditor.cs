/*
 * A two-row grid of 16 clickable color swatches with their colors kept in a parallel array. The
 * constructor links each panel to an array slot using the panel's Tag. Double-clicking a swatch
 * opens a color picker. The Colors setter and CopyColorsFrom replace colors in bulk. Each path
 * forces full opacity, repaints the swatch and raises OnColorChanged.
 */
namespace FSSEWinSimple
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class ColorPresetEditor : UserControl
    {
        /// <summary>
        /// The getter returns the internal array itself, so writing into it changes the stored
        /// colors without repainting panels or raising the event.
        /// </summary>
        public Color[] Colors
        {
            set
            {
                CopyColorsFrom(value);
                UpdateColors();
            }
            get
            {
                return _colors;
            }
        }


        // Fields
        private Color[] _colors;
        public event EventHandler OnColorChanged;

        /// <summary>
        /// Indexed by each panel's Tag number, so panel _panelLookup[i] always shows _colors[i].
        /// </summary>
        private Panel[] _panelLookup;
        private IContainer components;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel6;
        private Panel panel7;
        private Panel panel8;
        private Panel panel9;
        private Panel panel10;
        private Panel panel11;
        private Panel panel12;
        private Panel panel13;
        private Panel panel14;
        private Panel panel15;
        private Panel panel16;

        // Methods
        public ColorPresetEditor()
        {
            this.InitializeComponent();
            this._panelLookup = new Panel[0x10];
            this._colors = new Color[0x10];
            // Tags are set as strings "0" to "15" and parsed to int once here, so the double-click
            // handler can cast Tag straight to int. Tag order follows screen position, not field
            // name: panel5 at x=0xd5 in the top row has Tag "7".
            foreach (Control control in this.Controls)
            {
                if ((control is Panel) && (control.Tag != null))
                {
                    if (control.Tag is string)
                    {
                        control.Tag = int.Parse((string)control.Tag);
                    }
                    int index = (int)control.Tag;
                    this._panelLookup[index] = (Panel)control;
                    // Starting colors come from the panels' designer BackColor, which is White for
                    // all of them.
                    this._colors[index] = this._panelLookup[index].BackColor;
                }
            }
        }

        private void UpdateColors()
        {
            // Painting is skipped at design time.
            if ((this.Site != null && this.Site.DesignMode) || this._panelLookup == null)
            {
                return;
            }
            for (int i = 0; i < this._colors.Length; i++)
            {
                this._panelLookup[i].BackColor = this._colors[i];
            }
        }

        private void panel1_DoubleClick(object sender, EventArgs e)
        {
            // All 16 panels share this handler and are told apart by their Tag index.
            int index = (int)((Panel)sender).Tag;
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = this._colors[index];
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this._colors[index] = dialog.Color;
                    // Alpha is forced to 255, so ARGB(128,10,20,30) is stored as (255,10,20,30).
                    if (this._colors[index].A != 0xff)
                    {
                        this._colors[index] = Color.FromArgb(0xff, this._colors[index].R, this._colors[index].G, this._colors[index].B);
                    }
                    this._panelLookup[index].BackColor = this._colors[index];
                    if (OnColorChanged != null)
                    {
                        this.OnColorChanged(this, null);
                    }
                }
            }
        }

        public void CopyColorsFrom(Color[] c)
        {
            if (c != null)
            {
                // Only the overlapping length is copied. A 4-color input updates slots 0–3 and
                // keeps the rest, and entries past 16 are ignored.
                for (int i = 0; i < Math.Min(this._colors.Length, c.Length); i++)
                {
                    this._colors[i] = c[i];
                    if (this._colors[i].A != 0xff)
                    {
                        this._colors[i] = Color.FromArgb(0xff, this._colors[i].R, this._colors[i].G, this._colors[i].B);
                    }
                    this._panelLookup[i].BackColor = this._colors[i];
                    this._panelLookup[i].Refresh();
                }
                if (OnColorChanged != null)
                {
                    this.OnColorChanged(this, null);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each swatch is 24 pixels square and placed 30 pixels from the next, eight to a row.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.panel4 = new Panel();
            this.panel5 = new Panel();
            this.panel6 = new Panel();
            this.panel7 = new Panel();
            this.panel8 = new Panel();
            this.panel9 = new Panel();
            this.panel10 = new Panel();
            this.panel11 = new Panel();
            this.panel12 = new Panel();
            this.panel13 = new Panel();
            this.panel14 = new Panel();
            this.panel15 = new Panel();
            this.panel16 = new Panel();
            base.SuspendLayout();
            this.panel1.BackColor = Color.White;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x18, 0x18);
            this.panel1.TabIndex = 0;
            this.panel1.Tag = "0";
            this.panel1.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.panel2.BackColor = Color.White;
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Location = new Point(0x21, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x18, 0x18);
            this.panel2.TabIndex = 1;
            this.panel2.Tag = "1";
            this.panel2.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.panel3.BackColor = Color.White;
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Location = new Point(0x3f, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x18, 0x18);
            this.panel3.TabIndex = 1;
            this.panel3.Tag = "2";
            this.panel3.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.panel4.BackColor = Color.White;
            this.panel4.BorderStyle = BorderStyle.FixedSingle;
            this.panel4.Location = new Point(0x5d, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x18, 0x18);
            this.panel4.TabIndex = 1;
            this.panel4.Tag = "3";
            this.panel4.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.panel5.BackColor = Color.White;
            this.panel5.BorderStyle = BorderStyle.FixedSingle;
            this.panel5.Location = new Point(0xd5, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(0x18, 0x18);
            this.panel5.TabIndex = 3;
            this.panel5.Tag = "7";
            this.panel5.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.panel6.BackColor = Color.White;
            this.panel6.BorderStyle = BorderStyle.FixedSingle;
            this.panel6.Location = new Point(0xb7, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(0x18, 0x18);
            this.panel6.TabIndex = 4;
            this.panel6.Tag = "6";
            this.panel6.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.panel7.BackColor = Color.White;
            this.panel7.BorderStyle = BorderStyle.FixedSingle;
            this.panel7.Location = new Point(0x99, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new Size(0x18, 0x18);
            this.panel7.TabIndex = 5;
            this.panel7.Tag = "5";
            this.panel7.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.panel8.BackColor = Color.White;
            this.panel8.BorderStyle = BorderStyle.FixedSingle;
            this.panel8.Location = new Point(0x7b, 3);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(0x18, 0x18);
            this.panel8.TabIndex = 2;
            this.panel8.Tag = "4";
            this.panel8.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.panel9.BackColor = Color.White;
            this.panel9.BorderStyle = BorderStyle.FixedSingle;
            this.panel9.Location = new Point(0xd5, 0x21);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(0x18, 0x18);
            this.panel9.TabIndex = 11;
            this.panel9.Tag = "15";
            this.panel9.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.panel10.BackColor = Color.White;
            this.panel10.BorderStyle = BorderStyle.FixedSingle;
            this.panel10.Location = new Point(0x5d, 0x21);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(0x18, 0x18);
            this.panel10.TabIndex = 7;
            this.panel10.Tag = "11";
            this.panel10.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.panel11.BackColor = Color.White;
            this.panel11.BorderStyle = BorderStyle.FixedSingle;
            this.panel11.Location = new Point(0xb7, 0x21);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(0x18, 0x18);
            this.panel11.TabIndex = 12;
            this.panel11.Tag = "14";
            this.panel11.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.panel12.BackColor = Color.White;
            this.panel12.BorderStyle = BorderStyle.FixedSingle;
            this.panel12.Location = new Point(0x3f, 0x21);
            this.panel12.Name = "panel12";
            this.panel12.Size = new Size(0x18, 0x18);
            this.panel12.TabIndex = 8;
            this.panel12.Tag = "10";
            this.panel12.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.panel13.BackColor = Color.White;
            this.panel13.BorderStyle = BorderStyle.FixedSingle;
            this.panel13.Location = new Point(0x99, 0x21);
            this.panel13.Name = "panel13";
            this.panel13.Size = new Size(0x18, 0x18);
            this.panel13.TabIndex = 13;
            this.panel13.Tag = "13";
            this.panel13.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.panel14.BackColor = Color.White;
            this.panel14.BorderStyle = BorderStyle.FixedSingle;
            this.panel14.Location = new Point(0x21, 0x21);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(0x18, 0x18);
            this.panel14.TabIndex = 9;
            this.panel14.Tag = "9";
            this.panel14.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.panel15.BackColor = Color.White;
            this.panel15.BorderStyle = BorderStyle.FixedSingle;
            this.panel15.Location = new Point(0x7b, 0x21);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(0x18, 0x18);
            this.panel15.TabIndex = 10;
            this.panel15.Tag = "12";
            this.panel15.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.panel16.BackColor = Color.White;
            this.panel16.BorderStyle = BorderStyle.FixedSingle;
            this.panel16.Location = new Point(3, 0x21);
            this.panel16.Name = "panel16";
            this.panel16.Size = new Size(0x18, 0x18);
            this.panel16.TabIndex = 6;
            this.panel16.Tag = "8";
            this.panel16.DoubleClick += new EventHandler(this.panel1_DoubleClick);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel12);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel13);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel14);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel15);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel16);
            this.Controls.Add(this.panel1);
            this.Name = "ColorPresetEditor";
            this.Size = new Size(0xf6, 0x3d);
            base.ResumeLayout(false);
        }
    }
}
