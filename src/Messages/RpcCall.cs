/*
 * Describes a call by its id, method name and ordered argument list.
 */
using System;
using System.Collections.Generic;

namespace UniversalLib.Messages
{
  [Serializable]
  public class RpcCall
  {
    public string CallID;

    public string Method;

    public List<RpcArgument> Arguments = new List<RpcArgument>();
  }
}
