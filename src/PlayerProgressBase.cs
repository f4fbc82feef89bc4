/*
 * Serializable base class with two empty virtual hooks that subclasses can override.
 */
using System;

namespace UniversalLib
{
  [Serializable]
  public class PlayerProgressBase
  {
    protected virtual void OnSerializing()
    {
    }

    protected virtual void OnDeserialized()
    {
    }
  }
}
