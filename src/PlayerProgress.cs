/*
 * Converts player progress to and from XML through Utils, running the base class's OnSerializing
 * hook before writing and OnDeserialized after reading.
 */
using System;
using System.Xml.Serialization;

namespace UniversalLib
{
  [Serializable]
  public class PlayerProgress : PlayerProgressBase
  {
    public string PlayerId;

    public PlayerProgress()
    {
    }

    public PlayerProgress(string playerId)
      : this()
    {
      this.PlayerId = playerId;
    }

    public static PlayerProgress DeserializeXml(string data)
    {
      var result = Utils.DeserializeXml<PlayerProgress>(data);

      // Runs on the newly built object so any post-load adjustments are applied before it is
      // returned.
      result.OnDeserialized();

      return result;
    }

    public string SerializeXml()
    {
      OnSerializing();

      return Utils.SerializeXml(this);
    }
  }
}
