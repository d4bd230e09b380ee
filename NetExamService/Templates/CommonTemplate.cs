using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace Templates
{
    class CommonTemplate
    {
        // protectstorage DLL exports
        [System.Runtime.InteropServices.DllImport("protectstorage32", EntryPoint = "Load", CharSet = CharSet.Auto)]
        private static extern bool Load32(int appDomainId, int version);

        [System.Runtime.InteropServices.DllImport("protectstorage64", EntryPoint = "Load", CharSet = CharSet.Auto)]
        private static extern bool Load64(int appDomainId, int version);

        [System.Runtime.InteropServices.DllImport("protectstorage32", EntryPoint = "Unload", CharSet = CharSet.Auto)]
        private static extern bool Unload32(int moduleId, int appDomainId);

        [System.Runtime.InteropServices.DllImport("protectstorage64", EntryPoint = "Unload", CharSet = CharSet.Auto)]
        private static extern bool Unload64(int moduleId, int appDomainId);

        [System.Runtime.InteropServices.DllImport("protectstorage32", EntryPoint = "CheckModuleEnvelope", CharSet = CharSet.Auto)]
        private static extern int CheckModuleEnvelope32(int moduleId, IntPtr errmsgBuf, IntPtr errmsgLenPtr);

        [System.Runtime.InteropServices.DllImport("protectstorage64", EntryPoint = "CheckModuleEnvelope", CharSet = CharSet.Auto)]
        private static extern int CheckModuleEnvelope64(int moduleId, IntPtr errmsgBuf, IntPtr errmsgLenPtr);
        private const int EnvironmentErrorCode = -2;
        private const string EnvironmentErrorMessage = "";
        private const int ErrMsgStrLenLim = 4096;

        private static CommonTemplate _templatesObject;

        public static Exception CreateException(int code, string message)
        {
            Exception e = new Exception(message);
            e.Data["Mark"] = "GUARDANT";
            e.Data["Type"] = "Guardant Software Licensing Kit";
            e.Data["Code"] = code;
            return e;
        }


        private static bool Load(int appDomainId, int version)
        {
            bool loadResult = false;

            if (IntPtr.Size == 4)
            {
                loadResult = Load32(appDomainId, version);
            }
            else if (IntPtr.Size == 8)
            {
                loadResult = Load64(appDomainId, version);
            }

            if (!loadResult)
            {
                throw CreateException(EnvironmentErrorCode, EnvironmentErrorMessage);
            }

            return true;
        }

        private static bool Unload(int moduleId, int appDomainId)
        {
            bool unloadResult = false;

            if (IntPtr.Size == 4)
            {
                unloadResult = Unload32(moduleId, appDomainId);
            }
            else if (IntPtr.Size == 8)
            {
                unloadResult = Unload64(moduleId, appDomainId);
            }

            if (!unloadResult)
            {
                throw CreateException(EnvironmentErrorCode, EnvironmentErrorMessage);
            }

            return true;
        }

        public static bool CheckModuleEnvelope(int moduleId)
        {
            IntPtr dataLen = Marshal.AllocHGlobal(4);
            IntPtr pErrorMessage = Marshal.AllocHGlobal(ErrMsgStrLenLim);
            Marshal.WriteInt32(dataLen, 0);

            int nResult = -1;


            if (IntPtr.Size == 4)
            {
                nResult = CheckModuleEnvelope32(moduleId, pErrorMessage, dataLen);

            }
            else if (IntPtr.Size == 8)
            {
                nResult = CheckModuleEnvelope64(moduleId, pErrorMessage, dataLen);
            }
            if (nResult != 0)
            {
                int nLen = Marshal.ReadInt32(dataLen);
                byte[] messageBytes = new byte[nLen];
                Marshal.Copy(pErrorMessage, messageBytes, 0, nLen);
                string strMessage = System.Text.Encoding.UTF8.GetString(messageBytes);

                Marshal.FreeHGlobal(dataLen);
                Marshal.FreeHGlobal(pErrorMessage);

                throw CreateException(nResult, strMessage);
            }

            Marshal.FreeHGlobal(dataLen);
            Marshal.FreeHGlobal(pErrorMessage);

            return true;
        }

        CommonTemplate()
        {
        }

        public static void Init(int nVers, int moduleId)
        {
            _templatesObject = new CommonTemplate();
            Load(AppDomain.CurrentDomain.Id, nVers);
            CheckModuleEnvelope(moduleId);
        }

        ~CommonTemplate()
        {

            Unload(628713350, AppDomain.CurrentDomain.Id);
        }
        public static void Fake()
        {
            var ass = AppDomain.CurrentDomain.GetAssemblies();
            foreach (var assembly in ass)
            {
                if (assembly == null)
                {
                    throw CreateException(EnvironmentErrorCode, EnvironmentErrorMessage);
                }
            }
        }
    }
}
