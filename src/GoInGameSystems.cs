/*
 * Handshake that brings a connection into the game. The client system marks each connection its
 * query returns as in game and sends a GoInGameCommand RPC to it. The server system answers each
 * received command by marking the sending connection as in game and spawning a player whose
 * PlayerId is that connection's NetworkId.
 */
using Unity.Collections;
using Unity.Entities;
using Unity.NetCode;

[WorldSystemFilter(WorldSystemFilterFlags.ClientSimulation)]
public partial struct GoInGameClientSystem : ISystem
{
    public void OnCreate(ref SystemState state) => state.RequireForUpdate<NetworkId>();

    public void OnUpdate(ref SystemState state)
    {
        var entityManager = state.EntityManager;
        foreach (var connection in __query_NewConnections.ToEntityArray(Allocator.Temp))
        {
            entityManager.AddComponent<NetworkStreamInGame>(connection);
            var request = entityManager.CreateEntity();
            entityManager.AddComponent<GoInGameCommand>(request);
            entityManager.AddComponentData(request, new SendRpcCommandRequest { TargetConnection = connection });
        }
    }
}

[WorldSystemFilter(WorldSystemFilterFlags.ServerSimulation)]
public partial struct GoInGameServerSystem : ISystem
{
    public void OnCreate(ref SystemState state) => state.RequireForUpdate<PlayerPrefabHolder>();

    public void OnUpdate(ref SystemState state)
    {
        var entityManager = state.EntityManager;
        var playerPrefab = __query_PlayerPrefabHolder.GetSingleton<PlayerPrefabHolder>().PlayerPrefab;
        foreach (var request in __query_GoInGameRequests.ToEntityArray(Allocator.Temp))
        {
            var connection = entityManager.GetComponentData<ReceiveRpcCommandRequest>(request).SourceConnection;
            entityManager.AddComponent<NetworkStreamInGame>(connection);
            var player = entityManager.Instantiate(playerPrefab);
            // GetComponentData returns a copy of the struct, so the new id only sticks through the
            // SetComponentData call below.
            var movement = entityManager.GetComponentData<PlayerMovement>(player);
            movement.PlayerId = entityManager.GetComponentData<NetworkId>(connection).Value;
            entityManager.SetComponentData(player, movement);
            // Destroying the handled request keeps it from spawning a second player on the next
            // update.
            entityManager.DestroyEntity(request);
        }
    }
}
