/*
 * Builds a window whose only child is a LayoutPanel docked to fill it, adds one 100-pixel-wide
 * button per MacroItem with its description as a tooltip, and then runs the message loop until the
 * window closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BelnoRen;

namespace BelnoRenExample
{
    // Shows BelnoRen in use: a LayoutPanel that lays out one button per MacroItem, row after row.
    static class Program
    {
        /// <summary>
        /// The buttons are added to the panel in the order of this array, so this order is the
        /// order the panel receives them.
        /// </summary>
        static readonly MacroItem[] Items =
        {
            new MacroItem { Title = "Export PDF", Description = "Saves each open drawing as a PDF" },
            new MacroItem { Title = "Rename Parts", Description = "Renames the parts of the active assembly" },
            new MacroItem { Title = "Set Material", Description = "Applies one material to the selected parts" },
            new MacroItem { Title = "Print Drawings", Description = "Prints every drawing in a folder" },
            new MacroItem { Title = "Pack and Go", Description = "Copies an assembly with all its references" },
            new MacroItem { Title = "BOM to Excel", Description = "Writes the bill of materials to a spreadsheet" },
            new MacroItem { Title = "Check Props", Description = "Lists parts that lack a custom property" }
        };

        /// <summary>
        /// Windows Forms needs the main thread in a single-threaded apartment for the COM-based
        /// parts it uses, such as common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Visual styles take effect only for controls created after this call, so it comes
            // before the form and buttons.
            Application.EnableVisualStyles();
            Form form = new Form { Text = "BelnoRen example", ClientSize = new Size(360, 130) };
            // Docked first, so the panel has the form's width when the buttons are laid out.
            LayoutPanel panel = new LayoutPanel { Dock = DockStyle.Fill };
            form.Controls.Add(panel);

            // One ToolTip component serves every button, and SetToolTip gives each its own text.
            ToolTip tips = new ToolTip();
            foreach (MacroItem item in Items)
            {
                // Only the width is fixed; the height stays the Button default.
                Button button = new Button { Text = item.Title, Width = 100 };
                tips.SetToolTip(button, item.Description);
                panel.Controls.Add(button);
            }

            // Shows the form and blocks until it is closed.
            Application.Run(form);
        }
    }
}
