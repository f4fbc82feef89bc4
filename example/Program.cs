/*
 * Builds an RPC message holding one call and its response, passes it through the binary serializer
 * and prints the received call and response. It then round-trips a player's progress through XML
 * and prints the recovered id.
 */
using System;
using UniversalLib;
using UniversalLib.Messages;

var message = new RpcMessage { DeviceId = "device-1", DevicePlatform = RpcMessage.Platform.Android };
var call = new RpcCall { CallID = "1", Method = "AddGold" };
call.Arguments.Add(new RpcArgument { Value = 100 });
message.RpcCalls.Add(call);
message.RpcResponses.Add(new RpcMessage.RpcResponse { CallID = "1", Result = new RpcArgument { Value = 1100 } });

ISerializer serializer = new BinarySerializer();
var received = serializer.DeserializeBytes<RpcMessage>(serializer.SerializeToBytes(message));
Console.WriteLine(received.RpcCalls[0].Method + " -> " + received.RpcResponses[0]);

var xml = new PlayerProgress("player-7").SerializeXml();
Console.WriteLine(xml);
Console.WriteLine(PlayerProgress.DeserializeXml(xml).PlayerId);
