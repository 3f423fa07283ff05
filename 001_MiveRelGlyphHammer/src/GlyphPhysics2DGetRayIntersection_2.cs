using System;
using UnityEngine;
using MiveRel.GlyphHammer;
/// this_file_is_generated
namespace MiveRel.GlyphHammer
{
	/// <summary>
		/// UnityEngine.RaycastHit2D Physics2D.GetRayIntersection(UnityEngine.Ray ray, float distance, int layerMask)
		/// 
		/// Cast a 3D ray against the colliders in the scene returning the first collider along the ray.
		/// </summary>
	[
		GlyphSupportsPlug(typeof(UnityEngine.Ray), typeof(float), typeof(int))
	, GlyphSupportsSocket(typeof(UnityEngine.RaycastHit2D))
	, Serializable, GlyphNode("Physics/Physics2D/GetRayIntersection", 100.0f, 100.0f, masterNodeDepth: 0, diameter: 8.0f, fontSize: 20.0f, isSideNode: false, showGlyphOpBackground: false, showGlyphOpEditorWhenReadOnly: false, noExecutionIsAllowed: true, functionSignature = "GetRayIntersection (ray, distance, layerMask)")]
	public class GlyphPhysics2DGetRayIntersection_2 : GlyphOp
	{
		/// <summary>
		/// data members.
		/// </summary>

		public UnityEngine.Ray local_ray;
		/// <summary>
		/// Without a connection the default ray or the most recent connected ray is used.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Ray), true, "ray", null)]
		public GlyphDataSocket raySocket;
		public float local_distance;
		/// <summary>
		/// distance is zero unless connected or set on the node.
		/// </summary>
		[GlyphDataSocket(typeof(float), true, "distance", "local_distance")]
		public GlyphDataSocket distanceSocket;
		public int local_layerMask = 1;
		/// <summary>
		/// The mask starts at 1, meaning only layer 0 is tested.
		/// </summary>
		[GlyphDataSocket(typeof(int), true, "layerMask", "local_layerMask")]
		public GlyphDataSocket layerMaskSocket;

		/// <summary>
		/// result
		/// </summary>
		public UnityEngine.RaycastHit2D retValue;
		/// <summary>
		/// RaycastHit2D is a struct, so the output holds a copy of the last hit result.
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.RaycastHit2D), getterFunctionName: "ResultGetData", functionOutputAlias: "RaycastHit2D")]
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
				// Only active sockets replace their stored values.
				if (distanceSocket.isItemActive == true){
				// get the data to local variable.
				local_distance = distanceSocket.GetData<float>();
				}
				// A connected mask replaces the default and remains after disconnection.
				if (layerMaskSocket.isItemActive == true){
				// get the data to local variable.
				local_layerMask = layerMaskSocket.GetData<int>();
				}
  
			// call function.
			retValue = UnityEngine.Physics2D.GetRayIntersection(local_ray, local_distance, local_layerMask);

			// The hit is stored before base.Execute so nodes run afterward read the new result.
			return base.Execute(addl);
		}

		// local methods.
		/// <summary>
		/// resultgetData.
		/// </summary>
		/// <returns>UnityEngine.RaycastHit2D.</returns>
		public object ResultGetData()
		{
			// Before the first run this returns a default RaycastHit2D.
			return retValue;
		}
		/// <summary>
		/// Gets the tooltip.
		/// </summary>
		/// <returns>The tooltip.</returns>
		public override string GetTooltip()
		{
			return @"RaycastHit2D Physics2D.GetRayIntersection(Ray ray, Float distance, Int layerMask)

Cast a 3D ray against the colliders in the scene returning the first collider along the ray.

rayThe 3D ray defining origin and direction to test.
distanceMaximum distance over which to cast the ray.
layerMaskFilter to detect colliders only on certain layers.
The cast results returned.
";
		}
	}
}
