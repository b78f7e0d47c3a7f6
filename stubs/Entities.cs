// Stands in for Unity's Entities package: a small in-memory ECS.
using System.Reflection;
using System.Runtime.InteropServices;
using Unity.Burst.Intrinsics;
using Unity.Collections;
using Unity.Jobs;

namespace Unity.Entities;

public interface IComponentData { }
public interface IQueryTypeParameter { }
public interface ISystem { }
public struct Prefab : IComponentData { }
public struct Hash128 { }
public struct EntityTypeHandle { }
public enum WorldSystemFilterFlags { ServerSimulation = 1, ClientSimulation = 2 }
public class UpdateInGroupAttribute(Type groupType) : Attribute { }
public class CreateAfterAttribute(Type systemType) : Attribute { }
public class DOTSCompilerGeneratedAttribute : Attribute { }
public class WorldSystemFilterAttribute(WorldSystemFilterFlags flags) : Attribute { public WorldSystemFilterFlags Flags = flags; }

public readonly record struct Entity(int Index) { public static Entity Null => default; }

public record struct ComponentType(Type Type, bool Excluded = false)
{
    public static implicit operator ComponentType(Type type) => new(type);
    public static ComponentType Exclude<T>() => new(typeof(T), true);
}

public class EntityManager
{
    internal readonly Dictionary<Entity, Dictionary<Type, object>> Entities = new();
    internal readonly Dictionary<Entity, (EntityManager Peer, Entity Remote)> Connections = new();
    int lastIndex;

    public Entity CreateEntity()
    {
        var entity = new Entity(++lastIndex);
        Entities[entity] = new();
        return entity;
    }

    public Entity Instantiate(Entity prefab)
    {
        var entity = CreateEntity();
        Entities[entity] = new(Entities[prefab].Where(component => component.Key != typeof(Prefab)));
        return entity;
    }

    public void DestroyEntity(Entity entity) => Entities.Remove(entity);
    public T GetComponentData<T>(Entity entity) => (T)Entities[entity][typeof(T)];
    public void AddComponentData<T>(Entity entity, T componentData) => Entities[entity][typeof(T)] = componentData;
    /// <summary>
    /// SetComponentData here adds a missing component; in Unity, setting a component the entity
    /// lacks throws.
    /// </summary>
    public void SetComponentData<T>(Entity entity, T componentData) => AddComponentData(entity, componentData);
    /// <summary>
    /// AddComponent here resets an existing component to default; in Unity, adding a component the
    /// entity already has leaves its value unchanged.
    /// </summary>
    public void AddComponent<T>(Entity entity) => AddComponentData(entity, default(T));
    public EntityQuery CreateEntityQuery(params ComponentType[] types) => new(this, types);
}

public class EntityQuery(EntityManager manager, ComponentType[] types)
{
    public bool IsEmpty => ToEntityArray(Allocator.Temp).Length == 0;
    public T GetSingleton<T>() => manager.GetComponentData<T>(ToEntityArray(Allocator.Temp).Single());

    public Entity[] ToEntityArray(Allocator allocator) => manager.Entities
        .Where(e => !e.Value.ContainsKey(typeof(Prefab)) && types.All(t => e.Value.ContainsKey(t.Type) != t.Excluded))
        .Select(e => e.Key).ToArray();
}

public class EntityCommandBuffer(Allocator allocator) : IDisposable
{
    readonly List<Action<EntityManager>> commands = new();
    public void Instantiate(Entity prefab) => commands.Add(manager => manager.Instantiate(prefab));
    public void DestroyEntity(Entity entity) => commands.Add(manager => manager.DestroyEntity(entity));
    public void Playback(EntityManager manager) => commands.ForEach(command => command(manager));
    public void Dispose() => commands.Clear();
}

public struct SystemState
{
    public EntityManager EntityManager;
    public JobHandle Dependency;
    internal List<EntityQuery> Required;
    public EntityQuery GetEntityQuery(params ComponentType[] types) => EntityManager.CreateEntityQuery(types);
    public void RequireForUpdate<T>() => Required.Add(GetEntityQuery(typeof(T)));
    public EntityTypeHandle GetEntityTypeHandle() => default;
}

public readonly struct ArchetypeChunk(Entity[] entities)
{
    public Entity[] GetNativeArray(EntityTypeHandle entityTypeHandle) => entities;
}

public interface IJobChunk
{
    void Execute(in ArchetypeChunk chunk, int unfilteredChunkIndex, bool useEnabledMask, in v128 chunkEnabledMask);
}

public static class JobChunkExtensions
{
    static readonly HashSet<Type> prepared = new();

    public static void EarlyJobInit<T>() where T : struct, IJobChunk => prepared.Add(typeof(T));

    public static JobHandle Schedule<T>(this T jobData, EntityQuery query, JobHandle dependsOn) where T : struct, IJobChunk
    {
        if (!prepared.Contains(typeof(T))) throw new InvalidOperationException($"{typeof(T)} has no EarlyJobInit");
        // Schedule runs the job at once on the calling thread, with every matching entity in one
        // chunk, and returns the handle it was given. Unity instead queues the job and splits
        // entities by chunk.
        jobData.Execute(new ArchetypeChunk(query.ToEntityArray(Allocator.Temp)), 0, false, default);
        return dependsOn;
    }
}

public static class EarlyInitHelpers
{
    public static void JobReflectionDataCreationFailed(Exception exception) => Console.Error.WriteLine(exception);
}

public static class SystemBaseRegistry
{
    public delegate void ForwardingFunc(IntPtr system, IntPtr state);
    internal record Entry(Type Type, ForwardingFunc OnCreate, ForwardingFunc OnUpdate, ForwardingFunc OnDestroy, ForwardingFunc OnCreateForCompiler);
    internal static readonly List<Entry> Systems = new();

    public static void AddUnmanagedSystemType(Type type, long typeHash, ForwardingFunc onCreate, ForwardingFunc onUpdate, ForwardingFunc onDestroy,
        ForwardingFunc onStartRunning, ForwardingFunc onStopRunning, ForwardingFunc onCreateForCompiler, string debugName, int burstCompileBits)
        => Systems.Add(new(type, onCreate, onUpdate, onDestroy, onCreateForCompiler));
}

public class World : IDisposable
{
    public readonly EntityManager EntityManager = new();
    readonly List<(SystemBaseRegistry.Entry Entry, IntPtr Self, IntPtr State, List<EntityQuery> Required)> systems = new();
    public IEnumerable<Type> SystemTypes => systems.Select(s => s.Entry.Type);

    public World(WorldSystemFilterFlags flags)
    {
        foreach (var entry in SystemBaseRegistry.Systems)
        {
            if (((entry.Type.GetCustomAttribute<WorldSystemFilterAttribute>()?.Flags ?? flags) & flags) == 0) continue;
            var state = new SystemState { EntityManager = EntityManager, Required = new() };
            var self = GCHandle.ToIntPtr(GCHandle.Alloc(Activator.CreateInstance(entry.Type)));
            var statePointer = GCHandle.ToIntPtr(GCHandle.Alloc(state));
            entry.OnCreateForCompiler?.Invoke(self, statePointer);
            entry.OnCreate?.Invoke(self, statePointer);
            systems.Add((entry, self, statePointer, state.Required));
        }
    }

    public void Update()
    {
        // Systems update in registration order here, whereas Unity orders them by system groups
        // and ordering attributes.
        foreach (var (entry, self, state, required) in systems)
            if (required.All(query => !query.IsEmpty)) entry.OnUpdate?.Invoke(self, state);
    }

    public void Dispose()
    {
        foreach (var (entry, self, state, _) in systems)
        {
            entry.OnDestroy?.Invoke(self, state);
            GCHandle.FromIntPtr(self).Free();
            GCHandle.FromIntPtr(state).Free();
        }
        systems.Clear();
    }
}
