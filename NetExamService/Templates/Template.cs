using System;
using System.Windows.Forms;

internal class Module
{
    public static System.Reflection.MethodInfo method;
    public static object type;
    public static void Init()
    {
        System.Reflection.Assembly assemb  = null;
        try
        {
            AppDomain domain = AppDomain.CurrentDomain;
            System.Reflection.Assembly[] ases = domain.GetAssemblies();
            for (int i = 0; i < ases.Length; i++)
            {
                if (ases[i].GetName().Name == "VM")
                {
                    assemb = ases[i];
                    break;
                }
            }
            System.Type vmType = assemb.GetType("VM.VirtualMachine");
            type = vmType.GetMethod("GetVM").Invoke(null, new object[] { "protectstorage" });
            method = vmType.GetMethod("Inject");
        }
        catch (System.Exception ex)
        {
            MessageBox.Show(ex.ToString());
        }
    }
    internal class Invader
    {
        static NetExamService.NetExamService.InitializeInvoker stub0;
        static System.Collections.Specialized.NameValueCollection stub1;
        static string stub2;
        static NetExamService.NetExamClient stub3;
    }


}
