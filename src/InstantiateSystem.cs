/*
 * Turns each spawn request on the server into one copy of the PrefabsData prefab and destroys the
 * request either way. The job only records instantiations and destroys into a command buffer.
 * OnUpdate completes the job at once and plays the buffer back, so the new units and removals
 * exist before the system returns.
 */
using Unity.Burst;
using Unity.Burst.Intrinsics;
using Unity.Collections;
using Unity.Entities;
using Unity.NetCode;

[BurstCompile]
[WorldSystemFilter(WorldSystemFilterFlags.ServerSimulation)]
public partial struct InstantiateSystem : ISystem
{
    [BurstCompile]
    public void OnCreate(ref SystemState state)
    {
        state.RequireForUpdate<PrefabsData>();
        // With both requirements, OnUpdate runs only while a spawn request and the prefab holder
        // exist.
        state.RequireForUpdate<SpawnUnitRpcCommand>();
    }

    [BurstCompile]
    public void OnUpdate(ref SystemState state)
    {
        var commandBuffer = new EntityCommandBuffer(Allocator.TempJob);
        state.Dependency = new InstantiateJob
        {
            Prefab = __query_PrefabsData.GetSingleton<PrefabsData>().prefab,
            EntityType = state.GetEntityTypeHandle(),
            CommandBuffer = commandBuffer,
        }.Schedule(__query_SpawnRequests, state.Dependency);
        state.Dependency.Complete();
        commandBuffer.Playback(state.EntityManager);
        commandBuffer.Dispose();
    }

    [BurstCompile]
    public void OnDestroy(ref SystemState state) { }

    [BurstCompile]
    public struct InstantiateJob : IJobChunk
    {
        public Entity Prefab;
        public EntityTypeHandle EntityType;
        public EntityCommandBuffer CommandBuffer;

        public void Execute(in ArchetypeChunk chunk, int unfilteredChunkIndex, bool useEnabledMask, in v128 chunkEnabledMask)
        {
            foreach (var request in chunk.GetNativeArray(EntityType))
            {
                // A null prefab spawns nothing, but the request is still destroyed below.
                if (Prefab != Entity.Null) CommandBuffer.Instantiate(Prefab);
                CommandBuffer.DestroyEntity(request);
            }
        }
    }
}
