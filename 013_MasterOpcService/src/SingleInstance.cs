/*
 * Checks whether a mutex named ServerName already exists, and sets FirstInstance to true only if
 * it does not. In that case it creates an unowned mutex of that name and keeps it in a static
 * field for the life of the process.
 */
using System;
using System.Threading;

namespace MasterOpc.Service
{
    public class SingleInstance
    {
        bool firstInstance;
        static Mutex heldMutex;
        public bool FirstInstance { get { return firstInstance; } }

        /// <summary>
        /// ServerName must already be loaded by LoadXmlDocument. When the mutex already exists, the
        /// opened handle is not kept.
        /// </summary>
        public SingleInstance()
        {
            Mutex   singleInstanceChecker   =   null;   
            try
            {
                singleInstanceChecker =
                     Mutex.OpenExisting(MasterOpcService.ServerName);
            }
            catch (WaitHandleCannotBeOpenedException)
            {
                firstInstance = true;
            }   

            if (singleInstanceChecker == null)
            {   
                singleInstanceChecker = new Mutex(false, MasterOpcService.ServerName);
                GC.KeepAlive(singleInstanceChecker);   
                heldMutex = singleInstanceChecker;
            }   

        }
    }   
}
