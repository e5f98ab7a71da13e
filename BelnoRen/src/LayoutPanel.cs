/*
 * A panel that places each child as it is added, left to right with ItemMargin gaps, wrapping to a
 * new row when the next child would not fit. Placement happens only on add, using a cursor kept
 * between adds; AutoScroll makes rows beyond the visible area reachable.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace BelnoRen
{

    //It's just LayoutPanel, works automatically arrenaging the children inside of it.
    public class LayoutPanel : Panel
    {

        /// <summary>
        /// Next placement point, and the tallest child height seen so far, which is not reset when
        /// a row wraps.
        /// </summary>
        private int x, y, maxY;
        private IContainer components;

        public int ItemMargin { get; set; }

        public LayoutPanel()
        {
            InitializeComponent();
            AutoScroll = true;
            ItemMargin = 5;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            Control c = e.Control;

            // Wraps when the child would end within 30 pixels of the right edge: with Width 300, x
            // 200 and a child 80 wide, 310 > 300 wraps. At x 0 the child stays, however wide.
            if (x + c.Width + 30 > Width && x != 0)
            {
                x = 0;
                y += maxY + ItemMargin;
            }

            c.Location = new Point(x, y);
            x += c.Width + ItemMargin;
            maxY = Math.Max(maxY, c.Height);
            base.OnControlAdded(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
