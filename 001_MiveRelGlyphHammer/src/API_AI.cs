/*
 * Exposes Unity navigation properties and one method as visual-graph nodes, one class per property
 * read or write. Reader nodes derive from GlyphNoOp and work out their value only when their data
 * plug is queried, pulling the target from its priority socket each time. Writer nodes derive from
 * GlyphOp and do their work in Execute: they require the target socket, pull the target, replace
 * the stored new value only if its socket is active, assign it, then defer to base.Execute. Reader
 * and writer pairs share a menu path and are told apart by functionSignature. Most writers on
 * struct targets publish the changed copy through a result plug.
 */
namespace MiveRel.GlyphHammer {
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.AI;

    /// <summary>
    /// Writer node for NavMeshBuildSource.transform; the Set signature separates it from any reader
    /// registered under the same path.
    /// </summary>
    [GlyphNode("Navigation/NavMeshBuildSource/Transform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Transform_Set")]
    
    [GlyphSupportsPlug(typeof(NavMeshBuildSource), typeof(Matrix4x4))]
    public class GlyphNavMeshBuildSourceTransform : GlyphOp {
        
        /// <summary>
        /// Because NavMeshBuildSource is a struct, this field is the node's own copy; Execute
        /// refreshes it from the socket and ResultGetData hands it on.
        /// </summary>
        public NavMeshBuildSource _refTarget;
        /// <summary>
        /// Mandatory input: Execute throws GlyphInvalidDataException carrying this socket when it
        /// has no active item.
        /// </summary>
        [GlyphDataSocket(typeof(NavMeshBuildSource), true, "NavMeshBuildSource", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Boxes the stored copy for the result plug; until Execute has run, a fresh node returns
        /// the default struct, and afterwards the last value Execute wrote.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        /// <summary>
        /// The plug refers to ResultGetData by its name string, so renaming the method needs the
        /// same change here; downstream nodes see the new transform only through this plug.
        /// </summary>
        [GlyphDataPlug(typeof(NavMeshBuildSource), "ResultGetData", true, "NavMeshBuildSource")]
        public GlyphDataPlug result;
        /// <summary>
        /// Value written when the transform socket is inactive; it keeps the last connected input,
        /// and a fresh node holds the all-zero Matrix4x4 rather than identity.
        /// </summary>
        public Matrix4x4 local_transform;
        /// <summary>
        /// Unlike most writers here, this socket's attribute passes null where the others pass the
        /// name of their local field.
        /// </summary>
        [GlyphDataSocket(typeof(Matrix4x4), true, "transform", null, false, true, false)]
        public GlyphDataSocket transformSocket;

        /// <summary>
        /// The target is pulled before the value so the assignment always lands on a fresh copy
        /// from the socket, then base.Execute supplies the execution plugs that follow.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // A missing target stops the node with an exception rather than writing into a stale
            // copy.
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            // Replaces any copy left from an earlier run, so edits from previous executions do not
            // carry over.
            this._refTarget = this._refTargetSocket.GetData<NavMeshBuildSource>();

            // Only an active socket updates local_transform; otherwise the previous value is
            // written again.
            if (this.transformSocket.isItemActive) {
                this.local_transform = this.transformSocket.GetData<Matrix4x4>();
            }
            // Changes this node's copy only; the build source held upstream is unchanged.
            this._refTarget.transform = this.local_transform;
            return base.Execute(addl);
        }
        
        /// <summary>
        /// Help text: the property name, a blank line, then the description, joined with CRLF
        /// pairs.
        /// </summary>
        public override string GetTooltip() {
            return "transform\r\n\r\nDescribes the local to world transformation matrix of the build source. That is, position and orientation and scale of the shape.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for NavMeshData.position; it shares its path with the writer below and is marked by
    /// the Get signature.
    /// </summary>
    [GlyphNode("Navigation/NavMeshData/Position", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Position_Get")]
    
    [GlyphSupportsPlug(typeof(NavMeshData))]
    [GlyphSupportsSocket(typeof(Vector3))]
    public class GlyphNavMeshDataPosition_Get : GlyphNoOp {
        
        /// <summary>
        /// Set as a side effect of each position query; the getter reads the socket again every
        /// time instead of trusting this cache.
        /// </summary>
        public NavMeshData _refTarget;
        [GlyphDataSocket(typeof(NavMeshData), true, "NavMeshData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Output plug bound by name string to position_GetData; the method and this string must
        /// stay in step.
        /// </summary>
        [GlyphDataPlug(typeof(Vector3), "position_GetData", true, "position", false, false)]
        public GlyphDataPlug positionPlug;
        
        /// <summary>
        /// Works out the value on each query rather than in Execute, so it reflects the NavMeshData
        /// at the moment of reading; an inactive target socket throws instead of returning a
        /// default.
        /// </summary>
        public object position_GetData() {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshData>();

            // NavMeshData is a class, so this reads the shared object's current world position.
            return this._refTarget.position;
        }
        
        public override string GetTooltip() {
            return "position\r\n\r\nGets or sets the world space position of the NavMesh data.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer for NavMeshData.position, paired with the reader above.
    /// </summary>
    [GlyphNode("Navigation/NavMeshData/Position", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Position_Set")]
    
    [GlyphSupportsPlug(typeof(NavMeshData), typeof(Vector3))]
    public class GlyphNavMeshDataPosition : GlyphOp {
        
        /// <summary>
        /// A reference to the NavMeshData object, so assigning through it changes the object every
        /// other node sees; this class has no result plug.
        /// </summary>
        public NavMeshData _refTarget;
        [GlyphDataSocket(typeof(NavMeshData), true, "NavMeshData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Written when the position socket is inactive; a fresh node holds Vector3.zero, so an
        /// unconnected socket moves the data to the origin (0, 0, 0).
        /// </summary>
        public Vector3 local_position;
        [GlyphDataSocket(typeof(Vector3), true, "position", "local_position", false, true, false)]
        public GlyphDataSocket positionSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshData>();

            // An inactive socket leaves local_position as it was, so the last connected value is
            // repeated.
            if (this.positionSocket.isItemActive) {
                this.local_position = this.positionSocket.GetData<Vector3>();
            }
            // Writes directly into the NavMeshData object shared with other nodes.
            this._refTarget.position = this.local_position;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "position\r\n\r\nGets or sets the world space position of the NavMesh data.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for NavMeshData.rotation.
    /// </summary>
    [GlyphNode("Navigation/NavMeshData/Rotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Rotation_Get")]
    
    [GlyphSupportsPlug(typeof(NavMeshData))]
    [GlyphSupportsSocket(typeof(Quaternion))]
    public class GlyphNavMeshDataRotation_Get : GlyphNoOp {
        
        public NavMeshData _refTarget;
        [GlyphDataSocket(typeof(NavMeshData), true, "NavMeshData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Quaternion), "rotation_GetData", true, "rotation", false, false)]
        public GlyphDataPlug rotationPlug;
        
        /// <summary>
        /// Reads the rotation fresh on every query; an inactive target socket throws.
        /// </summary>
        public object rotation_GetData() {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshData>();

            // Returned boxed as object, so consumers receive a Quaternion value.
            return this._refTarget.rotation;
        }
        
        public override string GetTooltip() {
            return "rotation\r\n\r\nGets or sets the orientation of the NavMesh data.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer for NavMeshData.rotation.
    /// </summary>
    [GlyphNode("Navigation/NavMeshData/Rotation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Rotation_Set")]
    
    [GlyphSupportsPlug(typeof(NavMeshData), typeof(Quaternion))]
    public class GlyphNavMeshDataRotation : GlyphOp {
        
        public NavMeshData _refTarget;
        [GlyphDataSocket(typeof(NavMeshData), true, "NavMeshData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Fallback rotation; the default Quaternion is (0, 0, 0, 0), not identity, so an untouched
        /// node with no input writes a zero quaternion.
        /// </summary>
        public Quaternion local_rotation;
        [GlyphDataSocket(typeof(Quaternion), true, "rotation", "local_rotation", false, true, false)]
        public GlyphDataSocket rotationSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshData>();

            // Only an active socket replaces the stored rotation.
            if (this.rotationSocket.isItemActive) {
                this.local_rotation = this.rotationSocket.GetData<Quaternion>();
            }
            // NavMeshData is a class, so this changes the shared object in place.
            this._refTarget.rotation = this.local_rotation;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "rotation\r\n\r\nGets or sets the orientation of the NavMesh data.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for NavMeshData.sourceBounds; no writer for this property appears here.
    /// </summary>
    [GlyphNode("Navigation/NavMeshData/SourceBounds", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SourceBounds_Get")]
    
    [GlyphSupportsPlug(typeof(NavMeshData))]
    [GlyphSupportsSocket(typeof(Bounds))]
    public class GlyphNavMeshDataSourceBounds_Get : GlyphNoOp {
        
        public NavMeshData _refTarget;
        [GlyphDataSocket(typeof(NavMeshData), true, "NavMeshData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Bounds), "sourceBounds_GetData", true, "sourceBounds", false, false)]
        public GlyphDataPlug sourceBoundsPlug;
        
        /// <summary>
        /// Pulls the target on each query and throws when its socket is inactive.
        /// </summary>
        public object sourceBounds_GetData() {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshData>();

            // Bounds is a struct, so the consumer gets a boxed copy that does not track later
            // changes.
            return this._refTarget.sourceBounds;
        }
        
        public override string GetTooltip() {
            return "sourceBounds\r\n\r\nReturns the bounding volume of the input geometry used to build this NavMesh (Read Only).\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for NavMeshDataInstance.owner.
    /// </summary>
    [GlyphNode("Navigation/NavMeshDataInstance/Owner", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Owner_Get")]
    
    [GlyphSupportsPlug(typeof(NavMeshDataInstance))]
    [GlyphSupportsSocket(typeof(UnityEngine.Object))]
    public class GlyphNavMeshDataInstanceOwner_Get : GlyphNoOp {
        
        /// <summary>
        /// NavMeshDataInstance is a struct, so this field holds a copy taken on each query.
        /// </summary>
        public NavMeshDataInstance _refTarget;
        [GlyphDataSocket(typeof(NavMeshDataInstance), true, "NavMeshDataInstance", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.Object), "owner_GetData", true, "owner", false, false)]
        public GlyphDataPlug ownerPlug;
        
        /// <summary>
        /// Throws when no instance is connected; otherwise returns the owner as a
        /// UnityEngine.Object.
        /// </summary>
        public object owner_GetData() {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshDataInstance>();

            return this._refTarget.owner;
        }
        
        public override string GetTooltip() {
            return "owner\r\n\r\nGet or set the owning Object.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer for NavMeshDataInstance.owner.
    /// </summary>
    [GlyphNode("Navigation/NavMeshDataInstance/Owner", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Owner_Set")]
    
    [GlyphSupportsPlug(typeof(NavMeshDataInstance), typeof(UnityEngine.Object))]
    public class GlyphNavMeshDataInstanceOwner : GlyphOp {
        
        /// <summary>
        /// Copy of the instance struct, refreshed from the socket on every Execute.
        /// </summary>
        public NavMeshDataInstance _refTarget;
        [GlyphDataSocket(typeof(NavMeshDataInstance), true, "NavMeshDataInstance", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Fallback owner; a fresh node holds null, and that null is assigned whenever the owner
        /// socket is inactive.
        /// </summary>
        public UnityEngine.Object local_owner;
        /// <summary>
        /// Like the transform writer, this socket passes null instead of naming its local field.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Object), true, "owner", null, false, true, false)]
        public GlyphDataSocket ownerSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshDataInstance>();

            // Only an active socket updates local_owner.
            if (this.ownerSocket.isItemActive) {
                this.local_owner = this.ownerSocket.GetData<UnityEngine.Object>();
            }
            // Assigns through the owner property of the node's copy; this class publishes no
            // result plug for that copy.
            this._refTarget.owner = this.local_owner;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "owner\r\n\r\nGet or set the owning Object.\r\n\r\n";
        }
    }

    /// <summary>
    /// Method node for NavMeshDataInstance.Remove, marked by the "Remove ()" signature rather than
    /// a Get or Set suffix.
    /// </summary>
    [GlyphNode("Navigation/NavMeshDataInstance/Remove", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Remove ()")]
    
    [GlyphSupportsPlug(typeof(NavMeshDataInstance))]
    public class GlyphNavMeshDataInstanceRemove : GlyphOp {
        
        /// <summary>
        /// Copy of the instance struct read on each Execute.
        /// </summary>
        public NavMeshDataInstance _refTarget;
        [GlyphDataSocket(typeof(NavMeshDataInstance), true, "NavMeshDataInstance", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Has no value socket: each Execute calls Remove on the instance just read, so running the
        /// node twice calls Remove twice.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshDataInstance>();

            // Called before base.Execute, so the instance has been removed by the time any
            // following execution plugs run.
            this._refTarget.Remove();
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "Void NavMeshDataInstance.Remove()\r\n\r\nRemoves this instance from the NavMesh system.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for NavMeshDataInstance.valid.
    /// </summary>
    [GlyphNode("Navigation/NavMeshDataInstance/Valid", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Valid_Get")]
    
    [GlyphSupportsPlug(typeof(NavMeshDataInstance))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphNavMeshDataInstanceValid_Get : GlyphNoOp {
        
        public NavMeshDataInstance _refTarget;
        [GlyphDataSocket(typeof(NavMeshDataInstance), true, "NavMeshDataInstance", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "valid_GetData", true, "valid", false, false)]
        public GlyphDataPlug validPlug;
        
        /// <summary>
        /// Reads the flag on each query, so a graph can test it after the Remove node has run.
        /// </summary>
        public object valid_GetData() {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshDataInstance>();

            // Returned boxed as bool.
            return this._refTarget.valid;
        }
        
        public override string GetTooltip() {
            return "valid\r\n\r\nTrue if the NavMesh data is added to the navigation system - otherwise false (Read Only).\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for NavMeshHit.distance.
    /// </summary>
    [GlyphNode("Navigation/NavMeshHit/Distance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Distance_Get")]
    
    [GlyphSupportsPlug(typeof(NavMeshHit))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphNavMeshHitDistance_Get : GlyphNoOp {
        
        /// <summary>
        /// NavMeshHit is a struct, so this is a copy taken on each query.
        /// </summary>
        public NavMeshHit _refTarget;
        [GlyphDataSocket(typeof(NavMeshHit), true, "NavMeshHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "distance_GetData", true, "distance", false, false)]
        public GlyphDataPlug distancePlug;
        
        /// <summary>
        /// Throws on an inactive target; otherwise returns the distance as a boxed float.
        /// </summary>
        public object distance_GetData() {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshHit>();

            return this._refTarget.distance;
        }
        
        public override string GetTooltip() {
            return "distance\r\n\r\nDistance to the point of hit.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer for NavMeshHit.distance.
    /// </summary>
    [GlyphNode("Navigation/NavMeshHit/Distance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Distance_Set")]
    
    [GlyphSupportsPlug(typeof(NavMeshHit), typeof(float))]
    public class GlyphNavMeshHitDistance : GlyphOp {
        
        /// <summary>
        /// Node-owned copy of the hit struct; edits apply here, not to the value upstream.
        /// </summary>
        public NavMeshHit _refTarget;
        [GlyphDataSocket(typeof(NavMeshHit), true, "NavMeshHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Publishes the edited copy; downstream nodes must read this plug to see the new distance.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(NavMeshHit), "ResultGetData", true, "NavMeshHit")]
        public GlyphDataPlug result;
        /// <summary>
        /// Fallback distance; a fresh node holds 0f, so an unconnected socket sets the distance to
        /// 0.
        /// </summary>
        public float local_distance;
        [GlyphDataSocket(typeof(float), true, "distance", "local_distance", false, true, false)]
        public GlyphDataSocket distanceSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshHit>();

            // Only an active socket replaces local_distance.
            if (this.distanceSocket.isItemActive) {
                this.local_distance = this.distanceSocket.GetData<float>();
            }
            // The change is visible only through the result plug, since the target is a copied
            // struct.
            this._refTarget.distance = this.local_distance;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "distance\r\n\r\nDistance to the point of hit.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for NavMeshHit.hit.
    /// </summary>
    [GlyphNode("Navigation/NavMeshHit/Hit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Hit_Get")]
    
    [GlyphSupportsPlug(typeof(NavMeshHit))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphNavMeshHitHit_Get : GlyphNoOp {
        
        public NavMeshHit _refTarget;
        [GlyphDataSocket(typeof(NavMeshHit), true, "NavMeshHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "hit_GetData", true, "hit", false, false)]
        public GlyphDataPlug hitPlug;
        
        /// <summary>
        /// Reads the flag from a fresh copy on each query.
        /// </summary>
        public object hit_GetData() {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshHit>();

            return this._refTarget.hit;
        }
        
        public override string GetTooltip() {
            return "hit\r\n\r\nFlag set when hit.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer for NavMeshHit.hit.
    /// </summary>
    [GlyphNode("Navigation/NavMeshHit/Hit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Hit_Set")]
    
    [GlyphSupportsPlug(typeof(NavMeshHit), typeof(bool))]
    public class GlyphNavMeshHitHit : GlyphOp {
        
        public NavMeshHit _refTarget;
        [GlyphDataSocket(typeof(NavMeshHit), true, "NavMeshHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Hands on the copy that Execute changed.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(NavMeshHit), "ResultGetData", true, "NavMeshHit")]
        public GlyphDataPlug result;
        /// <summary>
        /// Fallback flag; a fresh node holds false, so with no input the written hit is cleared.
        /// </summary>
        public bool local_hit;
        [GlyphDataSocket(typeof(bool), true, "hit", "local_hit", false, true, false)]
        public GlyphDataSocket hitSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshHit>();

            // Only an active socket replaces local_hit.
            if (this.hitSocket.isItemActive) {
                this.local_hit = this.hitSocket.GetData<bool>();
            }
            // Changes the node's copy; read the result plug for the updated hit.
            this._refTarget.hit = this.local_hit;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "hit\r\n\r\nFlag set when hit.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for NavMeshHit.mask.
    /// </summary>
    [GlyphNode("Navigation/NavMeshHit/Mask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Mask_Get")]
    
    [GlyphSupportsPlug(typeof(NavMeshHit))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphNavMeshHitMask_Get : GlyphNoOp {
        
        public NavMeshHit _refTarget;
        [GlyphDataSocket(typeof(NavMeshHit), true, "NavMeshHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(int), "mask_GetData", true, "mask", false, false)]
        public GlyphDataPlug maskPlug;
        
        /// <summary>
        /// Returns the mask as a boxed int taken from a fresh copy.
        /// </summary>
        public object mask_GetData() {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshHit>();

            return this._refTarget.mask;
        }
        
        public override string GetTooltip() {
            return "mask\r\n\r\nMask specifying NavMesh area at point of hit.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer for NavMeshHit.mask.
    /// </summary>
    [GlyphNode("Navigation/NavMeshHit/Mask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Mask_Set")]
    
    [GlyphSupportsPlug(typeof(NavMeshHit), typeof(int))]
    public class GlyphNavMeshHitMask : GlyphOp {
        
        public NavMeshHit _refTarget;
        [GlyphDataSocket(typeof(NavMeshHit), true, "NavMeshHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Exposes the edited copy to downstream nodes.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(NavMeshHit), "ResultGetData", true, "NavMeshHit")]
        public GlyphDataPlug result;
        /// <summary>
        /// Fallback mask; a fresh node holds 0, so an unconnected socket writes a mask with no bits
        /// set.
        /// </summary>
        public int local_mask;
        [GlyphDataSocket(typeof(int), true, "mask", "local_mask", false, true, false)]
        public GlyphDataSocket maskSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshHit>();

            // Only an active socket replaces local_mask.
            if (this.maskSocket.isItemActive) {
                this.local_mask = this.maskSocket.GetData<int>();
            }
            // Applies to the node's copy only.
            this._refTarget.mask = this.local_mask;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "mask\r\n\r\nMask specifying NavMesh area at point of hit.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for NavMeshHit.normal.
    /// </summary>
    [GlyphNode("Navigation/NavMeshHit/Normal", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Normal_Get")]
    
    [GlyphSupportsPlug(typeof(NavMeshHit))]
    [GlyphSupportsSocket(typeof(Vector3))]
    public class GlyphNavMeshHitNormal_Get : GlyphNoOp {
        
        public NavMeshHit _refTarget;
        [GlyphDataSocket(typeof(NavMeshHit), true, "NavMeshHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Vector3), "normal_GetData", true, "normal", false, false)]
        public GlyphDataPlug normalPlug;
        
        /// <summary>
        /// Reads the normal from a fresh copy on each query and throws on an inactive target.
        /// </summary>
        public object normal_GetData() {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshHit>();

            return this._refTarget.normal;
        }
        
        public override string GetTooltip() {
            return "normal\r\n\r\nNormal at the point of hit.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer for NavMeshHit.normal.
    /// </summary>
    [GlyphNode("Navigation/NavMeshHit/Normal", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Normal_Set")]
    
    [GlyphSupportsPlug(typeof(NavMeshHit), typeof(Vector3))]
    public class GlyphNavMeshHitNormal : GlyphOp {
        
        public NavMeshHit _refTarget;
        [GlyphDataSocket(typeof(NavMeshHit), true, "NavMeshHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Returns the copy with the new normal.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(NavMeshHit), "ResultGetData", true, "NavMeshHit")]
        public GlyphDataPlug result;
        /// <summary>
        /// Fallback normal; a fresh node holds Vector3.zero, so an unconnected socket writes a
        /// zero-length normal.
        /// </summary>
        public Vector3 local_normal;
        [GlyphDataSocket(typeof(Vector3), true, "normal", "local_normal", false, true, false)]
        public GlyphDataSocket normalSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshHit>();

            // Only an active socket replaces local_normal.
            if (this.normalSocket.isItemActive) {
                this.local_normal = this.normalSocket.GetData<Vector3>();
            }
            // Changes the node's copy; downstream nodes see it through the result plug.
            this._refTarget.normal = this.local_normal;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "normal\r\n\r\nNormal at the point of hit.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for NavMeshHit.position.
    /// </summary>
    [GlyphNode("Navigation/NavMeshHit/Position", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Position_Get")]
    
    [GlyphSupportsPlug(typeof(NavMeshHit))]
    [GlyphSupportsSocket(typeof(Vector3))]
    public class GlyphNavMeshHitPosition_Get : GlyphNoOp {
        
        public NavMeshHit _refTarget;
        [GlyphDataSocket(typeof(NavMeshHit), true, "NavMeshHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Vector3), "position_GetData", true, "position", false, false)]
        public GlyphDataPlug positionPlug;
        
        /// <summary>
        /// Reads the position from a fresh copy on each query.
        /// </summary>
        public object position_GetData() {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshHit>();

            return this._refTarget.position;
        }
        
        public override string GetTooltip() {
            return "position\r\n\r\nPosition of hit.\r\n\r\n";
        }
    }

    /// <summary>
    /// Writer for NavMeshHit.position.
    /// </summary>
    [GlyphNode("Navigation/NavMeshHit/Position", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Position_Set")]
    
    [GlyphSupportsPlug(typeof(NavMeshHit), typeof(Vector3))]
    public class GlyphNavMeshHitPosition : GlyphOp {
        
        public NavMeshHit _refTarget;
        [GlyphDataSocket(typeof(NavMeshHit), true, "NavMeshHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Returns the copy with the new position.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(NavMeshHit), "ResultGetData", true, "NavMeshHit")]
        public GlyphDataPlug result;
        /// <summary>
        /// Fallback position; a fresh node holds (0, 0, 0), which is written when the socket is
        /// inactive.
        /// </summary>
        public Vector3 local_position;
        [GlyphDataSocket(typeof(Vector3), true, "position", "local_position", false, true, false)]
        public GlyphDataSocket positionSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshHit>();

            // Only an active socket replaces local_position.
            if (this.positionSocket.isItemActive) {
                this.local_position = this.positionSocket.GetData<Vector3>();
            }
            // Applies to the node's copy, published through the result plug.
            this._refTarget.position = this.local_position;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() {
            return "position\r\n\r\nPosition of hit.\r\n\r\n";
        }
    }

    /// <summary>
    /// Reader for NavMeshLinkData.agentTypeID; only this reader for the link data appears here.
    /// </summary>
    [GlyphNode("Navigation/NavMeshLinkData/AgentTypeID", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AgentTypeID_Get")]
    
    [GlyphSupportsPlug(typeof(NavMeshLinkData))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphNavMeshLinkDataAgentTypeID_Get : GlyphNoOp {
        
        /// <summary>
        /// NavMeshLinkData is a struct, so this holds a copy taken on each query.
        /// </summary>
        public NavMeshLinkData _refTarget;
        [GlyphDataSocket(typeof(NavMeshLinkData), true, "NavMeshLinkData", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(int), "agentTypeID_GetData", true, "agentTypeID", false, false)]
        public GlyphDataPlug agentTypeIDPlug;
        
        /// <summary>
        /// Throws on an inactive target; otherwise returns the agent type id as a boxed int.
        /// </summary>
        public object agentTypeID_GetData() {
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<NavMeshLinkData>();

            return this._refTarget.agentTypeID;
        }
        
        public override string GetTooltip() {
            return "agentTypeID\r\n\r\nSpecifies which agent type this link is available for.\r\n\r\n";
        }
    }
}
