/*
 * Types shared with a native voxel world library: a world configuration marshalled for unmanaged
 * calls, chunk and world event kinds, and chunk lifecycle states.
 */
using System.Runtime.InteropServices;
using UnityEngine;
using Voxel.World;


public struct WorldConfig
{
    /// <summary>
    /// Strings marshal as null-terminated ANSI text and the generator delegate as a native function
    /// pointer.
    /// </summary>
    [MarshalAs(UnmanagedType.LPStr)] public string persistentDataPath;
    [MarshalAs(UnmanagedType.LPStr)] public string worldName;
    [MarshalAs(UnmanagedType.FunctionPtr)] public DllLoader.Generator generatorFunc;
    public bool saveTerrain;
}


public enum ChunkEvent
{

    ChunkCreated,
    ChunkReady,
    ChunkUpdate,
    ChunkRemove

}


public enum WorldEvent
{

    WorldStart,
    WorldLoad,
    WorldSave,

}


namespace Voxel.World {
    public enum ChunkState
    {

        Null, Start, Ready, Working, Disposing, Disposed

    }
}
