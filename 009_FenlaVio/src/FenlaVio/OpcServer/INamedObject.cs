/*
 * Declares an object that exposes a read-only name.
 */
using System;

namespace FenlaVio.OpcServer
{
  public interface INamedObject
    {
        String Name { get; }
  }

}
