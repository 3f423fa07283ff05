/*
 * Exposes Unity's global 2D physics settings and its area and box overlap queries as graph nodes,
 * with one class per property setter, property getter or Physics2D overload. Setter and query
 * nodes derive from GlyphOp. Their Execute reads each input from its data socket when that socket
 * is active, and otherwise keeps the value already held in the matching local_ field. It then
 * makes a single Physics2D call, stores any result in retValue, and returns what base.Execute
 * returns. Each result plug names ResultGetData by string, so a reader gets the value from the
 * most recent Execute. Getter nodes derive from GlyphNoOp and read the Physics2D property live on
 * every request, and every GetTooltip returns fixed help text.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    /// <summary>
    /// Writes Physics2D.maxLinearCorrection, a static setting shared by all 2D physics in the
    /// process. The new value therefore stays in force after this node has run, until another
    /// assignment replaces it.
    /// </summary>
    [GlyphSupportsPlug(typeof(float))]
    [GlyphNodeAttribute("Physics/Physics2D/MaxLinearCorrection", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxLinearCorrection_Set")]
    public class GlyphPhysics2DMaxLinearCorrection : GlyphOp
    {



        /// <summary>
        /// Value assigned on each Execute. It starts at 0 and changes only when the socket is
        /// active, so a disconnected socket reapplies the last value pulled or stored here.
        /// </summary>
        public float local_maxLinearCorrection = default(float);
        /// <summary>
        /// The attribute names local_maxLinearCorrection as a string, and the compiler does not
        /// check that string, so the field and this argument must be renamed together.
        /// </summary>
        [GlyphDataSocketAttribute(typeof(float), true, "maxLinearCorrection", "local_maxLinearCorrection", false, true, false)]
        public GlyphDataSocket maxLinearCorrectionSocket;


        /// <summary>
        /// Reads the input, writes the global property, then calls base.Execute. The write comes
        /// first, so the setting has already changed when the base call runs.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // An inactive socket leaves the field untouched, which keeps the previous run's value
            // rather than resetting it to 0.
            if (maxLinearCorrectionSocket.isItemActive) { local_maxLinearCorrection = (float)maxLinearCorrectionSocket.GetData<float>(); }

            // No range check happens here, so whatever float arrives, including 0 or a negative
            // value, is handed to Unity unchanged.
            UnityEngine.Physics2D.maxLinearCorrection = local_maxLinearCorrection;


            // The execution plugs come from the base class and are returned without being
            // inspected.
            return base.Execute(addl);
        }
    
    
        /// <summary>
        /// The text is constant and does not reflect the current input or the live Physics2D value.
        /// </summary>
        public override string GetTooltip() { 
            return @"maxLinearCorrection

The maximum linear position correction used when solving constraints.  This helps to prevent overshoot.

";
        }
    }



    /// <summary>
    /// Read-only node for Physics2D.maxRotationSpeed with no Execute override. The value is fetched
    /// when the plug is read, so it reflects any setter node that ran before that read.
    /// </summary>
    [GlyphNodeAttribute("Physics/Physics2D/MaxRotationSpeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxRotationSpeed_Get")]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphPhysics2DMaxRotationSpeed_Get : GlyphNoOp
    {
        /// <summary>
        /// The plug names maxRotationSpeed_GetData as a string, and that string must stay in step
        /// with the method name below.
        /// </summary>
        [GlyphDataPlugAttribute(typeof(float), "maxRotationSpeed_GetData", true, "maxRotationSpeed", false, false)]
        public GlyphDataPlug maxRotationSpeedPlug;

        /// <summary>
        /// Nothing is cached. Each call boxes the current float into an object, so two reads
        /// separated by a setter node can return different numbers.
        /// </summary>
        public object maxRotationSpeed_GetData()
        {
        
			return (UnityEngine.Physics2D.maxRotationSpeed);
        }
    
    
        public override string GetTooltip() { 
            return @"maxRotationSpeed

The maximum angular speed of a rigid-body per physics update.  Increasing this can cause numerical problems.

";
        }
    }



    /// <summary>
    /// Setter counterpart of the node above. It uses the same path string, and only the class and
    /// the functionSignature value differ between the two.
    /// </summary>
    [GlyphNodeAttribute("Physics/Physics2D/MaxRotationSpeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxRotationSpeed_Set")]
    [GlyphSupportsPlug(typeof(float))]
    public class GlyphPhysics2DMaxRotationSpeed : GlyphOp
    {



        /// <summary>
        /// Starts at 0 and is overwritten only from an active socket, so with no connection ever
        /// made, Execute assigns 0 to the global speed limit.
        /// </summary>
        public float local_maxRotationSpeed = default(float);
        [GlyphDataSocketAttribute(typeof(float), true, "maxRotationSpeed", "local_maxRotationSpeed", false, true, false)]
        public GlyphDataSocket maxRotationSpeedSocket;


        /// <summary>
        /// Same order as the other setters: refresh the input, assign the static property, then
        /// return the base result.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // An inactive socket keeps the stored value, so a later run without a connection
            // repeats the last speed that was set.
            if (maxRotationSpeedSocket.isItemActive) { local_maxRotationSpeed = (float)maxRotationSpeedSocket.GetData<float>(); }

            // Takes effect for every 2D body, not only for objects related to this graph, because
            // the property is static.
            UnityEngine.Physics2D.maxRotationSpeed = local_maxRotationSpeed;


            return base.Execute(addl);
        }
    
    
        public override string GetTooltip() { 
            return @"maxRotationSpeed

The maximum angular speed of a rigid-body per physics update.  Increasing this can cause numerical problems.

";
        }
    }



    /// <summary>
    /// Read-only node for Physics2D.maxTranslationSpeed. The value is read fresh from Unity on
    /// every plug request, not captured during execution.
    /// </summary>
    [GlyphSupportsSocket(typeof(float))]
    [GlyphNodeAttribute("Physics/Physics2D/MaxTranslationSpeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxTranslationSpeed_Get")]
    public class GlyphPhysics2DMaxTranslationSpeed_Get : GlyphNoOp
    {
        [GlyphDataPlugAttribute(typeof(float), "maxTranslationSpeed_GetData", true, "maxTranslationSpeed", false, false)]
        public GlyphDataPlug maxTranslationSpeedPlug;

        /// <summary>
        /// Returns the live static value boxed as object, so after a setter node assigns 5, the
        /// next read yields 5.
        /// </summary>
        public object maxTranslationSpeed_GetData()
        {
        
			return (UnityEngine.Physics2D.maxTranslationSpeed);
        }
    
    
        public override string GetTooltip() { 
            return @"maxTranslationSpeed

The maximum linear speed of a rigid-body per physics update.  Increasing this can cause numerical problems.

";
        }
    }



    /// <summary>
    /// Setter for Physics2D.maxTranslationSpeed, following the same pull, assign and return
    /// sequence as the other setter nodes.
    /// </summary>
    [GlyphSupportsPlug(typeof(float))]
    [GlyphNodeAttribute("Physics/Physics2D/MaxTranslationSpeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaxTranslationSpeed_Set")]
    public class GlyphPhysics2DMaxTranslationSpeed : GlyphOp
    {



        /// <summary>
        /// Starts at 0 and persists between runs, so only an active socket changes what Execute
        /// writes.
        /// </summary>
        public float local_maxTranslationSpeed = default(float);
        [GlyphDataSocketAttribute(typeof(float), true, "maxTranslationSpeed", "local_maxTranslationSpeed", false, true, false)]
        public GlyphDataSocket maxTranslationSpeedSocket;


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // Pulls a new value only while the socket is active; otherwise the previous value is
            // reused.
            if (maxTranslationSpeedSocket.isItemActive) { local_maxTranslationSpeed = (float)maxTranslationSpeedSocket.GetData<float>(); }

            // The write is global and unclamped here, so the value reaches every 2D body exactly
            // as received.
            UnityEngine.Physics2D.maxTranslationSpeed = local_maxTranslationSpeed;


            return base.Execute(addl);
        }
    
    
        public override string GetTooltip() { 
            return @"maxTranslationSpeed

The maximum linear speed of a rigid-body per physics update.  Increasing this can cause numerical problems.

";
        }
    }



    /// <summary>
    /// Wraps the OverlapArea overload that takes a ContactFilter2D and a caller-supplied array.
    /// Unity fills the array in place and returns how many entries it wrote.
    /// </summary>
    [GlyphSupportsSocket(typeof(int))]
    [GlyphSupportsPlug(typeof(Vector2), typeof(Vector2), typeof(ContactFilter2D), typeof(Collider2D))]
    [GlyphNodeAttribute("Physics/Physics2D/OverlapArea", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapArea (pointA, pointB, contactFilter, results)")]
    public class GlyphPhysics2DOverlapArea : GlyphOp
    {



        /// <summary>
        /// One corner of the rectangle; pointB is the diagonally opposite one. Both start at (0,0),
        /// so with neither socket active the area has zero size.
        /// </summary>
        public Vector2 local_pointA = default(Vector2);
        [GlyphDataSocketAttribute(typeof(Vector2), true, "pointA", "local_pointA", false, true, false)]
        public GlyphDataSocket pointASocket;

        public Vector2 local_pointB = default(Vector2);
        [GlyphDataSocketAttribute(typeof(Vector2), true, "pointB", "local_pointB", false, true, false)]
        public GlyphDataSocket pointBSocket;

        /// <summary>
        /// Filter holding the layer and depth rules for this query. It starts as the struct's
        /// default value and changes only when its socket is active.
        /// </summary>
        public ContactFilter2D local_contactFilter = default(ContactFilter2D);
        [GlyphDataSocketAttribute(typeof(ContactFilter2D), true, "contactFilter", null, false, true, false)]
        public GlyphDataSocket contactFilterSocket;

        /// <summary>
        /// Stays null until the results socket supplies an array. The array's length caps the
        /// count: with a 4-element array and 6 overlapping colliders, retValue becomes 4.
        /// </summary>
        public Collider2D[] local_results = default(Collider2D[]);
        [GlyphDataSocketAttribute(typeof(Collider2D[]), true, "results", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket;

		/// <summary>
		/// Count from the latest query, and 0 before the first Execute. Only the first retValue
		/// entries of local_results belong to that query.
		/// </summary>
		public int retValue;

        [GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;




        /// <summary>
        /// Refreshes all four inputs from their active sockets, runs the query once, stores the
        /// count, then returns the base result.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (pointASocket.isItemActive) { local_pointA = (Vector2)pointASocket.GetData<Vector2>(); }
            if (pointBSocket.isItemActive) { local_pointB = (Vector2)pointBSocket.GetData<Vector2>(); }
            if (contactFilterSocket.isItemActive) { local_contactFilter = (ContactFilter2D)contactFilterSocket.GetData<ContactFilter2D>(); }
            // The array reference itself is taken from the socket, so Unity writes into the very
            // array the connected node provided.
            if (resultsSocket.isItemActive) { local_results = (Collider2D[])resultsSocket.GetData<Collider2D[]>(); }

             // Only the count is kept here. The colliders found are reached through the results
             // array, not through this node's plug.
             retValue = UnityEngine.Physics2D.OverlapArea(local_pointA, local_pointB, local_contactFilter, local_results);


            return base.Execute(addl);
        }

        /// <summary>
        /// Boxes the stored count each time it is read, and never reruns the query.
        /// </summary>
        public object ResultGetData() { return retValue; }
    
        public override string GetTooltip() { 
            return @"Int Physics2D.OverlapArea(Vector2 pointA, Vector2 pointB, ContactFilter2D contactFilter, Collider2D[] results)

Checks if a collider falls within a rectangular area.

pointAOne corner of the rectangle.
pointBDiagonally opposite the point A corner of the rectangle.
resultsThe array to receive results.  The size of the array determines the maximum number of results that can be returned.
contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth.  Note that normal angle is not used for overlap testing.
Returns the number of results placed in the results array.
";
        }
    }



    /// <summary>
    /// Wraps the layer-mask and depth overload of OverlapAreaAll, which allocates and returns a new
    /// array on each call instead of filling one from the caller.
    /// </summary>
    [GlyphSupportsSocket(typeof(Collider2D))]
    [GlyphSupportsPlug(typeof(Vector2), typeof(Vector2), typeof(int), typeof(float), typeof(float))]
    [GlyphNodeAttribute("Physics/Physics2D/OverlapAreaAll", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapAreaAll (pointA, pointB, layerMask, minDepth, maxDepth)")]
    public class GlyphPhysics2DOverlapAreaAll_3 : GlyphOp
    {



        public Vector2 local_pointA = default(Vector2);
        [GlyphDataSocketAttribute(typeof(Vector2), true, "pointA", "local_pointA", false, true, false)]
        public GlyphDataSocket pointASocket;

        public Vector2 local_pointB = default(Vector2);
        [GlyphDataSocketAttribute(typeof(Vector2), true, "pointB", "local_pointB", false, true, false)]
        public GlyphDataSocket pointBSocket;

		/// <summary>
		/// Starts at 1, unlike the other inputs, which start at their type's default, so an
		/// unconnected layerMask socket passes 1 rather than 0.
		/// </summary>
		public int local_layerMask = 1;
        [GlyphDataSocketAttribute(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;

        /// <summary>
        /// minDepth and maxDepth both start at 0. With neither socket active, the inclusive depth
        /// range described in the tooltip is just 0, so only colliders at depth 0 qualify.
        /// </summary>
        public float local_minDepth = default(float);
        [GlyphDataSocketAttribute(typeof(float), true, "minDepth", "local_minDepth", false, true, false)]
        public GlyphDataSocket minDepthSocket;

        public float local_maxDepth = default(float);
        [GlyphDataSocketAttribute(typeof(float), true, "maxDepth", "local_maxDepth", false, true, false)]
        public GlyphDataSocket maxDepthSocket;

		/// <summary>
		/// Holds the array from the latest Execute and is null before the first one. Each run
		/// replaces the reference instead of reusing the previous array.
		/// </summary>
		public Collider2D[] retValue;

        [GlyphDataPlugAttribute(typeof(Collider2D[]), "ResultGetData", true, "Collider2D", true, false)]
        public GlyphDataPlug result;




        /// <summary>
        /// Pulls the five inputs from whichever sockets are active, then makes the query with the
        /// stored values.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (pointASocket.isItemActive) { local_pointA = (Vector2)pointASocket.GetData<Vector2>(); }
            if (pointBSocket.isItemActive) { local_pointB = (Vector2)pointBSocket.GetData<Vector2>(); }
            if (layerMaskSocket.isItemActive) { local_layerMask = (int)layerMaskSocket.GetData<int>(); }
            if (minDepthSocket.isItemActive) { local_minDepth = (float)minDepthSocket.GetData<float>(); }
            if (maxDepthSocket.isItemActive) { local_maxDepth = (float)maxDepthSocket.GetData<float>(); }

             // Argument order matches Unity's overload: the two corners, then layer mask, then the
             // minimum and maximum depth.
             retValue = UnityEngine.Physics2D.OverlapAreaAll(local_pointA, local_pointB, local_layerMask, local_minDepth, local_maxDepth);


            return base.Execute(addl);
        }

        /// <summary>
        /// Hands out the stored array reference, so a reader sees the same array object until the
        /// next Execute replaces it.
        /// </summary>
        public object ResultGetData() { return retValue; }
    
        public override string GetTooltip() { 
            return @"Collider2D[] Physics2D.OverlapAreaAll(Vector2 pointA, Vector2 pointB, Int layerMask, Float minDepth, Float maxDepth)

Get a list of all colliders that fall within a rectangular area.

pointAOne corner of the rectangle.
pointBDiagonally opposite the point A corner of the rectangle.
layerMaskFilter to check objects only on specific layers.
minDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.
maxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.
The cast results returned.
";
        }
    }



    /// <summary>
    /// NonAlloc area query that writes into the caller's results array and returns a count. It
    /// takes the same layer and depth inputs as the All variant above.
    /// </summary>
    [GlyphSupportsSocket(typeof(int))]
    [GlyphSupportsPlug(typeof(Vector2), typeof(Vector2), typeof(Collider2D), typeof(int), typeof(float), typeof(float))]
    [GlyphNodeAttribute("Physics/Physics2D/OverlapAreaNonAlloc", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapAreaNonAlloc (pointA, pointB, results, layerMask, minDepth, maxDepth)")]
    public class GlyphPhysics2DOverlapAreaNonAlloc_3 : GlyphOp
    {



        public Vector2 local_pointA = default(Vector2);
        [GlyphDataSocketAttribute(typeof(Vector2), true, "pointA", "local_pointA", false, true, false)]
        public GlyphDataSocket pointASocket;

        public Vector2 local_pointB = default(Vector2);
        [GlyphDataSocketAttribute(typeof(Vector2), true, "pointB", "local_pointB", false, true, false)]
        public GlyphDataSocket pointBSocket;

        /// <summary>
        /// Null until a results array arrives through the socket. The array is reused across runs,
        /// so it keeps its contents between queries.
        /// </summary>
        public Collider2D[] local_results = default(Collider2D[]);
        [GlyphDataSocketAttribute(typeof(Collider2D[]), true, "results", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket;

		/// <summary>
		/// Defaults to 1, whereas the depth bounds below default to 0.
		/// </summary>
		public int local_layerMask = 1;
        [GlyphDataSocketAttribute(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;

        public float local_minDepth = default(float);
        [GlyphDataSocketAttribute(typeof(float), true, "minDepth", "local_minDepth", false, true, false)]
        public GlyphDataSocket minDepthSocket;

        public float local_maxDepth = default(float);
        [GlyphDataSocketAttribute(typeof(float), true, "maxDepth", "local_maxDepth", false, true, false)]
        public GlyphDataSocket maxDepthSocket;

		/// <summary>
		/// Number of entries Unity wrote into local_results during the latest query, and 0 before
		/// any run.
		/// </summary>
		public int retValue;

        [GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;




        /// <summary>
        /// Reads the six inputs from their active sockets in declaration order; each one is
        /// independent of the others.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (pointASocket.isItemActive) { local_pointA = (Vector2)pointASocket.GetData<Vector2>(); }
            if (pointBSocket.isItemActive) { local_pointB = (Vector2)pointBSocket.GetData<Vector2>(); }
            if (resultsSocket.isItemActive) { local_results = (Collider2D[])resultsSocket.GetData<Collider2D[]>(); }
            if (layerMaskSocket.isItemActive) { local_layerMask = (int)layerMaskSocket.GetData<int>(); }
            if (minDepthSocket.isItemActive) { local_minDepth = (float)minDepthSocket.GetData<float>(); }
            if (maxDepthSocket.isItemActive) { local_maxDepth = (float)maxDepthSocket.GetData<float>(); }

             // The count returned can never exceed the length of the results array passed in.
             retValue = UnityEngine.Physics2D.OverlapAreaNonAlloc(local_pointA, local_pointB, local_results, local_layerMask, local_minDepth, local_maxDepth);


            return base.Execute(addl);
        }

        /// <summary>
        /// Returns the boxed count from the last Execute without querying again.
        /// </summary>
        public object ResultGetData() { return retValue; }
    
        public override string GetTooltip() { 
            return @"Int Physics2D.OverlapAreaNonAlloc(Vector2 pointA, Vector2 pointB, Collider2D[] results, Int layerMask, Float minDepth, Float maxDepth)

Get a list of all colliders that fall within a specified area.

pointAOne corner of the rectangle.
pointBDiagonally opposite the point A corner of the rectangle.
resultsArray to receive results.
layerMaskFilter to check objects only on specified layers.
minDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.
maxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.
Returns the number of results placed in the results array.
";
        }
    }



    /// <summary>
    /// Single-result OverlapArea overload: it returns one overlapping collider, or null when
    /// nothing in the area passes the layer and depth filters.
    /// </summary>
    [GlyphSupportsSocket(typeof(Collider2D))]
    [GlyphSupportsPlug(typeof(Vector2), typeof(Vector2), typeof(int), typeof(float), typeof(float))]
    [GlyphNodeAttribute("Physics/Physics2D/OverlapArea", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapArea (pointA, pointB, layerMask, minDepth, maxDepth)")]
    public class GlyphPhysics2DOverlapArea_3 : GlyphOp
    {



        public Vector2 local_pointA = default(Vector2);
        [GlyphDataSocketAttribute(typeof(Vector2), true, "pointA", "local_pointA", false, true, false)]
        public GlyphDataSocket pointASocket;

        public Vector2 local_pointB = default(Vector2);
        [GlyphDataSocketAttribute(typeof(Vector2), true, "pointB", "local_pointB", false, true, false)]
        public GlyphDataSocket pointBSocket;

		/// <summary>
		/// Starts at 1, unlike the other inputs, which start at their type defaults.
		/// </summary>
		public int local_layerMask = 1;
        [GlyphDataSocketAttribute(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;

        public float local_minDepth = default(float);
        [GlyphDataSocketAttribute(typeof(float), true, "minDepth", "local_minDepth", false, true, false)]
        public GlyphDataSocket minDepthSocket;

        public float local_maxDepth = default(float);
        [GlyphDataSocketAttribute(typeof(float), true, "maxDepth", "local_maxDepth", false, true, false)]
        public GlyphDataSocket maxDepthSocket;

		/// <summary>
		/// Null before the first Execute and after any query that finds nothing, so readers of the
		/// plug must allow for null.
		/// </summary>
		public Collider2D retValue;

        [GlyphDataPlugAttribute(typeof(Collider2D), "ResultGetData", true, "Collider2D", false, false)]
        public GlyphDataPlug result;




        /// <summary>
        /// Refreshes the corners, mask and depth bounds from active sockets, then stores whichever
        /// single collider Unity reports.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (pointASocket.isItemActive) { local_pointA = (Vector2)pointASocket.GetData<Vector2>(); }
            if (pointBSocket.isItemActive) { local_pointB = (Vector2)pointBSocket.GetData<Vector2>(); }
            if (layerMaskSocket.isItemActive) { local_layerMask = (int)layerMaskSocket.GetData<int>(); }
            if (minDepthSocket.isItemActive) { local_minDepth = (float)minDepthSocket.GetData<float>(); }
            if (maxDepthSocket.isItemActive) { local_maxDepth = (float)maxDepthSocket.GetData<float>(); }

             // Unlike the counting overloads, this one needs no results array, and its result is
             // the collider itself.
             retValue = UnityEngine.Physics2D.OverlapArea(local_pointA, local_pointB, local_layerMask, local_minDepth, local_maxDepth);


            return base.Execute(addl);
        }

        public object ResultGetData() { return retValue; }
    
        public override string GetTooltip() { 
            return @"Collider2D Physics2D.OverlapArea(Vector2 pointA, Vector2 pointB, Int layerMask, Float minDepth, Float maxDepth)

Checks if a collider falls within a rectangular area.

pointAOne corner of the rectangle.
pointBDiagonally opposite the point A corner of the rectangle.
layerMaskFilter to check objects only on specific layers.
minDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.
maxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.
The collider overlapping the area.
";
        }
    }



    /// <summary>
    /// Box overlap using a ContactFilter2D and a caller array. With point (0,0), size (2,1) and
    /// angle 0, the box spans x from -1 to 1 and y from -0.5 to 0.5.
    /// </summary>
    [GlyphSupportsSocket(typeof(int))]
    [GlyphSupportsPlug(typeof(Vector2), typeof(Vector2), typeof(float), typeof(ContactFilter2D), typeof(Collider2D))]
    [GlyphNodeAttribute("Physics/Physics2D/OverlapBox", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapBox (point, size, angle, contactFilter, results)")]
    public class GlyphPhysics2DOverlapBox : GlyphOp
    {



        /// <summary>
        /// Centre of the box, not a corner; this differs from the area nodes, which take two
        /// corners.
        /// </summary>
        public Vector2 local_point = default(Vector2);
        [GlyphDataSocketAttribute(typeof(Vector2), true, "point", "local_point", false, true, false)]
        public GlyphDataSocket pointSocket;

        /// <summary>
        /// Full width and height, not half-extents. It starts at (0,0), so an unconnected size
        /// gives a box of zero extent.
        /// </summary>
        public Vector2 local_size = default(Vector2);
        [GlyphDataSocketAttribute(typeof(Vector2), true, "size", "local_size", false, true, false)]
        public GlyphDataSocket sizeSocket;

        /// <summary>
        /// Rotation of the box, in degrees as Unity's overload expects, starting at 0 for an
        /// axis-aligned box.
        /// </summary>
        public float local_angle = default(float);
        [GlyphDataSocketAttribute(typeof(float), true, "angle", "local_angle", false, true, false)]
        public GlyphDataSocket angleSocket;

        public ContactFilter2D local_contactFilter = default(ContactFilter2D);
        [GlyphDataSocketAttribute(typeof(ContactFilter2D), true, "contactFilter", null, false, true, false)]
        public GlyphDataSocket contactFilterSocket;

        /// <summary>
        /// Null until the socket provides an array; that array's length sets the maximum count that
        /// can be returned.
        /// </summary>
        public Collider2D[] local_results = default(Collider2D[]);
        [GlyphDataSocketAttribute(typeof(Collider2D[]), true, "results", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket;

		/// <summary>
		/// Number of colliders written into local_results by the latest query, and 0 before the
		/// first Execute.
		/// </summary>
		public int retValue;

        [GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;




        /// <summary>
        /// Pulls all five inputs from their active sockets, calls OverlapBox once, and returns the
        /// base result.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (pointSocket.isItemActive) { local_point = (Vector2)pointSocket.GetData<Vector2>(); }
            if (sizeSocket.isItemActive) { local_size = (Vector2)sizeSocket.GetData<Vector2>(); }
            if (angleSocket.isItemActive) { local_angle = (float)angleSocket.GetData<float>(); }
            if (contactFilterSocket.isItemActive) { local_contactFilter = (ContactFilter2D)contactFilterSocket.GetData<ContactFilter2D>(); }
            if (resultsSocket.isItemActive) { local_results = (Collider2D[])resultsSocket.GetData<Collider2D[]>(); }

             // The colliders go into the connected array, and this node keeps only the count.
             retValue = UnityEngine.Physics2D.OverlapBox(local_point, local_size, local_angle, local_contactFilter, local_results);


            return base.Execute(addl);
        }

        public object ResultGetData() { return retValue; }
    
        public override string GetTooltip() { 
            return @"Int Physics2D.OverlapBox(Vector2 point, Vector2 size, Float angle, ContactFilter2D contactFilter, Collider2D[] results)

Checks if a collider falls within a box area.

pointCenter of the box.
sizeSize of the box.
angleAngle of the box.
contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth.  Note that normal angle is not used for overlap testing.
resultsThe array to receive results.  The size of the array determines the maximum number of results that can be returned.
Returns the number of results placed in the results array.
";
        }
    }



    /// <summary>
    /// OverlapBoxAll with layer mask and depth bounds; Unity returns a newly allocated array of
    /// every collider found.
    /// </summary>
    [GlyphSupportsSocket(typeof(Collider2D))]
    [GlyphSupportsPlug(typeof(Vector2), typeof(Vector2), typeof(float), typeof(int), typeof(float), typeof(float))]
    [GlyphNodeAttribute("Physics/Physics2D/OverlapBoxAll", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapBoxAll (point, size, angle, layerMask, minDepth, maxDepth)")]
    public class GlyphPhysics2DOverlapBoxAll_3 : GlyphOp
    {



        public Vector2 local_point = default(Vector2);
        [GlyphDataSocketAttribute(typeof(Vector2), true, "point", "local_point", false, true, false)]
        public GlyphDataSocket pointSocket;

        public Vector2 local_size = default(Vector2);
        [GlyphDataSocketAttribute(typeof(Vector2), true, "size", "local_size", false, true, false)]
        public GlyphDataSocket sizeSocket;

        public float local_angle = default(float);
        [GlyphDataSocketAttribute(typeof(float), true, "angle", "local_angle", false, true, false)]
        public GlyphDataSocket angleSocket;

		/// <summary>
		/// Starts at 1, while angle and both depth bounds start at 0.
		/// </summary>
		public int local_layerMask = 1;
        [GlyphDataSocketAttribute(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;

        public float local_minDepth = default(float);
        [GlyphDataSocketAttribute(typeof(float), true, "minDepth", "local_minDepth", false, true, false)]
        public GlyphDataSocket minDepthSocket;

        /// <summary>
        /// Left at 0 together with minDepth, this makes the depth range the single value 0.
        /// </summary>
        public float local_maxDepth = default(float);
        [GlyphDataSocketAttribute(typeof(float), true, "maxDepth", "local_maxDepth", false, true, false)]
        public GlyphDataSocket maxDepthSocket;

		/// <summary>
		/// Array from the latest Execute, null before the first run and replaced on each run.
		/// </summary>
		public Collider2D[] retValue;

        [GlyphDataPlugAttribute(typeof(Collider2D[]), "ResultGetData", true, "Collider2D", true, false)]
        public GlyphDataPlug result;




        /// <summary>
        /// Refreshes six inputs from their active sockets, then makes a single query.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (pointSocket.isItemActive) { local_point = (Vector2)pointSocket.GetData<Vector2>(); }
            if (sizeSocket.isItemActive) { local_size = (Vector2)sizeSocket.GetData<Vector2>(); }
            if (angleSocket.isItemActive) { local_angle = (float)angleSocket.GetData<float>(); }
            if (layerMaskSocket.isItemActive) { local_layerMask = (int)layerMaskSocket.GetData<int>(); }
            if (minDepthSocket.isItemActive) { local_minDepth = (float)minDepthSocket.GetData<float>(); }
            if (maxDepthSocket.isItemActive) { local_maxDepth = (float)maxDepthSocket.GetData<float>(); }

             // Argument order follows Unity's overload: centre, size, angle, mask, then the
             // minimum and maximum depth.
             retValue = UnityEngine.Physics2D.OverlapBoxAll(local_point, local_size, local_angle, local_layerMask, local_minDepth, local_maxDepth);


            return base.Execute(addl);
        }

        public object ResultGetData() { return retValue; }
    
        public override string GetTooltip() { 
            return @"Collider2D[] Physics2D.OverlapBoxAll(Vector2 point, Vector2 size, Float angle, Int layerMask, Float minDepth, Float maxDepth)

Get a list of all colliders that fall within a box area.

pointCenter of the box.
sizeSize of the box.
angleAngle of the box.
layerMaskFilter to check objects only on specific layers.
minDepthOnly include objects with a Z coordinate (depth) greater than this value.
maxDepthOnly include objects with a Z coordinate (depth) less than this value.
The cast results returned.
";
        }
    }



    /// <summary>
    /// NonAlloc box query taking seven inputs, which writes into a caller-provided array and
    /// returns the count written.
    /// </summary>
    [GlyphSupportsSocket(typeof(int))]
    [GlyphSupportsPlug(typeof(Vector2), typeof(Vector2), typeof(float), typeof(Collider2D), typeof(int), typeof(float), typeof(float))]
    [GlyphNodeAttribute("Physics/Physics2D/OverlapBoxNonAlloc", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapBoxNonAlloc (point, size, angle, results, layerMask, minDepth, maxDepth)")]
    public class GlyphPhysics2DOverlapBoxNonAlloc_3 : GlyphOp
    {



        public Vector2 local_point = default(Vector2);
        [GlyphDataSocketAttribute(typeof(Vector2), true, "point", "local_point", false, true, false)]
        public GlyphDataSocket pointSocket;

        public Vector2 local_size = default(Vector2);
        [GlyphDataSocketAttribute(typeof(Vector2), true, "size", "local_size", false, true, false)]
        public GlyphDataSocket sizeSocket;

        public float local_angle = default(float);
        [GlyphDataSocketAttribute(typeof(float), true, "angle", "local_angle", false, true, false)]
        public GlyphDataSocket angleSocket;

        /// <summary>
        /// Null until the socket supplies an array. The same array is filled in place on every run,
        /// so its contents change as queries repeat.
        /// </summary>
        public Collider2D[] local_results = default(Collider2D[]);
        [GlyphDataSocketAttribute(typeof(Collider2D[]), true, "results", null, false, true, false, isArrayConnector = true)]
        public GlyphDataSocket resultsSocket;

		/// <summary>
		/// Starts at 1, unlike the other inputs, which start at their defaults.
		/// </summary>
		public int local_layerMask = 1;
        [GlyphDataSocketAttribute(typeof(int), true, "layerMask", "local_layerMask", false, true, false)]
        public GlyphDataSocket layerMaskSocket;

        public float local_minDepth = default(float);
        [GlyphDataSocketAttribute(typeof(float), true, "minDepth", "local_minDepth", false, true, false)]
        public GlyphDataSocket minDepthSocket;

        public float local_maxDepth = default(float);
        [GlyphDataSocketAttribute(typeof(float), true, "maxDepth", "local_maxDepth", false, true, false)]
        public GlyphDataSocket maxDepthSocket;

		/// <summary>
		/// Count of entries written during the latest query; entries past this count were not
		/// written by that query.
		/// </summary>
		public int retValue;

        [GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;




        /// <summary>
        /// Reads all seven inputs from their active sockets, then runs OverlapBoxNonAlloc once with
        /// the stored values.
        /// </summary>
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            if (pointSocket.isItemActive) { local_point = (Vector2)pointSocket.GetData<Vector2>(); }
            if (sizeSocket.isItemActive) { local_size = (Vector2)sizeSocket.GetData<Vector2>(); }
            if (angleSocket.isItemActive) { local_angle = (float)angleSocket.GetData<float>(); }
            if (resultsSocket.isItemActive) { local_results = (Collider2D[])resultsSocket.GetData<Collider2D[]>(); }
            if (layerMaskSocket.isItemActive) { local_layerMask = (int)layerMaskSocket.GetData<int>(); }
            if (minDepthSocket.isItemActive) { local_minDepth = (float)minDepthSocket.GetData<float>(); }
            if (maxDepthSocket.isItemActive) { local_maxDepth = (float)maxDepthSocket.GetData<float>(); }

             // The results array sits between angle and layerMask here, following Unity's
             // parameter order for this overload.
             retValue = UnityEngine.Physics2D.OverlapBoxNonAlloc(local_point, local_size, local_angle, local_results, local_layerMask, local_minDepth, local_maxDepth);


            return base.Execute(addl);
        }

        /// <summary>
        /// Boxes the last stored count and does not query again.
        /// </summary>
        public object ResultGetData() { return retValue; }
    
        public override string GetTooltip() { 
            return @"Int Physics2D.OverlapBoxNonAlloc(Vector2 point, Vector2 size, Float angle, Collider2D[] results, Int layerMask, Float minDepth, Float maxDepth)

Get a list of all colliders that fall within a box area.

pointCenter of the box.
sizeSize of the box.
angleAngle of the box.
resultsArray to receive results.
layerMaskFilter to check objects only on specific layers.
minDepthOnly include objects with a Z coordinate (depth) greater than this value.
maxDepthOnly include objects with a Z coordinate (depth) less than this value.
Returns the number of results placed in the results array.
";
        }
    }


}
