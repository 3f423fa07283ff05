/*
 * Exposes eight UnityEngine.Physics2D overlap queries (box, capsule and circle shapes, in
 * single-result, all-results, non-allocating and contact-filter forms) as node classes derived
 * from GlyphOp. Every class pairs each query parameter with a public local_ field and a
 * GlyphDataSocket. Execute copies a value from every socket that reports isItemActive into its
 * field, then calls Physics2D with the fields in parameter order. It stores the answer in retValue
 * before returning base.Execute. ResultGetData hands that stored answer out as an object, so it
 * only reflects the most recent Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer

{
	/// <summary>
	/// The first attribute lists the six input types in socket order, and the second lists the
	/// Collider2D result type. The node attribute carries the path string and signature text for
	/// the six-argument OverlapBox query.
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector2), typeof(Vector2), typeof(float), typeof(int), typeof(float), typeof(float))]
	[GlyphSupportsSocket(typeof(Collider2D))]
	[GlyphNode("Physics/Physics2D/OverlapBox", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapBox (point, size, angle, layerMask, minDepth, maxDepth)")]
		public class GlyphPhysics2DOverlapBox_3 : GlyphOp
	{
		/// <summary>
		/// Box centre for the next query. It is overwritten only while pointSocket is active;
		/// otherwise the value already stored, or the one left by an earlier run, is reused.
		/// </summary>
		public Vector2 local_point;
		/// <summary>
		/// The "local_point" string in this attribute names the field above, tying socket and field
		/// together. If either one is renamed, the string must be changed to match.
		/// </summary>
		[GlyphDataSocket(typeof(Vector2),true, "point", "local_point" , false, true, false)] 
		public GlyphDataSocket pointSocket;
		/// <summary>
		/// Full width and height of the box, not half extents. For example, a size of (2, 1) at
		/// point (0, 0) spans x from -1 to 1 and y from -0.5 to 0.5 before rotation.
		/// </summary>
		public Vector2 local_size;
		[GlyphDataSocket(typeof(Vector2),true, "size", "local_size" , false, true, false)] 
		public GlyphDataSocket sizeSocket;
		/// <summary>
		/// Rotation of the box in degrees. At 0 the box is axis-aligned.
		/// </summary>
		public float local_angle;
		[GlyphDataSocket(typeof(float),true, "angle", "local_angle" , false, true, false)] 
		public GlyphDataSocket angleSocket;
		/// <summary>
		/// Bit mask of layers to test, starting at 1, which is only bit 0 (layer 0). To include
		/// layer 8 as well, the mask would be 1 | 256 = 257.
		/// </summary>
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int),true, "layerMask", "local_layerMask" , false, true, false)] 
		public GlyphDataSocket layerMaskSocket;
		/// <summary>
		/// Both depth bounds start at 0. If neither depth socket is active and nothing has changed
		/// the fields, the query receives 0 for both the minimum and the maximum Z.
		/// </summary>
		public float local_minDepth;
		[GlyphDataSocket(typeof(float),true, "minDepth", "local_minDepth" , false, true, false)] 
		public GlyphDataSocket minDepthSocket;
		public float local_maxDepth;
		[GlyphDataSocket(typeof(float),true, "maxDepth", "local_maxDepth" , false, true, false)] 
		public GlyphDataSocket maxDepthSocket;

		/// <summary>
		/// The plug names its value source by the string "ResultGetData", which must match the
		/// method name below.
		/// </summary>
		[GlyphDataPlug(typeof(Collider2D), "ResultGetData",true, "Collider2D", false, false)] 
		public GlyphDataPlug result;

		/// <summary>
		/// Collider found by the last Execute. Unity gives null when nothing overlaps, and that
		/// null stays here until the next run.
		/// </summary>
		public Collider2D retValue;
		
		/// <summary>
		/// Reads the active sockets, runs the box query, and stores the collider before handing
		/// control to the base GlyphOp logic. The addl argument is passed through untouched.
		/// </summary>
		public override GlyphExecutionPlug[] Execute(object addl = null) 
		{ 
			// Each socket is checked on its own, so the order among these blocks has no effect. An
			// inactive socket leaves its field holding the previous value; for example, an angle
			// of 45 received on one run is still used on a later run where angleSocket is
			// inactive.
			if (pointSocket.isItemActive)
			{
				local_point = pointSocket.GetData<Vector2>();
			}
			if (sizeSocket.isItemActive)
			{
				local_size = sizeSocket.GetData<Vector2>();
			}
			if (angleSocket.isItemActive)
			{
				local_angle = angleSocket.GetData<float>();
			}
			if (layerMaskSocket.isItemActive)
			{
				local_layerMask = layerMaskSocket.GetData<int>();
			}
			if (minDepthSocket.isItemActive)
			{
				local_minDepth = minDepthSocket.GetData<float>();
			}
			if (maxDepthSocket.isItemActive)
			{
				local_maxDepth = maxDepthSocket.GetData<float>();
			}
			// The query runs only after every socket has been read, so it sees this run's inputs
			// together with the kept values for inactive sockets.
			retValue = UnityEngine.Physics2D.OverlapBox(local_point, local_size, local_angle, local_layerMask, local_minDepth, local_maxDepth);
			// retValue is assigned before the base call, so any ResultGetData read from that point
			// on gets this run's collider rather than the previous one.
			return base.Execute(addl); 
		} 

		/// <summary>
		/// Returns the stored collider as an object, without running the query again. Calling this
		/// before the first Execute yields the field's initial value.
		/// </summary>
		public object ResultGetData() 
		{ 
			return retValue; 
		} 

		/// <summary>
		/// Returns fixed text: the wrapped signature, a summary, one line per parameter and a line
		/// for the result. It does not reflect the current field or socket values.
		/// </summary>
		public override string GetTooltip()
		{ 
			return @"Collider2D Physics2D.OverlapBox(Vector2 point, Vector2 size, Float angle, Int layerMask, Float minDepth, Float maxDepth)

Checks if a collider falls within a box area.

pointCenter of the box.
sizeSize of the box.
angleAngle of the box.
layerMaskFilter to check objects only on specific layers.
minDepthOnly include objects with a Z coordinate (depth) greater than this value.
maxDepthOnly include objects with a Z coordinate (depth) less than this value.
The collider overlapping the box.
"; 
		}

		
	} 

	/// <summary>
	/// Wraps the ContactFilter2D overload of OverlapCapsule. This overload writes colliders into a
	/// supplied array and yields a count, not a collider. The path string is the same as
	/// GlyphPhysics2DOverlapCapsule_3's; only the signature text and the inputs differ.
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector2), typeof(Vector2), typeof(CapsuleDirection2D), typeof(float), typeof(ContactFilter2D), typeof(Collider2D))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNode("Physics/Physics2D/OverlapCapsule", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapCapsule (point, size, direction, angle, contactFilter, results)")]
		public class GlyphPhysics2DOverlapCapsule : GlyphOp
	{
		public Vector2 local_point;
		[GlyphDataSocket(typeof(Vector2),true, "point", "local_point" , false, true, false)] 
		public GlyphDataSocket pointSocket;
		public Vector2 local_size;
		[GlyphDataSocket(typeof(Vector2),true, "size", "local_size" , false, true, false)] 
		public GlyphDataSocket sizeSocket;
		/// <summary>
		/// Axis along which the capsule's rounded ends lie. With Vertical and a size of (1, 3), the
		/// shape is a tall pill one unit wide.
		/// </summary>
		public CapsuleDirection2D local_direction;
		[GlyphDataSocket(typeof(CapsuleDirection2D),true, "direction", "local_direction" , false, true, false)] 
		public GlyphDataSocket directionSocket;
		public float local_angle;
		[GlyphDataSocket(typeof(float),true, "angle", "local_angle" , false, true, false)] 
		public GlyphDataSocket angleSocket;
		/// <summary>
		/// Filter struct passed straight to Unity. It keeps its default struct value until a filter
		/// arrives through contactFilterSocket, and then keeps the last one received.
		/// </summary>
		public ContactFilter2D local_contactFilter;
		[GlyphDataSocket(typeof(ContactFilter2D),true, "contactFilter", null, false, true, false)] 
		public GlyphDataSocket contactFilterSocket;
		/// <summary>
		/// Array that Unity fills in place, whose length caps how many colliders are reported. With
		/// a length-4 array and 7 overlapping colliders, the count is 4. The same array object
		/// stays in this field across runs unless the socket supplies another.
		/// </summary>
		public Collider2D[] local_results;
		[GlyphDataSocket(typeof(Collider2D[]),true, "results", null, false, true, false, isArrayConnector=true)] 
		public GlyphDataSocket resultsSocket;

		[GlyphDataPlug(typeof(int), "ResultGetData",true, "Int32", false, false)] 
		public GlyphDataPlug result;

		/// <summary>
		/// Number of colliders written into local_results on the last run. Downstream consumers
		/// only receive this count, not the array itself.
		/// </summary>
		public int retValue;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) 
		{ 
			if (pointSocket.isItemActive)
			{
				local_point = pointSocket.GetData<Vector2>();
			}
			if (sizeSocket.isItemActive)
			{
				local_size = sizeSocket.GetData<Vector2>();
			}
			if (directionSocket.isItemActive)
			{
				local_direction = directionSocket.GetData<CapsuleDirection2D>();
			}
			if (angleSocket.isItemActive)
			{
				local_angle = angleSocket.GetData<float>();
			}
			if (contactFilterSocket.isItemActive)
			{
				local_contactFilter = contactFilterSocket.GetData<ContactFilter2D>();
			}
			if (resultsSocket.isItemActive)
			{
				local_results = resultsSocket.GetData<Collider2D[]>();
			}
			// Unlike the layer-mask overloads, this call takes all filtering from
			// local_contactFilter and has no separate mask or depth arguments.
			retValue = UnityEngine.Physics2D.OverlapCapsule(local_point, local_size, local_direction, local_angle, local_contactFilter, local_results);
			// The count is stored before the base call, so ResultGetData returns this run's value
			// from here on.
			return base.Execute(addl); 
		} 

		/// <summary>
		/// Boxes the int count into an object for the plug.
		/// </summary>
		public object ResultGetData() 
		{ 
			return retValue; 
		} 

		public override string GetTooltip()
		{ 
			return @"Int Physics2D.OverlapCapsule(Vector2 point, Vector2 size, CapsuleDirection2D direction, Float angle, ContactFilter2D contactFilter, Collider2D[] results)

Checks if a collider falls within a capsule area.

pointCenter of the capsule.
sizeSize of the capsule.
directionThe direction of the capsule.
angleAngle of the capsule.
contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth.  Note that normal angle is not used for overlap testing.
resultsThe array to receive results.  The size of the array determines the maximum number of results that can be returned.
Returns the number of results placed in the results array.
"; 
		}

		
	} 

	/// <summary>
	/// Wraps the allocating OverlapCapsuleAll. Unity creates a new Collider2D[] on each call,
	/// holding every collider that passes the mask and depth limits. The plug-type list above names
	/// Collider2D for the array result by its element type.
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector2), typeof(Vector2), typeof(CapsuleDirection2D), typeof(float), typeof(int), typeof(float), typeof(float))]
	[GlyphSupportsSocket(typeof(Collider2D))]
	[GlyphNode("Physics/Physics2D/OverlapCapsuleAll", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapCapsuleAll (point, size, direction, angle, layerMask, minDepth, maxDepth)")]
		public class GlyphPhysics2DOverlapCapsuleAll_3 : GlyphOp
	{
		public Vector2 local_point;
		[GlyphDataSocket(typeof(Vector2),true, "point", "local_point" , false, true, false)] 
		public GlyphDataSocket pointSocket;
		public Vector2 local_size;
		[GlyphDataSocket(typeof(Vector2),true, "size", "local_size" , false, true, false)] 
		public GlyphDataSocket sizeSocket;
		public CapsuleDirection2D local_direction;
		[GlyphDataSocket(typeof(CapsuleDirection2D),true, "direction", "local_direction" , false, true, false)] 
		public GlyphDataSocket directionSocket;
		public float local_angle;
		[GlyphDataSocket(typeof(float),true, "angle", "local_angle" , false, true, false)] 
		public GlyphDataSocket angleSocket;
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int),true, "layerMask", "local_layerMask" , false, true, false)] 
		public GlyphDataSocket layerMaskSocket;
		public float local_minDepth;
		[GlyphDataSocket(typeof(float),true, "minDepth", "local_minDepth" , false, true, false)] 
		public GlyphDataSocket minDepthSocket;
		public float local_maxDepth;
		[GlyphDataSocket(typeof(float),true, "maxDepth", "local_maxDepth" , false, true, false)] 
		public GlyphDataSocket maxDepthSocket;

		/// <summary>
		/// The plug is declared as Collider2D[], matching retValue below, unlike the
		/// single-collider plug of the box node.
		/// </summary>
		[GlyphDataPlug(typeof(Collider2D[]), "ResultGetData",true, "Collider2D", true, false)] 
		public GlyphDataPlug result;

		/// <summary>
		/// Array from the last run, zero-length when nothing overlaps. Each Execute replaces it
		/// with a new array, so a reference taken earlier keeps the older contents.
		/// </summary>
		public Collider2D[] retValue;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) 
		{ 
			if (pointSocket.isItemActive)
			{
				local_point = pointSocket.GetData<Vector2>();
			}
			if (sizeSocket.isItemActive)
			{
				local_size = sizeSocket.GetData<Vector2>();
			}
			if (directionSocket.isItemActive)
			{
				local_direction = directionSocket.GetData<CapsuleDirection2D>();
			}
			if (angleSocket.isItemActive)
			{
				local_angle = angleSocket.GetData<float>();
			}
			if (layerMaskSocket.isItemActive)
			{
				local_layerMask = layerMaskSocket.GetData<int>();
			}
			if (minDepthSocket.isItemActive)
			{
				local_minDepth = minDepthSocket.GetData<float>();
			}
			if (maxDepthSocket.isItemActive)
			{
				local_maxDepth = maxDepthSocket.GetData<float>();
			}
			// The array length grows with the number of hits, so no caller-side size limit applies
			// here as it does in the non-allocating nodes.
			retValue = UnityEngine.Physics2D.OverlapCapsuleAll(local_point, local_size, local_direction, local_angle, local_layerMask, local_minDepth, local_maxDepth);
			return base.Execute(addl); 
		} 

		public object ResultGetData() 
		{ 
			return retValue; 
		} 

		public override string GetTooltip()
		{ 
			return @"Collider2D[] Physics2D.OverlapCapsuleAll(Vector2 point, Vector2 size, CapsuleDirection2D direction, Float angle, Int layerMask, Float minDepth, Float maxDepth)

Get a list of all colliders that fall within a capsule area.

pointCenter of the capsule.
sizeSize of the capsule.
directionThe direction of the capsule.
angleAngle of the capsule.
layerMaskFilter to check objects only on specific layers.
minDepthOnly include objects with a Z coordinate (depth) greater than this value.
maxDepthOnly include objects with a Z coordinate (depth) less than this value.
The cast results returned.
"; 
		}

		
	} 

	/// <summary>
	/// Wraps OverlapCapsuleNonAlloc, which takes layer mask and depth bounds but writes into a
	/// supplied array and returns a count. In the type list above, the results parameter appears as
	/// Collider2D, its element type.
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector2), typeof(Vector2), typeof(CapsuleDirection2D), typeof(float), typeof(Collider2D), typeof(int), typeof(float), typeof(float))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNode("Physics/Physics2D/OverlapCapsuleNonAlloc", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapCapsuleNonAlloc (point, size, direction, angle, results, layerMask, minDepth, maxDepth)")]
		public class GlyphPhysics2DOverlapCapsuleNonAlloc_3 : GlyphOp
	{
		public Vector2 local_point;
		[GlyphDataSocket(typeof(Vector2),true, "point", "local_point" , false, true, false)] 
		public GlyphDataSocket pointSocket;
		public Vector2 local_size;
		[GlyphDataSocket(typeof(Vector2),true, "size", "local_size" , false, true, false)] 
		public GlyphDataSocket sizeSocket;
		public CapsuleDirection2D local_direction;
		[GlyphDataSocket(typeof(CapsuleDirection2D),true, "direction", "local_direction" , false, true, false)] 
		public GlyphDataSocket directionSocket;
		public float local_angle;
		[GlyphDataSocket(typeof(float),true, "angle", "local_angle" , false, true, false)] 
		public GlyphDataSocket angleSocket;
		/// <summary>
		/// Destination array, reused across runs until the socket supplies a different one. Its
		/// length is the most hits one query can report; for example, a length-2 array caps the
		/// count at 2.
		/// </summary>
		public Collider2D[] local_results;
		[GlyphDataSocket(typeof(Collider2D[]),true, "results", null, false, true, false, isArrayConnector=true)] 
		public GlyphDataSocket resultsSocket;
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int),true, "layerMask", "local_layerMask" , false, true, false)] 
		public GlyphDataSocket layerMaskSocket;
		public float local_minDepth;
		[GlyphDataSocket(typeof(float),true, "minDepth", "local_minDepth" , false, true, false)] 
		public GlyphDataSocket minDepthSocket;
		public float local_maxDepth;
		[GlyphDataSocket(typeof(float),true, "maxDepth", "local_maxDepth" , false, true, false)] 
		public GlyphDataSocket maxDepthSocket;

		[GlyphDataPlug(typeof(int), "ResultGetData",true, "Int32", false, false)] 
		public GlyphDataPlug result;

		public int retValue;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) 
		{ 
			if (pointSocket.isItemActive)
			{
				local_point = pointSocket.GetData<Vector2>();
			}
			if (sizeSocket.isItemActive)
			{
				local_size = sizeSocket.GetData<Vector2>();
			}
			if (directionSocket.isItemActive)
			{
				local_direction = directionSocket.GetData<CapsuleDirection2D>();
			}
			if (angleSocket.isItemActive)
			{
				local_angle = angleSocket.GetData<float>();
			}
			// The results read sits between angle and layerMask only to mirror the parameter
			// order. Nothing depends on reading it at this point.
			if (resultsSocket.isItemActive)
			{
				local_results = resultsSocket.GetData<Collider2D[]>();
			}
			if (layerMaskSocket.isItemActive)
			{
				local_layerMask = layerMaskSocket.GetData<int>();
			}
			if (minDepthSocket.isItemActive)
			{
				local_minDepth = minDepthSocket.GetData<float>();
			}
			if (maxDepthSocket.isItemActive)
			{
				local_maxDepth = maxDepthSocket.GetData<float>();
			}
			// The returned count never exceeds local_results.Length, because Unity writes at most
			// that many entries.
			retValue = UnityEngine.Physics2D.OverlapCapsuleNonAlloc(local_point, local_size, local_direction, local_angle, local_results, local_layerMask, local_minDepth, local_maxDepth);
			// The count is stored first, so reads of ResultGetData after this point see the
			// current run.
			return base.Execute(addl); 
		} 

		public object ResultGetData() 
		{ 
			return retValue; 
		} 

		public override string GetTooltip()
		{ 
			return @"Int Physics2D.OverlapCapsuleNonAlloc(Vector2 point, Vector2 size, CapsuleDirection2D direction, Float angle, Collider2D[] results, Int layerMask, Float minDepth, Float maxDepth)

Get a list of all colliders that fall within a capsule area.

pointCenter of the capsule.
sizeSize of the capsule.
directionThe direction of the capsule.
angleAngle of the capsule.
resultsArray to receive results.
layerMaskFilter to check objects only on specific layers.
minDepthOnly include objects with a Z coordinate (depth) greater than this value.
maxDepthOnly include objects with a Z coordinate (depth) less than this value.
Returns the number of results placed in the results array.
"; 
		}

		
	} 

	/// <summary>
	/// Single-collider capsule query filtered by layer mask and depth. It registers under the same
	/// path string as GlyphPhysics2DOverlapCapsule, which uses the ContactFilter2D overload.
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector2), typeof(Vector2), typeof(CapsuleDirection2D), typeof(float), typeof(int), typeof(float), typeof(float))]
	[GlyphSupportsSocket(typeof(Collider2D))]
	[GlyphNode("Physics/Physics2D/OverlapCapsule", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapCapsule (point, size, direction, angle, layerMask, minDepth, maxDepth)")]
		public class GlyphPhysics2DOverlapCapsule_3 : GlyphOp
	{
		public Vector2 local_point;
		[GlyphDataSocket(typeof(Vector2),true, "point", "local_point" , false, true, false)] 
		public GlyphDataSocket pointSocket;
		public Vector2 local_size;
		[GlyphDataSocket(typeof(Vector2),true, "size", "local_size" , false, true, false)] 
		public GlyphDataSocket sizeSocket;
		public CapsuleDirection2D local_direction;
		[GlyphDataSocket(typeof(CapsuleDirection2D),true, "direction", "local_direction" , false, true, false)] 
		public GlyphDataSocket directionSocket;
		public float local_angle;
		[GlyphDataSocket(typeof(float),true, "angle", "local_angle" , false, true, false)] 
		public GlyphDataSocket angleSocket;
		/// <summary>
		/// Same default mask as the other nodes: 1, which selects layer 0 only.
		/// </summary>
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int),true, "layerMask", "local_layerMask" , false, true, false)] 
		public GlyphDataSocket layerMaskSocket;
		public float local_minDepth;
		[GlyphDataSocket(typeof(float),true, "minDepth", "local_minDepth" , false, true, false)] 
		public GlyphDataSocket minDepthSocket;
		public float local_maxDepth;
		[GlyphDataSocket(typeof(float),true, "maxDepth", "local_maxDepth" , false, true, false)] 
		public GlyphDataSocket maxDepthSocket;

		[GlyphDataPlug(typeof(Collider2D), "ResultGetData",true, "Collider2D", false, false)] 
		public GlyphDataPlug result;

		/// <summary>
		/// One collider touching the capsule, or null when none does. When several overlap, Unity
		/// reports only one of them here.
		/// </summary>
		public Collider2D retValue;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) 
		{ 
			if (pointSocket.isItemActive)
			{
				local_point = pointSocket.GetData<Vector2>();
			}
			if (sizeSocket.isItemActive)
			{
				local_size = sizeSocket.GetData<Vector2>();
			}
			if (directionSocket.isItemActive)
			{
				local_direction = directionSocket.GetData<CapsuleDirection2D>();
			}
			if (angleSocket.isItemActive)
			{
				local_angle = angleSocket.GetData<float>();
			}
			if (layerMaskSocket.isItemActive)
			{
				local_layerMask = layerMaskSocket.GetData<int>();
			}
			if (minDepthSocket.isItemActive)
			{
				local_minDepth = minDepthSocket.GetData<float>();
			}
			if (maxDepthSocket.isItemActive)
			{
				local_maxDepth = maxDepthSocket.GetData<float>();
			}
			// The seven fields go to Unity in the overload's parameter order. Swapping layerMask
			// with a depth argument would still compile only if the types lined up, so the order
			// has to be kept by hand.
			retValue = UnityEngine.Physics2D.OverlapCapsule(local_point, local_size, local_direction, local_angle, local_layerMask, local_minDepth, local_maxDepth);
			return base.Execute(addl); 
		} 

		public object ResultGetData() 
		{ 
			return retValue; 
		} 

		public override string GetTooltip()
		{ 
			return @"Collider2D Physics2D.OverlapCapsule(Vector2 point, Vector2 size, CapsuleDirection2D direction, Float angle, Int layerMask, Float minDepth, Float maxDepth)

Checks if a collider falls within a capsule area.

pointCenter of the capsule.
sizeSize of the capsule.
directionThe direction of the capsule.
angleAngle of the capsule.
layerMaskFilter to check objects only on specific layers.
minDepthOnly include objects with a Z coordinate (depth) greater than this value.
maxDepthOnly include objects with a Z coordinate (depth) less than this value.
The collider overlapping the capsule.
"; 
		}

		
	} 

	/// <summary>
	/// Wraps the ContactFilter2D overload of OverlapCircle. Colliders are written into a supplied
	/// array and the count is stored as the result, following the same read-then-query order as the
	/// other nodes.
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector2), typeof(float), typeof(ContactFilter2D), typeof(Collider2D))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNode("Physics/Physics2D/OverlapCircle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapCircle (point, radius, contactFilter, results)")]
		public class GlyphPhysics2DOverlapCircle : GlyphOp
	{
		public Vector2 local_point;
		[GlyphDataSocket(typeof(Vector2),true, "point", "local_point" , false, true, false)] 
		public GlyphDataSocket pointSocket;
		/// <summary>
		/// Circle radius in world units, starting at 0 until set through the socket or a stored
		/// value.
		/// </summary>
		public float local_radius;
		[GlyphDataSocket(typeof(float),true, "radius", "local_radius" , false, true, false)] 
		public GlyphDataSocket radiusSocket;
		public ContactFilter2D local_contactFilter;
		[GlyphDataSocket(typeof(ContactFilter2D),true, "contactFilter", null, false, true, false)] 
		public GlyphDataSocket contactFilterSocket;
		/// <summary>
		/// Caller-supplied destination array. For example, a length-8 array with 3 overlaps
		/// receives 3 colliders and a count of 3.
		/// </summary>
		public Collider2D[] local_results;
		[GlyphDataSocket(typeof(Collider2D[]),true, "results", null, false, true, false, isArrayConnector=true)] 
		public GlyphDataSocket resultsSocket;

		[GlyphDataPlug(typeof(int), "ResultGetData",true, "Int32", false, false)] 
		public GlyphDataPlug result;

		public int retValue;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) 
		{ 
			if (pointSocket.isItemActive)
			{
				local_point = pointSocket.GetData<Vector2>();
			}
			if (radiusSocket.isItemActive)
			{
				local_radius = radiusSocket.GetData<float>();
			}
			if (contactFilterSocket.isItemActive)
			{
				local_contactFilter = contactFilterSocket.GetData<ContactFilter2D>();
			}
			if (resultsSocket.isItemActive)
			{
				local_results = resultsSocket.GetData<Collider2D[]>();
			}
			// All filtering comes from local_contactFilter, so this node has no mask or depth
			// fields of its own.
			retValue = UnityEngine.Physics2D.OverlapCircle(local_point, local_radius, local_contactFilter, local_results);
			return base.Execute(addl); 
		} 

		/// <summary>
		/// Returns the boxed count from the last Execute, not the colliders themselves.
		/// </summary>
		public object ResultGetData() 
		{ 
			return retValue; 
		} 

		public override string GetTooltip()
		{ 
			return @"Int Physics2D.OverlapCircle(Vector2 point, Float radius, ContactFilter2D contactFilter, Collider2D[] results)

Checks if a collider is within a circular area.

pointCentre of the circle.
radiusRadius of the circle.
contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth.  Note that normal angle is not used for overlap testing.
resultsThe array to receive results.  The size of the array determines the maximum number of results that can be returned.
Returns the number of results placed in the results array.
"; 
		}

		
	} 

	/// <summary>
	/// Wraps the allocating OverlapCircleAll. It returns a new array of every collider inside the
	/// circle that passes the mask and depth limits, stored in retValue each run.
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector2), typeof(float), typeof(int), typeof(float), typeof(float))]
	[GlyphSupportsSocket(typeof(Collider2D))]
	[GlyphNode("Physics/Physics2D/OverlapCircleAll", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapCircleAll (point, radius, layerMask, minDepth, maxDepth)")]
		public class GlyphPhysics2DOverlapCircleAll_3 : GlyphOp
	{
		public Vector2 local_point;
		[GlyphDataSocket(typeof(Vector2),true, "point", "local_point" , false, true, false)] 
		public GlyphDataSocket pointSocket;
		public float local_radius;
		[GlyphDataSocket(typeof(float),true, "radius", "local_radius" , false, true, false)] 
		public GlyphDataSocket radiusSocket;
		/// <summary>
		/// Layer mask starting at 1, so only layer 0 is tested unless the socket or a stored value
		/// changes it.
		/// </summary>
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int),true, "layerMask", "local_layerMask" , false, true, false)] 
		public GlyphDataSocket layerMaskSocket;
		public float local_minDepth;
		[GlyphDataSocket(typeof(float),true, "minDepth", "local_minDepth" , false, true, false)] 
		public GlyphDataSocket minDepthSocket;
		public float local_maxDepth;
		[GlyphDataSocket(typeof(float),true, "maxDepth", "local_maxDepth" , false, true, false)] 
		public GlyphDataSocket maxDepthSocket;

		[GlyphDataPlug(typeof(Collider2D[]), "ResultGetData",true, "Collider2D", true, false)] 
		public GlyphDataPlug result;

		/// <summary>
		/// Fresh array from the most recent query, zero-length when nothing is inside the circle.
		/// </summary>
		public Collider2D[] retValue;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) 
		{ 
			if (pointSocket.isItemActive)
			{
				local_point = pointSocket.GetData<Vector2>();
			}
			if (radiusSocket.isItemActive)
			{
				local_radius = radiusSocket.GetData<float>();
			}
			if (layerMaskSocket.isItemActive)
			{
				local_layerMask = layerMaskSocket.GetData<int>();
			}
			if (minDepthSocket.isItemActive)
			{
				local_minDepth = minDepthSocket.GetData<float>();
			}
			if (maxDepthSocket.isItemActive)
			{
				local_maxDepth = maxDepthSocket.GetData<float>();
			}
			// The five fields are passed in parameter order after all sockets are read, so one run
			// never mixes an older radius with a newer point.
			retValue = UnityEngine.Physics2D.OverlapCircleAll(local_point, local_radius, local_layerMask, local_minDepth, local_maxDepth);
			return base.Execute(addl); 
		} 

		public object ResultGetData() 
		{ 
			return retValue; 
		} 

		public override string GetTooltip()
		{ 
			return @"Collider2D[] Physics2D.OverlapCircleAll(Vector2 point, Float radius, Int layerMask, Float minDepth, Float maxDepth)

Get a list of all colliders that fall within a circular area.

pointCenter of the circle.
radiusRadius of the circle.
layerMaskFilter to check objects only on specified layers.
minDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.
maxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.
The cast results.
"; 
		}

		
	} 

	/// <summary>
	/// Wraps OverlapCircleNonAlloc, which applies the layer mask and depth bounds and writes into a
	/// supplied array. The int count becomes the plug's value.
	/// </summary>
	[GlyphSupportsPlug(typeof(Vector2), typeof(float), typeof(Collider2D), typeof(int), typeof(float), typeof(float))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNode("Physics/Physics2D/OverlapCircleNonAlloc", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverlapCircleNonAlloc (point, radius, results, layerMask, minDepth, maxDepth)")]
		public class GlyphPhysics2DOverlapCircleNonAlloc_3 : GlyphOp
	{
		public Vector2 local_point;
		[GlyphDataSocket(typeof(Vector2),true, "point", "local_point" , false, true, false)] 
		public GlyphDataSocket pointSocket;
		public float local_radius;
		[GlyphDataSocket(typeof(float),true, "radius", "local_radius" , false, true, false)] 
		public GlyphDataSocket radiusSocket;
		/// <summary>
		/// Array that Unity fills in place. It keeps whatever array was last supplied, and its
		/// length limits the reported count.
		/// </summary>
		public Collider2D[] local_results;
		[GlyphDataSocket(typeof(Collider2D[]),true, "results", null, false, true, false, isArrayConnector=true)] 
		public GlyphDataSocket resultsSocket;
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int),true, "layerMask", "local_layerMask" , false, true, false)] 
		public GlyphDataSocket layerMaskSocket;
		public float local_minDepth;
		[GlyphDataSocket(typeof(float),true, "minDepth", "local_minDepth" , false, true, false)] 
		public GlyphDataSocket minDepthSocket;
		public float local_maxDepth;
		[GlyphDataSocket(typeof(float),true, "maxDepth", "local_maxDepth" , false, true, false)] 
		public GlyphDataSocket maxDepthSocket;

		[GlyphDataPlug(typeof(int), "ResultGetData",true, "Int32", false, false)] 
		public GlyphDataPlug result;

		public int retValue;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) 
		{ 
			if (pointSocket.isItemActive)
			{
				local_point = pointSocket.GetData<Vector2>();
			}
			if (radiusSocket.isItemActive)
			{
				local_radius = radiusSocket.GetData<float>();
			}
			if (resultsSocket.isItemActive)
			{
				local_results = resultsSocket.GetData<Collider2D[]>();
			}
			if (layerMaskSocket.isItemActive)
			{
				local_layerMask = layerMaskSocket.GetData<int>();
			}
			if (minDepthSocket.isItemActive)
			{
				local_minDepth = minDepthSocket.GetData<float>();
			}
			if (maxDepthSocket.isItemActive)
			{
				local_maxDepth = maxDepthSocket.GetData<float>();
			}
			// The returned count is bounded by local_results.Length. For example, a length-5 array
			// and 9 overlapping colliders give 5.
			retValue = UnityEngine.Physics2D.OverlapCircleNonAlloc(local_point, local_radius, local_results, local_layerMask, local_minDepth, local_maxDepth);
			// retValue is set before the base call, so ResultGetData reflects this run's count
			// from here on.
			return base.Execute(addl); 
		} 

		public object ResultGetData() 
		{ 
			return retValue; 
		} 

		public override string GetTooltip()
		{ 
			// Static description of the wrapped call. Unlike the capsule tooltips, its depth lines
			// describe the bounds as inclusive.
			return @"Int Physics2D.OverlapCircleNonAlloc(Vector2 point, Float radius, Collider2D[] results, Int layerMask, Float minDepth, Float maxDepth)

Get a list of all colliders that fall within a circular area.

pointCenter of the circle.
radiusRadius of the circle.
resultsArray to receive results.
layerMaskFilter to check objects only on specific layers.
minDepthOnly include objects with a Z coordinate (depth) greater than or equal to this value.
maxDepthOnly include objects with a Z coordinate (depth) less than or equal to this value.
Returns the number of results placed in the results array.
"; 
		}

		
	} 


}
