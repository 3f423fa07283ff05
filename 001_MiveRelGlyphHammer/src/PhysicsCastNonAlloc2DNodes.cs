/*
 * Wraps Unity Physics2D shape casts and the changeStopsCallbacks setting as graph nodes. Each cast
 * node pairs a public local_ field with a GlyphDataSocket for every argument. Its Execute copies
 * values from active sockets into those fields, passes them to the matching Physics2D overload,
 * stores the return in retValue, and then hands control to base.Execute. Output plugs name
 * ResultGetData by string, and that method returns the stored retValue, so a result is only as
 * fresh as the last Execute. The NonAlloc and ContactFilter2D overloads write into a
 * caller-supplied RaycastHit2D array and return a hit count, one CapsuleCast overload returns a
 * single hit, and CircleCastAll returns a new array.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
   /// <summary>
   /// Node for the Physics2D.CapsuleCastNonAlloc overload with layer mask and depth range. Hits go
   /// into the array that arrives on the results socket, and the int output is how many were
   /// written.
   /// </summary>
   [GlyphNode( 
      "Physics/Physics2D/CapsuleCastNonAlloc",  
      100, 
      100, 
      0, 8, 0, 20, 0, false, false, false, true, null, 
      functionSignature = "CapsuleCastNonAlloc (origin, size, capsuleDirection, angle, direction, results, distance, layerMask, minDepth, maxDepth)"
   )]
   [GlyphSupportsPlug( typeof( Vector2 ), typeof( Vector2 ), typeof( CapsuleDirection2D ), typeof( float ), typeof( Vector2 ), typeof( RaycastHit2D ), typeof( float ), typeof( int ), typeof( float ), typeof( float ) )]
   [GlyphSupportsSocket( typeof( int ) )]
   public class GlyphPhysics2DCapsuleCastNonAlloc_4 : GlyphOp
   {
      /// <summary>
      /// Each local_ field is the argument value actually passed to the cast. Execute overwrites it
      /// only when its socket is active, so an inactive socket leaves the initializer value or
      /// whatever an earlier run read.
      /// </summary>
      public Vector2 local_origin;
      [GlyphDataSocket( typeof( Vector2 ), true, "origin", "local_origin" )]
      public GlyphDataSocket originSocket;
      public Vector2 local_size;
      [GlyphDataSocket( typeof( Vector2 ), true, "size", "local_size" )]
      public GlyphDataSocket sizeSocket;
      public CapsuleDirection2D local_capsuleDirection;
      [GlyphDataSocket( typeof( CapsuleDirection2D ), true, "capsuleDirection", "local_capsuleDirection" )]
      public GlyphDataSocket capsuleDirectionSocket;
      public float local_angle;
      [GlyphDataSocket( typeof( float ), true, "angle", "local_angle" )]
      public GlyphDataSocket angleSocket;
      public Vector2 local_direction;
      [GlyphDataSocket( typeof( Vector2 ), true, "direction", "local_direction" )]
      public GlyphDataSocket directionSocket;
      /// <summary>
      /// Holds an array reference, not a copy, and the cast writes hits into that same array. Any
      /// other holder of the reference sees the new hits. Unlike the scalar sockets, its socket
      /// attribute passes null where they name a backing field, and it is flagged as an array
      /// connector.
      /// </summary>
      public RaycastHit2D [] local_results;
      [GlyphDataSocket( typeof( RaycastHit2D [] ), true, "results", null,isArrayConnector = true )]
      public GlyphDataSocket resultsSocket;
      public float local_distance;
      [GlyphDataSocket( typeof( float ), true, "distance", "local_distance" )]
      public GlyphDataSocket distanceSocket;
      /// <summary>
      /// 1 is the bitmask 1 &lt;&lt; 0, so only colliders on layer 0 are tested until an active
      /// layerMask socket supplies another mask.
      /// </summary>
      public int local_layerMask = 1;
      [GlyphDataSocket( typeof( int ), true, "layerMask", "local_layerMask" )]
      public GlyphDataSocket layerMaskSocket;
      public float local_minDepth;
      [GlyphDataSocket( typeof( float ), true, "minDepth", "local_minDepth" )]
      public GlyphDataSocket minDepthSocket;
      public float local_maxDepth;
      [GlyphDataSocket( typeof( float ), true, "maxDepth", "local_maxDepth" )]
      public GlyphDataSocket maxDepthSocket;
      
      /// <summary>
      /// Count from the last cast, or 0 before any Execute. Only the first retValue entries of
      /// local_results come from that cast.
      /// </summary>
      public int retValue;
      
      [GlyphDataPlug( typeof( int ), "ResultGetData", true, "Int32", false)]
      public GlyphDataPlug result;
      
      
      /// <summary>
      /// Sockets are read before the call so the cast uses this run's inputs. retValue is assigned
      /// before control passes to base.Execute, so the plug already holds the new count by then.
      /// </summary>
      public override GlyphExecutionPlug [] Execute( object addl = null )
      {
         if ( originSocket.isItemActive )
            local_origin = originSocket.GetData<Vector2>();
         if ( sizeSocket.isItemActive )
            local_size = sizeSocket.GetData<Vector2>();
         if ( capsuleDirectionSocket.isItemActive )
            local_capsuleDirection = capsuleDirectionSocket.GetData<CapsuleDirection2D>();
         if ( angleSocket.isItemActive )
            local_angle = angleSocket.GetData<float>();
         if ( directionSocket.isItemActive )
            local_direction = directionSocket.GetData<Vector2>();
         if ( resultsSocket.isItemActive )
            local_results = resultsSocket.GetData<RaycastHit2D []>();
         if ( distanceSocket.isItemActive )
            local_distance = distanceSocket.GetData<float>();
         if ( layerMaskSocket.isItemActive )
            local_layerMask = layerMaskSocket.GetData<int>();
         if ( minDepthSocket.isItemActive )
            local_minDepth = minDepthSocket.GetData<float>();
         if ( maxDepthSocket.isItemActive )
            local_maxDepth = maxDepthSocket.GetData<float>();

         // Argument order follows the Unity overload, with results after direction and before
         // distance. Unity stores at most local_results.Length hits: with a 3-slot array and 5
         // contacts, retValue is 3.
         retValue = Physics2D.CapsuleCastNonAlloc( local_origin,  local_size,  local_capsuleDirection,  local_angle,  local_direction,  local_results,  local_distance,  local_layerMask,  local_minDepth,  local_maxDepth );

            return base.Execute( addl );
      }

      /// <summary>
      /// The result plug attribute refers to this method by the string "ResultGetData", so the name
      /// and that string must stay matching. It boxes the stored count and does not cast again.
      /// </summary>
      public object ResultGetData() 
      {
            return retValue;
      }
      /// <summary>
      /// Fixed descriptive text for the wrapped Unity call; it does not change with socket or field
      /// values.
      /// </summary>
      public override string GetTooltip()
      {
            return @"Int Physics2D.CapsuleCastNonAlloc(Vector2 origin, Vector2 size, CapsuleDirection2D capsuleDirection, Float angle, Vector2 direction, RaycastHit2D[] results, Float distance, Int layerMask, Float minDepth, Float maxDepth)

Casts a capsule into the scene, returning colliders that contact with it into the provided results array.

originThe point in 2D space where the capsule originates.
sizeThe size of the capsule.
capsuleDirectionThe direction of the capsule.
angleThe angle of the capsule (in degrees).
directionVector representing the direction to cast the capsule.
resultsArray to receive results.
distanceMaximum distance over which to cast the capsule.
layerMaskFilter to detect Colliders only on certain layers.
minDepthOnly include objects with a Z coordinate (depth) greater than this value.
maxDepthOnly include objects with a Z coordinate (depth) less than this value.
Returns the number of results placed in the results array.
" ;
      }
   }
   /// <summary>
   /// Node for the CapsuleCast overload that takes a ContactFilter2D, so filtering comes from the
   /// filter rather than separate mask and depth arguments. It fills the results array and outputs
   /// a count. It shares its menu path with GlyphPhysics2DCapsuleCast_4, and the functionSignature
   /// string tells the two apart.
   /// </summary>
   [GlyphNode( 
      "Physics/Physics2D/CapsuleCast",  
      100, 
      100, 
      0, 8, 0, 20, 0, false, false, false, true, null, 
      functionSignature = "CapsuleCast (origin, size, capsuleDirection, angle, direction, contactFilter, results, distance)"
   )]
   [GlyphSupportsPlug( typeof( Vector2 ), typeof( Vector2 ), typeof( CapsuleDirection2D ), typeof( float ), typeof( Vector2 ), typeof( ContactFilter2D ), typeof( RaycastHit2D ), typeof( float ) )]
   [GlyphSupportsSocket( typeof( int ) )]
   public class GlyphPhysics2DCapsuleCast_1 : GlyphOp
   {
      public Vector2 local_origin;
      [GlyphDataSocket( typeof( Vector2 ), true, "origin", "local_origin" )]
      public GlyphDataSocket originSocket;
      public Vector2 local_size;
      [GlyphDataSocket( typeof( Vector2 ), true, "size", "local_size" )]
      public GlyphDataSocket sizeSocket;
      public CapsuleDirection2D local_capsuleDirection;
      [GlyphDataSocket( typeof( CapsuleDirection2D ), true, "capsuleDirection", "local_capsuleDirection" )]
      public GlyphDataSocket capsuleDirectionSocket;
      public float local_angle;
      [GlyphDataSocket( typeof( float ), true, "angle", "local_angle" )]
      public GlyphDataSocket angleSocket;
      public Vector2 local_direction;
      [GlyphDataSocket( typeof( Vector2 ), true, "direction", "local_direction" )]
      public GlyphDataSocket directionSocket;
      /// <summary>
      /// Starts as default(ContactFilter2D) and changes only when contactFilterSocket is active.
      /// Its socket attribute passes null instead of naming this field.
      /// </summary>
      public ContactFilter2D local_contactFilter;
      [GlyphDataSocket( typeof( ContactFilter2D ), true, "contactFilter", null )]
      public GlyphDataSocket contactFilterSocket;
      public RaycastHit2D [] local_results;
      [GlyphDataSocket( typeof( RaycastHit2D [] ), true, "results", null,isArrayConnector = true )]
      public GlyphDataSocket resultsSocket;
      public float local_distance;
      [GlyphDataSocket( typeof( float ), true, "distance", "local_distance" )]
      public GlyphDataSocket distanceSocket;
      
      /// <summary>
      /// Number of hits written into local_results by the last Execute, 0 before the first.
      /// </summary>
      public int retValue;
      
      [GlyphDataPlug( typeof( int ), "ResultGetData", true, "Int32", false)]
      public GlyphDataPlug result;
      
      
      /// <summary>
      /// Same read, cast, then base.Execute order as the NonAlloc node. Only the socket set
      /// differs, with contactFilter read between direction and results.
      /// </summary>
      public override GlyphExecutionPlug [] Execute( object addl = null )
      {
         if ( originSocket.isItemActive )
            local_origin = originSocket.GetData<Vector2>();
         if ( sizeSocket.isItemActive )
            local_size = sizeSocket.GetData<Vector2>();
         if ( capsuleDirectionSocket.isItemActive )
            local_capsuleDirection = capsuleDirectionSocket.GetData<CapsuleDirection2D>();
         if ( angleSocket.isItemActive )
            local_angle = angleSocket.GetData<float>();
         if ( directionSocket.isItemActive )
            local_direction = directionSocket.GetData<Vector2>();
         if ( contactFilterSocket.isItemActive )
            local_contactFilter = contactFilterSocket.GetData<ContactFilter2D>();
         if ( resultsSocket.isItemActive )
            local_results = resultsSocket.GetData<RaycastHit2D []>();
         if ( distanceSocket.isItemActive )
            local_distance = distanceSocket.GetData<float>();

         // In this overload contactFilter precedes results and distance comes last. The returned
         // count is capped by local_results.Length, as with CapsuleCastNonAlloc.
         retValue = Physics2D.CapsuleCast( local_origin,  local_size,  local_capsuleDirection,  local_angle,  local_direction,  local_contactFilter,  local_results,  local_distance );

            return base.Execute( addl );
      }

      /// <summary>
      /// Returns the boxed count stored by the last Execute; the plug finds it by the name given in
      /// its attribute.
      /// </summary>
      public object ResultGetData() 
      {
            return retValue;
      }
      /// <summary>
      /// Static help text for this overload; it does not reflect the current inputs.
      /// </summary>
      public override string GetTooltip()
      {
            return @"Int Physics2D.CapsuleCast(Vector2 origin, Vector2 size, CapsuleDirection2D capsuleDirection, Float angle, Vector2 direction, ContactFilter2D contactFilter, RaycastHit2D[] results, Float distance)

Casts a capsule against the colliders in the Scene and returns all colliders that are in contact with it.

originThe point in 2D space where the capsule originates.
sizeThe size of the capsule.
capsuleDirectionThe direction of the capsule.
angleThe angle of the capsule (in degrees).
directionVector representing the direction to cast the capsule.
contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.
resultsThe array to receive results.  The size of the array determines the maximum number of results that can be returned.
distanceMaximum distance over which to cast the capsule.
Returns the number of results placed in the results array.
" ;
      }
   }
   /// <summary>
   /// Node for the CapsuleCast overload that returns one RaycastHit2D, the first contact, instead
   /// of filling an array. It therefore has no results socket and outputs a RaycastHit2D rather
   /// than an int.
   /// </summary>
   [GlyphNode( 
      "Physics/Physics2D/CapsuleCast",  
      100, 
      100, 
      0, 8, 0, 20, 0, false, false, false, true, null, 
      functionSignature = "CapsuleCast (origin, size, capsuleDirection, angle, direction, distance, layerMask, minDepth, maxDepth)"
   )]
   [GlyphSupportsPlug( typeof( Vector2 ), typeof( Vector2 ), typeof( CapsuleDirection2D ), typeof( float ), typeof( Vector2 ), typeof( float ), typeof( int ), typeof( float ), typeof( float ) )]
   [GlyphSupportsSocket( typeof( RaycastHit2D ) )]
   public class GlyphPhysics2DCapsuleCast_4 : GlyphOp
   {
      public Vector2 local_origin;
      [GlyphDataSocket( typeof( Vector2 ), true, "origin", "local_origin" )]
      public GlyphDataSocket originSocket;
      public Vector2 local_size;
      [GlyphDataSocket( typeof( Vector2 ), true, "size", "local_size" )]
      public GlyphDataSocket sizeSocket;
      public CapsuleDirection2D local_capsuleDirection;
      [GlyphDataSocket( typeof( CapsuleDirection2D ), true, "capsuleDirection", "local_capsuleDirection" )]
      public GlyphDataSocket capsuleDirectionSocket;
      public float local_angle;
      [GlyphDataSocket( typeof( float ), true, "angle", "local_angle" )]
      public GlyphDataSocket angleSocket;
      public Vector2 local_direction;
      [GlyphDataSocket( typeof( Vector2 ), true, "direction", "local_direction" )]
      public GlyphDataSocket directionSocket;
      public float local_distance;
      [GlyphDataSocket( typeof( float ), true, "distance", "local_distance" )]
      public GlyphDataSocket distanceSocket;
      /// <summary>
      /// Bitmask 1 selects layer 0 only, until the layerMask socket is active.
      /// </summary>
      public int local_layerMask = 1;
      [GlyphDataSocket( typeof( int ), true, "layerMask", "local_layerMask" )]
      public GlyphDataSocket layerMaskSocket;
      public float local_minDepth;
      [GlyphDataSocket( typeof( float ), true, "minDepth", "local_minDepth" )]
      public GlyphDataSocket minDepthSocket;
      public float local_maxDepth;
      [GlyphDataSocket( typeof( float ), true, "maxDepth", "local_maxDepth" )]
      public GlyphDataSocket maxDepthSocket;
      
      /// <summary>
      /// RaycastHit2D is a struct, so this holds its own copy of the hit. When nothing is hit,
      /// Unity returns a hit whose collider is null. Before any Execute it is
      /// default(RaycastHit2D).
      /// </summary>
      public RaycastHit2D retValue;
      
      /// <summary>
      /// Typed RaycastHit2D to match retValue, and bound by name to ResultGetData.
      /// </summary>
      [GlyphDataPlug( typeof( RaycastHit2D ), "ResultGetData", true, "RaycastHit2D", false)]
      public GlyphDataPlug result;
      
      
      /// <summary>
      /// Reads active sockets in argument order, runs the cast, and stores the hit before calling
      /// base.Execute, so the plug already exposes this run's hit.
      /// </summary>
      public override GlyphExecutionPlug [] Execute( object addl = null )
      {
         if ( originSocket.isItemActive )
            local_origin = originSocket.GetData<Vector2>();
         if ( sizeSocket.isItemActive )
            local_size = sizeSocket.GetData<Vector2>();
         if ( capsuleDirectionSocket.isItemActive )
            local_capsuleDirection = capsuleDirectionSocket.GetData<CapsuleDirection2D>();
         if ( angleSocket.isItemActive )
            local_angle = angleSocket.GetData<float>();
         if ( directionSocket.isItemActive )
            local_direction = directionSocket.GetData<Vector2>();
         if ( distanceSocket.isItemActive )
            local_distance = distanceSocket.GetData<float>();
         if ( layerMaskSocket.isItemActive )
            local_layerMask = layerMaskSocket.GetData<int>();
         if ( minDepthSocket.isItemActive )
            local_minDepth = minDepthSocket.GetData<float>();
         if ( maxDepthSocket.isItemActive )
            local_maxDepth = maxDepthSocket.GetData<float>();

         // There is no results array here. The layer mask and depth bounds are passed directly,
         // after distance.
         retValue = Physics2D.CapsuleCast( local_origin,  local_size,  local_capsuleDirection,  local_angle,  local_direction,  local_distance,  local_layerMask,  local_minDepth,  local_maxDepth );

            return base.Execute( addl );
      }

      /// <summary>
      /// Boxing the struct gives each caller its own copy, so changing the returned hit does not
      /// alter retValue.
      /// </summary>
      public object ResultGetData() 
      {
            return retValue;
      }
      /// <summary>
      /// Static help text for the single-hit overload.
      /// </summary>
      public override string GetTooltip()
      {
            return @"RaycastHit2D Physics2D.CapsuleCast(Vector2 origin, Vector2 size, CapsuleDirection2D capsuleDirection, Float angle, Vector2 direction, Float distance, Int layerMask, Float minDepth, Float maxDepth)

Casts a capsule against colliders in the scene, returning the first collider to contact with it.

originThe point in 2D space where the capsule originates.
sizeThe size of the capsule.
capsuleDirectionThe direction of the capsule.
angleThe angle of the capsule (in degrees).
directionVector representing the direction to cast the capsule.
distanceMaximum distance over which to cast the capsule.
layerMaskFilter to detect Colliders only on certain layers.
minDepthOnly include objects with a Z coordinate (depth) greater than this value.
maxDepthOnly include objects with a Z coordinate (depth) less than this value.
The cast results returned.
" ;
      }
   }
   /// <summary>
   /// Getter node, built on GlyphNoOp with no Execute of its own and no cached field. Its plug
   /// reads Physics2D.changeStopsCallbacks each time it is asked, so it reflects writes made by the
   /// setter node or by any other code.
   /// </summary>
   [GlyphNode( 
      "Physics/Physics2D/ChangeStopsCallbacks",  
      100, 
      100, 
      0, 8, 0, 20, 0, false, false, false, true, null, 
      functionSignature = "ChangeStopsCallbacks_Get"
   )]
   [GlyphSupportsSocket( typeof( bool ) )]
   public class GlyphPhysics2DChangeStopsCallbacks_Get : GlyphNoOp
   {
      //get no-op
      [GlyphDataPlug( typeof( bool ), "changeStopsCallbacks_GetData", true, "changeStopsCallbacks" , false)]
      public GlyphDataPlug changeStopsCallbacksPlug;
      /// <summary>
      /// Bound by the string in the plug attribute above. It reads the live global flag on every
      /// call.
      /// </summary>
      public object changeStopsCallbacks_GetData() 
      {
            return Physics2D.changeStopsCallbacks;
      }
      /// <summary>
      /// Same text as the setter node's tooltip.
      /// </summary>
      public override string GetTooltip()
      {
            return @"changeStopsCallbacks

Whether or not to stop reporting collision callbacks immediately if any of the objects involved in the collision are deleted/moved. 

" ;
      }
   }
   /// <summary>
   /// Setter node writing the global Physics2D.changeStopsCallbacks, a setting that applies to all
   /// 2D physics and not just this graph. It shares its menu path with the getter, and
   /// functionSignature distinguishes them.
   /// </summary>
   [GlyphSupportsPlug( typeof( bool ) )]
   [GlyphNode( 
      "Physics/Physics2D/ChangeStopsCallbacks",  
      100, 
      100, 
      0, 8, 0, 20, 0, false, false, false, true, null, 
      functionSignature = "ChangeStopsCallbacks_Set"
   )]
   public class GlyphPhysics2DChangeStopsCallbacks : GlyphOp
   {
      /// <summary>
      /// Starts false and keeps the last value read from the socket between runs.
      /// </summary>
      public bool local_changeStopsCallbacks;
      [GlyphDataSocket( typeof( bool ), true, "changeStopsCallbacks", "local_changeStopsCallbacks" )]
      public GlyphDataSocket changeStopsCallbacksSocket;
      
      /// <summary>
      /// The assignment below is unconditional. Running this node with an inactive socket still
      /// writes local_changeStopsCallbacks, which is false unless an earlier run read true.
      /// </summary>
      public override GlyphExecutionPlug [] Execute( object addl = null )
      {
         if ( changeStopsCallbacksSocket.isItemActive )
            local_changeStopsCallbacks = changeStopsCallbacksSocket.GetData<bool>();

         Physics2D.changeStopsCallbacks = local_changeStopsCallbacks;

         return base.Execute( addl );
      }

      /// <summary>
      /// Static text shared with the getter node.
      /// </summary>
      public override string GetTooltip()
      {
            return @"changeStopsCallbacks

Whether or not to stop reporting collision callbacks immediately if any of the objects involved in the collision are deleted/moved. 

" ;
      }
   }
   /// <summary>
   /// Node for CircleCastAll, which returns a new array sized to the hits found. It has no results
   /// socket and no cap set by the caller. Its output plug is typed RaycastHit2D[] and passes true
   /// as its last attribute argument, where the single-value plugs pass false.
   /// </summary>
   [GlyphNode( 
      "Physics/Physics2D/CircleCastAll",  
      100, 
      100, 
      0, 8, 0, 20, 0, false, false, false, true, null, 
      functionSignature = "CircleCastAll (origin, radius, direction, distance, layerMask, minDepth, maxDepth)"
   )]
   [GlyphSupportsPlug( typeof( Vector2 ), typeof( float ), typeof( Vector2 ), typeof( float ), typeof( int ), typeof( float ), typeof( float ) )]
   [GlyphSupportsSocket( typeof( RaycastHit2D ) )]
   public class GlyphPhysics2DCircleCastAll_4 : GlyphOp
   {
      public Vector2 local_origin;
      [GlyphDataSocket( typeof( Vector2 ), true, "origin", "local_origin" )]
      public GlyphDataSocket originSocket;
      public float local_radius;
      [GlyphDataSocket( typeof( float ), true, "radius", "local_radius" )]
      public GlyphDataSocket radiusSocket;
      public Vector2 local_direction;
      [GlyphDataSocket( typeof( Vector2 ), true, "direction", "local_direction" )]
      public GlyphDataSocket directionSocket;
      public float local_distance;
      [GlyphDataSocket( typeof( float ), true, "distance", "local_distance" )]
      public GlyphDataSocket distanceSocket;
      /// <summary>
      /// Bitmask 1, so only layer 0 is tested until the socket overrides it.
      /// </summary>
      public int local_layerMask = 1;
      [GlyphDataSocket( typeof( int ), true, "layerMask", "local_layerMask" )]
      public GlyphDataSocket layerMaskSocket;
      public float local_minDepth;
      [GlyphDataSocket( typeof( float ), true, "minDepth", "local_minDepth" )]
      public GlyphDataSocket minDepthSocket;
      public float local_maxDepth;
      [GlyphDataSocket( typeof( float ), true, "maxDepth", "local_maxDepth" )]
      public GlyphDataSocket maxDepthSocket;
      
      /// <summary>
      /// Null before the first Execute. Each run replaces the reference rather than changing the
      /// old array, so an array taken from the plug earlier keeps its contents.
      /// </summary>
      public RaycastHit2D [] retValue;
      
      [GlyphDataPlug( typeof( RaycastHit2D[] ), "ResultGetData", true, "RaycastHit2D", true)]
      public GlyphDataPlug result;
      
      
      /// <summary>
      /// Same socket-then-cast order as the other nodes. The call allocates, so every Execute
      /// produces a fresh array.
      /// </summary>
      public override GlyphExecutionPlug [] Execute( object addl = null )
      {
         if ( originSocket.isItemActive )
            local_origin = originSocket.GetData<Vector2>();
         if ( radiusSocket.isItemActive )
            local_radius = radiusSocket.GetData<float>();
         if ( directionSocket.isItemActive )
            local_direction = directionSocket.GetData<Vector2>();
         if ( distanceSocket.isItemActive )
            local_distance = distanceSocket.GetData<float>();
         if ( layerMaskSocket.isItemActive )
            local_layerMask = layerMaskSocket.GetData<int>();
         if ( minDepthSocket.isItemActive )
            local_minDepth = minDepthSocket.GetData<float>();
         if ( maxDepthSocket.isItemActive )
            local_maxDepth = maxDepthSocket.GetData<float>();

         // Takes a circle of local_radius instead of a capsule's size, direction and angle. The
         // hit count is retValue.Length.
         retValue = Physics2D.CircleCastAll( local_origin,  local_radius,  local_direction,  local_distance,  local_layerMask,  local_minDepth,  local_maxDepth );

            return base.Execute( addl );
      }

      /// <summary>
      /// Returns the array reference itself, so callers share one array until the next Execute
      /// replaces it.
      /// </summary>
      public object ResultGetData() 
      {
            return retValue;
      }
      /// <summary>
      /// Static help text for CircleCastAll.
      /// </summary>
      public override string GetTooltip()
      {
            return @"RaycastHit2D[] Physics2D.CircleCastAll(Vector2 origin, Float radius, Vector2 direction, Float distance, Int layerMask, Float minDepth, Float maxDepth)

Casts a circle against colliders in the scene, returning all colliders that contact with it.

originThe point in 2D space where the circle originates.
radiusThe radius of the circle.
directionVector representing the direction of the circle.
distanceMaximum distance over which to cast the circle.
layerMaskFilter to detect Colliders only on certain layers.
minDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.
maxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.
The cast results returned.
" ;
      }
   }
   /// <summary>
   /// Node for CircleCastNonAlloc. It follows the same pattern as the capsule NonAlloc node but
   /// casts a circle of local_radius, and it outputs how many hits were written into the caller's
   /// array.
   /// </summary>
   [GlyphNode( 
      "Physics/Physics2D/CircleCastNonAlloc",  
      100, 
      100, 
      0, 8, 0, 20, 0, false, false, false, true, null, 
      functionSignature = "CircleCastNonAlloc (origin, radius, direction, results, distance, layerMask, minDepth, maxDepth)"
   )]
   [GlyphSupportsPlug( typeof( Vector2 ), typeof( float ), typeof( Vector2 ), typeof( RaycastHit2D ), typeof( float ), typeof( int ), typeof( float ), typeof( float ) )]
   [GlyphSupportsSocket( typeof( int ) )]
   public class GlyphPhysics2DCircleCastNonAlloc_4 : GlyphOp
   {
      public Vector2 local_origin;
      [GlyphDataSocket( typeof( Vector2 ), true, "origin", "local_origin" )]
      public GlyphDataSocket originSocket;
      public float local_radius;
      [GlyphDataSocket( typeof( float ), true, "radius", "local_radius" )]
      public GlyphDataSocket radiusSocket;
      public Vector2 local_direction;
      [GlyphDataSocket( typeof( Vector2 ), true, "direction", "local_direction" )]
      public GlyphDataSocket directionSocket;
      /// <summary>
      /// The caller's array, which receives the hits. Its length sets the most hits one run can
      /// report.
      /// </summary>
      public RaycastHit2D [] local_results;
      [GlyphDataSocket( typeof( RaycastHit2D [] ), true, "results", null,isArrayConnector = true )]
      public GlyphDataSocket resultsSocket;
      public float local_distance;
      [GlyphDataSocket( typeof( float ), true, "distance", "local_distance" )]
      public GlyphDataSocket distanceSocket;
      /// <summary>
      /// Bitmask 1 keeps the cast on layer 0 until the socket provides another mask.
      /// </summary>
      public int local_layerMask = 1;
      [GlyphDataSocket( typeof( int ), true, "layerMask", "local_layerMask" )]
      public GlyphDataSocket layerMaskSocket;
      public float local_minDepth;
      [GlyphDataSocket( typeof( float ), true, "minDepth", "local_minDepth" )]
      public GlyphDataSocket minDepthSocket;
      public float local_maxDepth;
      [GlyphDataSocket( typeof( float ), true, "maxDepth", "local_maxDepth" )]
      public GlyphDataSocket maxDepthSocket;
      
      /// <summary>
      /// Hit count from the last run, 0 before any. Entries of local_results at or past this index
      /// are not from that run.
      /// </summary>
      public int retValue;
      
      [GlyphDataPlug( typeof( int ), "ResultGetData", true, "Int32", false)]
      public GlyphDataPlug result;
      
      
      /// <summary>
      /// Active sockets overwrite their fields before the cast, and retValue is set before
      /// base.Execute runs.
      /// </summary>
      public override GlyphExecutionPlug [] Execute( object addl = null )
      {
         if ( originSocket.isItemActive )
            local_origin = originSocket.GetData<Vector2>();
         if ( radiusSocket.isItemActive )
            local_radius = radiusSocket.GetData<float>();
         if ( directionSocket.isItemActive )
            local_direction = directionSocket.GetData<Vector2>();
         if ( resultsSocket.isItemActive )
            local_results = resultsSocket.GetData<RaycastHit2D []>();
         if ( distanceSocket.isItemActive )
            local_distance = distanceSocket.GetData<float>();
         if ( layerMaskSocket.isItemActive )
            local_layerMask = layerMaskSocket.GetData<int>();
         if ( minDepthSocket.isItemActive )
            local_minDepth = minDepthSocket.GetData<float>();
         if ( maxDepthSocket.isItemActive )
            local_maxDepth = maxDepthSocket.GetData<float>();

         // With a 4-slot array and 2 contacts, retValue is 2 and only indices 0 and 1 are new.
         retValue = Physics2D.CircleCastNonAlloc( local_origin,  local_radius,  local_direction,  local_results,  local_distance,  local_layerMask,  local_minDepth,  local_maxDepth );

            return base.Execute( addl );
      }

      /// <summary>
      /// Boxes the stored count; the plug finds this method by the name in its attribute.
      /// </summary>
      public object ResultGetData() 
      {
            return retValue;
      }
      /// <summary>
      /// Static help text for CircleCastNonAlloc.
      /// </summary>
      public override string GetTooltip()
      {
            return @"Int Physics2D.CircleCastNonAlloc(Vector2 origin, Float radius, Vector2 direction, RaycastHit2D[] results, Float distance, Int layerMask, Float minDepth, Float maxDepth)

Casts a circle into the scene, returning colliders that contact with it into the provided results array.

originThe point in 2D space where the circle originates.
radiusThe radius of the circle.
directionVector representing the direction of the circle.
resultsArray to receive results.
distanceMaximum distance over which to cast the circle.
layerMaskFilter to detect Colliders only on certain layers.
minDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.
maxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.
Returns the number of results placed in the results array.
" ;
      }
   }
   /// <summary>
   /// Node for the CircleCast overload that takes a ContactFilter2D. Filtering comes from the
   /// filter, hits go into the results array, and the output is their count.
   /// </summary>
   [GlyphNode( 
      "Physics/Physics2D/CircleCast",  
      100, 
      100, 
      0, 8, 0, 20, 0, false, false, false, true, null, 
      functionSignature = "CircleCast (origin, radius, direction, contactFilter, results, distance)"
   )]
   [GlyphSupportsPlug( typeof( Vector2 ), typeof( float ), typeof( Vector2 ), typeof( ContactFilter2D ), typeof( RaycastHit2D ), typeof( float ) )]
   [GlyphSupportsSocket( typeof( int ) )]
   public class GlyphPhysics2DCircleCast_1 : GlyphOp
   {
      public Vector2 local_origin;
      [GlyphDataSocket( typeof( Vector2 ), true, "origin", "local_origin" )]
      public GlyphDataSocket originSocket;
      public float local_radius;
      [GlyphDataSocket( typeof( float ), true, "radius", "local_radius" )]
      public GlyphDataSocket radiusSocket;
      public Vector2 local_direction;
      [GlyphDataSocket( typeof( Vector2 ), true, "direction", "local_direction" )]
      public GlyphDataSocket directionSocket;
      /// <summary>
      /// default(ContactFilter2D) until contactFilterSocket is active. Like the capsule variant,
      /// its socket attribute names no backing field.
      /// </summary>
      public ContactFilter2D local_contactFilter;
      [GlyphDataSocket( typeof( ContactFilter2D ), true, "contactFilter", null )]
      public GlyphDataSocket contactFilterSocket;
      public RaycastHit2D [] local_results;
      [GlyphDataSocket( typeof( RaycastHit2D [] ), true, "results", null,isArrayConnector = true )]
      public GlyphDataSocket resultsSocket;
      public float local_distance;
      [GlyphDataSocket( typeof( float ), true, "distance", "local_distance" )]
      public GlyphDataSocket distanceSocket;
      
      /// <summary>
      /// Count of hits stored by the last Execute, 0 before the first.
      /// </summary>
      public int retValue;
      
      [GlyphDataPlug( typeof( int ), "ResultGetData", true, "Int32", false)]
      public GlyphDataPlug result;
      
      
      /// <summary>
      /// Reads origin, radius, direction, filter, results and distance from active sockets, then
      /// casts before handing off to base.Execute.
      /// </summary>
      public override GlyphExecutionPlug [] Execute( object addl = null )
      {
         if ( originSocket.isItemActive )
            local_origin = originSocket.GetData<Vector2>();
         if ( radiusSocket.isItemActive )
            local_radius = radiusSocket.GetData<float>();
         if ( directionSocket.isItemActive )
            local_direction = directionSocket.GetData<Vector2>();
         if ( contactFilterSocket.isItemActive )
            local_contactFilter = contactFilterSocket.GetData<ContactFilter2D>();
         if ( resultsSocket.isItemActive )
            local_results = resultsSocket.GetData<RaycastHit2D []>();
         if ( distanceSocket.isItemActive )
            local_distance = distanceSocket.GetData<float>();

         // Argument order matches the Unity overload: filter, then results, then distance. The
         // count is capped by the array length.
         retValue = Physics2D.CircleCast( local_origin,  local_radius,  local_direction,  local_contactFilter,  local_results,  local_distance );

            return base.Execute( addl );
      }

      /// <summary>
      /// Returns the boxed count from the last Execute without casting again.
      /// </summary>
      public object ResultGetData() 
      {
            return retValue;
      }
      /// <summary>
      /// Static help text for the ContactFilter2D circle overload.
      /// </summary>
      public override string GetTooltip()
      {
            return @"Int Physics2D.CircleCast(Vector2 origin, Float radius, Vector2 direction, ContactFilter2D contactFilter, RaycastHit2D[] results, Float distance)

Casts a circle against colliders in the Scene, returning all colliders that contact with it.

originThe point in 2D space where the circle originates.
radiusThe radius of the circle.
directionVector representing the direction of the circle.
contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.
resultsThe array to receive results.  The size of the array determines the maximum number of results that can be returned.
distanceMaximum distance over which to cast the circle.
Returns the number of results placed in the results array.
" ;
      }
   }
}
