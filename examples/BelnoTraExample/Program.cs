using System;
using System.Drawing;
using System.Windows.Forms;
using BelnoTra;

namespace BelnoTraExample
{
    // Shows BelnoTra in use: an EDrawingsControl docked in a form. Where the eDrawings viewer is
    // not registered, or under Mono, which hosts no ActiveX control, its area stays empty.
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Form form = new Form { Text = "BelnoTra example", ClientSize = new Size(480, 360) };
            EDrawingsControl viewer = new EDrawingsControl { Dock = DockStyle.Fill };
            form.Controls.Add(viewer);
            try
            {
                // Creating the control's window starts the viewer.
                IntPtr window = viewer.Handle;
            }
            catch (Exception e)
            {
                Console.WriteLine("The viewer could not be started: " + e.Message);
                // Under Mono, AxHost can neither create nor hide its window, so the form goes without it.
                form.Controls.Remove(viewer);
            }
            Console.WriteLine(viewer.IsHandleCreated && viewer.EModelView != null ? "EModelView is available" : "EModelView is not available");
            Application.Run(form);
        }
    }
}
