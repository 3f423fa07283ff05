/*
 * Exposes the direction of a UnityEngine.Ray as two graph nodes. The getter pulls a ray from its
 * priority socket when its plug is read and returns the direction. The setter, on Execute, pulls
 * the ray, replaces its direction and offers the changed ray on its result plug. Both throw
 * GlyphInvalidDataException when no active ray item is connected, and both keep the last ray read
 * in _refTarget.
 */
using MiveRel.GlyphHammer;

using System;

using UnityEngine;

namespace MiveRel.GlyphHammer
{

// <GlyphNode type="RayDirection_Get" FunctionSignature="Direction_Get" />

[GlyphSupportsPlug(new Type[] { typeof(Ray)})]
[GlyphSupportsSocket(new Type[] { typeof(Vector3)})]
[GlyphNode
(
    "Ray/Direction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "Direction_Get"
)]
public class GlyphRayDirection_Get : GlyphNoOp
{
public Ray _refTarget; // Reference to target
    /*
    <GlyphSocket
        type="Data"
        nickname="Ray"
        dataType="UnityEngine.Ray"
        priority="true" 
    />
    */
    [GlyphDataSocket(
        typeof(Ray), true,
        "Ray",
        null,
        false, true, false,
        hasPriority = true
    )]
    public GlyphDataSocket _refTargetSocket;
    
    /*  <GlyphPlug type="Data" returnType="Vector3" name="direction"/>  */
    [GlyphDataPlug(
        typeof(Vector3),
        "direction_GetData",
        true,
        "direction",
        false, false
    )]
    public GlyphDataPlug directionPlug;
    
// The ray is re-read on each call, so the result never comes from an older _refTarget. The Vector3
// is boxed as object.
public object direction_GetData()
{
    if ( !_refTargetSocket.isItemActive )
    {
        throw new GlyphInvalidDataException( _refTargetSocket );
    }
    _refTarget = _refTargetSocket.GetData<Ray>();
    return _refTarget.direction;
}

public override string GetTooltip()
{
    return "direction\r\n\r\nThe direction of the ray.\r\n\r\n";
}
}

// <GlyphNode type="RayDirection" FunctionSignature="Direction_Set" />

[GlyphSupportsPlug(new Type[] {
typeof(Ray),
typeof(Vector3)})]

[GlyphNode
(
    "Ray/Direction", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null,
    functionSignature = "Direction_Set"
)]
public class GlyphRayDirection : GlyphOp
{
public Ray _refTarget; // Reference to target
    /*
    <GlyphSocket
        type="Data"
        nickname="Ray"
        dataType="UnityEngine.Ray"
        priority="true" 
    />
    */
    [GlyphDataSocket(
        typeof(Ray), true,
        "Ray",
        null,
        false, true, false,
        hasPriority = true
    )]
    public GlyphDataSocket _refTargetSocket;
    // Returns whatever _refTarget held after the last Execute; before any Execute, it is the
    // default Ray.
    public object ResultGetData() { return _refTarget; }
    [GlyphDataPlug(typeof(Ray), "ResultGetData", true, "Ray")]
    public GlyphDataPlug result;
    
    /* <GlyphSocket type="Data" nickname="direction" name="local_direction" dataType="UnityEngine.Vector3"/> */
    public UnityEngine.Vector3 local_direction;
    [GlyphDataSocket(
        typeof(UnityEngine.Vector3), true,
        "direction",
        "local_direction",
        false, true, false
    )]
    public GlyphDataSocket directionSocket;
    

public override GlyphExecutionPlug[] Execute(object addl = null)
{
			
    if ( !_refTargetSocket.isItemActive )
    {
        throw new GlyphInvalidDataException( _refTargetSocket );
    }
    // The ray must be fetched before the direction is written, or the fetch would replace the new
    // direction.
    _refTarget = _refTargetSocket.GetData<Ray>();
        if ( directionSocket.isItemActive )
        {
             local_direction = directionSocket.GetData<UnityEngine.Vector3>();
        }
        // Ray.direction normalizes what is assigned, so a socket value of (0, 0, 2) comes out as
        // (0, 0, 1). If directionSocket was never active, local_direction is the zero vector.
        _refTarget.direction = local_direction;
		
			
    return base.Execute(addl);
}

public override string GetTooltip()
{
    return "direction\r\n\r\nThe direction of the ray.\r\n\r\n";
}
}

}
