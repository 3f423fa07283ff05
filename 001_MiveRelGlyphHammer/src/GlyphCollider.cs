/*
 * Wraps members of UnityEngine.Collider as Glyph graph nodes. Property getters derive from
 * GlyphNoOp and compute inside their plug methods whenever a plug is read. Setters and method
 * calls derive from GlyphOp and do their work in Execute, storing inputs and results in public
 * fields that their plug methods then return. Every node resolves its Collider from a priority
 * socket and throws GlyphInvalidDataException when that socket is inactive, while value sockets
 * are optional and fall back to whatever their field last held. The method nodes' result plugs
 * therefore report the last Execute, or type defaults before the first one.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
/// <summary>
/// Read-only node for attachedRigidbody: it has no Execute override, so the lookup happens only
/// when attachedRigidbodyPlug is pulled, and the returned reference is null when the collider has
/// no Rigidbody.
/// </summary>
[GlyphSupportsPlug(typeof(UnityEngine.Collider))]
[GlyphSupportsSocket(typeof(UnityEngine.Rigidbody))]
[GlyphNodeAttribute(
        "Physics/Collider/AttachedRigidbody",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "AttachedRigidbody_Get" )]
    
    public class GlyphColliderAttachedRigidbody_Get: GlyphNoOp
    {
        /// <summary>
        /// Only a record of the collider found on the last read; the plug method overwrites it
        /// before use and never relies on an earlier value.
        /// </summary>
        public UnityEngine.Collider _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider),
                                       true,"Collider", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        
/// <summary>
/// Its second argument is the name of the method just below, attachedRigidbody_GetData, which
/// returns the Rigidbody for this plug.
/// </summary>
[GlyphDataPlugAttribute(typeof(UnityEngine.Rigidbody),
                                                        "attachedRigidbody_GetData",
                                                        true,
                                                        "attachedRigidbody")]
public GlyphDataPlug attachedRigidbodyPlug;

/// <summary>
/// Checks the socket first, so GetData is reached only for an active socket; an inactive Collider
/// input throws GlyphInvalidDataException built from that socket instead of returning anything.
/// </summary>
public object attachedRigidbody_GetData()
{ 
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collider>();
                             
    return _refTarget.attachedRigidbody;
}

        /// <summary>
        /// Returns a fresh string on each call: the member name, a blank line, the description and
        /// a trailing blank line, each ending in CRLF.
        /// </summary>
        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "attachedRigidbody\r\n";
            retValue += "\r\n";
            retValue += "The rigidbody the collider is attached to.\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

/// <summary>
/// Bounds getter. As with the other getters, the value is taken at the moment boundsPlug is read,
/// so it reflects where the collider is then rather than at any earlier graph step.
/// </summary>
[GlyphSupportsPlug(typeof(UnityEngine.Collider))]
[GlyphSupportsSocket(typeof(UnityEngine.Bounds))]
[GlyphNodeAttribute(
        "Physics/Collider/Bounds",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "Bounds_Get" )]
    
    public class GlyphColliderBounds_Get: GlyphNoOp
    {
        public UnityEngine.Collider _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider),
                                       true,"Collider", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        
[GlyphDataPlugAttribute(typeof(UnityEngine.Bounds),
                                                        "bounds_GetData",
                                                        true,
                                                        "bounds")]
public GlyphDataPlug boundsPlug;

public object bounds_GetData()
{ 
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collider>();
                             
    // Bounds is a struct, so the boxed value returned here is a snapshot that later movement of
    // the collider does not alter.
    return _refTarget.bounds;
}

        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "bounds\r\n";
            retValue += "\r\n";
            retValue += "The world space bounding volume of the collider.\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

/// <summary>
/// Method node for Collider.ClosestPoint: it runs the query in Execute and caches the answer,
/// unlike the getters above, which evaluate on each plug read.
/// </summary>
[GlyphSupportsPlug(typeof(UnityEngine.Collider),typeof(UnityEngine.Vector3))]
[GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
[GlyphNodeAttribute(
        "Physics/Collider/ClosestPoint",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "ClosestPoint (position)" )]
    
    public class GlyphColliderClosestPoint: GlyphOp
    {
        public UnityEngine.Collider _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider),
                                       true,"Collider", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// Input position kept between runs; it starts as Vector3.zero, so an unconnected position
        /// socket queries from the world origin or from the last position supplied.
        /// </summary>
        public UnityEngine.Vector3 local_position;
        /// <summary>
        /// Cached output of the last Execute, read by ResultGetData; it stays Vector3.zero until
        /// the node has executed once.
        /// </summary>
        public UnityEngine.Vector3 retValue;
        
[GlyphDataPlugAttribute(typeof(UnityEngine.Vector3),
                                                        "ResultGetData",
                                                        true,
                                                        "Vector3")]
public GlyphDataPlug result;

/// <summary>
/// Does no computation and does not check the Collider socket, so reading the plug before Execute
/// yields the stale or default point rather than an exception.
/// </summary>
public object ResultGetData()
{ 
    return retValue;
}

[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3),true,
                                "position","local_position")]
public GlyphDataSocket positionSocket;


        /// <summary>
        /// Order matters: the Collider check runs first, so an inactive target throws before
        /// local_position or retValue change.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collider>();
        // Position is optional: only an active socket replaces local_position.
        if(positionSocket.isItemActive)
            local_position = positionSocket.GetData<UnityEngine.Vector3>();
            
            // Example: for a BoxCollider of size 1 centred at the origin and a position of (3, 0,
            // 0), the nearest surface point stored here is (0.5, 0, 0).
            retValue = _refTarget.ClosestPoint(local_position);
            
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            // This local retValue hides the Vector3 field of the same name, so building the
            // tooltip never touches the cached result.
            string retValue = "" ;
                        retValue += "Vector3 Collider.ClosestPoint(Vector3 position)\r\n";
            retValue += "\r\n";
            retValue += "Returns a point on the collider that is closest to a given location.\r\n";
            retValue += "\r\n";
            retValue += "positionLocation you want to find the closest point to.\r\n";
            retValue += "The point on the collider that is closest to the specified location.\r\n";
            return retValue;
        }

        
    }

/// <summary>
/// Same caching pattern as ClosestPoint, but the query clamps the position to the collider's
/// axis-aligned bounds instead of its actual shape.
/// </summary>
[GlyphSupportsPlug(typeof(UnityEngine.Collider),typeof(UnityEngine.Vector3))]
[GlyphSupportsSocket(typeof(UnityEngine.Vector3))]
[GlyphNodeAttribute(
        "Physics/Collider/ClosestPointOnBounds",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "ClosestPointOnBounds (position)" )]
    
    public class GlyphColliderClosestPointOnBounds: GlyphOp
    {
        public UnityEngine.Collider _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider),
                                       true,"Collider", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        public UnityEngine.Vector3 local_position;
        public UnityEngine.Vector3 retValue;
        
[GlyphDataPlugAttribute(typeof(UnityEngine.Vector3),
                                                        "ResultGetData",
                                                        true,
                                                        "Vector3")]
public GlyphDataPlug result;

public object ResultGetData()
{ 
    return retValue;
}

[GlyphDataSocketAttribute(typeof(UnityEngine.Vector3),true,
                                "position","local_position")]
public GlyphDataSocket positionSocket;


        /// <summary>
        /// If the Collider socket is inactive, the exception leaves retValue holding the previous
        /// result, which the result plug keeps returning.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collider>();
        if(positionSocket.isItemActive)
            local_position = positionSocket.GetData<UnityEngine.Vector3>();
            
            // Example: with bounds spanning (-1, -1, -1) to (1, 1, 1), a position of (5, 0.5, 0)
            // clamps per axis to (1, 0.5, 0), which Execute stores for the result plug.
            retValue = _refTarget.ClosestPointOnBounds(local_position);
            
            return base.Execute(addl);
        }
        /// <summary>
        /// Unlike the ClosestPoint tooltip, this one lists only the parameter name under the
        /// description.
        /// </summary>
        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "Vector3 Collider.ClosestPointOnBounds(Vector3 position)\r\n";
            retValue += "\r\n";
            retValue += "The closest point to the bounding box of the attached collider.\r\n";
            retValue += "\r\n";
            retValue += "position\r\n";
            return retValue;
        }

        
    }

/// <summary>
/// Getter for contactOffset, returned as a boxed float whenever contactOffsetPlug is read.
/// </summary>
[GlyphSupportsPlug(typeof(UnityEngine.Collider))]
[GlyphSupportsSocket(typeof(float))]
[GlyphNodeAttribute(
        "Physics/Collider/ContactOffset",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "ContactOffset_Get" )]
    
    public class GlyphColliderContactOffset_Get: GlyphNoOp
    {
        public UnityEngine.Collider _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider),
                                       true,"Collider", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        
[GlyphDataPlugAttribute(typeof(float),
                                                        "contactOffset_GetData",
                                                        true,
                                                        "contactOffset")]
public GlyphDataPlug contactOffsetPlug;

/// <summary>
/// Same validate-then-read sequence as every getter in this file; an inactive socket throws instead
/// of yielding a default float.
/// </summary>
public object contactOffset_GetData()
{ 
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collider>();
                             
    return _refTarget.contactOffset;
}

        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "contactOffset\r\n";
            retValue += "\r\n";
            retValue += "Contact offset value of this collider.\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

/// <summary>
/// Setter for contactOffset; unlike the getter, it declares no GlyphSupportsSocket and exposes no
/// data plug.
/// </summary>
[GlyphSupportsPlug(typeof(UnityEngine.Collider),typeof(float))]
[GlyphNodeAttribute(
        "Physics/Collider/ContactOffset",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "ContactOffset_Set" )]
    
    public class GlyphColliderContactOffset: GlyphOp
    {
        public UnityEngine.Collider _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider),
                                       true,"Collider", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// Starts at 0f and keeps the last supplied value; with the contactOffset socket inactive,
        /// that held value is what Execute writes.
        /// </summary>
        public float local_contactOffset;


[GlyphDataSocketAttribute(typeof(float),true,
                                "contactOffset","local_contactOffset")]
public GlyphDataSocket contactOffsetSocket;


        /// <summary>
        /// An exception from the Collider check aborts before local_contactOffset is read, so a
        /// failed run changes neither the field nor the collider.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collider>();
        if(contactOffsetSocket.isItemActive)
            local_contactOffset = contactOffsetSocket.GetData<float>();
            
            // Written on every Execute, whether or not a new value arrived, and before
            // base.Execute hands back the execution plugs.
            _refTarget.contactOffset = local_contactOffset;
            
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "contactOffset\r\n";
            retValue += "\r\n";
            retValue += "Contact offset value of this collider.\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

/// <summary>
/// Getter for the collider's enabled flag, evaluated lazily when enabledPlug is read.
/// </summary>
[GlyphSupportsPlug(typeof(UnityEngine.Collider))]
[GlyphSupportsSocket(typeof(bool))]
[GlyphNodeAttribute(
        "Physics/Collider/Enabled",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "Enabled_Get" )]
    
    public class GlyphColliderEnabled_Get: GlyphNoOp
    {
        public UnityEngine.Collider _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider),
                                       true,"Collider", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        
[GlyphDataPlugAttribute(typeof(bool),
                                                        "enabled_GetData",
                                                        true,
                                                        "enabled")]
public GlyphDataPlug enabledPlug;

public object enabled_GetData()
{ 
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collider>();
                             
    // Returns a boxed bool, so a downstream bool socket receives the flag as it stands at the time
    // of the read.
    return _refTarget.enabled;
}

        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "enabled\r\n";
            retValue += "\r\n";
            retValue += "Enabled Colliders will collide with other Colliders, disabled Colliders won't.\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

/// <summary>
/// Setter for enabled; the Collider must come from an active socket, while the bool input is
/// optional.
/// </summary>
[GlyphSupportsPlug(typeof(UnityEngine.Collider),typeof(bool))]
[GlyphNodeAttribute(
        "Physics/Collider/Enabled",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "Enabled_Set" )]
    
    public class GlyphColliderEnabled: GlyphOp
    {
        public UnityEngine.Collider _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider),
                                       true,"Collider", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// Defaults to false, so executing this node before any bool has arrived disables the
        /// collider rather than leaving it unchanged.
        /// </summary>
        public bool local_enabled;


[GlyphDataSocketAttribute(typeof(bool),true,
                                "enabled","local_enabled")]
public GlyphDataSocket enabledSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collider>();
        if(enabledSocket.isItemActive)
            local_enabled = enabledSocket.GetData<bool>();
            
            // Unconditional write: executing the node always sets enabled, and no path leaves it
            // unchanged.
            _refTarget.enabled = local_enabled;
            
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "enabled\r\n";
            retValue += "\r\n";
            retValue += "Enabled Colliders will collide with other Colliders, disabled Colliders won't.\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

/// <summary>
/// Getter for isTrigger, read fresh from the socketed collider on each pull of isTriggerPlug.
/// </summary>
[GlyphSupportsPlug(typeof(UnityEngine.Collider))]
[GlyphSupportsSocket(typeof(bool))]
[GlyphNodeAttribute(
        "Physics/Collider/IsTrigger",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "IsTrigger_Get" )]
    
    public class GlyphColliderIsTrigger_Get: GlyphNoOp
    {
        public UnityEngine.Collider _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider),
                                       true,"Collider", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        
[GlyphDataPlugAttribute(typeof(bool),
                                                        "isTrigger_GetData",
                                                        true,
                                                        "isTrigger")]
public GlyphDataPlug isTriggerPlug;

/// <summary>
/// Resolves the collider anew on every call, so the plug follows whatever collider the socket
/// currently carries.
/// </summary>
public object isTrigger_GetData()
{ 
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collider>();
                             
    return _refTarget.isTrigger;
}

        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "isTrigger\r\n";
            retValue += "\r\n";
            retValue += "Is the collider a trigger?\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

[GlyphSupportsPlug(typeof(UnityEngine.Collider),typeof(bool))]
[GlyphNodeAttribute(
        "Physics/Collider/IsTrigger",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "IsTrigger_Set" )]
    
    public class GlyphColliderIsTrigger: GlyphOp
    {
        public UnityEngine.Collider _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider),
                                       true,"Collider", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// Held across runs and false by default, so an unconnected isTrigger socket on the first
        /// Execute writes false to the collider.
        /// </summary>
        public bool local_isTrigger;


[GlyphDataSocketAttribute(typeof(bool),true,
                                "isTrigger","local_isTrigger")]
public GlyphDataSocket isTriggerSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collider>();
        // Only an active isTrigger socket updates the held flag; otherwise the previous flag is
        // reused.
        if(isTriggerSocket.isItemActive)
            local_isTrigger = isTriggerSocket.GetData<bool>();
            
            // Applied before base.Execute, so the trigger setting is in place when the base class
            // returns its execution plugs.
            _refTarget.isTrigger = local_isTrigger;
            
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "isTrigger\r\n";
            retValue += "\r\n";
            retValue += "Is the collider a trigger?\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

/// <summary>
/// Getter for material; the returned PhysicMaterial reference comes straight from Collider.material
/// at the time of the read.
/// </summary>
[GlyphSupportsPlug(typeof(UnityEngine.Collider))]
[GlyphSupportsSocket(typeof(UnityEngine.PhysicMaterial))]
[GlyphNodeAttribute(
        "Physics/Collider/Material",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "Material_Get" )]
    
    public class GlyphColliderMaterial_Get: GlyphNoOp
    {
        public UnityEngine.Collider _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider),
                                       true,"Collider", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        
[GlyphDataPlugAttribute(typeof(UnityEngine.PhysicMaterial),
                                                        "material_GetData",
                                                        true,
                                                        "material")]
public GlyphDataPlug materialPlug;

public object material_GetData()
{ 
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collider>();
                             
    return _refTarget.material;
}

        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "material\r\n";
            retValue += "\r\n";
            retValue += "The material used by the collider.\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

[GlyphSupportsPlug(typeof(UnityEngine.Collider),typeof(UnityEngine.PhysicMaterial))]
[GlyphNodeAttribute(
        "Physics/Collider/Material",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "Material_Set" )]
    
    public class GlyphColliderMaterial: GlyphOp
    {
        public UnityEngine.Collider _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider),
                                       true,"Collider", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// Reference field that is null until a material arrives; Execute assigns it to the
        /// collider even while it is still null.
        /// </summary>
        public UnityEngine.PhysicMaterial local_material;


[GlyphDataSocketAttribute(typeof(UnityEngine.PhysicMaterial),true,
                                "material",null)]
public GlyphDataSocket materialSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collider>();
        if(materialSocket.isItemActive)
            local_material = materialSocket.GetData<UnityEngine.PhysicMaterial>();
            
            // The assignment runs whether or not materialSocket was active, so the collider
            // receives the new material, the previously held one, or null.
            _refTarget.material = local_material;
            
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "material\r\n";
            retValue += "\r\n";
            retValue += "The material used by the collider.\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

/// <summary>
/// Method node for Collider.Raycast with two outputs, hitInfo and the bool hit result; Execute
/// caches both, and their plug methods return them later.
/// </summary>
[GlyphSupportsPlug(typeof(UnityEngine.Collider),typeof(UnityEngine.Ray),typeof(float))]
[GlyphSupportsSocket(typeof(UnityEngine.RaycastHit),typeof(bool))]
[GlyphNodeAttribute(
        "Physics/Collider/Raycast",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "Raycast (ray, hitInfo, maxDistance)" )]
    
    public class GlyphColliderRaycast: GlyphOp
    {
        public UnityEngine.Collider _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider),
                                       true,"Collider", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// Ray input; default(Ray) has a zero origin and a zero direction until an active raySocket
        /// supplies one.
        /// </summary>
        public UnityEngine.Ray local_ray;
        /// <summary>
        /// Maximum ray length: 0f until the maxDistance socket supplies a value, and the last value
        /// supplied after that.
        /// </summary>
        public float local_maxDistance;
        /// <summary>
        /// Filled by the out argument of Raycast on each Execute; it holds the default RaycastHit
        /// before the first run.
        /// </summary>
        public UnityEngine.RaycastHit hitInfoValue;
        
[GlyphDataPlugAttribute(typeof(UnityEngine.RaycastHit),
                                                        "hitInfoGetData",
                                                        true,
                                                        "hitInfo")]
public GlyphDataPlug hitInfoPlug;

/// <summary>
/// Returns the RaycastHit from the last Execute without rerunning the cast.
/// </summary>
public object hitInfoGetData()
{ 
    return hitInfoValue;
}
        /// <summary>
        /// Result of the last cast; false before any Execute.
        /// </summary>
        public bool retValue;
        
[GlyphDataPlugAttribute(typeof(bool),
                                                        "ResultGetData",
                                                        true,
                                                        "Boolean")]
public GlyphDataPlug result;

/// <summary>
/// Returns the cached bool boxed as an object; no computation happens here.
/// </summary>
public object ResultGetData()
{ 
    return retValue;
}

/// <summary>
/// Like the material sockets, this passes null as the last attribute argument, while
/// maxDistanceSocket below passes "local_maxDistance".
/// </summary>
[GlyphDataSocketAttribute(typeof(UnityEngine.Ray),true,
                                "ray",null)]
public GlyphDataSocket raySocket;

[GlyphDataSocketAttribute(typeof(float),true,
                                "maxDistance","local_maxDistance")]
public GlyphDataSocket maxDistanceSocket;


        /// <summary>
        /// The collider is resolved and validated before either input, so an inactive Collider
        /// socket throws without touching local_ray, local_maxDistance or the cached outputs.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collider>();
        // Each input is optional and independent: an inactive ray or distance socket leaves its
        // field as it was after the previous run.
        if(raySocket.isItemActive)
            local_ray = raySocket.GetData<UnityEngine.Ray>();
        if(maxDistanceSocket.isItemActive)
            local_maxDistance = maxDistanceSocket.GetData<float>();
            
            // Passing the field as the out argument writes the hit data directly into
            // hitInfoValue, so both plugs reflect the same cast. hitInfoValue is overwritten even
            // when retValue comes back false.
            retValue = _refTarget.Raycast(local_ray,out hitInfoValue,local_maxDistance);
            
            return base.Execute(addl);
        }
        /// <summary>
        /// The local retValue in this method shadows the bool field, so building the text leaves
        /// the cached cast result untouched.
        /// </summary>
        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "Bool Collider.Raycast(Ray ray, RaycastHit& hitInfo, Float maxDistance)\r\n";
            retValue += "\r\n";
            retValue += "Casts a Ray that ignores all Colliders except this one.\r\n";
            retValue += "\r\n";
            retValue += "rayThe starting point and direction of the ray.\r\n";
            retValue += "hitInfoIf true is returned, hitInfo will contain more information about where the collider was hit (See Also: RaycastHit).\r\n";
            retValue += "maxDistanceThe max length of the ray.\r\n";
            retValue += "True when the ray intersects any collider, otherwise false.\r\n";
            return retValue;
        }

        
    }

/// <summary>
/// Getter for sharedMaterial, read from the socketed collider whenever sharedMaterialPlug is
/// pulled.
/// </summary>
[GlyphSupportsPlug(typeof(UnityEngine.Collider))]
[GlyphSupportsSocket(typeof(UnityEngine.PhysicMaterial))]
[GlyphNodeAttribute(
        "Physics/Collider/SharedMaterial",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "SharedMaterial_Get" )]
    
    public class GlyphColliderSharedMaterial_Get: GlyphNoOp
    {
        public UnityEngine.Collider _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider),
                                       true,"Collider", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        
[GlyphDataPlugAttribute(typeof(UnityEngine.PhysicMaterial),
                                                        "sharedMaterial_GetData",
                                                        true,
                                                        "sharedMaterial")]
public GlyphDataPlug sharedMaterialPlug;

public object sharedMaterial_GetData()
{ 
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collider>();
                             
    // Returns the PhysicMaterial reference as stored on the collider at the moment of the read.
    return _refTarget.sharedMaterial;
}

        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "sharedMaterial\r\n";
            retValue += "\r\n";
            retValue += "The shared physic material of this collider.\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

/// <summary>
/// Setter for sharedMaterial with the same flow as the Material node: resolve the collider,
/// optionally take a new PhysicMaterial, then assign it.
/// </summary>
[GlyphSupportsPlug(typeof(UnityEngine.Collider),typeof(UnityEngine.PhysicMaterial))]
[GlyphNodeAttribute(
        "Physics/Collider/SharedMaterial",
        100,
        100,
        0,
        8,
        0,
        20,
        0,
        false,
        false,
        false,
        true,
        null,
    functionSignature = "SharedMaterial_Set" )]
    
    public class GlyphColliderSharedMaterial: GlyphOp
    {
        public UnityEngine.Collider _refTarget;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider),
                                       true,"Collider", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// Null until a material is supplied and kept afterwards, so later runs with an inactive
        /// socket reassign the last material.
        /// </summary>
        public UnityEngine.PhysicMaterial local_sharedMaterial;


/// <summary>
/// Unlike the float and bool sockets, this socket passes null as its last attribute argument rather
/// than a local field name.
/// </summary>
[GlyphDataSocketAttribute(typeof(UnityEngine.PhysicMaterial),true,
                                "sharedMaterial",null)]
public GlyphDataSocket sharedMaterialSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            
            if(!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
        _refTarget = _refTargetSocket.GetData<UnityEngine.Collider>();
        // An inactive socket leaves local_sharedMaterial as it was, and that value is then written
        // back unchanged.
        if(sharedMaterialSocket.isItemActive)
            local_sharedMaterial = sharedMaterialSocket.GetData<UnityEngine.PhysicMaterial>();
            
            // Assigned on every Execute, before base.Execute returns the execution plugs.
            _refTarget.sharedMaterial = local_sharedMaterial;
            
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            string retValue = "" ;
                        retValue += "sharedMaterial\r\n";
            retValue += "\r\n";
            retValue += "The shared physic material of this collider.\r\n";
            retValue += "\r\n";
            return retValue;
        }

        
    }

}
