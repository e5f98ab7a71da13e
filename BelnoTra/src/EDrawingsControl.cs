using System;
using System.Windows.Forms;

using EModelView;

namespace BelnoTra
{
    /// <summary>
    /// An eDrawing control which can be placed on a Form in Visual Studio
    /// </summary>
    public class EDrawingsControl : AxControl
    {
        /// <summary>
        /// The class ID comes from the interop class, so the viewer must be registered for the
        /// control to be created.
        /// </summary>
        public EDrawingsControl()
            : base(typeof(EModelViewControlClass).GUID.ToString())
        {
            // Tell design surface we wish to initialize our control
            BeginInit();

            // We are enabled
            Enabled = true;

            // Our name
            Name = "BelnoTra.AxEDrawingControl";

            // Our tab order
            TabIndex = 0;

            // End initialization
            EndInit();
        }

        /// <summary>
        /// The eDrawings OCX control wrapped in the Windows Form (Ax) control
        /// </summary>
        public EModelViewControl EModelView
        {
            get
            {
                // GetOcx returns the underlying control object; the cast assumes the hosted object
                // implements EModelViewControl.
                return (EModelViewControl)GetOcx();
            }
        }

        /// <summary>
        /// Overrides only to forward the size change; removing it leaves behavior unchanged.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }
    }
}
