// Stands in for Unity's Netcode package: RPCs over an in-memory connection.
using Unity.Entities;
using Unity.Networking.Transport;

namespace Unity.NetCode;

public interface IRpcCommand : IComponentData { }
public struct NetworkId : IComponentData { public int Value; }
public struct NetworkStreamInGame : IComponentData { }
public struct SendRpcCommandRequest : IComponentData { public Entity TargetConnection; }
public struct ReceiveRpcCommandRequest : IComponentData { public Entity SourceConnection; }
public struct RpcSerializerState { }
public struct RpcDeserializerState { }
public class RpcSystem { }
public class RpcCommandRequestSystemGroup { }
public readonly struct PortableFunctionPointer<T>(T executeDelegate) { internal readonly T Function = executeDelegate; }

public interface IRpcCommandSerializer<T>
{
    void Serialize(ref DataStreamWriter writer, in RpcSerializerState state, in T data);
    void Deserialize(ref DataStreamReader reader, in RpcDeserializerState state, ref T data);
    PortableFunctionPointer<RpcExecutor.ExecuteDelegate> CompileExecute();
}

public static class RpcExecutor
{
    public delegate void ExecuteDelegate(ref Parameters parameters);
    public struct Parameters { public DataStreamReader Reader; public Entity Connection; public EntityManager EntityManager; }

    public static void ExecuteCreateRequestComponent<TActionSerializer, TActionRequest>(ref Parameters parameters)
        where TActionSerializer : struct, IRpcCommandSerializer<TActionRequest> where TActionRequest : struct
    {
        var command = default(TActionRequest);
        default(TActionSerializer).Deserialize(ref parameters.Reader, default, ref command);
        var request = parameters.EntityManager.CreateEntity();
        parameters.EntityManager.AddComponentData(request, command);
        parameters.EntityManager.AddComponentData(request, new ReceiveRpcCommandRequest { SourceConnection = parameters.Connection });
    }
}

public struct RpcCommandRequest<TActionSerializer, TActionRequest>
    where TActionSerializer : struct, IRpcCommandSerializer<TActionRequest> where TActionRequest : struct
{
    public EntityQuery Query;
    public void OnCreate(ref SystemState state) => Query = state.GetEntityQuery(typeof(SendRpcCommandRequest), typeof(TActionRequest));
    public SendRpcData InitJobData(ref SystemState state) => new() { EntityManager = state.EntityManager };

    public struct SendRpcData
    {
        internal EntityManager EntityManager;

        public void Execute(ArchetypeChunk chunk, int orderIndex)
        {
            foreach (var request in chunk.GetNativeArray(default))
            {
                var target = EntityManager.GetComponentData<SendRpcCommandRequest>(request).TargetConnection;
                foreach (var connection in target == Entity.Null ? EntityManager.Connections.Keys.ToArray() : [target])
                {
                    var bytes = new MemoryStream();
                    var writer = new DataStreamWriter(bytes);
                    default(TActionSerializer).Serialize(ref writer, default, EntityManager.GetComponentData<TActionRequest>(request));
                    var (peer, remote) = EntityManager.Connections[connection];
                    var parameters = new RpcExecutor.Parameters { Reader = new(bytes.ToArray()), Connection = remote, EntityManager = peer };
                    // The RPC runs on the peer world inside this call, so the receiver sees the
                    // request entity at once. Unity serializes it into a packet that the other
                    // side handles in a later update.
                    default(TActionSerializer).CompileExecute().Function(ref parameters);
                }
                EntityManager.DestroyEntity(request);
            }
        }
    }
}

public static class InMemoryNetwork
{
    public static void Connect(World server, World client)
    {
        var (serverManager, clientManager) = (server.EntityManager, client.EntityManager);
        var id = new NetworkId { Value = serverManager.Connections.Count + 1 };
        var (serverEnd, clientEnd) = (serverManager.CreateEntity(), clientManager.CreateEntity());
        serverManager.AddComponentData(serverEnd, id);
        clientManager.AddComponentData(clientEnd, id);
        serverManager.Connections[serverEnd] = (clientManager, clientEnd);
        clientManager.Connections[clientEnd] = (serverManager, serverEnd);
    }
}
