using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using MasterOpc;

internal unsafe partial class Module
{
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int memcmp([In] void* p0, [In] void* p1, [In] uint p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern byte* _mbschr([In] byte* p0, [In] uint p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void* malloc([In] uint p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void free([In] void* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int _resetstkoflw();

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int InterlockedExchange([In] [Out] int* p0, [In] int p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern uint GetACP();

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int GetLocaleInfoA([In] uint p0, [In] uint p1, [In] [Out] sbyte* p2, [In] int p3);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern uint GetThreadLocale();

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int GetVersionExA([In] [Out] _OSVERSIONINFOA* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int MultiByteToWideChar([In] uint p0, [In] uint p1, [In] sbyte* p2, [In] int p3,
        [In] [Out] ushort* p4, [In] int p5);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int WideCharToMultiByte([In] uint p0, [In] uint p1, [In] ushort* p2, [In] int p3,
        [In] [Out] sbyte* p4, [In] int p5, [In] sbyte* p6, [In] [Out] int* p7);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void __CxxUnregisterExceptionObject([In] void* p0, [In] int p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int __CxxRegisterExceptionObject([In] void* p0, [In] void* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int __CxxQueryExceptionSize();

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int __CxxDetectRethrow([In] void* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int __CxxExceptionFilter([In] void* p0, [In] void* p1, [In] int p2, [In] void* p3);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int lstrlenW([In] ushort* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void RaiseException([In] uint p0, [In] uint p1, [In] uint p2, [In] uint* p3);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void _CxxThrowException([In] void* p0, [In] _s__ThrowInfo* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern uint GetLastError();

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void InitializeCriticalSection([In] _RTL_CRITICAL_SECTION* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void DeleteCriticalSection([In] _RTL_CRITICAL_SECTION* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int CoInitialize([In] void* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void CoUninitialize();

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern ushort* SysAllocString([In] ushort* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void SysFreeString([In] ushort* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int PostThreadMessageA([In] uint p0, [In] uint p1, [In] uint p2, [In] int p3);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int CloseHandle([In] void* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern uint WaitForSingleObject([In] void* p0, [In] uint p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int CoRevokeClassObject([In] uint p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int CoRegisterClassObject(
        [In] _GUID* p0,
        [In] IUnknown* p1,
        [In] uint p2,
        [In] uint p3,
        [In] [Out] uint* p4);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern sbyte* CharNextA([In] sbyte* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern sbyte* CharUpperA([In] [Out] sbyte* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int RegDeleteKeyA([In] HKEY__* p0, [In] sbyte* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int RegDeleteValueA([In] HKEY__* p0, [In] sbyte* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int RegCloseKey([In] HKEY__* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int RegCreateKeyExA(
        [In] HKEY__* p0,
        [In] sbyte* p1,
        [In] uint p2,
        [In] sbyte* p3,
        [In] uint p4,
        [In] uint p5,
        [In] _SECURITY_ATTRIBUTES* p6,
        [In] [Out] HKEY__** p7,
        [In] [Out] uint* p8);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int RegOpenKeyExA(
        [In] HKEY__* p0,
        [In] sbyte* p1,
        [In] uint p2,
        [In] uint p3,
        [In] [Out] HKEY__** p4);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int RegSetValueExA(
        [In] HKEY__* p0,
        [In] sbyte* p1,
        [In] uint p2,
        [In] uint p3,
        [In] byte* p4,
        [In] uint p5);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int lstrlenA([In] sbyte* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int lstrcmpiA([In] sbyte* p0, [In] sbyte* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void* CoTaskMemAlloc([In] uint p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void CoTaskMemFree([In] void* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void* CoTaskMemRealloc([In] void* p0, [In] uint p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int RegQueryInfoKeyA(
        [In] HKEY__* p0,
        [In] sbyte* p1,
        [In] [Out] uint* p2,
        [In] [Out] uint* p3,
        [In] [Out] uint* p4,
        [In] [Out] uint* p5,
        [In] [Out] uint* p6,
        [In] [Out] uint* p7,
        [In] [Out] uint* p8,
        [In] [Out] uint* p9,
        [In] [Out] uint* p10,
        [In] [Out] _FILETIME* p11);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern uint SHGetFileInfoA(
        [In] sbyte* p0,
        [In] uint p1,
        [In] [Out] _SHFILEINFOA* p2,
        [In] uint p3,
        [In] uint p4);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int StringFromCLSID([In] _GUID* p0, [In] [Out] ushort** p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern sbyte* lstrcpyA([In] [Out] sbyte* p0, [In] sbyte* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern HINSTANCE__* GetModuleHandleA([In] sbyte* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern uint GetModuleFileNameA(
        [In] HINSTANCE__* p0,
        [In] [Out] sbyte* p1,
        [In] uint p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void delete([In] void* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void* NewArray([In] uint p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void DeleteArray([In] void* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int RegEnumKeyExA(
        [In] HKEY__* p0,
        [In] uint p1,
        [In] [Out] sbyte* p2,
        [In] [Out] uint* p3,
        [In] [Out] uint* p4,
        [In] [Out] sbyte* p5,
        [In] [Out] uint* p6,
        [In] [Out] _FILETIME* p7);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern HINSTANCE__* LoadLibraryA([In] sbyte* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void Sleep([In] uint p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void* CreateEventA(
        [In] _SECURITY_ATTRIBUTES* p0,
        [In] int p1,
        [In] int p2,
        [In] sbyte* p3);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern sbyte* lstrcpynA([In] [Out] sbyte* p0, [In] sbyte* p1, [In] int p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int LoadTypeLib([In] ushort* p0, [In] [Out] ITypeLib** p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern sbyte* PathFindExtensionA([In] sbyte* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int UnRegisterTypeLib(
        [In] _GUID* p0,
        [In] ushort p1,
        [In] ushort p2,
        [In] uint p3,
        [In] int p4);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int RegisterTypeLib(
        [In] ITypeLib* p0,
        [In] ushort* p1,
        [In] ushort* p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern ushort* wcsncpy([In] [Out] ushort* p0, [In] ushort* p1, [In] uint p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern sbyte* lstrcatA([In] [Out] sbyte* p0, [In] sbyte* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int StringFromGUID2([In] _GUID* p0, [In] [Out] ushort* p1, [In] int p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int CoCreateInstance(
        [In] _GUID* p0,
        [In] IUnknown* p1,
        [In] uint p2,
        [In] _GUID* p3,
        [In] [Out] void** p4);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void* realloc([In] void* p0, [In] uint p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern uint GetCurrentThreadId();

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int InterlockedIncrement([In] [Out] int* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int InterlockedDecrement([In] [Out] int* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void* @new([In] uint p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int IsDBCSLeadByte([In] byte p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int VarUI4FromStr([In] ushort* p0, [In] uint p1, [In] uint p2, [In] [Out] uint* p3);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int SetEvent([In] void* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int LoadRegTypeLib(
        [In] _GUID* p0,
        [In] ushort p1,
        [In] ushort p2,
        [In] uint p3,
        [In] [Out] ITypeLib** p4);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void LeaveCriticalSection([In] [Out] _RTL_CRITICAL_SECTION* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void EnterCriticalSection([In] [Out] _RTL_CRITICAL_SECTION* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern uint SysStringLen([In] ushort* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern int FreeLibrary([In] HINSTANCE__* p0);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern uint SizeofResource([In] HINSTANCE__* p0, [In] HRSRC__* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void* LoadResource([In] HINSTANCE__* p0, [In] HRSRC__* p1);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern HRSRC__* FindResourceA([In] HINSTANCE__* p0, [In] sbyte* p1, [In] sbyte* p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern HINSTANCE__* LoadLibraryExA(
        [In] sbyte* p0,
        [In] void* p1,
        [In] uint p2);

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern sbyte* GetCommandLineA();

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern void NativeRoutine();

    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
    public static extern uint _WinMainCRTStartup();

    public static unsafe void ReportFailure(MasterOpcModule* self, int hr)
    {
        if (hr < 0)
            try
            {
                Marshal.ThrowExceptionForHR(hr);
            }
            catch (Exception e)
            {
                Trace.WriteLine(e);
            }
    }

    public static unsafe void TermModule(MasterOpcModule* self)
    {
        qe((ATL.ax*) self);
    }

    public static unsafe IUnknown* GetServerUnknown(MasterOpcServer* self)
    {
        return (IUnknown*) self;
    }

    public static unsafe IUnknown* GetHdaServerUnknown(CHdaServer* self)
    {
        return (IUnknown*) self;
    }

    public static unsafe int UnlockModule(ATL.ax* self)
    {
        var retval = Module.InterlockedDecrement((int*) ((nint)self + 8));
        if (retval == 0)
            if (*(byte*) ((nint)self + 60) != 0)
            {
                var num = 1;
                *(sbyte*) ((nint)self + 61) = (sbyte) num;
                Module.SetEvent((void*) *(int*) ((nint)self + 48));
            }
            else
            {
                Module.PostThreadMessageA((uint) (*(int*) ((nint)self + 44)), 18U, 0U, 0);
            }

        return retval;
    }

    public static unsafe sbyte* GetFirstObjectDescription()
    {
        return null;
    }

    public static unsafe void FreeHandle(ba* self)
    {
        IntPtr num = new IntPtr(*(int*) self);
        GCHandle.FromIntPtr(num).Free();
        *(int*) self = 0;
    }

    public static unsafe ba* SetHandleTarget(ba* self, IDisposable target)
    {
        IntPtr num = new IntPtr(*(int*) self);
        var handle = GCHandle.FromIntPtr(num);
        handle.Target = target;
        return self;
    }

    public static unsafe IDisposable GetHandleTarget(ba* self)
    {
        IntPtr num = new IntPtr(*(int*) self);
        return (IDisposable) GCHandle.FromIntPtr(num).Target;
    }

    public static unsafe int CreateFirstInstance(void* pv, _GUID* riid, void** ppv)
    {
        int result;
        if (pv == null)
            result = Module.rf(null, riid, ppv);
        else
            result = Module.rg(pv, riid, ppv);
        return result;
    }

    public static unsafe sbyte* GetSecondObjectDescription()
    {
        return null;
    }

    public static unsafe int CreateSecondInstance(void* pv, _GUID* riid, void** ppv)
    {
        int result;
        if (pv == null)
            result = Module.rh(null, riid, ppv);
        else
            result = Module.ri(pv, riid, ppv);
        return result;
    }

    public static unsafe sbyte* GetThirdObjectDescription()
    {
        return null;
    }

    public static unsafe int CreateThirdInstance(void* pv, _GUID* riid, void** ppv)
    {
        int result;
        if (pv == null)
            result = Module.rj(null, riid, ppv);
        else
            result = Module.rk(pv, riid, ppv);
        return result;
    }

    public static unsafe sbyte* GetFourthObjectDescription()
    {
        return null;
    }

    public static unsafe int CreateFourthInstance(void* pv, _GUID* riid, void** ppv)
    {
        int result;
        if (pv == null)
            result = Module.rl(null, riid, ppv);
        else
            result = Module.rm(pv, riid, ppv);
        return result;
    }

    public static unsafe uint AddRef(ATL.bb* self)
    {
        return (uint) Module.InterlockedIncrement((int*) ((nint)self + 4));
    }

    public static unsafe uint AddRef(ATL.bf* self)
    {
        var value = *(int*) ((nint)self + 4);
        var tmp = value + 1;
        *(int*) ((nint)self + 4) = tmp;
        return (uint) tmp;
    }

    public static unsafe uint AddRef(ATL.bg* self)
    {
        var value = *(int*) ((nint)self + 4);
        var tmp = value + 1;
        *(int*) ((nint)self + 4) = tmp;
        return (uint) tmp;
    }

    public static unsafe IUnknown* GetControllingUnknown(ATL.bo* self)
    {
        return (IUnknown*) *(int*) ((nint)self + 4);
    }

    public static unsafe uint AddRef(ATL.bh* self)
    {
        var value = *(int*) ((nint)self + 4);
        var tmp = value + 1;
        *(int*) ((nint)self + 4) = tmp;
        return (uint) tmp;
    }

    public static unsafe uint AddRef(ATL.bi* self)
    {
        var value = *(int*) ((nint)self + 4);
        var tmp = value + 1;
        *(int*) ((nint)self + 4) = tmp;
        return (uint) tmp;
    }

    public static unsafe IUnknown* GetControllingUnknown(ATL.bp* self)
    {
        return (IUnknown*) *(int*) ((nint)self + 4);
    }

    public static unsafe uint AddRef(ATL.bj* self)
    {
        var value = *(int*) ((nint)self + 4);
        var tmp = value + 1;
        *(int*) ((nint)self + 4) = tmp;
        return (uint) tmp;
    }

    public static unsafe uint AddRef(ATL.bk* self)
    {
        var value = *(int*) ((nint)self + 4);
        var tmp = value + 1;
        *(int*) ((nint)self + 4) = tmp;
        return (uint) tmp;
    }

    public static unsafe uint AddRef(ATL.bl* self)
    {
        var value = *(int*) ((nint)self + 4);
        var tmp = value + 1;
        *(int*) ((nint)self + 4) = tmp;
        return (uint) tmp;
    }

    public static unsafe uint AddRef(ATL.bm* self)
    {
        var value = *(int*) ((nint)self + 4);
        var tmp = value + 1;
        *(int*) ((nint)self + 4) = tmp;
        return (uint) tmp;
    }

    public static unsafe void DestroyServer(ATL.bo* self)
    {
        Module.ts((MasterOpcServer*) self);
    }

    public static unsafe void DestroyServer(ATL.bp* self)
    {
        Module.tx((CHdaServer*) self);
    }

    public static unsafe uint MonitorThreadProc(void* pv)
    {
        Module.MonitorShutdown((ATL.ax*) pv);
        return 0U;
    }

    public static unsafe void MonitorShutdown(ATL.ax* self)
    {
        var timeoutField = (ATL.ax*) ((nint)self + 52);
        do
        {
            Module.WaitForSingleObject((void*) *(int*) ((nint)self + 48), uint.MaxValue);
            var num = 0;
            do
            {
                *(sbyte*) ((nint)self + 61) = (sbyte) num;
            } while (Module.WaitForSingleObject((void*) *(int*) ((nint)self + 48), (uint) (*(int*) timeoutField)) ==
                     0U);
        } while (*(byte*) ((nint)self + 61) != 0 || *(int*) ((nint)self + 8) != 0);

        Module.CloseHandle((void*) *(int*) ((nint)self + 48));
        Module.PostThreadMessageA((uint) (*(int*) ((nint)self + 44)), 18U, 0U, 0);
    }

    public static unsafe int GetLockCount(ATL.CAtlModule* self)
    {
        return *(int*) ((nint)self + 8);
    }

    public static unsafe int LockModule(ATL.CAtlModule* self)
    {
        return Module.InterlockedIncrement((int*) ((nint)self + 8));
    }

    public static unsafe int InitCriticalSection(ATL.CComCriticalSection* self)
    {
        var num = 0;
        try
        {
            Module.InitializeCriticalSection((_RTL_CRITICAL_SECTION*) self);
        }
        catch when (true)
        {
            num = Marshal.GetExceptionCode() == -1073741801 ? -2147024882 : -2147467259;
        }

        return num;
    }

    public static unsafe void TermCriticalSection(ATL.bn* self)
    {
        Module.DeleteCriticalSection((_RTL_CRITICAL_SECTION*) ((nint)self + 4));
    }

    public static unsafe int CompareWordsIgnoreCase(sbyte* psz1, sbyte* psz2)
    {
        var char_A = (sbyte) Module.CharUpperA((sbyte*) *psz1);
        var char_B = (sbyte) Module.CharUpperA((sbyte*) *psz2);
        while (char_A != 0 && char_A == char_B && char_A != 32 && char_A != 9)
        {
            psz1 = Module.CharNextA(psz1);
            psz2 = Module.CharNextA(psz2);
            char_A = (sbyte) Module.CharUpperA((sbyte*) *psz1);
            char_B = (sbyte) Module.CharUpperA((sbyte*) *psz2);
        }

        switch (char_A)
        {
            case 0:
            case 32:
            case 9:
                break;
            default:
                return char_A < char_B ? -1 : 1;
        }

        switch (char_B)
        {
            case 0:
            case 32:
            case 9:
                return 0;
            default:
                return char_A < char_B ? -1 : 1;
        }
    }

    public static unsafe sbyte* FindOneOf(sbyte* p1, sbyte* p2)
    {
        if (p1 != null)
        {
            while (*p1 != 0)
            {
                var psz = p2;
                if (p2 != null)
                {
                    do
                    {
                        var psz_long = *psz;

                        if (psz_long == 0)
                        {
                            break;
                        }

                        if (*p1 == psz_long)
                        {
                            return Module.CharNextA(p1);
                        }

                        psz = Module.CharNextA(psz);
                    } while (psz != null);
                }

                p1 = Module.CharNextA(p1);
                if (p1 == null)
                {
                    break;
                }
            }
        }

        return null;
    }

    [SpecialName]
    public static unsafe ATL.bs* InitLock(ATL.bs* self, ATL.CComCriticalSection* cs, [In] [MarshalAs(UnmanagedType.U1)] bool bInitialLock)
    {
        *(int*) self = (int) cs;
        *(sbyte*) ((nint)self + 4) = 0;
        if (bInitialLock)
        {
            Module.EnterCriticalSection((_RTL_CRITICAL_SECTION*) cs);
            var num = 1;
            *(sbyte*) ((nint)self + 4) = (sbyte) num;
        }

        return self;
    }

    public static unsafe void ReleaseLock(ATL.bs* self)
    {
        if (*(byte*) ((nint)self + 4) != 0)
        {
            Module.LeaveCriticalSection((_RTL_CRITICAL_SECTION*) *(int*) self);
            *(sbyte*) ((nint)self + 4) = 0;
        }
    }

    public static unsafe int InlineIsEqualGUID(_GUID* rguid1, _GUID* rguid2)
    {
        int retval;

        var guid1Part1 = *(int*) rguid1;
        var guid2Part1 = *(int*) rguid2;
        var guid1Part2 = *(int*) ((nint)rguid1 + 4);
        var guid2Part2 = *(int*) ((nint)rguid2 + 4);
        var guid1Part3 = *(int*) ((nint)rguid1 + 8);
        var guid2Part3 = *(int*) ((nint)rguid2 + 8);
        var guid1Part4 = *(int*) ((nint)rguid1 + 12);
        var guid2Part4 = *(int*) ((nint)rguid2 + 12);

        if (guid1Part1 == guid2Part1 &&
            guid1Part2 == guid2Part2 &&
            guid1Part3 == guid2Part3 &&
            guid1Part4 == guid2Part4)
        {
            retval = 1;
        }
        else
        {
            retval = 0;
        }

        return retval;
    }

    public static uint GetDefaultFlags()
    {
        return 3U;
    }

    public static unsafe void* SafeAllocate(ATL._ATL_SAFE_ALLOCA_IMPL.cd* self, uint nRequestedSize)
    {
        var pNewAlloc = (ATL._ATL_SAFE_ALLOCA_IMPL.cd.CAtlSafeAllocBufferNode*) Module.malloc(nRequestedSize + 8U);
        void* retval;
        if (pNewAlloc == null)
        {
            retval = null;
        }
        else
        {
            *(int*) pNewAlloc = *(int*) self;
            *(int*) self = (int) pNewAlloc;
            retval = (void*) ((nint)pNewAlloc + 8);
        }

        return retval;
    }

    public static unsafe void FreeStringDispId(ATL.CComTypeInfoHolder.stringdispid* self)
    {
        Module.SysFreeString((ushort*) *(int*) self);
    }

    public static unsafe void DestroyRegKey(ATL.CRegKey* self)
    {
        var h = (uint) *(int*) self;
        if (h != 0U)
        {
            Module.RegCloseKey((HKEY__*) h);
            *(int*) self = 0;
        }
    }

    public static unsafe int CloseRegKey(ATL.CRegKey* self)
    {
        var retval = 0;
        var h = (uint) *(int*) self;
        if (h != 0U)
        {
            retval = Module.RegCloseKey((HKEY__*) h);
            *(int*) self = 0;
        }

        return retval;
    }

    public static int HResultFromLastError()
    {
        var num = Module.GetLastError();
        uint num2;
        if ((int) num > 0)
        {
            num2 = (num & 65535U) | 2147942400U;
        }
        else
        {
            num2 = num;
        }

        return (int) num2;
    }

    public static unsafe uint GetFileNameOffset(ushort* lpszPathName)
    {
        if (lpszPathName == null)
        {
            return 0U;
        }

        ushort* tmp;
        ushort value;
        ushort* ptr;
        var result = ptr = lpszPathName;
        if (*lpszPathName != 0)
        {
            do
            {
                value = *ptr;
                if (value != 0)
                {
                    tmp = ptr + 1 ;
                }
                else
                {
                    tmp = ptr;
                }

                switch (value)
                {
                    case 92:
                    case 47:
                    case 58:
                        result = tmp;
                        break;
                }

                ptr = tmp;
            } while (*tmp != 0);
        }

        return (uint) (((int) result - (int) lpszPathName) >> 1);
    }

    public static unsafe int RegisterClassObjects(ATL._ATL_COM_MODULE70* pComModule, uint dwClsContext, uint dwFlags)
    {
        if (pComModule == null)
        {
            return -2147024809;
        }

        var retval = 1;
        var ptr = (ATL._ATL_OBJMAP_ENTRY30**) *(int*) ((nint)pComModule + 8);
        if ((uint) ptr < (uint) *(int*) ((nint)pComModule + 12))
        {
            while (retval >= 0)
            {
                var entry = (uint) (*(int*) ptr);
                if (entry != 0U)
                {
                    retval = Module.we(entry, dwClsContext, dwFlags);
                }

                ptr = (ATL._ATL_OBJMAP_ENTRY30**) ((nint)ptr + 4);
                if ((uint) ptr >= (uint) *(int*) ((nint)pComModule + 12))
                {
                    break;
                }
            }
        }

        return retval;
    }

    public static unsafe ATL._ATL_CATMAP_ENTRY* GetCategoryMap()
    {
        return null;
    }

    public static unsafe void ClearVector(ATL.CVMExpansionVector* self)
    {
        var h = (uint) (*(int*) self);
        if (h != 0U)
        {
            Module.free((void*) h);
            *(int*) self = 0;
        }

        var second = (uint) (*(int*) ((nint)self + 4));
        if (second != 0U)
        {
            Module.free((void*) second);
            *(int*) ((nint)self + 4) = 0;
        }

        *(int*) ((nint)self + 8) = 0;
    }

    public static unsafe uint AddRef(ATL.CRegistryVirtualMachine* self)
    {
        return 1U;
    }

    public static unsafe uint Release(ATL.CRegistryVirtualMachine* self)
    {
        return 1U;
    }

    public static unsafe void FreeBuffer(ATL.di* self)
    {
        if (*(int*) self != (nint)self + 4)
        {
            Module.FreeHeapBuffer(self);
        }
    }

    public static unsafe void FreeHeapBuffer(ATL.di* self)
    {
        Module.free((void*) *(int*) self);
    }

    public static unsafe sbyte* AllocateBuffer(ATL.di* self, uint nElements)
    {
        if (nElements > 1024U)
        {
            Module.AllocateHeapBuffer(self, nElements);
        }
        else
        {
            *(int*) self = (int) ((nint)self + 4);
        }

        return (sbyte*) *(int*) self;
    }

    public static unsafe void AllocateHeapBuffer(ATL.di* self, uint nBytes)
    {
        var pTemp = (sbyte*) Module.malloc(nBytes);
        if (pTemp == null)
        {
            Module.up(-2147024882);
        }

        *(int*) self = (int) pTemp;
    }

    public static unsafe int SetMultiStringValue(ATL.CRegKey* self, sbyte* pszValueName, sbyte* pszValue)
    {
        uint num2;
        var ptr = pszValue;
        var num = (uint) 0;
        do
        {
            num2 = (uint) (Module.lstrlenA(ptr) + 1);
            ptr = (sbyte*) ((int) num2 + (nint)ptr);
            num = num2 + num;
        } while (num2 != 1U);

        return Module.RegSetValueExA( (HKEY__*)*(int*)self, pszValueName, 0U, 7U, (byte*)pszValue, num);
    }

    public static unsafe void ClearVector(ATL.dj* self)
    {
        var h = (uint) (*(int*) self);
        if (h != 0U)
        {
            Module.free((void*) h);
            *(int*) self = 0;
        }

        *(int*) ((nint)self + 4) = 0;
        *(int*) ((nint)self + 8) = 0;
    }

    public static unsafe void FreeBuffer(ATL.dk* self)
    {
        if (*(int*) self != (nint)self + 4)
        {
            Module.FreeHeapBuffer(self);
        }
    }

    public static unsafe void FreeHeapBuffer(ATL.dk* self)
    {
        Module.free((void*) *(int*) self);
    }

    public static unsafe byte* AllocateBuffer(ATL.dk* self, uint nElements)
    {
        if (nElements > 1024U)
        {
            Module.AllocateHeapBuffer(self, nElements);
        }
        else
        {
            *(int*) self = (int) ((nint)self + 4);
        }

        return (byte*) *(int*) self;
    }

    public static unsafe void AllocateHeapBuffer(ATL.dk* self, uint nBytes)
    {
        var pTemp = (byte*) Module.malloc(nBytes);
        if (pTemp == null)
        {
            Module.up(-2147024882);
        }

        *(int*) self = (int) pTemp;
    }

    public static unsafe byte HexDigitValue(ATL.CRegistryVirtualMachine* self, sbyte ch)
    {
        switch (ch - 48)
        {
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
                return (byte) (ch - -208);
            default:
                switch (ch - 65)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        return (byte) (ch - -201);
                    default:
                        switch (ch - 97)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                                return (byte) (ch - -169);
                            default:
                                return 0;
                        }
                }
        }
    }

    public static unsafe int Add(ATL.dj* self, sbyte* element)
    {
        var count = *(int*) ((nint)self + 4);
        var capacity = *(int*) ((nint)self + 8);
        if (count == capacity)
        {
            int newCapacity;
            if (capacity == 0)
            {
                newCapacity = 1;
            }
            else
            {
                newCapacity = count << 1;
            }

            var pTemp = (sbyte*) Module.realloc((void*) *(int*) self, (uint) newCapacity);
            if (pTemp == null)
            {
                return 0;
            }

            *(int*) ((nint)self + 8) = newCapacity;
            *(int*) self = (int) pTemp;
        }

        Module.SetAtIndex(self, *(int*) ((nint)self + 4), element);
        ++*(int*) ((nint)self + 4);
        return 1;
    }

    public static unsafe void SetAtIndex(ATL.dj* self, int nIndex, sbyte* element)
    {
        var ptr = (sbyte*) (*(int*) self + nIndex);
        var ok = false;
        try
        {
            if (ptr != null)
            {
                *ptr = *element;
            }

            ok = true;
        }
        finally
        {
            if (!ok)
            {
                Module.DiscardPlacement((void*) ptr, (sbyte*) (*(int*) self + nIndex));
            }
        }
    }

    public static unsafe void DiscardPlacement(void* __unnamed000, sbyte* __unnamed001)
    {
    }

    public static int HResultFromWin32(uint nError)
    {
        uint num2;
        if ((int) nError > 0)
        {
            num2 = (nError & 65535U) | 2147942400U;
        }
        else
        {
            num2 = nError;
        }

        return (int) num2;
    }

    public static unsafe void FreeArrayPointer(ATL.dm* self)
    {
        Module.DeleteArray((void*) *(int*) self);
        *(int*) self = 0;
    }

    public static unsafe int Add(ATL.av* self, sbyte** key, sbyte** val)
    {
        var pTemp = (sbyte**) Module.realloc((void*) *(int*) self, (uint) ((*(int*) ((nint)self + 8) << 2) + 4));
        if (pTemp == null)
        {
            return 0;
        }

        *(int*) self = (int) pTemp;

        var pTemp_02 = (sbyte**) Module.realloc((void*) *(int*) ((nint)self + 4),
            (uint) ((*(int*) ((nint)self + 8) << 2) + 4));
        if (pTemp_02 == null)
        {
            return 0;
        }

        *(int*) ((nint)self + 4) = (int) pTemp_02;

        Module.SetAtIndex(self, *(int*) ((nint)self + 8), key, val);

        ++*(int*) ((nint)self + 8);
        return 1;
    }

    public static unsafe void SetAtIndex(ATL.av* self, int nIndex, sbyte** key, sbyte** val)
    {
        var index_x4 = nIndex << 2;
        var keySlot = (ATL.av.dn*) (index_x4 + *(int*) self);

        var ok = false;
        try
        {
            if (keySlot != null)
            {
                *(int*) keySlot = *(int*) key;
            }

            ok = true;
        }
        finally
        {
            if (!ok)
            {
                Module.DiscardPlacement((void*) keySlot, (sbyte**) (*(int*) self + (nIndex << 2)));
            }
        }

        var ptr = (ATL.av.dn*) (index_x4 + *(int*) ((nint)self + 4));
        var ok_char = false;
        try
        {
            if (ptr != null)
            {
                *(int*) ptr = *(int*) val;
            }

            ok_char = true;
        }
        finally
        {
            if (!ok_char)
            {
                Module.DiscardPlacement((void*) ptr, (sbyte**) (*(int*) ((nint)self + 4) + (nIndex << 2)));
            }
        }
    }

    public static unsafe void DiscardPlacement(void* __unnamed000, sbyte** __unnamed001)
    {
    }

    public static unsafe void FreeConversionBuffer(ATL.aa* self)
    {
        var pMem = (uint) (*(int*) self);
        if ((int) pMem != (nint)self + 4)
        {
            Module.free((void*) pMem);
        }
    }

    public static unsafe void FreeBstr(ATL.CComBSTR* self)
    {
        Module.SysFreeString((ushort*) *(int*) self);
    }

    public static unsafe ATL.CComBSTR* String2Bstr(ATL.CComBSTR* self, string str)
    {
        var intPtr = Marshal.StringToBSTR(str);
        var ptr = intPtr.ToPointer();

        if (ptr == null)
        {
            *(int*)self = 0;
        }
        else
        {
            var num = Module.SysAllocString((ushort*)ptr);
            *(int*)self = (int)num;
            if (num == null)
            {
                Module.up(-2147024882);
            }
        }

        Marshal.FreeBSTR(intPtr);

        return self;
    }

    public static unsafe ushort* GetBstr(ATL.CComBSTR* self)
    {
        return (ushort*) *(int*) self;
    }

    public static unsafe void ConvertToAnsi(ATL.aa* self, ushort* psz, uint nCodePage)
    {
        if (psz == null)
        {
            *(int*) self = 0;
        }
        else
        {
            var len = Module.lstrlenW(psz) + 1;

            var nLen = len << 1;
            if (nLen > 128)
            {
                var p = Module.malloc((uint) nLen);
                *(int*) self = (int) p;

                if (p == null)
                {
                    Module.up(-2147024882);
                }
            }

            if (Module.WideCharToMultiByte(nCodePage, 0U, psz, len, (sbyte*) *(int*) self, nLen, null, null) == 0)
            {
                Module.ThrowLastError();
            }
        }
    }

    public static void ThrowLastError()
    {
        var num = Module.GetLastError();
        uint num2;
        if ((int) num > 0)
        {
            num2 = (num & 65535U) | 2147942400U;
        }
        else
        {
            num2 = num;
        }

        Module.up((int) num2);
    }

    public static unsafe sbyte* GetAnsiString(ATL.aa* self)
    {
        return (sbyte*) *(int*) self;
    }

    public static void IgnoreFlag([In] [MarshalAs(UnmanagedType.U1)] bool __unnamed000)
    {
    }

    public static unsafe int QueryInterface(ATL.CRegObject* self, _GUID* __unnamed000, void** __unnamed001)
    {
        return -2147467263;
    }

    public static unsafe uint AddRef(ATL.CRegObject* self)
    {
        return 1U;
    }

    public static unsafe uint Release(ATL.CRegObject* self)
    {
        return 0U;
    }

    public static unsafe int ClearReplacements(ATL.CRegObject* self)
    {
        return Module.yk((ATL.CExpansionVector*) ((nint)self + 4));
    }

    public static unsafe void ClearVector(ATL.dt* self)
    {
        var first = (uint) (*(int*) self);
        if (first != 0U)
        {
            Module.free((void*) first);
            *(int*) self = 0;
        }

        var h = (uint) (*(int*) ((nint)self + 4));
        if (h != 0U)
        {
            Module.free((void*) h);
            *(int*) ((nint)self + 4) = 0;
        }

        *(int*) ((nint)self + 8) = 0;
    }

    public static unsafe void CopyEscapingQuotes(ushort* lpDest, ushort* lp)
    {
        var value = *lp;
        if (value != 0)
        {
            do
            {
                *lpDest = value;
                ++lpDest;
                if (*lp == 39)
                {
                    *(short*) lpDest = 39;
                    ++lpDest;
                }

                ++lp;
                value = *lp;
            } while (value != 0);
        }

        *(short*) lpDest = 0;
    }

    public static unsafe int Add(ATL.dt* self, sbyte** key, ushort** val)
    {
        var pTemp = (sbyte**) Module.realloc((void*) *(int*) self, (uint) ((*(int*) ((nint)self + 8) << 2) + 4));
        if (pTemp == null)
        {
            return 0;
        }

        *(int*) self = (int) pTemp;

        var pTemp_02 = (ushort**) Module.realloc((void*) *(int*) ((nint)self + 4), (uint) ((*(int*) ((nint)self + 8) << 2) + 4));
        if (pTemp_02 == null)
        {
            return 0;
        }

        *(int*) ((nint)self + 4) = (int) pTemp_02;
        Module.SetAtIndex(self, *(int*) ((nint)self + 8), key, val);
        ++*(int*) ((nint)self + 8);
        return 1;
    }

    public static unsafe void SetAtIndex(ATL.dt* self, int nIndex, sbyte** key, ushort** val)
    {
        var index_x4 = nIndex << 2;

        var ptr_02 = (ATL.dt.dv*) (index_x4 + *(int*) self);
        var ok = false;
        try
        {
            if (ptr_02 != null)
            {
                *(int*) ptr_02 = *(int*) key;
            }

            ok = true;
        }
        finally
        {
            if (!ok)
            {
                Module.DiscardKeyPlacement((void*) ptr_02, (sbyte**) (*(int*) self + (nIndex << 2)));
            }
        }

        var ptr = (ATL.dt.dx*) (index_x4 + *(int*) ((nint)self + 4));
        var ok_char = false;
        try
        {
            if (ptr != null)
            {
                *(int*) ptr = *(int*) val;
            }

            ok_char = true;
        }
        finally
        {
            if (!ok_char)
            {
                Module.DiscardPlacement((void*) ptr, (ushort**) (*(int*) ((nint)self + 4) + (nIndex << 2)));
            }
        }
    }

    public static unsafe void DiscardKeyPlacement(void* __unnamed000, sbyte** __unnamed001)
    {
    }

    public static unsafe void DiscardPlacement(void* __unnamed000, ushort** __unnamed001)
    {
    }

    public static unsafe void FreeParseBuffer(ATL.CRegParser.CParseBuffer* self)
    {
        Module.CoTaskMemFree((void*) *(int*) ((nint)self + 8));
    }

    public static unsafe sbyte* FindChar(sbyte* lpsz, sbyte ch)
    {
        sbyte* result = null;
        if (lpsz != null)
        {
            var value = *lpsz;
            if (value != 0)
            {
                do
                {
                    if (value == ch)
                    {
                        result = lpsz;
                        break;
                    }

                    lpsz = Module.CharNextA(lpsz);
                    value = *lpsz;
                } while (value != 0);
            }
        }

        return result;
    }

    public static unsafe void FreeBuffer(ATL.ec* self)
    {
        if (*(int*) self != (nint)self + 4)
        {
            Module.FreeHeapBuffer(self);
        }
    }

    public static unsafe void FreeHeapBuffer(ATL.ec* self)
    {
        Module.free((void*) *(int*) self);
    }

    public static unsafe sbyte* AllocateBuffer(ATL.ec* self, uint nElements)
    {
        if (nElements > 256U)
        {
            Module.AllocateHeapBuffer(self, nElements);
        }
        else
        {
            *(int*) self = (int) ((nint)self + 4);
        }

        return (sbyte*) *(int*) self;
    }

    public static unsafe void AllocateHeapBuffer(ATL.ec* self, uint nBytes)
    {
        var pTemp = (sbyte*) Module.malloc(nBytes);
        if (pTemp == null)
        {
            Module.up(-2147024882);
        }

        *(int*) self = (int) pTemp;
    }

    public static unsafe void FreeBuffer(ATL.ed* self)
    {
        if (*(int*) self != (nint)self + 4)
        {
            Module.FreeHeapBuffer(self);
        }
    }

    public static unsafe void FreeHeapBuffer(ATL.ed* self)
    {
        Module.free((void*) *(int*) self);
    }

    public static unsafe byte* AllocateBuffer(ATL.ed* self, uint nElements)
    {
        if (nElements > 256U)
        {
            Module.AllocateHeapBuffer(self, nElements);
        }
        else
        {
            *(int*) self = (int) ((nint)self + 4);
        }

        return (byte*) *(int*) self;
    }

    public static unsafe void AllocateHeapBuffer(ATL.ed* self, uint nBytes)
    {
        var pTemp = (byte*) Module.malloc(nBytes);
        if (pTemp == null)
        {
            Module.up(-2147024882);
        }

        *(int*) self = (int) pTemp;
    }

    public static byte HexDigitValue(sbyte ch)
    {
        switch (ch - 48)
        {
            case 0:
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
                return (byte) (ch - -208);
            default:
                switch (ch - 65)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                        return (byte) (ch - -201);
                    default:
                        switch (ch - 97)
                        {
                            case 0:
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                            case 5:
                                return (byte) (ch - -169);
                            default:
                                return 0;
                        }
                }
        }
    }

    public static unsafe void FreeConversionBuffer(ATL.f* self)
    {
        var pMem = (uint) (*(int*) self);
        if ((int) pMem != (nint)self + 4)
        {
            Module.free((void*) pMem);
        }
    }

    public static unsafe void ConvertToUnicode(ATL.f* self, sbyte* psz, uint nCodePage)
    {
        if (psz == null)
        {
            *(int*) self = 0;
        }
        else
        {
            var psz_long = Module.lstrlenA(psz) + 1;
            if (psz_long > 128)
            {
                var p = Module.malloc((uint) (psz_long << 1));
                *(int*) self = (int) p;

                if (p == null)
                {
                    Module.up(-2147024882);
                }
            }

            if (Module.MultiByteToWideChar(nCodePage, 0U, psz, psz_long, (ushort*) *(int*) self, psz_long) == 0)
            {
                Module.ThrowLastError();
            }
        }
    }
}
