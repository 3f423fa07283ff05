using System;
using UnityEngine;
using MiveRel.GlyphHammer;
/// this_file_is_generated
namespace MiveRel.GlyphHammer
{
	/// <summary>
		/// UnityEngine.RaycastHit2D[] Physics2D.GetRayIntersectionAll(UnityEngine.Ray ray, float distance, int layerMask)
		/// 
		/// Cast a 3D ray against the colliders in the scene returning all the colliders along the ray.
		/// </summary>
	[
		GlyphSupportsPlug(typeof(UnityEngine.Ray), typeof(float), typeof(int))
	, GlyphSupportsSocket(typeof(UnityEngine.RaycastHit2D))
	, Serializable, GlyphNode("Physics/Physics2D/GetRayIntersectionAll", 100.0f, 100.0f, masterNodeDepth: 0, diameter: 8.0f, fontSize: 20.0f, isSideNode: false, showGlyphOpBackground: false, showGlyphOpEditorWhenReadOnly: false, noExecutionIsAllowed: true, functionSignature = "GetRayIntersectionAll (ray, distance, layerMask)")]
	public class GlyphPhysics2DGetRayIntersectionAll : GlyphOp
	{
		/// <summary>
		/// data members.
		/// </summary>

		public UnityEngine.Ray local_ray;
		/// <summary>
		/// Ray is a struct; without a connection the default ray or the last connected one is cast.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Ray), true, "ray", null)]
		public GlyphDataSocket raySocket;
		public float local_distance;
		/// <summary>
		/// distance defaults to zero when unconnected and never set on the node.
		/// </summary>
		[GlyphDataSocket(typeof(float), true, "distance", "local_distance")]
		public GlyphDataSocket distanceSocket;
		/// <summary>
		/// The layer mask starts at 1, which selects only layer 0, until a connected socket or node
		/// value replaces it.
		/// </summary>
		public int local_layerMask = 1;
		[GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask")]
		public GlyphDataSocket layerMaskSocket;

		/// <summary>
		/// result
		/// </summary>
		public UnityEngine.RaycastHit2D[] retValue;
		/// <summary>
		/// The output is a collection plug, so connected nodes receive the whole array of hits
		/// returned by the latest call.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.RaycastHit2D[]), getterFunctionName: "ResultGetData", functionOutputAlias: "RaycastHit2D", isArrayConnector = true)]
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
				// Inputs not connected keep their stored values, including the default mask of 1.
				if (distanceSocket.isItemActive == true){
				// get the data to local variable.
				local_distance = distanceSocket.GetData<float>();
				}
				// A connected mask replaces the default of 1 and stays in the field afterward even
				// if later disconnected.
				if (layerMaskSocket.isItemActive == true){
				// get the data to local variable.
				local_layerMask = layerMaskSocket.GetData<int>();
				}
  
			// call function.
			retValue = UnityEngine.Physics2D.GetRayIntersectionAll(local_ray, local_distance, local_layerMask);

			// retValue is assigned a new array by each call before base.Execute continues
			// execution.
			return base.Execute(addl);
		}

		// local methods.
		/// <summary>
		/// resultgetData.
		/// </summary>
		/// <returns>UnityEngine.RaycastHit2D[].</returns>
		public object ResultGetData()
		{
			// Before the first Execute this returns null since retValue has not been assigned.
			return retValue;
		}
		/// <summary>
		/// Gets the tooltip.
		/// </summary>
		/// <returns>The tooltip.</returns>
		public override string GetTooltip()
		{
			return @"RaycastHit2D[] Physics2D.GetRayIntersectionAll(Ray ray, Float distance, Int layerMask)

Cast a 3D ray against the colliders in the scene returning all the colliders along the ray.

rayThe 3D ray defining origin and direction to test.
distanceMaximum distance over which to cast the ray.
layerMaskFilter to detect colliders only on certain layers.
The cast results returned.
";
		}
	}
}
