/*
 * Reference-counts one core object shared by every CoreLocker in the process. The first
 * constructor that finds no core binds a COM object by moniker and creates the core by reflection
 * from an assembly name and a type name. Later constructors only increment the count. Dispose
 * decrements the count once per instance. When the count reaches zero, Dispose disposes the core,
 * releases the COM object and clears both, so the next locker builds them again. The finalizer
 * calls Dispose, so an undisposed locker still drops its count when it is collected.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Policy;
using AlvaVio.OPC;

using MasterOpc.Engine;

using System.Diagnostics;

namespace MasterOpc.Engine
{
   // Инкапсуляция строения ядра
   public class CoreLocker:IDisposable
   {                              
      const string CoreTypeName = "MasterOpc.Processing.Core";
      const string CoreDllName = "MasterOpc.Processing";

      private static int count=0;
      private static Object comLocker;
      private static ICore _Core;
      public CoreLocker(bool isRuntime) : this( isRuntime , "unnamed" ) {}

      private string lockName = null;
      private bool isDisposed = false;
      public CoreLocker(bool isRuntime , string lockName )
      {
        this.lockName = lockName;
        // The isRuntime argument matters only to the locker that creates the core. While a core
        // exists, the argument is ignored.
        if( _Core == null )
        {
          try
          {
             // A failure here is only traced, and core creation below still runs.
             comLocker = Marshal.BindToMoniker( "new:" + MasterOpc_BuildConfig.Clsid_ServerLocker );
          }
          catch( Exception ex )
          {
             Trace.WriteLine( new Exception( "Ошибка создания ServerLocker", ex ) );
          }
          // If CreateCore fails, _Core stays null, so the next locker retries and Core may return
          // null.
          _Core = CreateCore( isRuntime );
        }
        count++;
      }


      public CoreLocker() : this( true ) {}
      
      public ICore Core
      {
        get { return _Core; }
      }

      /// <summary>
      /// The shared core, if any locker has created it.
      /// </summary>
      public static ICore RawCore
      {
        get { return _Core; }
      }

      /// <summary>
      /// Number of live lockers.
      /// </summary>
      public static int CreateCount
      {
        get { return count; }
      }

      static ICore CreateCore(bool isRuntime)
      {
          try
          {
              // CreateInstance returns an ObjectHandle, and Unwrap yields the instance. A failure
              // in the cast or in setting IsRunTime also lands in the catch and returns null.
              object core = Activator.CreateInstance(CoreDllName, CoreTypeName).Unwrap();
              ICore c = (ICore)core;
              c.Processing.IsRunTime = isRuntime;
              return c;
          }
          catch (Exception ex)
          {
              Trace.WriteLine(new Exception("Ошибка создания Core", ex));
              return null;
          }
      }


      public void Dispose()
      {
         try
         {
            if( isDisposed )
               return;

            count--;
            // Only the last live locker tears down the shared core and the COM object.
            if( count == 0 )
            {
               if( _Core is IDisposable )
                  ( ( IDisposable ) _Core ).Dispose();
               _Core = null;
               if( comLocker != null )
                  Marshal.ReleaseComObject( comLocker );
               comLocker = null;
            }
            isDisposed = true;
         }
         catch
         {

         }

      
      }
       ~CoreLocker()
      {
        try
        {
          Dispose();
        }catch{}
      }


    
   }
 

}
