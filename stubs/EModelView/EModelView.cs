// Stand-in for the eDrawings viewer's interop assembly (namespace EModelView). The viewer is an
// ActiveX renderer that can't be had on this machine: these empty types only let EDrawingsControl
// build and be created. Nothing calls a member of them, so they have none.
using System.Runtime.InteropServices;

namespace EModelView
{
    public interface EModelViewControl
    {
    }

    // The class ID that EDrawingsControl hands to AxHost; here it names no registered control.
    [Guid("3e6f8e29-a737-4e70-bf63-f706c427e215")]
    public class EModelViewControlClass : EModelViewControl
    {
    }
}
