using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BelnoRen;
using Xunit;

namespace Tests
{
    public class LayoutPanelTests
    {
        [Fact]
        public void ControlsGoInRowsThatWrapBelowTheTallestSoFar()
        {
            LayoutPanel panel = new LayoutPanel { Width = 200, ItemMargin = 10 };
            int added = 0;
            panel.ControlAdded += (sender, e) => added++;
            Size[] sizes =
            {
                new Size(300, 50), // too wide for the empty first row, and stays on it
                new Size(50, 10),  // wraps below it
                new Size(50, 10),
                new Size(50, 10),  // ends exactly 30 short of the panel's width, so still fits
                new Size(50, 10),  // wraps below the tallest so far, the first control
            };
            foreach (Size size in sizes)
                panel.Controls.Add(new Button { Size = size });

            Assert.Equal(new[] { new Point(0, 0), new Point(0, 60), new Point(60, 60), new Point(120, 60), new Point(0, 120) },
                panel.Controls.Cast<Control>().Select(c => c.Location));
            Assert.Equal(sizes.Length, added);
        }
    }
}
