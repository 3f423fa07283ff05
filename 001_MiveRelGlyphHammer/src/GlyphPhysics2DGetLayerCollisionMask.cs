using System;
using UnityEngine;
using MiveRel.GlyphHammer;
/// this_file_is_generated
namespace MiveRel.GlyphHammer
{
	/// <summary>
		/// int Physics2D.GetLayerCollisionMask(int layer)
		/// 
		/// Get the collision layer mask that indicates which layer(s) the specified layer can collide with.
		/// </summary>
	[
		GlyphSupportsPlug(typeof(int))
	, GlyphSupportsSocket(typeof(int))
	, Serializable, GlyphNode("Physics/Physics2D/GetLayerCollisionMask", 100.0f, 100.0f, masterNodeDepth: 0, diameter: 8.0f, fontSize: 20.0f, isSideNode: false, showGlyphOpBackground: false, showGlyphOpEditorWhenReadOnly: false, noExecutionIsAllowed: true, functionSignature = "GetLayerCollisionMask (layer)")]
	public class GlyphPhysics2DGetLayerCollisionMask : GlyphOp
	{
		/// <summary>
		/// data members.
		/// </summary>

		public int local_layer;
		/// <summary>
		/// socketName binds the socket to this field, so when unconnected the value set on the node
		/// (zero by default) is used.
		/// </summary>
		[GlyphDataSocket(typeof(int), true, "layer", "local_layer")]
		public GlyphDataSocket layerSocket;

		/// <summary>
		/// result
		/// </summary>
		public int retValue;
		/// <summary>
		/// The returned mask has one bit per layer; for example a value of 5 has bits 0 and 2 set,
		/// meaning layers 0 and 2.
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
				if (layerSocket.isItemActive == true){
				// get the data to local variable.
				local_layer = layerSocket.GetData<int>();
				}
  
			// call function.
			retValue = UnityEngine.Physics2D.GetLayerCollisionMask(local_layer);

			// The mask is computed before base.Execute so following nodes read the current value.
			return base.Execute(addl);
		}

		// local methods.
		/// <summary>
		/// resultgetData.
		/// </summary>
		/// <returns>int.</returns>
		public object ResultGetData()
		{
			// The int mask is boxed on each read; it is zero before the first run.
			return retValue;
		}
		/// <summary>
		/// Gets the tooltip.
		/// </summary>
		/// <returns>The tooltip.</returns>
		public override string GetTooltip()
		{
			return @"Int Physics2D.GetLayerCollisionMask(Int layer)

Get the collision layer mask that indicates which layer(s) the specified layer can collide with.

layerThe layer to retrieve the collision layer mask for.
A mask where each bit indicates a layer and whether it can collide with layer or not.
";
		}
	}
}
