using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using GammaRayApi;
using Xunit;

// The stand-in is one host for the whole process: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Host
{
    /// <summary>
    /// The protocol lines that the calls write, without those of its start and end.
    /// </summary>
    public static string[] Protocol(Action calls)
    {
        Initialize.StartApiProtocol();
        calls();
        Initialize.EndApiProtocol();
        return File.ReadAllLines("grhost-protocol.txt")[1..^1];
    }

    /// <summary>
    /// Every SetX of the type with a public GetX hands back what it set, first with true and one
    /// set of numbers, then with false and another.
    /// </summary>
    public static void RoundTrip(Type type)
    {
        int pairs = 0;
        foreach (MethodInfo set in type.GetMethods(BindingFlags.Public | BindingFlags.Static).Where(m => m.Name.StartsWith("Set")))
        {
            MethodInfo get = type.GetMethod("Get" + set.Name[3..], BindingFlags.Public | BindingFlags.Static);
            if (get == null)
            {
                continue;
            }
            foreach (bool flag in new[] { true, false })
            {
                object[] values = set.GetParameters().Select((p, i) => Value(p.ParameterType, i, flag)).ToArray();
                set.Invoke(null, values);
                Assert.True(values.SequenceEqual(Read(get, values)), $"{type.Name}.{get.Name}");
            }
            pairs++;
        }
        Assert.True(pairs > 0);
    }

    static object Value(Type type, int index, bool flag)
    {
        if (type == typeof(int)) return flag ? 3 + index : -7 - index;
        if (type == typeof(float)) return flag ? 1.5f + index : -0.25f - index;
        return flag;
    }

    static unsafe object[] Read(MethodInfo get, object[] like)
    {
        if (get.ReturnType != typeof(void))
        {
            return new[] { get.Invoke(null, null) };
        }
        ParameterInfo[] parameters = get.GetParameters();
        IntPtr[] buffers = parameters.Select(_ => Marshal.AllocHGlobal(8)).ToArray();
        foreach (IntPtr buffer in buffers)
        {
            Marshal.WriteInt64(buffer, 0x5A5A5A5A5A5A5A5A);
        }
        get.Invoke(null, buffers.Select((b, i) => Pointer.Box((void*)b, parameters[i].ParameterType)).ToArray());
        object[] values = like.Select((v, i) => v switch
        {
            int => Marshal.ReadInt32(buffers[i]),
            float => BitConverter.Int32BitsToSingle(Marshal.ReadInt32(buffers[i])),
            _ => (object)(Marshal.ReadByte(buffers[i]) != 0),
        }).ToArray();
        foreach (IntPtr buffer in buffers)
        {
            Marshal.FreeHGlobal(buffer);
        }
        return values;
    }

    /// <summary>
    /// A new project holding a material followed by the given number of facets, for each count.
    /// </summary>
    public static void ImportMaterialsWithFacets(params int[] facets)
    {
        Project.New();
        foreach (int count in facets)
        {
            Tgf.MaterialAdd();
            for (int i = 0; i < count; i++)
            {
                Tgf.GeometryFacetStart();
                Tgf.GeometryFacetEnd();
            }
        }
    }
}
