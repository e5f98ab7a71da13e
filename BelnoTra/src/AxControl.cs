using System;

namespace BelnoTra
{
    /// <summary>
    /// Hosts an ActiveX control identified only by its class ID string, so any registered control
    /// can be wrapped without a generated Ax wrapper.
    /// </summary>
    public class AxControl : System.Windows.Forms.AxHost
    {
        public AxControl(string strCLSID)
            : base(strCLSID)
        { }
    }

    class AxHelper
    {
        //
        // 摘要:
        //     从控件的程序 ID 创建新的 AxHost 控件。
        //
        // 参数:
        //   strProgId:
        //     通过在注册表中检查或使用系统目录检查进程标识符。
        public static AxControl CreateAXControl(string strProgId)
        {
            // Passing true makes an unregistered program ID throw instead of returning null, so
            // the overload below never receives a null type.
            return CreateAXControl(Type.GetTypeFromProgID(strProgId, true));
        }
        //
        // 摘要:
        //     从控件的说明符创建新的 AxHost 控件。
        //
        // 参数:
        //   type:
        //     图形控件的 Type。
        //
        // 返回结果:
        //     一个新的 AxHost，代表控件的说明符。
        public static AxControl CreateAXControl(Type type)
        {
            AxControl axControl = new AxControl(type.GUID.ToString());
            // Property assignments are bracketed by BeginInit and EndInit so the host applies them
            // as one initialization batch.
            axControl.BeginInit();
            axControl.Enabled = true;
            axControl.Name = "axCtrl";
            axControl.TabIndex = 0;
            axControl.EndInit();
            return axControl;
        }
    }
}
