// Stands in for Unity's engine and its smaller packages.
using System.Runtime.InteropServices;
using System.Text;

namespace Unity.Burst
{
    public class BurstCompileAttribute : Attribute { public bool DisableDirectCall; }
    public class BurstDiscardAttribute : Attribute { }
    public class BurstCompilerOptions { }
    public readonly struct FunctionPointer<T>(IntPtr pointer) { public IntPtr Value => pointer; }

    public static class BurstCompiler
    {
        public static BurstCompilerOptions Options { get; } = new();
        public static FunctionPointer<T> CompileFunctionPointer<T>(T delegateMethod) where T : Delegate => new(Marshal.GetFunctionPointerForDelegate(delegateMethod));
    }

    public static class BurstRuntime { public static long GetHashCode64<T>() => typeof(T).TypeHandle.Value; }
}

namespace Unity.Burst.Intrinsics { public struct v128 { } }
namespace Unity.Jobs { public struct JobHandle { public void Complete() { } } }
namespace Unity.Jobs.LowLevel.Unsafe { }
namespace Unity.Assertions { }
namespace Unity.NetCode.LowLevel.Unsafe { }
namespace UnityEngine.Scripting { }
namespace UnityEngine.LowLevel { }
namespace UnityEngine.PlayerLoop { }
namespace AOT { public class MonoPInvokeCallbackAttribute(Type type) : Attribute { } }
namespace Unity.Transforms { public struct LocalTransform { public Mathematics.float3 Position; } }

namespace Unity.Collections
{
    public enum Allocator { Temp, TempJob }

    public struct FixedString64Bytes
    {
        readonly string value;
        public FixedString64Bytes(string source) => value = Encoding.UTF8.GetByteCount(source) <= 61 ? source : throw new ArgumentException(source);
        public static implicit operator FixedString64Bytes(string source) => new(source);
        public override string ToString() => value ?? "";
    }
}

namespace Unity.Collections.LowLevel.Unsafe
{
    public static class UnsafeUtility
    {
        public static ref T AsRef<T>(IntPtr pointer) where T : struct => ref System.Runtime.CompilerServices.Unsafe.Unbox<T>(GCHandle.FromIntPtr(pointer).Target);
    }
}

namespace Unity.Mathematics
{
    public record struct float2(float x, float y);

    public record struct float3(float x, float y, float z)
    {
        public static float3 operator +(float3 a, float3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static float3 operator *(float3 a, float b) => new(a.x * b, a.y * b, a.z * b);
    }
}

namespace Unity.Networking.Transport
{
    public struct DataStreamWriter(Stream stream)
    {
        readonly BinaryWriter writer = new(stream);
        public void WriteFixedString64(Collections.FixedString64Bytes value) => writer.Write(value.ToString());
    }

    public struct DataStreamReader(byte[] bytes)
    {
        readonly BinaryReader reader = new(new MemoryStream(bytes));
        public Collections.FixedString64Bytes ReadFixedString64() => reader.ReadString();
    }
}

namespace UnityEngine
{
    public enum RuntimeInitializeLoadType { BeforeSceneLoad }
    public enum KeyCode { LeftShift }
    public class RuntimeInitializeOnLoadMethodAttribute(RuntimeInitializeLoadType loadType) : Attribute { }

    /// <summary>
    /// Here deltaTime is a plain writable field, set once by the host; in Unity it is read-only and
    /// set by the engine each frame.
    /// </summary>
    public static class Time { public static float deltaTime; }

    public static class Input
    {
        public static readonly Dictionary<string, float> Axes = new();
        public static readonly HashSet<KeyCode> Keys = new();
        /// <summary>
        /// An axis name that was never set gives 0 here, whereas Unity throws for an axis not
        /// defined in its input settings.
        /// </summary>
        public static float GetAxis(string axisName) => Axes.GetValueOrDefault(axisName);
        public static bool GetKey(KeyCode key) => Keys.Contains(key);
    }
}
