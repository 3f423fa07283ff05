/*
 * Exposes Unity Collider2D methods and properties as graph nodes, with one class per method
 * overload or per property read or write. Each node reads the target collider from a required
 * socket and throws GlyphInvalidDataException when that socket is inactive. Every other socket is
 * optional; when inactive, its local_ field keeps whatever value it already held. GlyphOp nodes do
 * their work in Execute, store any result in retValue and then call base.Execute, and their result
 * plug returns that stored value. GlyphNoOp getters have no Execute and query the collider each
 * time their plug's data method is called.
 */
using UnityEngine;

using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{

    /// <summary>
    /// Wraps the two-argument IsTouching overload, which tests this collider against one specific
    /// other collider and filters the contacts through a ContactFilter2D.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Collider2D), typeof(UnityEngine.Collider2D), typeof(UnityEngine.ContactFilter2D))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNodeAttribute("Physics/Collider2D/IsTouching", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="IsTouching (collider, contactFilter)")]
    public class GlyphCollider2DIsTouching_1 : GlyphOp
    {
        /// <summary>
        /// Holds the collider last read from the target socket. Execute either throws or overwrites
        /// it before the call, so its default never reaches IsTouching.
        /// </summary>
        public UnityEngine.Collider2D _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D), true, "Collider2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Other collider to test against. It starts null, so on a fresh node with colliderSocket
        /// inactive, IsTouching receives null.
        /// </summary>
        public UnityEngine.Collider2D local_collider;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D), true, "collider", null, false, true, false)]
        public GlyphDataSocket colliderSocket;

        /// <summary>
        /// ContactFilter2D is a struct, so when its socket is inactive the call gets either the
        /// value read by an earlier Execute or the field's initial struct value, never null.
        /// </summary>
        public UnityEngine.ContactFilter2D local_contactFilter;
        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D), true, "contactFilter", null, false, true, false)]
        public GlyphDataSocket contactFilterSocket;
        
        /// <summary>
        /// Cached result of the last Execute. ResultGetData returns it, so reading the plug before
        /// any Execute yields false.
        /// </summary>
        public bool retValue;
        /// <summary>
        /// The string "ResultGetData" refers to the method below that supplies this plug's value,
        /// so keep the two names in step when renaming.
        /// </summary>
        [GlyphDataPlugAttribute(typeof(System.Boolean), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        
        /// <summary>
        /// Reads the target first, so a missing target throws before any optional field is touched.
        /// Then it calls IsTouching, and only after that calls base.Execute, so retValue is already
        /// set when base.Execute runs.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            // Throwing here leaves the method before base.Execute, so no execution plugs are
            // returned for a missing target.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>();
            }
            
            // Optional input that is not cleared when inactive. If the socket is active on one run
            // and inactive on the next, the second run still tests against the collider read in
            // the first.
            if (colliderSocket.isItemActive)
            {
                local_collider = colliderSocket.GetData<UnityEngine.Collider2D>();
            }
            if (contactFilterSocket.isItemActive)
            {
                local_contactFilter = contactFilterSocket.GetData<UnityEngine.ContactFilter2D>();
            }
            // Calls Unity's Collider2D.IsTouching(Collider2D, ContactFilter2D). The bool stays in
            // retValue until the next Execute.
            retValue = _refTarget.IsTouching(local_collider, local_contactFilter);
;
            // The addl argument is passed through to the base implementation unchanged.
            return base.Execute(addl);
        }
        
        /// <summary>
        /// Boxes and returns retValue without recomputing it, so the value reflects the last
        /// Execute and not the colliders' current positions.
        /// </summary>
        public System.Object ResultGetData()
        {
            return retValue;
        }
                
        /// <summary>
        /// Returns fixed descriptive text for the wrapped Unity member; it plays no part in
        /// execution.
        /// </summary>
        public override string GetTooltip()
        {
            return @"Bool Collider2D.IsTouching(Collider2D collider, ContactFilter2D contactFilter)

Check whether this collider is touching the collider or not with the results filtered by the ContactFilter2D.

colliderThe collider to check if it is touching this collider.
contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.
Whether this collider is touching the collider or not.
";
        }
    }

    /// <summary>
    /// Wraps the single-argument IsTouching overload, which asks whether this collider touches any
    /// collider the filter allows, so there is no partner-collider socket.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Collider2D), typeof(UnityEngine.ContactFilter2D))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNodeAttribute("Physics/Collider2D/IsTouching", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="IsTouching (contactFilter)")]
    public class GlyphCollider2DIsTouching_2 : GlyphOp
    {
        public UnityEngine.Collider2D _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D), true, "Collider2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public UnityEngine.ContactFilter2D local_contactFilter;
        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D), true, "contactFilter", null, false, true, false)]
        public GlyphDataSocket contactFilterSocket;
        
        /// <summary>
        /// Stays false until the first Execute stores a result.
        /// </summary>
        public bool retValue;
        [GlyphDataPlugAttribute(typeof(System.Boolean), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>();
            }
            
            // The filter is the only optional input here. If contactFilterSocket is never active,
            // every Execute uses the field's initial ContactFilter2D value.
            if (contactFilterSocket.isItemActive)
            {
                local_contactFilter = contactFilterSocket.GetData<UnityEngine.ContactFilter2D>();
            }
            // A true result means this collider touches at least one collider that passes the
            // filter, not one chosen collider as in GlyphCollider2DIsTouching_1.
            retValue = _refTarget.IsTouching(local_contactFilter);
;
            return base.Execute(addl);
        }
        
        /// <summary>
        /// Follows the same caching rule as the two-collider variant: it returns the bool stored by
        /// the last Execute.
        /// </summary>
        public System.Object ResultGetData()
        {
            return retValue;
        }
                
        public override string GetTooltip()
        {
            return @"Bool Collider2D.IsTouching(ContactFilter2D contactFilter)

Check whether this collider is touching other colliders or not with the results filtered by the ContactFilter2D.

contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.
Whether this collider is touching the collider or not.
";
        }
    }

    /// <summary>
    /// A read-only node derived from GlyphNoOp with no Execute override; all of its work happens
    /// when isTrigger_GetData is called.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Collider2D))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNodeAttribute("Physics/Collider2D/IsTrigger", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="IsTrigger_Get")]
    public class GlyphCollider2DIsTrigger_Get : GlyphNoOp
    {
        /// <summary>
        /// Refreshed on every plug read and kept only as the last collider seen.
        /// </summary>
        public UnityEngine.Collider2D _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D), true, "Collider2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// The string "isTrigger_GetData" refers to the method below, which runs on each request
        /// for this plug's data.
        /// </summary>
        [GlyphDataPlugAttribute(typeof(System.Boolean), "isTrigger_GetData", true, "isTrigger", false, false)]
        public GlyphDataPlug isTriggerPlug;

        
        /// <summary>
        /// Reads the target socket again on every call. Two reads can therefore differ if isTrigger
        /// was changed between them, for example by GlyphCollider2DIsTrigger.
        /// </summary>
        public System.Object isTrigger_GetData()
        {
            // An inactive target makes the data read itself throw, so the error comes from this
            // value request rather than from an Execute step.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>();
            }
            // Boxes the bool into object to match the plug's declared Boolean type.
            return _refTarget.isTrigger;
        }
                
        public override string GetTooltip()
        {
            return @"isTrigger

Is this collider configured as a trigger?

";
        }
    }

    /// <summary>
    /// Writes Collider2D.isTrigger during Execute. It has no data plug because assigning a property
    /// returns nothing.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Collider2D), typeof(System.Boolean))]
    [GlyphNodeAttribute("Physics/Collider2D/IsTrigger", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="IsTrigger_Set")]
    public class GlyphCollider2DIsTrigger : GlyphOp
    {
        public UnityEngine.Collider2D _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D), true, "Collider2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Value to assign. It starts false, so on a fresh node with an inactive socket, Execute
        /// turns the trigger flag off.
        /// </summary>
        public System.Boolean local_isTrigger;
        [GlyphDataSocketAttribute(typeof(System.Boolean), true, "isTrigger", "local_isTrigger", false, true, false)]
        public GlyphDataSocket isTriggerSocket;
        

        
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            // A missing target throws before the flag is read or written, so the collider is left
            // as it was.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>();
            }
            
            // An inactive socket reuses the last value read, so the node writes that earlier value
            // again rather than skipping the write.
            if (isTriggerSocket.isItemActive)
            {
                local_isTrigger = isTriggerSocket.GetData<System.Boolean>();
            }
            // The assignment happens before base.Execute, so the collider already carries the new
            // flag when base.Execute runs.
            _refTarget.isTrigger = local_isTrigger;
;
            return base.Execute(addl);
        }
        
                
        public override string GetTooltip()
        {
            return @"isTrigger

Is this collider configured as a trigger?

";
        }
    }

    /// <summary>
    /// A read-only node for Collider2D.offset, computed on demand in offset_GetData with no cached
    /// copy.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Collider2D))]
    [GlyphSupportsSocket(typeof(UnityEngine.Vector2))]
    [GlyphNodeAttribute("Physics/Collider2D/Offset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Offset_Get")]
    public class GlyphCollider2DOffset_Get : GlyphNoOp
    {
        public UnityEngine.Collider2D _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D), true, "Collider2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlugAttribute(typeof(UnityEngine.Vector2), "offset_GetData", true, "offset", false, false)]
        public GlyphDataPlug offsetPlug;

        
        /// <summary>
        /// Re-reads the target on every call, so the offset returned is the collider's value at the
        /// moment of the request.
        /// </summary>
        public System.Object offset_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>();
            }
            // Vector2 is a struct, so boxing copies it, and changing the returned value does not
            // move the collider's geometry.
            return _refTarget.offset;
        }
                
        public override string GetTooltip()
        {
            return @"offset

The local offset of the collider geometry.

";
        }
    }

    /// <summary>
    /// Writes Collider2D.offset during Execute.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Collider2D), typeof(UnityEngine.Vector2))]
    [GlyphNodeAttribute("Physics/Collider2D/Offset", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Offset_Set")]
    public class GlyphCollider2DOffset : GlyphOp
    {
        public UnityEngine.Collider2D _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D), true, "Collider2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Starts at (0, 0), so on a fresh node with the socket inactive, Execute resets the offset
        /// to (0, 0).
        /// </summary>
        public UnityEngine.Vector2 local_offset;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "offset", "local_offset", false, true, false)]
        public GlyphDataSocket offsetSocket;
        

        
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>();
            }
            
            // After one run writes (1, 2), later runs with this socket inactive write (1, 2)
            // again, because local_offset keeps that value.
            if (offsetSocket.isItemActive)
            {
                local_offset = offsetSocket.GetData<UnityEngine.Vector2>();
            }
            // Assigns the whole Vector2 in one step, replacing both components at once.
            _refTarget.offset = local_offset;
;
            return base.Execute(addl);
        }
        
                
        public override string GetTooltip()
        {
            return @"offset

The local offset of the collider geometry.

";
        }
    }

    /// <summary>
    /// Wraps the array overload of Collider2D.OverlapCollider, which fills a Collider2D[] with
    /// overlapping colliders and returns how many it wrote.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Collider2D), typeof(UnityEngine.ContactFilter2D), typeof(UnityEngine.Collider2D))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphNodeAttribute("Physics/Collider2D/OverlapCollider", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="OverlapCollider (contactFilter, results)")]
    public class GlyphCollider2DOverlapCollider : GlyphOp
    {
        public UnityEngine.Collider2D _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D), true, "Collider2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public UnityEngine.ContactFilter2D local_contactFilter;
        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D), true, "contactFilter", null, false, true, false)]
        public GlyphDataSocket contactFilterSocket;
        
        /// <summary>
        /// Unity writes the overlapping colliders into this array in place, and its Length caps how
        /// many can be reported.
        /// </summary>
        public UnityEngine.Collider2D[] local_results;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D[]), true, "results", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket;
        
        /// <summary>
        /// Count written by the last Execute. With an array of length 4 and six overlapping
        /// colliders, the count is at most 4, and entries from index retValue onward were not
        /// written by that call.
        /// </summary>
        public System.Int32 retValue;
        [GlyphDataPlugAttribute(typeof(System.Int32), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;

        
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>();
            }
            
            // When the filter socket is inactive, the filter from an earlier run, or the initial
            // struct value, is used.
            if (contactFilterSocket.isItemActive)
            {
                local_contactFilter = contactFilterSocket.GetData<UnityEngine.ContactFilter2D>();
            }
            // The array socket is optional like the filter. When it is inactive, the array from an
            // earlier Execute, or null on a fresh node, is passed to Unity.
            if (resultsSocket.isItemActive)
            {
                local_results = resultsSocket.GetData<UnityEngine.Collider2D[]>();
            }
            // Only the count leaves through the result plug; the colliders themselves are held in
            // local_results.
            retValue = _refTarget.OverlapCollider(local_contactFilter, local_results);
;
            return base.Execute(addl);
        }
        
        public System.Object ResultGetData()
        {
            return retValue;
        }
                
        public override string GetTooltip()
        {
            return @"Int Collider2D.OverlapCollider(ContactFilter2D contactFilter, Collider2D[] results)

Get a list of all colliders that overlap this collider.

contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth.  Note that normal angle is not used for overlap testing.
resultsThe array to receive results.  The size of the array determines the maximum number of results that can be returned.
Returns the number of results placed in the results array.
";
        }
    }

    /// <summary>
    /// Wraps Collider2D.OverlapPoint, which tests a single world-space point against this collider.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Collider2D), typeof(UnityEngine.Vector2))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNodeAttribute("Physics/Collider2D/OverlapPoint", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="OverlapPoint (point)")]
    public class GlyphCollider2DOverlapPoint : GlyphOp
    {
        public UnityEngine.Collider2D _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D), true, "Collider2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// World-space point, starting at (0, 0). On a fresh node with the socket inactive, the
        /// test is made against the world origin.
        /// </summary>
        public UnityEngine.Vector2 local_point;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "point", "local_point", false, true, false)]
        public GlyphDataSocket pointSocket;
        
        public bool retValue;
        [GlyphDataPlugAttribute(typeof(System.Boolean), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;

        
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>();
            }
            
            if (pointSocket.isItemActive)
            {
                local_point = pointSocket.GetData<UnityEngine.Vector2>();
            }
            // The stored answer is tied to this Execute; a later run after the collider moves may
            // give a different result for the same point.
            retValue = _refTarget.OverlapPoint(local_point);
;
            return base.Execute(addl);
        }
        
        public System.Object ResultGetData()
        {
            return retValue;
        }
                
        public override string GetTooltip()
        {
            return @"Bool Collider2D.OverlapPoint(Vector2 point)

Check if a collider overlaps a point in space.

pointA point in world space.
Does point overlap the collider?
";
        }
    }

    /// <summary>
    /// Wraps the Collider2D.Raycast overload that takes a ContactFilter2D. The ray starts at the
    /// collider and ignores the collider itself.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Collider2D), typeof(UnityEngine.Vector2), typeof(UnityEngine.ContactFilter2D), typeof(UnityEngine.RaycastHit2D), typeof(System.Single))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphNodeAttribute("Physics/Collider2D/Raycast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Raycast (direction, contactFilter, results, distance)")]
    public class GlyphCollider2DRaycast_1 : GlyphOp
    {
        public UnityEngine.Collider2D _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D), true, "Collider2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Starts at (0, 0) and is passed unchanged whenever directionSocket is inactive.
        /// </summary>
        public UnityEngine.Vector2 local_direction;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "direction", "local_direction", false, true, false)]
        public GlyphDataSocket directionSocket;

        public UnityEngine.ContactFilter2D local_contactFilter;
        [GlyphDataSocketAttribute(typeof(UnityEngine.ContactFilter2D), true, "contactFilter", null, false, true, false)]
        public GlyphDataSocket contactFilterSocket;

        /// <summary>
        /// Array of RaycastHit2D structs that Unity fills; its Length limits how many hits are
        /// recorded.
        /// </summary>
        public UnityEngine.RaycastHit2D[] local_results;
        [GlyphDataSocketAttribute(typeof(UnityEngine.RaycastHit2D[]), true, "results", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket;

        /// <summary>
        /// Starts at 0f and is used as is unless distanceSocket supplies a value.
        /// </summary>
        public System.Single local_distance;
        [GlyphDataSocketAttribute(typeof(System.Single), true, "distance", "local_distance", false, true, false)]
        public GlyphDataSocket distanceSocket;
        
        public System.Int32 retValue;
        [GlyphDataPlugAttribute(typeof(System.Int32), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;

        
        /// <summary>
        /// The four optional inputs are read one at a time in Raycast's parameter order, each on
        /// its own isItemActive check, so any subset of them can be connected.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>();
            }
            
            if (directionSocket.isItemActive)
            {
                local_direction = directionSocket.GetData<UnityEngine.Vector2>();
            }
            if (contactFilterSocket.isItemActive)
            {
                local_contactFilter = contactFilterSocket.GetData<UnityEngine.ContactFilter2D>();
            }
            if (resultsSocket.isItemActive)
            {
                local_results = resultsSocket.GetData<UnityEngine.RaycastHit2D[]>();
            }
            if (distanceSocket.isItemActive)
            {
                local_distance = distanceSocket.GetData<System.Single>();
            }
            // Stores the hit count. With a results array of length 2 and three bodies along the
            // ray, the count is 2 and the third hit is not recorded.
            retValue = _refTarget.Raycast(local_direction, local_contactFilter, local_results, local_distance);
;
            return base.Execute(addl);
        }
        
        public System.Object ResultGetData()
        {
            return retValue;
        }
                
        public override string GetTooltip()
        {
            return @"Int Collider2D.Raycast(Vector2 direction, ContactFilter2D contactFilter, RaycastHit2D[] results, Float distance)

Casts a ray into the scene starting at the collider position ignoring the collider itself.

directionVector representing the direction of the ray.
resultsArray to receive results.
distanceMaximum distance over which to cast the ray.
layerMaskFilter to check objects only on specific layers.
minDepthOnly include objects with a Z coordinate (depth) greater than this value.
maxDepthOnly include objects with a Z coordinate (depth) less than this value.
contactFilterFilter results defined by the contact filter.
The number of results returned.
";
        }
    }

    /// <summary>
    /// Wraps the Raycast overload that filters hits by layer mask and a Z-depth range instead of a
    /// ContactFilter2D.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Collider2D), typeof(UnityEngine.Vector2), typeof(UnityEngine.RaycastHit2D), typeof(System.Single), typeof(System.Int32), typeof(System.Single), typeof(System.Single))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphNodeAttribute("Physics/Collider2D/Raycast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Raycast (direction, results, distance, layerMask, minDepth, maxDepth)")]
    public class GlyphCollider2DRaycast_6 : GlyphOp
    {
        public UnityEngine.Collider2D _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D), true, "Collider2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public UnityEngine.Vector2 local_direction;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "direction", "local_direction", false, true, false)]
        public GlyphDataSocket directionSocket;

        public UnityEngine.RaycastHit2D[] local_results;
        [GlyphDataSocketAttribute(typeof(UnityEngine.RaycastHit2D[]), true, "results", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket;

        public System.Single local_distance;
        [GlyphDataSocketAttribute(typeof(System.Single), true, "distance", "local_distance", false, true, false)]
        public GlyphDataSocket distanceSocket;

        /// <summary>
        /// Layer bit mask starting at 1, which sets only bit 0, so with an inactive socket only
        /// colliders on layer 0 are hit. For example, 1 | (1 &lt;&lt; 8) = 257 would also include
        /// layer 8.
        /// </summary>
        public System.Int32 local_layerMask = 1;
        [GlyphDataSocketAttribute(typeof(System.Int32), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;

        /// <summary>
        /// Lower Z bound for hits; it starts at 0f and is used as is when minDepthSocket is
        /// inactive.
        /// </summary>
        public System.Single local_minDepth;
        [GlyphDataSocketAttribute(typeof(System.Single), true, "minDepth", "local_minDepth", false, true, false)]
        public GlyphDataSocket minDepthSocket;

        /// <summary>
        /// Upper Z bound, paired with local_minDepth and likewise left at its last value when its
        /// socket is inactive.
        /// </summary>
        public System.Single local_maxDepth;
        [GlyphDataSocketAttribute(typeof(System.Single), true, "maxDepth", "local_maxDepth", false, true, false)]
        public GlyphDataSocket maxDepthSocket;
        
        public System.Int32 retValue;
        [GlyphDataPlugAttribute(typeof(System.Int32), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;

        
        /// <summary>
        /// Six optional inputs, each read only when its socket is active. The required target check
        /// still runs first, so a missing collider throws before any of them is read.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>();
            }
            
            if (directionSocket.isItemActive)
            {
                local_direction = directionSocket.GetData<UnityEngine.Vector2>();
            }
            if (resultsSocket.isItemActive)
            {
                local_results = resultsSocket.GetData<UnityEngine.RaycastHit2D[]>();
            }
            if (distanceSocket.isItemActive)
            {
                local_distance = distanceSocket.GetData<System.Single>();
            }
            if (layerMaskSocket.isItemActive)
            {
                local_layerMask = layerMaskSocket.GetData<System.Int32>();
            }
            if (minDepthSocket.isItemActive)
            {
                local_minDepth = minDepthSocket.GetData<System.Single>();
            }
            if (maxDepthSocket.isItemActive)
            {
                local_maxDepth = maxDepthSocket.GetData<System.Single>();
            }
            // Passes arguments by position in Unity's order: direction, results, distance,
            // layerMask, minDepth, maxDepth. Swapping distance and the two float depths would
            // still compile, so keep this order.
            retValue = _refTarget.Raycast(local_direction, local_results, local_distance, local_layerMask, local_minDepth, local_maxDepth);
;
            return base.Execute(addl);
        }
        
        public System.Object ResultGetData()
        {
            return retValue;
        }
                
        public override string GetTooltip()
        {
            return @"Int Collider2D.Raycast(Vector2 direction, RaycastHit2D[] results, Float distance, Int layerMask, Float minDepth, Float maxDepth)

Casts a ray into the scene starting at the collider position ignoring the collider itself.

directionVector representing the direction of the ray.
resultsArray to receive results.
distanceMaximum distance over which to cast the ray.
layerMaskFilter to check objects only on specific layers.
minDepthOnly include objects with a Z coordinate (depth) greater than this value.
maxDepthOnly include objects with a Z coordinate (depth) less than this value.
contactFilterFilter results defined by the contact filter.
The number of results returned.
";
        }
    }

    /// <summary>
    /// A read-only node for Collider2D.shapeCount, read on demand in shapeCount_GetData.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Collider2D))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphNodeAttribute("Physics/Collider2D/ShapeCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="ShapeCount_Get")]
    public class GlyphCollider2DShapeCount_Get : GlyphNoOp
    {
        public UnityEngine.Collider2D _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D), true, "Collider2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlugAttribute(typeof(System.Int32), "shapeCount_GetData", true, "shapeCount", false, false)]
        public GlyphDataPlug shapeCountPlug;

        
        /// <summary>
        /// Returns the current count boxed as object. Nothing is cached, so a read before and a
        /// read after a geometry change can differ.
        /// </summary>
        public System.Object shapeCount_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>();
            }
            return _refTarget.shapeCount;
        }
                
        public override string GetTooltip()
        {
            return @"shapeCount

The number of separate shaped regions in the collider.

";
        }
    }

    /// <summary>
    /// A read-only node for Collider2D.sharedMaterial, read on demand in sharedMaterial_GetData.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Collider2D))]
    [GlyphSupportsSocket(typeof(UnityEngine.PhysicsMaterial2D))]
    [GlyphNodeAttribute("Physics/Collider2D/SharedMaterial", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="SharedMaterial_Get")]
    public class GlyphCollider2DSharedMaterial_Get : GlyphNoOp
    {
        public UnityEngine.Collider2D _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D), true, "Collider2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlugAttribute(typeof(UnityEngine.PhysicsMaterial2D), "sharedMaterial_GetData", true, "sharedMaterial", false, false)]
        public GlyphDataPlug sharedMaterialPlug;

        
        public System.Object sharedMaterial_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>();
            }
            // Returns the PhysicsMaterial2D reference held by the collider at the time of the
            // call.
            return _refTarget.sharedMaterial;
        }
                
        public override string GetTooltip()
        {
            return @"sharedMaterial

The PhysicsMaterial2D that is applied to this collider.

";
        }
    }

    /// <summary>
    /// Writes Collider2D.sharedMaterial during Execute.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Collider2D), typeof(UnityEngine.PhysicsMaterial2D))]
    [GlyphNodeAttribute("Physics/Collider2D/SharedMaterial", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="SharedMaterial_Set")]
    public class GlyphCollider2DSharedMaterial : GlyphOp
    {
        public UnityEngine.Collider2D _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D), true, "Collider2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// A reference field that starts null, so on a fresh node with its socket inactive, Execute
        /// assigns null to the collider.
        /// </summary>
        public UnityEngine.PhysicsMaterial2D local_sharedMaterial;
        [GlyphDataSocketAttribute(typeof(UnityEngine.PhysicsMaterial2D), true, "sharedMaterial", null, false, true, false)]
        public GlyphDataSocket sharedMaterialSocket;
        

        
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>();
            }
            
            // An inactive socket reuses the material read on an earlier run, so that same material
            // is assigned again.
            if (sharedMaterialSocket.isItemActive)
            {
                local_sharedMaterial = sharedMaterialSocket.GetData<UnityEngine.PhysicsMaterial2D>();
            }
            _refTarget.sharedMaterial = local_sharedMaterial;
;
            return base.Execute(addl);
        }
        
                
        public override string GetTooltip()
        {
            return @"sharedMaterial

The PhysicsMaterial2D that is applied to this collider.

";
        }
    }

    /// <summary>
    /// A read-only node for Collider2D.usedByComposite, read on demand in usedByComposite_GetData.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Collider2D))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNodeAttribute("Physics/Collider2D/UsedByComposite", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="UsedByComposite_Get")]
    public class GlyphCollider2DUsedByComposite_Get : GlyphNoOp
    {
        public UnityEngine.Collider2D _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D), true, "Collider2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        [GlyphDataPlugAttribute(typeof(System.Boolean), "usedByComposite_GetData", true, "usedByComposite", false, false)]
        public GlyphDataPlug usedByCompositePlug;

        
        public System.Object usedByComposite_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>();
            }
            // Read fresh on each call, so it reflects any earlier write made by
            // GlyphCollider2DUsedByComposite.
            return _refTarget.usedByComposite;
        }
                
        public override string GetTooltip()
        {
            return @"usedByComposite

Sets whether the Collider will be used or not used by a CompositeCollider2D.

";
        }
    }

    /// <summary>
    /// Writes Collider2D.usedByComposite during Execute.
    /// </summary>
    [GlyphSupportsPlug(typeof(UnityEngine.Collider2D), typeof(System.Boolean))]
    [GlyphNodeAttribute("Physics/Collider2D/UsedByComposite", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="UsedByComposite_Set")]
    public class GlyphCollider2DUsedByComposite : GlyphOp
    {
        public UnityEngine.Collider2D _refTarget = default;
        [GlyphDataSocketAttribute(typeof(UnityEngine.Collider2D), true, "Collider2D", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// Starts false, so on a fresh node with an inactive socket, Execute clears the flag.
        /// </summary>
        public System.Boolean local_usedByComposite;
        [GlyphDataSocketAttribute(typeof(System.Boolean), true, "usedByComposite", "local_usedByComposite", false, true, false)]
        public GlyphDataSocket usedByCompositeSocket;
        

        
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else
            {
                _refTarget = _refTargetSocket.GetData<UnityEngine.Collider2D>();
            }
            
            if (usedByCompositeSocket.isItemActive)
            {
                local_usedByComposite = usedByCompositeSocket.GetData<System.Boolean>();
            }
            // The flag is written before base.Execute, so the change is already in place when
            // base.Execute runs.
            _refTarget.usedByComposite = local_usedByComposite;
;
            return base.Execute(addl);
        }
        
                
        public override string GetTooltip()
        {
            return @"usedByComposite

Sets whether the Collider will be used or not used by a CompositeCollider2D.

";
        }
    }


}
