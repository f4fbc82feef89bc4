/*
 * Defines a serializable message that carries player identity fields, build and platform info, and
 * client clock readings, along with two lists: outgoing calls, and responses matched to those
 * calls by call ID.
 */
using System;
using System.Collections.Generic;

namespace UniversalLib.Messages
{
  [Serializable]
  public class RpcMessage
  {
    public const string EncryptionKey = "ENCRYPTION_KEY_PLACEHOLDER";

    public string AppleId;

    public string GoogleId;

    public string DeviceId;

    public string FacebookId;

    public string VkontakteId;

    public string BundleVersion;

    public Platform DevicePlatform;

    public string DeveloperKey;

    /// <summary>
    /// Starts as an empty list rather than null, so calls can be added right away.
    /// </summary>
    public List<RpcCall> RpcCalls = new List<RpcCall>();

    public enum Platform
    {
      Editor,
      Android,
      IOS,
      Steam,
      WindowsPhone
    }

    public DateTime CurrentTimeUtc;

    public DateTime CurrentLocalTime;

    public List<RpcResponse> RpcResponses = new List<RpcResponse>();

    [Serializable]
    public struct RpcResponse
    {
      public string CallID;

      public RpcArgument Result;

      public override string ToString()
      {
        // Only the result is printed; CallID is left out.
        return "{ Result: " + Result + " }";
      }
    }
  }
}
