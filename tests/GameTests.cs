/*
 * Builds fresh worlds through Host.Setup for each test and drives them with Host.Frame. The tests
 * check which systems each world gets, RPC delivery in both directions, the go-in-game handshake,
 * player movement and unit spawning. Send creates an RPC request entity the way game code does.
 */
using Unity.Collections;
using Unity.Entities;
using Unity.NetCode;
using Unity.Transforms;

public class GameTests
{
    readonly World server, client;
    public GameTests() => (server, client) = Host.Setup();

    static Entity[] Query(World world, params ComponentType[] types) => world.EntityManager.CreateEntityQuery(types).ToEntityArray(Allocator.Temp);
    static T Single<T>(World world) => world.EntityManager.CreateEntityQuery(typeof(T)).GetSingleton<T>();

    static void Send<T>(World world, T command)
    {
        var request = world.EntityManager.CreateEntity();
        world.EntityManager.AddComponentData(request, command);
        // A default SendRpcCommandRequest has a null TargetConnection, which the send path treats
        // as every connection of that world.
        world.EntityManager.AddComponentData(request, new SendRpcCommandRequest());
    }

    [Fact]
    public void StartUpCreatesEachRegisteredSystemInTheWorldsItsFilterNames()
    {
        string[] Names(World world) => world.SystemTypes.Select(type => type.Name).ToArray();
        Assert.Equal(8, Names(server).Length);
        // The server lists its two server-only systems, then the client's systems after
        // GoInGameClientSystem, since unfiltered systems join both worlds.
        Assert.Equal(["GoInGameServerSystem", "InstantiateSystem", .. Names(client)[1..]], Names(server));
        Assert.Equal("GoInGameClientSystem", Names(client)[0]);
    }

    [Fact]
    public void MessagesArriveWithTheirTextAndSourceConnection()
    {
        Send(client, new ClientMessageRpcCommand { message = "to server" });
        Send(server, new ServerMessageRpcCommand { message = "to client" });
        Host.Frame(server, client, "");
        Assert.Equal("to server", Single<ClientMessageRpcCommand>(server).message.ToString());
        Assert.Equal("to client", Single<ServerMessageRpcCommand>(client).message.ToString());
        foreach (var world in new[] { server, client })
            Assert.Equal(Query(world, typeof(NetworkId)).Single(), Single<ReceiveRpcCommandRequest>(world).SourceConnection);
        // Expects 62 one-byte characters to be rejected, one over the 61 UTF-8 bytes
        // FixedString64Bytes accepts.
        Assert.Throws<ArgumentException>(() => new ClientMessageRpcCommand { message = new string('x', 62) });
    }

    [Fact]
    public void ClientGoesInGameOnceAndServerSpawnsItsPlayer()
    {
        // Three frames would expose a resent go-in-game request as a second in-game mark or a
        // second player, which Single would reject.
        for (var frame = 0; frame < 3; frame++) Host.Frame(server, client, "");
        Assert.Single(Query(client, typeof(NetworkStreamInGame)));
        Assert.Single(Query(server, typeof(NetworkStreamInGame)));
        Assert.Equal(Single<NetworkId>(server).Value, Single<PlayerMovement>(server).PlayerId);
    }

    [Fact]
    public void PlayerMovesAtMoveSpeedAndAtBoostSpeedWhileBoosting()
    {
        Host.Frame(server, client, "1 0");
        Host.Frame(server, client, "1 0 boost");
        // Frame one spawns the player and moves it 1 × 5 × 0.1 = 0.5. Frame two boosts for 1 × 10
        // × 0.1 = 1.0, so x ends at 1.5.
        Assert.Equal(1.5f, Single<LocalTransform>(server).Position.x, 4);
    }

    [Fact]
    public void SpawnRequestsMakeUnitsOnlyWhenThereIsAPrefab()
    {
        Send(client, new SpawnUnitRpcCommand());
        Send(client, new SpawnUnitRpcCommand());
        Host.Frame(server, client, "");
        // Clearing PrefabsData leaves its prefab as Entity.Null, so the third request is destroyed
        // without a unit: two units remain and no requests.
        server.EntityManager.SetComponentData(Query(server, typeof(PrefabsData)).Single(), new PrefabsData());
        Send(client, new SpawnUnitRpcCommand());
        Host.Frame(server, client, "");
        Assert.Equal(2, Query(server, typeof(LocalTransform), ComponentType.Exclude<PlayerMovement>()).Length);
        Assert.Empty(Query(server, typeof(SpawnUnitRpcCommand)));
    }
}
