/*
 * Exposes the z component of a UnityEngine.Quaternion as two graph nodes. The getter's data plug
 * pulls a quaternion from the priority socket and hands back its z. The setter, on Execute, pulls
 * the quaternion, overwrites its z with the z socket's value and offers the altered quaternion on
 * its result plug. Both nodes throw GlyphInvalidDataException when the quaternion socket has no
 * active item, and both keep the last quaternion read in _refTarget.
 */
#pragma warning disable CS1591

using MiveRel.GlyphHammer;

using System;

using UnityEngine;

namespace MiveRel.GlyphHammer
{

// <GlyphNode type="QuaternionZ_Get" FunctionSignature="Z_Get" />

[GlyphSupportsPlug(new Type[] { typeof(Quaternion)})]
[GlyphSupportsSocket(new Type[] { typeof(float)})]
[GlyphNode
(
    "Quaternion/Z", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "Z_Get"
)]
public class GlyphQuaternionZ_Get : GlyphNoOp
{
public Quaternion _refTarget; // Reference to target
    [GlyphDataSocket(
        typeof(Quaternion), true,
        "Quaternion",
        null,
        false, true, false,
        hasPriority = true
    )]
    public GlyphDataSocket _refTargetSocket;
    
    /* <GlyphPlug type="Data" returnType="Single" name="z"/> */
    [GlyphDataPlug(
        typeof(float),
        "z_GetData",
        true,
        "z",
        false, false
    )]
    public GlyphDataPlug zPlug;
    
// Reads the socket afresh on every call, so the result follows the connected source. The z is
// boxed as object; for example, a quaternion (0, 0, 0.5, 0.866) yields 0.5f.
public object z_GetData()
{
    if ( !_refTargetSocket.isItemActive )
    {
        throw new GlyphInvalidDataException( _refTargetSocket );
    }
    _refTarget = _refTargetSocket.GetData<Quaternion>();
    return _refTarget.z;
}

public override string GetTooltip()
{
    return "z\r\n\r\nZ component of the Quaternion. Don't modify this directly unless you know quaternions inside out.\r\n\r\n";
}
}

// <GlyphNode type="QuaternionZ" FunctionSignature="Z_Set" />

[GlyphSupportsPlug(new Type[] {
typeof(Quaternion),
typeof(float)})]

[GlyphNode
(
    "Quaternion/Z", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "Z_Set"
)]
public class GlyphQuaternionZ : GlyphOp
{
public Quaternion _refTarget; // Reference to target
    [GlyphDataSocket(
        typeof(Quaternion), true,
        "Quaternion",
        null,
        false, true, false,
        hasPriority = true
    )]
    public GlyphDataSocket _refTargetSocket;
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(Quaternion), "ResultGetData", true, "Quaternion")]
    public GlyphDataPlug result;
    
    /* <GlyphSocket type="Data" nickname="z" name="local_z" dataType="System.Single"/> */
    public float local_z; // local_variable
    [GlyphDataSocket(
        typeof(float), true,
        "z",
        "local_z",
        false, true, false
    )]
    public GlyphDataSocket zSocket;
    

// The quaternion must be fetched before z is written, or the fetch would overwrite the new z. When
// zSocket is inactive, local_z keeps its last value, which is 0 on a first run.
public override GlyphExecutionPlug[] Execute(object addl = null)
{
			
    if ( !_refTargetSocket.isItemActive )
    {
        throw new GlyphInvalidDataException( _refTargetSocket );
    }
    _refTarget = _refTargetSocket.GetData<Quaternion>();
        if ( zSocket.isItemActive )
        {
             local_z = zSocket.GetData<float>();
        }
        // The change lands in this node's own _refTarget field and reaches other nodes only
        // through ResultGetData on the result plug.
        _refTarget.z = local_z;
		
			
    return base.Execute(addl);
}

public override string GetTooltip()
{
    return "z\r\n\r\nZ component of the Quaternion. Don't modify this directly unless you know quaternions inside out.\r\n\r\n";
}
}

}
