/*
 * Tests the serializers with xUnit. The binary serializer must carry leaderboard data and RPC
 * messages through a byte round trip intact and must reject its text methods. Player progress must
 * survive an XML round trip. Each binary test builds an object, copies it through RoundTrip and
 * then compares fields on the copy.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using UniversalLib.Messages;
using Xunit;

namespace UniversalLib.Tests
{
    public class LibraryTests
    {
        private readonly ISerializer serializer = new BinarySerializer();

        /// <summary>
        /// Serializes to bytes and reads them back, so each assertion runs on a fresh copy rather
        /// than the original.
        /// </summary>
        private T RoundTrip<T>(T obj) => serializer.DeserializeBytes<T>(serializer.SerializeToBytes(obj));

        [Fact]
        public void LeaderboardDataCrossesBinarySerializer()
        {
            var data = new LeaderboardDataMessage();
            data.My[LeaderboardType.Global] = new LeaderboardPlayerData { Name = "Ann", Score = 500 };
            data.LeaderbordNearer[LeaderboardType.Friends] = new List<LeaderboardPlayerData> { new LeaderboardPlayerData { Id = 9 } };

            var back = RoundTrip(data);

            Assert.Equal(("Ann", 500L), (back.My[LeaderboardType.Global].Name, back.My[LeaderboardType.Global].Score));
            Assert.Equal(9, back.LeaderbordNearer[LeaderboardType.Friends][0].Id);
        }

        [Fact]
        public void TextFormsAreNotSupported()
        {
            // Text methods must throw NotSupportedException rather than return anything.
            Assert.Throws<NotSupportedException>(() => serializer.SerializeText("x"));
            Assert.Throws<NotSupportedException>(() => serializer.DeserializeText<string>("x"));
        }

        [Fact]
        public void RpcMessageCrossesBinarySerializer()
        {
            var sent = new RpcMessage
            {
                DeviceId = "device-1",
                GoogleId = "g-2",
                DevicePlatform = RpcMessage.Platform.Android,
                CurrentTimeUtc = DateTime.UtcNow,
                CurrentLocalTime = DateTime.Now
            };
            var buy = new RpcCall { CallID = "1", Method = "Buy" };
            buy.Arguments.Add(new RpcArgument { Value = "sword" });
            buy.Arguments.Add(new RpcArgument { Value = 3 });
            sent.RpcCalls.Add(buy);
            sent.RpcCalls.Add(new RpcCall { CallID = "2", Method = "GetGold" });
            sent.RpcResponses.Add(new RpcMessage.RpcResponse { CallID = "2", Result = new RpcArgument { Value = 42 } });

            var back = RoundTrip(sent);

            Assert.Equal(("device-1", "g-2", RpcMessage.Platform.Android), (back.DeviceId, back.GoogleId, back.DevicePlatform));
            // DateTime equality compares ticks only, so this demands full precision but ignores
            // Kind.
            Assert.Equal((sent.CurrentTimeUtc, sent.CurrentLocalTime), (back.CurrentTimeUtc, back.CurrentLocalTime));
            Assert.Equal(new[] { "1:Buy", "2:GetGold" }, back.RpcCalls.ConvertAll(c => c.CallID + ":" + c.Method));
            // Values come back boxed as object, and 3 must stay an int, since a boxed int never
            // equals a boxed long.
            Assert.Equal(new object[] { "sword", 3 }, back.RpcCalls[0].Arguments.ConvertAll(a => a.Value));
            Assert.Equal("2", back.RpcResponses[0].CallID);
            // Pins the response's string form, which the example program also prints.
            Assert.Equal("{ Result: 42 }", back.RpcResponses[0].ToString());
            // An argument holding a Version must fail with SerializationException instead of
            // crossing.
            Assert.Throws<SerializationException>(() => RoundTrip(new RpcArgument { Value = new Version(1, 2) }));
        }

        [Fact]
        public void PlayerProgressRoundTripsAsXml()
        {
            var xml = new PlayerProgress("player-7").SerializeXml();

            // Checks the element name and value in the raw XML, not just the parsed result.
            Assert.Contains("<PlayerId>player-7</PlayerId>", xml);
            Assert.Equal("player-7", PlayerProgress.DeserializeXml(xml).PlayerId);
        }
    }
}
