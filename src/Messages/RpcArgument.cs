/*
 * Wraps one value of any type; ToString formats it through Convert.
 */
using System;

namespace UniversalLib.Messages
{
  [Serializable]
  public class RpcArgument
  {
    public object Value;

    public override string ToString()
    {
      return Convert.ToString(Value);
    }
  }
}
