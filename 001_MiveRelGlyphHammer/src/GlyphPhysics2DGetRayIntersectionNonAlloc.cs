using System;
using UnityEngine;
using MiveRel.GlyphHammer;
/// this_file_is_generated
namespace MiveRel.GlyphHammer
{
	/// <summary>
		/// int Physics2D.GetRayIntersectionNonAlloc(UnityEngine.Ray ray, UnityEngine.RaycastHit2D[] results, float distance, int layerMask)
		/// 
		/// Cast a 3D ray against the colliders in the scene returning the colliders along the ray.
		/// </summary>
	[
		GlyphSupportsPlug(typeof(UnityEngine.Ray), typeof(UnityEngine.RaycastHit2D), typeof(float), typeof(int))
	, GlyphSupportsSocket(typeof(int))
	, Serializable, GlyphNode("Physics/Physics2D/GetRayIntersectionNonAlloc", 100.0f, 100.0f, masterNodeDepth: 0, diameter: 8.0f, fontSize: 20.0f, isSideNode: false, showGlyphOpBackground: false, showGlyphOpEditorWhenReadOnly: false, noExecutionIsAllowed: true, functionSignature = "GetRayIntersectionNonAlloc (ray, results, distance, layerMask)")]
	public class GlyphPhysics2DGetRayIntersectionNonAlloc : GlyphOp
	{
		/// <summary>
		/// data members.
		/// </summary>

		public UnityEngine.Ray local_ray;
		/// <summary>
		/// An unconnected ray socket leaves the default ray or the last one read.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Ray), true, "ray", null)]
		public GlyphDataSocket raySocket;
		public UnityEngine.RaycastHit2D[] local_results;
		/// <summary>
		/// Hits are written into this array; its length caps the result count and only the first
		/// retValue entries are valid.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.RaycastHit2D[]), true, "results", null, isArrayConnector = true)]
		public GlyphDataSocket resultsSocket;
		public float local_distance;
		/// <summary>
		/// With no connection and no node value, distance stays zero.
		/// </summary>
		[GlyphDataSocket(typeof(float), true, "distance", "local_distance")]
		public GlyphDataSocket distanceSocket;
		/// <summary>
		/// The default mask of 1 selects only layer 0 until replaced.
		/// </summary>
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask")]
		public GlyphDataSocket layerMaskSocket;

		/// <summary>
		/// result
		/// </summary>
		public int retValue;
		/// <summary>
		/// The int output is the number of hits written into the results array.
		/// </summary>
		[GlyphDataPlug(typeof(int), getterFunctionName: "ResultGetData", functionOutputAlias: "Int32")]
		public GlyphDataPlug result;
		/// <summary>
		/// Execution starting method.
		/// </summary>
		/// <param name="addl">Addl.</param>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
				// If nothing is connected to a data socket make the local variable its default value
				if (raySocket.isItemActive == true){
				// get the data to local variable.
				local_ray = raySocket.GetData<UnityEngine.Ray>();
				}
				// If the results socket is disconnected a previously supplied array, or null, is
				// reused.
				if (resultsSocket.isItemActive == true){
				// get the data to local variable.
				local_results = resultsSocket.GetData<UnityEngine.RaycastHit2D[]>();
				}
				// Each input is refreshed only when its socket is active.
				if (distanceSocket.isItemActive == true){
				// get the data to local variable.
				local_distance = distanceSocket.GetData<float>();
				}
				// A connected mask overwrites the default of 1 and the new value persists.
				if (layerMaskSocket.isItemActive == true){
				// get the data to local variable.
				local_layerMask = layerMaskSocket.GetData<int>();
				}
  
			// call function.
			retValue = UnityEngine.Physics2D.GetRayIntersectionNonAlloc(local_ray, local_results, local_distance, local_layerMask);

			// The count is stored before base.Execute so downstream nodes see it.
			return base.Execute(addl);
		}

		// local methods.
		/// <summary>
		/// resultgetData.
		/// </summary>
		/// <returns>int.</returns>
		public object ResultGetData()
		{
			// The count is boxed on each read; it is zero before the first run.
			return retValue;
		}
		/// <summary>
		/// Gets the tooltip.
		/// </summary>
		/// <returns>The tooltip.</returns>
		public override string GetTooltip()
		{
			return @"Int Physics2D.GetRayIntersectionNonAlloc(Ray ray, RaycastHit2D[] results, Float distance, Int layerMask)

Cast a 3D ray against the colliders in the scene returning the colliders along the ray.

rayThe 3D ray defining origin and direction to test.
distanceMaximum distance over which to cast the ray.
layerMaskFilter to detect colliders only on certain layers.
resultsArray to receive results.
The number of results returned.
";
		}
	}
}
