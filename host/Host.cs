/*
 * Runs the client and server worlds side by side in one process, for the console loop and for the
 * tests. The static constructor first calls every static method marked
 * RuntimeInitializeOnLoadMethod anywhere in the assembly, so whatever they set up is in place
 * before Setup or Main creates a World. Setup builds both worlds, links them and seeds the server
 * with prefab and singleton entities. Frame then turns one line of key text into input state and
 * updates both worlds.
 */
using System.Reflection;
using Unity.Collections;
using Unity.Entities;
using Unity.NetCode;
using Unity.Transforms;
using UnityEngine;

public static class Host
{
    static Host()
    {
        foreach (var method in typeof(Host).Assembly.GetTypes().SelectMany(type => type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)))
            if (method.IsDefined(typeof(RuntimeInitializeOnLoadMethodAttribute))) method.Invoke(null, null);
    }

    public static (World Server, World Client) Setup()
    {
        var (server, client) = (new World(WorldSystemFilterFlags.ServerSimulation), new World(WorldSystemFilterFlags.ClientSimulation));
        InMemoryNetwork.Connect(server, client);
        var scene = server.EntityManager;
        var (player, unit) = (scene.CreateEntity(), scene.CreateEntity());
        foreach (var prefab in new[] { player, unit })
        {
            scene.AddComponent<Prefab>(prefab);
            scene.AddComponentData(prefab, new LocalTransform());
        }
        scene.AddComponentData(player, new PlayerMovement { MoveSpeed = 5, BoostSpeed = 10 });
        scene.AddComponentData(scene.CreateEntity(), new PlayerPrefabHolder { PlayerPrefab = player });
        scene.AddComponentData(scene.CreateEntity(), new PrefabsData { prefab = unit });
        Time.deltaTime = 0.1f;
        return (server, client);
    }

    public static void Frame(World server, World client, string keyboard)
    {
        // Padding with two zeros makes missing axis values 0: "" gives 0 0, "1" gives 1 0, and "1
        // 0 boost" keeps 1 and 0. The first two words must parse as numbers.
        var words = (keyboard + " 0 0").Split(' ', StringSplitOptions.RemoveEmptyEntries);
        Input.Axes["Horizontal"] = float.Parse(words[0]);
        Input.Axes["Vertical"] = float.Parse(words[1]);
        if (words.Contains("boost")) Input.Keys.Add(KeyCode.LeftShift);
        else Input.Keys.Remove(KeyCode.LeftShift);
        // The client goes first, so an RPC it sends this frame is already on the server when the
        // server updates.
        client.Update();
        server.Update();
    }

    static void Main()
    {
        var (server, client) = Setup();
        var scene = server.EntityManager;
        for (string line; (line = Console.ReadLine()) != null;)
        {
            Frame(server, client, line);
            foreach (var player in scene.CreateEntityQuery(typeof(PlayerMovement)).ToEntityArray(Allocator.Temp))
                Console.WriteLine($"player {scene.GetComponentData<PlayerMovement>(player).PlayerId} at {scene.GetComponentData<LocalTransform>(player).Position}");
        }
        client.Dispose();
        server.Dispose();
    }
}
