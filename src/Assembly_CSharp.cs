/*
 * Sets up networked RPC messaging and several ECS gameplay systems for a Unity Netcode game. For
 * each of four RPC command types, a serializer struct writes and reads that command's payload. A
 * matching request system builds its send state in OnCreate, then each update schedules a chunk
 * job that hands queued send requests to RpcCommandRequest. The partial halves of the gameplay
 * systems build their entity queries in OnCreateForCompiler and expose static pointer-taking
 * forwarders. EarlyInit hands those forwarders to SystemBaseRegistry before the first scene loads,
 * and a second early hook prepares job reflection data for every chunk job used here. Component
 * structs at the end carry prefab entities, movement settings and fixed-size message text.
 */
using System;
using Unity.Mathematics;
using Unity.Entities;
using System.Runtime.InteropServices;
using Unity.Burst;
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;
using AOT;
using Unity.Assertions;
using Unity.NetCode;
using Unity.Jobs;
using Unity.Transforms;
using Unity.Burst.Intrinsics;
using Unity.Jobs.LowLevel.Unsafe;
using UnityEngine.Scripting;
using Unity.NetCode.LowLevel.Unsafe;
using Unity.Networking.Transport;
using UnityEngine;
using UnityEngine.LowLevel;
using UnityEngine.PlayerLoop;
using Hash128 = Unity.Entities.Hash128;
using static Unity.Collections.LowLevel.Unsafe.UnsafeUtility;

namespace Assembly_CSharp_Generated
{
    [BurstCompile]
    [UpdateInGroup(typeof(RpcCommandRequestSystemGroup))]
    [CreateAfter(typeof(RpcSystem))]
    internal partial struct Assembly_CSharp_Generated_SpawnUnitRpcCommandRpcCommandRequestSystem : ISystem
    {
        /// <summary>
        /// Send state for SpawnUnitRpcCommand, pairing the command with its serializer. OnCreate
        /// must initialise it before OnUpdate reads its Query or calls InitJobData, because a
        /// default instance has no valid query.
        /// </summary>
        RpcCommandRequest<Assembly_CSharp_Generated_SpawnUnitRpcCommandSerializer, SpawnUnitRpcCommand> m_Request;
        /// <summary>
        /// AsRef reinterprets the raw self pointer as this struct, and the state pointer as
        /// SystemState, by reference. The call therefore mutates the registered system in place
        /// rather than a copy. These forwarders are the delegates EarlyInit passes to
        /// SystemBaseRegistry.
        /// </summary>
        public static void __codegen__OnCreate(IntPtr self, IntPtr state) => AsRef<Assembly_CSharp_Generated_SpawnUnitRpcCommandRpcCommandRequestSystem>(self).OnCreate(ref AsRef<SystemState>(state));
        public static void __codegen__OnUpdate(IntPtr self, IntPtr state) => AsRef<Assembly_CSharp_Generated_SpawnUnitRpcCommandRpcCommandRequestSystem>(self).OnUpdate(ref AsRef<SystemState>(state));


        public void OnCreate(ref SystemState state)
        {
            // Prepares m_Request's query and lookups once per system instance; without it, the
            // Query used in OnUpdate would be uninitialised.
            m_Request.OnCreate(ref state);
        }

        [BurstCompile]
        public void OnUpdate(ref SystemState state)
        {
            // InitJobData is called every update, so the job carries data gathered for the current
            // frame rather than a stale copy from creation time.
            var job = new SendRpc
            {
                data = m_Request.InitJobData(ref state),
            };
            // Scheduling on state.Dependency and storing the returned handle orders this send job
            // after earlier jobs on the same data. It also lets later systems wait on it; dropping
            // the assignment would leave the job untracked.
            state.Dependency = job.Schedule(m_Request.Query, state.Dependency);
        }
        [BurstCompile]
        internal struct SendRpc : IJobChunk
        {
            public RpcCommandRequest<Assembly_CSharp_Generated_SpawnUnitRpcCommandSerializer, SpawnUnitRpcCommand>.SendRpcData data;

            /// <summary>
            /// useEnabledMask and chunkEnabledMask are not forwarded. data.Execute receives only
            /// the chunk and its index, so it decides itself which entities in the chunk to send.
            /// </summary>
            public void Execute(in ArchetypeChunk chunk, int unfilteredChunkIndex, bool useEnabledMask, in v128 chunkEnabledMask)
            {
                data.Execute(chunk, unfilteredChunkIndex);
            }
        }

        /// <summary>
        /// Compiles __codegen__OnUpdate into a Burst function pointer on first request and caches
        /// it in Pointer for later callers.
        /// </summary>
        internal static class OnUpdateFunctionPointer
        {
            static IntPtr Pointer;

            /// <summary>
            /// BurstDiscard strips this body when the caller runs under Burst. In that case fptr
            /// stays IntPtr.Zero, and GetFunctionPointer returns zero from Burst code.
            /// </summary>
            [BurstDiscard]
            static void GetFunctionPointerDiscard(ref IntPtr fptr)
            {
                // The zero check means compilation happens on the first call only; every later
                // call reuses the stored pointer.
                if (Pointer == IntPtr.Zero)
                    Pointer = BurstCompiler.CompileFunctionPointer<PFN>(new PFN(__codegen__OnUpdate)).Value;
                fptr = Pointer;
            }

            static IntPtr GetFunctionPointer()
            {
                IntPtr fptr = IntPtr.Zero;
                GetFunctionPointerDiscard(ref fptr);
                return fptr;
            }
        }

        /// <summary>
        /// Cdecl delegate whose (self, state) signature matches the static forwarders, giving
        /// CompileFunctionPointer a type to compile against.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PFN(System.IntPtr self, System.IntPtr state);
    }
    [BurstCompile]
    struct Assembly_CSharp_Generated_ServerMessageRpcCommandSerializer : IComponentData, IQueryTypeParameter,
        IRpcCommandSerializer<ServerMessageRpcCommand>
    {
        /// <summary>
        /// Static readonly, so the pointer wrapping InvokeExecute is built once for this type, and
        /// CompileExecute returns that same instance on every call.
        /// </summary>
        private static readonly PortableFunctionPointer<RpcExecutor.ExecuteDelegate> InvokeExecuteFunctionPointer =
            new PortableFunctionPointer<RpcExecutor.ExecuteDelegate>(InvokeExecute);
        public void Serialize(ref DataStreamWriter writer, in RpcSerializerState state, in ServerMessageRpcCommand data)
        {
            // The message goes out as a FixedString64. Deserialize must read the same type in the
            // same order, or the fields that follow in the stream would be misread.
            writer.WriteFixedString64(data.message);
        }

        public void Deserialize(ref DataStreamReader reader, in RpcDeserializerState state, ref ServerMessageRpcCommand data)
        {
            data.message = reader.ReadFixedString64();
        }

        /// <summary>
        /// DisableDirectCall keeps this method reachable only through its function pointer.
        /// MonoPInvokeCallback lets native code call back into it on ahead-of-time compiled
        /// platforms such as IL2CPP.
        /// </summary>
        [BurstCompile(DisableDirectCall = true)]
        [AOT.MonoPInvokeCallback(typeof(RpcExecutor.ExecuteDelegate))]
        private static void InvokeExecute(ref RpcExecutor.Parameters parameters)
        {
            // On receipt, the Netcode executor deserializes the payload with this serializer and
            // turns it into a request entity holding the command. That is the shape the
            // ReceiveRpcCommandRequest queries further down are built to match.
            RpcExecutor.ExecuteCreateRequestComponent<Assembly_CSharp_Generated_ServerMessageRpcCommandSerializer, ServerMessageRpcCommand>(ref parameters);
        }

        public PortableFunctionPointer<RpcExecutor.ExecuteDelegate> CompileExecute()
        {
            return InvokeExecuteFunctionPointer;
        }

        /// <summary>
        /// The explicit interface members forward to the public methods, so calls through
        /// IRpcCommandSerializer and direct calls share one encoding.
        /// </summary>
        void IRpcCommandSerializer<ServerMessageRpcCommand>.Serialize(ref DataStreamWriter writer, in RpcSerializerState state, in ServerMessageRpcCommand data)
        {
            Serialize(ref writer, in state, in data);
        }

        void IRpcCommandSerializer<ServerMessageRpcCommand>.Deserialize(ref DataStreamReader reader, in RpcDeserializerState state, ref ServerMessageRpcCommand data)
        {
            Deserialize(ref reader, in state, ref data);
        }
    }
    struct Assembly_CSharp_Generated_GoInGameCommandSerializer : IComponentData, IQueryTypeParameter,
        IRpcCommandSerializer<GoInGameCommand>
    {
        /// <summary>
        /// Both bodies are empty, so this serializer writes and reads no payload bytes; receiving
        /// the command at all is the whole message.
        /// </summary>
        public void Serialize(ref DataStreamWriter writer, in RpcSerializerState state, in GoInGameCommand data) { }

        public void Deserialize(ref DataStreamReader reader, in RpcDeserializerState state, ref GoInGameCommand data) { }

        private static void InvokeExecute(ref RpcExecutor.Parameters parameters) =>
            RpcExecutor.ExecuteCreateRequestComponent<Assembly_CSharp_Generated_GoInGameCommandSerializer, GoInGameCommand>(ref parameters);

        /// <summary>
        /// Unlike the ServerMessage serializer, this builds a new PortableFunctionPointer on each
        /// call instead of returning a cached static one.
        /// </summary>
        public PortableFunctionPointer<RpcExecutor.ExecuteDelegate> CompileExecute() => new(InvokeExecute);
    }
    struct Assembly_CSharp_Generated_ClientMessageRpcCommandSerializer : IComponentData, IQueryTypeParameter,
        IRpcCommandSerializer<ClientMessageRpcCommand>
    {
        /// <summary>
        /// Same FixedString64 encoding as ServerMessageRpcCommand, so client-to-server and
        /// server-to-client text share one wire format.
        /// </summary>
        public void Serialize(ref DataStreamWriter writer, in RpcSerializerState state, in ClientMessageRpcCommand data) => writer.WriteFixedString64(data.message);

        public void Deserialize(ref DataStreamReader reader, in RpcDeserializerState state, ref ClientMessageRpcCommand data) => data.message = reader.ReadFixedString64();

        private static void InvokeExecute(ref RpcExecutor.Parameters parameters) =>
            RpcExecutor.ExecuteCreateRequestComponent<Assembly_CSharp_Generated_ClientMessageRpcCommandSerializer, ClientMessageRpcCommand>(ref parameters);

        public PortableFunctionPointer<RpcExecutor.ExecuteDelegate> CompileExecute() => new(InvokeExecute);
    }
    struct Assembly_CSharp_Generated_SpawnUnitRpcCommandSerializer : IComponentData, IQueryTypeParameter,
        IRpcCommandSerializer<SpawnUnitRpcCommand>
    {
        /// <summary>
        /// Empty payload again. On the server, InstantiateSystem's __query_SpawnRequests matches
        /// SpawnUnitRpcCommand together with ReceiveRpcCommandRequest, so the arrival itself is the
        /// spawn signal.
        /// </summary>
        public void Serialize(ref DataStreamWriter writer, in RpcSerializerState state, in SpawnUnitRpcCommand data) { }

        public void Deserialize(ref DataStreamReader reader, in RpcDeserializerState state, ref SpawnUnitRpcCommand data) { }

        private static void InvokeExecute(ref RpcExecutor.Parameters parameters) =>
            RpcExecutor.ExecuteCreateRequestComponent<Assembly_CSharp_Generated_SpawnUnitRpcCommandSerializer, SpawnUnitRpcCommand>(ref parameters);

        public PortableFunctionPointer<RpcExecutor.ExecuteDelegate> CompileExecute() => new(InvokeExecute);
    }
    [BurstCompile]
    [UpdateInGroup(typeof(RpcCommandRequestSystemGroup))]
    [CreateAfter(typeof(RpcSystem))]
    internal partial struct Assembly_CSharp_Generated_ServerMessageRpcCommandRpcCommandRequestSystem : ISystem
    {
        /// <summary>
        /// Send state for ServerMessageRpcCommand. It is set up and used in the same
        /// create-then-schedule order as the SpawnUnit request system.
        /// </summary>
        RpcCommandRequest<Assembly_CSharp_Generated_ServerMessageRpcCommandSerializer, ServerMessageRpcCommand> m_Request;
        public static void __codegen__OnCreate(IntPtr self, IntPtr state) => AsRef<Assembly_CSharp_Generated_ServerMessageRpcCommandRpcCommandRequestSystem>(self).OnCreate(ref AsRef<SystemState>(state));
        public static void __codegen__OnUpdate(IntPtr self, IntPtr state) => AsRef<Assembly_CSharp_Generated_ServerMessageRpcCommandRpcCommandRequestSystem>(self).OnUpdate(ref AsRef<SystemState>(state));


        public void OnCreate(ref SystemState state)
        {
            m_Request.OnCreate(ref state);
        }

        [BurstCompile]
        public void OnUpdate(ref SystemState state)
        {
            var job = new SendRpc
            {
                data = m_Request.InitJobData(ref state),
            };
            // Chained on state.Dependency for the same reason as the SpawnUnit system: later
            // readers wait on the send job.
            state.Dependency = job.Schedule(m_Request.Query, state.Dependency);
        }
        [BurstCompile]
        internal struct SendRpc : IJobChunk
        {
            public RpcCommandRequest<Assembly_CSharp_Generated_ServerMessageRpcCommandSerializer, ServerMessageRpcCommand>.SendRpcData data;

            public void Execute(in ArchetypeChunk chunk, int unfilteredChunkIndex, bool useEnabledMask, in v128 chunkEnabledMask)
            {
                data.Execute(chunk, unfilteredChunkIndex);
            }
        }

        internal static class OnUpdateFunctionPointer
        {
            static IntPtr Pointer;

            [BurstDiscard]
            static void GetFunctionPointerDiscard(ref IntPtr fptr)
            {
                // Compiled once on first call and reused afterwards; under Burst the BurstDiscard
                // body is removed and fptr stays zero.
                if (Pointer == IntPtr.Zero)
                    Pointer = BurstCompiler.CompileFunctionPointer<PFN>(new PFN(__codegen__OnUpdate)).Value;
                fptr = Pointer;
            }

            static IntPtr GetFunctionPointer()
            {
                IntPtr fptr = IntPtr.Zero;
                GetFunctionPointerDiscard(ref fptr);
                return fptr;
            }
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PFN(System.IntPtr self, System.IntPtr state);
    }
    [UpdateInGroup(typeof(RpcCommandRequestSystemGroup))]
    [CreateAfter(typeof(RpcSystem))]
    internal partial struct Assembly_CSharp_Generated_GoInGameCommandRpcCommandRequestSystem : ISystem
    {
        /// <summary>
        /// Send state for GoInGameCommand. This system carries no BurstCompile attribute and no
        /// OnUpdateFunctionPointer helper, so its OnUpdate runs as ordinary managed code.
        /// </summary>
        RpcCommandRequest<Assembly_CSharp_Generated_GoInGameCommandSerializer, GoInGameCommand> m_Request;
        public static void __codegen__OnCreate(IntPtr self, IntPtr state) => AsRef<Assembly_CSharp_Generated_GoInGameCommandRpcCommandRequestSystem>(self).OnCreate(ref AsRef<SystemState>(state));
        public static void __codegen__OnUpdate(IntPtr self, IntPtr state) => AsRef<Assembly_CSharp_Generated_GoInGameCommandRpcCommandRequestSystem>(self).OnUpdate(ref AsRef<SystemState>(state));

        public void OnCreate(ref SystemState state) => m_Request.OnCreate(ref state);

        /// <summary>
        /// One expression builds the SendRpc job from fresh InitJobData, schedules it over
        /// m_Request.Query after the incoming dependency, and stores the new handle.
        /// </summary>
        public void OnUpdate(ref SystemState state) =>
            state.Dependency = new SendRpc { data = m_Request.InitJobData(ref state) }.Schedule(m_Request.Query, state.Dependency);

        internal struct SendRpc : IJobChunk
        {
            public RpcCommandRequest<Assembly_CSharp_Generated_GoInGameCommandSerializer, GoInGameCommand>.SendRpcData data;

            /// <summary>
            /// Ignores the enabled mask and passes only the chunk and its index, matching the other
            /// SendRpc jobs.
            /// </summary>
            public void Execute(in ArchetypeChunk chunk, int unfilteredChunkIndex, bool useEnabledMask, in v128 chunkEnabledMask) => data.Execute(chunk, unfilteredChunkIndex);
        }
    }
    [UpdateInGroup(typeof(RpcCommandRequestSystemGroup))]
    [CreateAfter(typeof(RpcSystem))]
    internal partial struct Assembly_CSharp_Generated_ClientMessageRpcCommandRpcCommandRequestSystem : ISystem
    {
        /// <summary>
        /// Send state for ClientMessageRpcCommand; this system also runs unbursted, like the
        /// GoInGame request system.
        /// </summary>
        RpcCommandRequest<Assembly_CSharp_Generated_ClientMessageRpcCommandSerializer, ClientMessageRpcCommand> m_Request;
        public static void __codegen__OnCreate(IntPtr self, IntPtr state) => AsRef<Assembly_CSharp_Generated_ClientMessageRpcCommandRpcCommandRequestSystem>(self).OnCreate(ref AsRef<SystemState>(state));
        public static void __codegen__OnUpdate(IntPtr self, IntPtr state) => AsRef<Assembly_CSharp_Generated_ClientMessageRpcCommandRpcCommandRequestSystem>(self).OnUpdate(ref AsRef<SystemState>(state));

        public void OnCreate(ref SystemState state) => m_Request.OnCreate(ref state);

        /// <summary>
        /// Same scheduling pattern: fresh job data each frame, with the handle written back to
        /// state.Dependency.
        /// </summary>
        public void OnUpdate(ref SystemState state) =>
            state.Dependency = new SendRpc { data = m_Request.InitJobData(ref state) }.Schedule(m_Request.Query, state.Dependency);

        internal struct SendRpc : IJobChunk
        {
            public RpcCommandRequest<Assembly_CSharp_Generated_ClientMessageRpcCommandSerializer, ClientMessageRpcCommand>.SendRpcData data;

            public void Execute(in ArchetypeChunk chunk, int unfilteredChunkIndex, bool useEnabledMask, in v128 chunkEnabledMask) => data.Execute(chunk, unfilteredChunkIndex);
        }
    }
}
partial struct GoInGameClientSystem
{
    /// <summary>
    /// Matches connections that have a NetworkId but lack NetworkStreamInGame. Once that component
    /// is added to a connection, the connection leaves this query, so each one is picked up only
    /// until it is marked in game.
    /// </summary>
    EntityQuery __query_NewConnections;
    public void OnCreateForCompiler(ref SystemState state) => __query_NewConnections = state.GetEntityQuery(typeof(NetworkId), ComponentType.Exclude<NetworkStreamInGame>());
    /// <summary>
    /// Forwarder for OnCreateForCompiler, registered in its own slot, so the query is built through
    /// the registry alongside OnCreate.
    /// </summary>
    public static void __codegen__OnCreateForCompiler(IntPtr self, IntPtr state) => AsRef<GoInGameClientSystem>(self).OnCreateForCompiler(ref AsRef<SystemState>(state));
    public static void __codegen__OnCreate(IntPtr self, IntPtr state) => AsRef<GoInGameClientSystem>(self).OnCreate(ref AsRef<SystemState>(state));
    public static void __codegen__OnUpdate(IntPtr self, IntPtr state) => AsRef<GoInGameClientSystem>(self).OnUpdate(ref AsRef<SystemState>(state));
}
partial struct GoInGameServerSystem
{
    /// <summary>
    /// Matches entities holding PlayerPrefabHolder, the component that stores the player prefab
    /// entity.
    /// </summary>
    EntityQuery __query_PlayerPrefabHolder;
    /// <summary>
    /// Received GoInGameCommand requests: the command paired with ReceiveRpcCommandRequest, which
    /// the RPC executor attaches on arrival.
    /// </summary>
    EntityQuery __query_GoInGameRequests;
    public void OnCreateForCompiler(ref SystemState state)
    {
        __query_PlayerPrefabHolder = state.GetEntityQuery(typeof(PlayerPrefabHolder));
        // Both queries are built here, so they exist before OnCreate or OnUpdate can use them.
        __query_GoInGameRequests = state.GetEntityQuery(typeof(GoInGameCommand), typeof(ReceiveRpcCommandRequest));
    }
    public static void __codegen__OnCreateForCompiler(IntPtr self, IntPtr state) => AsRef<GoInGameServerSystem>(self).OnCreateForCompiler(ref AsRef<SystemState>(state));
    public static void __codegen__OnCreate(IntPtr self, IntPtr state) => AsRef<GoInGameServerSystem>(self).OnCreate(ref AsRef<SystemState>(state));
    public static void __codegen__OnUpdate(IntPtr self, IntPtr state) => AsRef<GoInGameServerSystem>(self).OnUpdate(ref AsRef<SystemState>(state));
}
partial struct InstantiateSystem
{
    EntityQuery __query_PrefabsData;
    EntityQuery __query_SpawnRequests;
    public void OnCreateForCompiler(ref SystemState state)
    {
        // Finds entities carrying PrefabsData and its prefab reference.
        __query_PrefabsData = state.GetEntityQuery(typeof(PrefabsData));
        // Received SpawnUnitRpcCommand requests. The command has no payload, so each matching
        // entity stands for one spawn request.
        __query_SpawnRequests = state.GetEntityQuery(typeof(SpawnUnitRpcCommand), typeof(ReceiveRpcCommandRequest));
    }
    public static void __codegen__OnCreateForCompiler(IntPtr self, IntPtr state) => AsRef<InstantiateSystem>(self).OnCreateForCompiler(ref AsRef<SystemState>(state));
    public static void __codegen__OnCreate(IntPtr self, IntPtr state) => AsRef<InstantiateSystem>(self).OnCreate(ref AsRef<SystemState>(state));
    public static void __codegen__OnUpdate(IntPtr self, IntPtr state) => AsRef<InstantiateSystem>(self).OnUpdate(ref AsRef<SystemState>(state));
    /// <summary>
    /// InstantiateSystem is the only system here with an OnDestroy forwarder; EarlyInit passes it
    /// in the destroy slot.
    /// </summary>
    public static void __codegen__OnDestroy(IntPtr self, IntPtr state) => AsRef<InstantiateSystem>(self).OnDestroy(ref AsRef<SystemState>(state));
}
partial struct PlayerInputSystem
{
    EntityQuery __query_Players;
    /// <summary>
    /// Every entity with PlayerMovement matches this query, whatever its transform.
    /// </summary>
    public void OnCreateForCompiler(ref SystemState state) => __query_Players = state.GetEntityQuery(typeof(PlayerMovement));
    public static void __codegen__OnCreateForCompiler(IntPtr self, IntPtr state) => AsRef<PlayerInputSystem>(self).OnCreateForCompiler(ref AsRef<SystemState>(state));
    /// <summary>
    /// There is no OnCreate forwarder for PlayerInputSystem, so only OnCreateForCompiler and
    /// OnUpdate are registered for it.
    /// </summary>
    public static void __codegen__OnUpdate(IntPtr self, IntPtr state) => AsRef<PlayerInputSystem>(self).OnUpdate(ref AsRef<SystemState>(state));
}
partial struct PlayerMovementSystem
{
    EntityQuery __query_Players;
    /// <summary>
    /// Requiring LocalTransform as well as PlayerMovement limits this system to players that have a
    /// transform it can move.
    /// </summary>
    public void OnCreateForCompiler(ref SystemState state) => __query_Players = state.GetEntityQuery(typeof(PlayerMovement), typeof(LocalTransform));
    public static void __codegen__OnCreateForCompiler(IntPtr self, IntPtr state) => AsRef<PlayerMovementSystem>(self).OnCreateForCompiler(ref AsRef<SystemState>(state));
    public static void __codegen__OnUpdate(IntPtr self, IntPtr state) => AsRef<PlayerMovementSystem>(self).OnUpdate(ref AsRef<SystemState>(state));
}
[System.Runtime.CompilerServices.CompilerGenerated, Unity.Burst.BurstCompile]
internal class __UnmanagedPostProcessorOutput__1221673671587648887
{
    /// <summary>
    /// Runs before the first scene loads, so every system type below is known to SystemBaseRegistry
    /// by the time worlds are filled from it.
    /// </summary>
    [UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static void EarlyInit()
    {
        // Arguments are the type, its 64-bit Burst hash, then OnCreate, OnUpdate and OnDestroy
        // forwarders, two default slots, the OnCreateForCompiler forwarder, the type name and a
        // trailing integer. A default stands wherever a system has no such callback.
        Unity.Entities.SystemBaseRegistry.AddUnmanagedSystemType(typeof(GoInGameClientSystem), Unity.Burst.BurstRuntime.GetHashCode64<GoInGameClientSystem>(), new Unity.Entities.SystemBaseRegistry.ForwardingFunc(GoInGameClientSystem.__codegen__OnCreate), new Unity.Entities.SystemBaseRegistry.ForwardingFunc(GoInGameClientSystem.__codegen__OnUpdate), default, default, default, new Unity.Entities.SystemBaseRegistry.ForwardingFunc(GoInGameClientSystem.__codegen__OnCreateForCompiler), "GoInGameClientSystem", 0);
        Unity.Entities.SystemBaseRegistry.AddUnmanagedSystemType(typeof(GoInGameServerSystem), Unity.Burst.BurstRuntime.GetHashCode64<GoInGameServerSystem>(), new Unity.Entities.SystemBaseRegistry.ForwardingFunc(GoInGameServerSystem.__codegen__OnCreate), new Unity.Entities.SystemBaseRegistry.ForwardingFunc(GoInGameServerSystem.__codegen__OnUpdate), default, default, default, new Unity.Entities.SystemBaseRegistry.ForwardingFunc(GoInGameServerSystem.__codegen__OnCreateForCompiler), "GoInGameServerSystem", 0);
        // This is the only registration that fills the OnDestroy slot, using
        // InstantiateSystem.__codegen__OnDestroy.
        Unity.Entities.SystemBaseRegistry.AddUnmanagedSystemType(typeof(InstantiateSystem), Unity.Burst.BurstRuntime.GetHashCode64<InstantiateSystem>(), new Unity.Entities.SystemBaseRegistry.ForwardingFunc(InstantiateSystem.__codegen__OnCreate), new Unity.Entities.SystemBaseRegistry.ForwardingFunc(InstantiateSystem.__codegen__OnUpdate), new Unity.Entities.SystemBaseRegistry.ForwardingFunc(InstantiateSystem.__codegen__OnDestroy), default, default, new Unity.Entities.SystemBaseRegistry.ForwardingFunc(InstantiateSystem.__codegen__OnCreateForCompiler), "InstantiateSystem", 7);
        // OnCreate is default here, so PlayerInputSystem's only setup path is OnCreateForCompiler
        // building __query_Players.
        Unity.Entities.SystemBaseRegistry.AddUnmanagedSystemType(typeof(PlayerInputSystem), Unity.Burst.BurstRuntime.GetHashCode64<PlayerInputSystem>(), default, new Unity.Entities.SystemBaseRegistry.ForwardingFunc(PlayerInputSystem.__codegen__OnUpdate), default, default, default, new Unity.Entities.SystemBaseRegistry.ForwardingFunc(PlayerInputSystem.__codegen__OnCreateForCompiler), "PlayerInputSystem", 0);
        Unity.Entities.SystemBaseRegistry.AddUnmanagedSystemType(typeof(PlayerMovementSystem), Unity.Burst.BurstRuntime.GetHashCode64<PlayerMovementSystem>(), default, new Unity.Entities.SystemBaseRegistry.ForwardingFunc(PlayerMovementSystem.__codegen__OnUpdate), default, default, default, new Unity.Entities.SystemBaseRegistry.ForwardingFunc(PlayerMovementSystem.__codegen__OnCreateForCompiler), "PlayerMovementSystem", 0);
        // The four RPC request systems pass default for OnCreateForCompiler; their setup lives
        // entirely in OnCreate through m_Request.
        Unity.Entities.SystemBaseRegistry.AddUnmanagedSystemType(typeof(Assembly_CSharp_Generated.Assembly_CSharp_Generated_GoInGameCommandRpcCommandRequestSystem), Unity.Burst.BurstRuntime.GetHashCode64<Assembly_CSharp_Generated.Assembly_CSharp_Generated_GoInGameCommandRpcCommandRequestSystem>(), new Unity.Entities.SystemBaseRegistry.ForwardingFunc(Assembly_CSharp_Generated.Assembly_CSharp_Generated_GoInGameCommandRpcCommandRequestSystem.__codegen__OnCreate), new Unity.Entities.SystemBaseRegistry.ForwardingFunc(Assembly_CSharp_Generated.Assembly_CSharp_Generated_GoInGameCommandRpcCommandRequestSystem.__codegen__OnUpdate), default, default, default, default, "Assembly_CSharp_Generated.Assembly_CSharp_Generated_GoInGameCommandRpcCommandRequestSystem", 2);
        Unity.Entities.SystemBaseRegistry.AddUnmanagedSystemType(typeof(Assembly_CSharp_Generated.Assembly_CSharp_Generated_ClientMessageRpcCommandRpcCommandRequestSystem), Unity.Burst.BurstRuntime.GetHashCode64<Assembly_CSharp_Generated.Assembly_CSharp_Generated_ClientMessageRpcCommandRpcCommandRequestSystem>(), new Unity.Entities.SystemBaseRegistry.ForwardingFunc(Assembly_CSharp_Generated.Assembly_CSharp_Generated_ClientMessageRpcCommandRpcCommandRequestSystem.__codegen__OnCreate), new Unity.Entities.SystemBaseRegistry.ForwardingFunc(Assembly_CSharp_Generated.Assembly_CSharp_Generated_ClientMessageRpcCommandRpcCommandRequestSystem.__codegen__OnUpdate), default, default, default, default, "Assembly_CSharp_Generated.Assembly_CSharp_Generated_ClientMessageRpcCommandRpcCommandRequestSystem", 2);
        Unity.Entities.SystemBaseRegistry.AddUnmanagedSystemType(typeof(Assembly_CSharp_Generated.Assembly_CSharp_Generated_SpawnUnitRpcCommandRpcCommandRequestSystem), Unity.Burst.BurstRuntime.GetHashCode64<Assembly_CSharp_Generated.Assembly_CSharp_Generated_SpawnUnitRpcCommandRpcCommandRequestSystem>(), new Unity.Entities.SystemBaseRegistry.ForwardingFunc(Assembly_CSharp_Generated.Assembly_CSharp_Generated_SpawnUnitRpcCommandRpcCommandRequestSystem.__codegen__OnCreate), new Unity.Entities.SystemBaseRegistry.ForwardingFunc(Assembly_CSharp_Generated.Assembly_CSharp_Generated_SpawnUnitRpcCommandRpcCommandRequestSystem.__codegen__OnUpdate), default, default, default, default, "Assembly_CSharp_Generated.Assembly_CSharp_Generated_SpawnUnitRpcCommandRpcCommandRequestSystem", 2);
        Unity.Entities.SystemBaseRegistry.AddUnmanagedSystemType(typeof(Assembly_CSharp_Generated.Assembly_CSharp_Generated_ServerMessageRpcCommandRpcCommandRequestSystem), Unity.Burst.BurstRuntime.GetHashCode64<Assembly_CSharp_Generated.Assembly_CSharp_Generated_ServerMessageRpcCommandRpcCommandRequestSystem>(), new Unity.Entities.SystemBaseRegistry.ForwardingFunc(Assembly_CSharp_Generated.Assembly_CSharp_Generated_ServerMessageRpcCommandRpcCommandRequestSystem.__codegen__OnCreate), new Unity.Entities.SystemBaseRegistry.ForwardingFunc(Assembly_CSharp_Generated.Assembly_CSharp_Generated_ServerMessageRpcCommandRpcCommandRequestSystem.__codegen__OnUpdate), default, default, default, default, "Assembly_CSharp_Generated.Assembly_CSharp_Generated_ServerMessageRpcCommandRpcCommandRequestSystem", 2);
    }
}
[global::System.Runtime.CompilerServices.CompilerGenerated]
[DOTSCompilerGenerated]
internal class __JobReflectionRegistrationOutput__1221673671587648887
{
    /// <summary>
    /// EarlyJobInit prepares reflection data for each IJobChunk type ahead of its first Schedule.
    /// If any call throws, the exception goes to EarlyInitHelpers, and the registrations after it
    /// in the block are skipped.
    /// </summary>
    public static void CreateJobReflectionData()
    {
        try
        {
            // InstantiateSystem's own chunk job, registered alongside the four SendRpc jobs.
            JobChunkExtensions.EarlyJobInit<InstantiateSystem.InstantiateJob>();
            JobChunkExtensions.EarlyJobInit<Assembly_CSharp_Generated.Assembly_CSharp_Generated_GoInGameCommandRpcCommandRequestSystem.SendRpc>();
            JobChunkExtensions.EarlyJobInit<Assembly_CSharp_Generated.Assembly_CSharp_Generated_ClientMessageRpcCommandRpcCommandRequestSystem.SendRpc>();
            JobChunkExtensions.EarlyJobInit<Assembly_CSharp_Generated.Assembly_CSharp_Generated_SpawnUnitRpcCommandRpcCommandRequestSystem.SendRpc>();
            JobChunkExtensions.EarlyJobInit<Assembly_CSharp_Generated.Assembly_CSharp_Generated_ServerMessageRpcCommandRpcCommandRequestSystem.SendRpc>();
        }
        catch (Exception e)
        {
            EarlyInitHelpers.JobReflectionDataCreationFailed(e);
        }
    }

    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static void EarlyInit()
    {
        // Runs before the first scene load, so job data exists before any system schedules these
        // jobs.
        CreateJobReflectionData();
    }
}
internal static class BurstDirectCallInitializer
{
    [UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
    static void Initialize()
    {
        // Reading BurstCompiler.Options runs that type's static initialisation before scene load.
        // The value is discarded because only the access matters.
        _ = BurstCompiler.Options;
    }
}
/// <summary>
/// Holds the prefab entity that InstantiateSystem finds through __query_PrefabsData.
/// </summary>
public struct PrefabsData : IComponentData, IQueryTypeParameter
{
    public Unity.Entities.Entity prefab;
}
public struct PlayerManager : IComponentData, IQueryTypeParameter
{
    public Unity.Entities.Entity PlayerPrefab;
}
/// <summary>
/// Both PlayerInputSystem and PlayerMovementSystem select entities through this component, so its
/// fields are the state the two share.
/// </summary>
public struct PlayerMovement : IComponentData, IQueryTypeParameter
{
    public float MoveSpeed;
    public float BoostSpeed;
    /// <summary>
    /// When true, PlayerMovementSystem applies BoostSpeed in place of MoveSpeed.
    /// </summary>
    public bool IsBoosting;
    /// <summary>
    /// A two-component input vector stored on the player entity, readable by both systems that
    /// query PlayerMovement.
    /// </summary>
    public Unity.Mathematics.float2 MoveInput;
    public int PlayerId;
}
/// <summary>
/// Stores the player prefab entity. GoInGameServerSystem locates it through
/// __query_PlayerPrefabHolder.
/// </summary>
public struct PlayerPrefabHolder : IComponentData, IQueryTypeParameter
{
    public Entity PlayerPrefab;
}
public struct ClientMessageRpcCommand : IRpcCommand, IComponentData, IQueryTypeParameter
{
    /// <summary>
    /// FixedString64Bytes is fixed-size with no heap allocation, so it can live inside a component
    /// and be written with WriteFixedString64.
    /// </summary>
    public Unity.Collections.FixedString64Bytes message;
}
public struct ServerMessageRpcCommand : IRpcCommand, IComponentData, IQueryTypeParameter
{
    /// <summary>
    /// Same fixed-size text type as ClientMessageRpcCommand, matching the ServerMessage
    /// serializer's FixedString64 calls.
    /// </summary>
    public Unity.Collections.FixedString64Bytes message;
}
